namespace sam3_api
{
    partial class cxc_mant_clientes_inacact
    {
        private System.ComponentModel.IContainer components = null;

        internal C1.Win.C1Input.C1TextBox txt_estado;
        internal C1.Win.C1Input.C1Label label_nombres;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1Label C1Label25;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal C1.Win.C1Input.C1Label label_numero;
        internal C1.Win.C1Input.C1Label label_grupo;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_mant_clientes_inacact));
            this.txt_estado = new C1.Win.C1Input.C1TextBox();
            this.label_nombres = new C1.Win.C1Input.C1Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.C1Label25 = new C1.Win.C1Input.C1Label();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.txt_nombre = new C1.Win.C1Input.C1TextBox();
            this.label_numero = new C1.Win.C1Input.C1Label();
            this.label_grupo = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_nombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_grupo)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_estado
            // 
            this.txt_estado.AcceptsEscape = false;
            this.txt_estado.AutoSize = false;
            this.txt_estado.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_estado.DateTimeInput = false;
            this.txt_estado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_estado.Enabled = false;
            this.txt_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estado.Label = this.label_nombres;
            this.txt_estado.Location = new System.Drawing.Point(462, 8);
            this.txt_estado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_estado.MaxLength = 150;
            this.txt_estado.Name = "txt_estado";
            this.txt_estado.NumericInput = false;
            this.txt_estado.ReadOnly = true;
            this.txt_estado.Size = new System.Drawing.Size(141, 20);
            this.txt_estado.TabIndex = 1;
            this.txt_estado.TabStop = false;
            this.txt_estado.Tag = null;
            this.txt_estado.TextDetached = true;
            this.txt_estado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_estado.WordWrap = false;
            // 
            // label_nombres
            // 
            this.label_nombres.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_nombres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nombres.Location = new System.Drawing.Point(7, 32);
            this.label_nombres.Margin = new System.Windows.Forms.Padding(2);
            this.label_nombres.Name = "label_nombres";
            this.label_nombres.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label_nombres.Size = new System.Drawing.Size(93, 20);
            this.label_nombres.TabIndex = 182;
            this.label_nombres.Tag = null;
            this.label_nombres.Text = "Nombre";
            this.label_nombres.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_nombres.TextDetached = true;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 213, 255);
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(104, 8);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(69, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(354, 91);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(154, 91);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 4;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // C1Label25
            // 
            this.C1Label25.BackColor = System.Drawing.SystemColors.Control;
            this.C1Label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.C1Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label25.Location = new System.Drawing.Point(7, 56);
            this.C1Label25.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label25.Name = "C1Label25";
            this.C1Label25.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.C1Label25.Size = new System.Drawing.Size(93, 20);
            this.C1Label25.TabIndex = 189;
            this.C1Label25.Tag = null;
            this.C1Label25.Text = "Observación";
            this.C1Label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.C1Label25.TextDetached = true;
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(104, 55);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 120;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(499, 20);
            this.txt_observacion.TabIndex = 3;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_observacion_KeyDown);
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nombre.Enabled = false;
            this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new System.Drawing.Point(104, 32);
            this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_nombre.MaxLength = 150;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.ReadOnly = true;
            this.txt_nombre.Size = new System.Drawing.Size(499, 20);
            this.txt_nombre.TabIndex = 2;
            this.txt_nombre.TabStop = false;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nombre.WordWrap = false;
            // 
            // label_numero
            // 
            this.label_numero.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_numero.Location = new System.Drawing.Point(7, 9);
            this.label_numero.Margin = new System.Windows.Forms.Padding(2);
            this.label_numero.Name = "label_numero";
            this.label_numero.Size = new System.Drawing.Size(93, 20);
            this.label_numero.TabIndex = 183;
            this.label_numero.Tag = null;
            this.label_numero.Text = "Número";
            this.label_numero.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_numero.TextDetached = true;
            // 
            // label_grupo
            // 
            this.label_grupo.BackColor = System.Drawing.SystemColors.Control;
            this.label_grupo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_grupo.Location = new System.Drawing.Point(376, 9);
            this.label_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.label_grupo.Name = "label_grupo";
            this.label_grupo.Size = new System.Drawing.Size(84, 20);
            this.label_grupo.TabIndex = 184;
            this.label_grupo.Tag = null;
            this.label_grupo.Text = "Estado actual";
            this.label_grupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_grupo.TextDetached = true;
            // 
            // cxc_mant_clientes_inacact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 131);
            this.Controls.Add(this.txt_estado);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.C1Label25);
            this.Controls.Add(this.label_nombres);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.label_numero);
            this.Controls.Add(this.label_grupo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_mant_clientes_inacact";
            this.ShowInTaskbar = false;
            this.Text = "Activar/Des-activar Cliente";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_mant_clientes_inacact_FormClosed);
            this.Load += new System.EventHandler(this.cxc_mant_clientes_inacact_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_mant_clientes_inacact_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_nombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_grupo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
