namespace sam3_api
{
    partial class fact_mant_descuentos_reval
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_descuentos_reval));
            this.Label20 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_fechafinal = new C1.Win.C1Input.C1DateEdit();
            this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
            this.txt_filtro = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_filtro)).BeginInit();
            this.SuspendLayout();
            // 
            // Label20
            // 
            this.Label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.Location = new System.Drawing.Point(5, 90);
            this.Label20.Margin = new System.Windows.Forms.Padding(2);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(155, 20);
            this.Label20.TabIndex = 248;
            this.Label20.Text = "Nueva fecha de vencimiento:";
            this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 29);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(97, 20);
            this.Label2.TabIndex = 237;
            this.Label2.Text = "Línea de artículo:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(298, 130);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(117, 130);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_fechafinal
            // 
            this.txt_fechafinal.AutoSize = false;
            this.txt_fechafinal.BackColor = System.Drawing.Color.White;
            this.txt_fechafinal.Calendar.DayNameLength = 1;
            this.txt_fechafinal.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechafinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fechafinal.EditMask = "##/##/####";
            this.txt_fechafinal.ExitOnLastChar = true;
            this.txt_fechafinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechafinal.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechafinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechafinal.Location = new System.Drawing.Point(169, 90);
            this.txt_fechafinal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechafinal.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechafinal.Name = "txt_fechafinal";
            this.txt_fechafinal.Size = new System.Drawing.Size(102, 20);
            this.txt_fechafinal.TabIndex = 5;
            this.txt_fechafinal.Tag = null;
            this.txt_fechafinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechafinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechafinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_linea_desc
            // 
            this.txt_linea_desc.AcceptsEscape = false;
            this.txt_linea_desc.AutoSize = false;
            this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_linea_desc.DateTimeInput = false;
            this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea_desc.Enabled = false;
            this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea_desc.Location = new System.Drawing.Point(148, 29);
            this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea_desc.MaxLength = 120;
            this.txt_linea_desc.Name = "txt_linea_desc";
            this.txt_linea_desc.NumericInput = false;
            this.txt_linea_desc.Size = new System.Drawing.Size(236, 20);
            this.txt_linea_desc.TabIndex = 2;
            this.txt_linea_desc.Tag = null;
            this.txt_linea_desc.TextDetached = true;
            this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea_desc.WordWrap = false;
            this.txt_linea_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(5, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 20);
            this.label5.TabIndex = 256;
            this.label5.Text = "Cliente:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(106, 5);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(60, 20);
            this.txt_cliente.TabIndex = 255;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(170, 5);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 120;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(365, 20);
            this.txt_cliente_nombre.TabIndex = 257;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 53);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 20);
            this.label1.TabIndex = 258;
            this.label1.Text = "Filtro:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_linea
            // 
            this.txt_linea.AcceptsEscape = false;
            this.txt_linea.AutoSize = false;
            this.txt_linea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_linea.CustomFormat = "0";
            this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea.DisplayFormat.CustomFormat = "0";
            this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.EditFormat.CustomFormat = "#########";
            this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_linea.Enabled = false;
            this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea.Location = new System.Drawing.Point(106, 29);
            this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
            this.txt_linea.MaxLength = 9;
            this.txt_linea.Name = "txt_linea";
            this.txt_linea.NullText = "0";
            this.txt_linea.Size = new System.Drawing.Size(38, 20);
            this.txt_linea.TabIndex = 259;
            this.txt_linea.TabStop = false;
            this.txt_linea.Tag = null;
            this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_filtro
            // 
            this.txt_filtro.AcceptsEscape = false;
            this.txt_filtro.AutoSize = false;
            this.txt_filtro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_filtro.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_filtro.DateTimeInput = false;
            this.txt_filtro.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_filtro.Enabled = false;
            this.txt_filtro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filtro.Location = new System.Drawing.Point(106, 53);
            this.txt_filtro.Margin = new System.Windows.Forms.Padding(2);
            this.txt_filtro.MaxLength = 120;
            this.txt_filtro.Name = "txt_filtro";
            this.txt_filtro.NumericInput = false;
            this.txt_filtro.Size = new System.Drawing.Size(278, 20);
            this.txt_filtro.TabIndex = 260;
            this.txt_filtro.Tag = null;
            this.txt_filtro.TextDetached = true;
            this.txt_filtro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_filtro.WordWrap = false;
            // 
            // fact_mant_descuentos_reval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 173);
            this.Controls.Add(this.txt_filtro);
            this.Controls.Add(this.txt_linea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_fechafinal);
            this.Controls.Add(this.txt_linea_desc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_descuentos_reval";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Revalidar descuentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_mant_proveedores_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.Shown += new System.EventHandler(this.fact_mant_descuentos_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechafinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_filtro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1DateEdit txt_fechafinal;
        internal C1.Win.C1Input.C1TextBox txt_linea_desc;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_linea;
        internal C1.Win.C1Input.C1TextBox txt_filtro;
    }
}
