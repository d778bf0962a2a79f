namespace sam3_api
{
    partial class cxc_trans_cuposauth_aprob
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_cuposauth_aprob));
            this.Label7 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_motivo = new C1.Win.C1Input.C1TextBox();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.cmd_aprobar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(432, 13);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(75, 20);
            this.Label7.TabIndex = 351;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(25, 85);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(85, 20);
            this.Label5.TabIndex = 349;
            this.Label5.Text = "Concepto:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(25, 61);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(85, 20);
            this.Label4.TabIndex = 348;
            this.Label4.Text = "Valor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(25, 38);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(85, 20);
            this.Label2.TabIndex = 346;
            this.Label2.Text = "Cliente:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(25, 14);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(85, 20);
            this.Label1.TabIndex = 345;
            this.Label1.Text = "# Transacción:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_motivo
            // 
            this.txt_motivo.AcceptsEscape = false;
            this.txt_motivo.AutoSize = false;
            this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_motivo.DateTimeInput = false;
            this.txt_motivo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.Location = new System.Drawing.Point(115, 85);
            this.txt_motivo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_motivo.MaxLength = 120;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new System.Drawing.Size(478, 20);
            this.txt_motivo.TabIndex = 0;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_motivo.WordWrap = false;
            this.txt_motivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_total.Enabled = false;
            this.txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total.Location = new System.Drawing.Point(115, 61);
            this.txt_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(90, 20);
            this.txt_total.TabIndex = 10;
            this.txt_total.TabStop = false;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fact_numero
            // 
            this.txt_fact_numero.AcceptsEscape = false;
            this.txt_fact_numero.AutoSize = false;
            this.txt_fact_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_fact_numero.CustomFormat = "00";
            this.txt_fact_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_numero.DisplayFormat.CustomFormat = "0";
            this.txt_fact_numero.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fact_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_fact_numero.EditFormat.CustomFormat = "00";
            this.txt_fact_numero.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fact_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_fact_numero.Enabled = false;
            this.txt_fact_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_numero.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fact_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_numero.Location = new System.Drawing.Point(139, 14);
            this.txt_fact_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fact_numero.MaxLength = 3;
            this.txt_fact_numero.Name = "txt_fact_numero";
            this.txt_fact_numero.NullText = "0";
            this.txt_fact_numero.ReadOnly = true;
            this.txt_fact_numero.Size = new System.Drawing.Size(69, 20);
            this.txt_fact_numero.TabIndex = 2;
            this.txt_fact_numero.TabStop = false;
            this.txt_fact_numero.Tag = null;
            this.txt_fact_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fact_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fact_sucursal
            // 
            this.txt_fact_sucursal.AcceptsEscape = false;
            this.txt_fact_sucursal.AutoSize = false;
            this.txt_fact_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_fact_sucursal.CustomFormat = "00";
            this.txt_fact_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fact_sucursal.DisplayFormat.CustomFormat = "00";
            this.txt_fact_sucursal.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fact_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_fact_sucursal.EditFormat.CustomFormat = "00";
            this.txt_fact_sucursal.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fact_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_fact_sucursal.Enabled = false;
            this.txt_fact_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_sucursal.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fact_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fact_sucursal.Location = new System.Drawing.Point(115, 14);
            this.txt_fact_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fact_sucursal.MaxLength = 3;
            this.txt_fact_sucursal.Name = "txt_fact_sucursal";
            this.txt_fact_sucursal.NullText = "0";
            this.txt_fact_sucursal.ReadOnly = true;
            this.txt_fact_sucursal.Size = new System.Drawing.Size(21, 20);
            this.txt_fact_sucursal.TabIndex = 1;
            this.txt_fact_sucursal.TabStop = false;
            this.txt_fact_sucursal.Tag = null;
            this.txt_fact_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fact_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fact_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(115, 37);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(478, 20);
            this.txt_cliente_nombre.TabIndex = 4;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(510, 13);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_aprobar
            // 
            this.cmd_aprobar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_aprobar.FlatAppearance.BorderSize = 0;
            this.cmd_aprobar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_aprobar.Image = null;
            this.cmd_aprobar.ImageIcon = ((tormerix.SamIcon)(36));
            this.cmd_aprobar.Location = new System.Drawing.Point(148, 123);
            this.cmd_aprobar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_aprobar.Name = "cmd_aprobar";
            this.cmd_aprobar.ShortCut = "ENTER";
            this.cmd_aprobar.Size = new System.Drawing.Size(94, 32);
            this.cmd_aprobar.TabIndex = 1;
            this.cmd_aprobar.Text = "Aprobar";
            this.cmd_aprobar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Location = new System.Drawing.Point(351, 123);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cxc_trans_cuposauth_aprob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(604, 166);
            this.Controls.Add(this.cmd_aprobar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.txt_fact_numero);
            this.Controls.Add(this.txt_fact_sucursal);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_fecha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_trans_cuposauth_aprob";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aprobación de cupo de crédito";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_anul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_motivo;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_numero;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        private tormerix.sam_button cmd_aprobar;
        private tormerix.sam_button cmd_cancelar;
    }
}
