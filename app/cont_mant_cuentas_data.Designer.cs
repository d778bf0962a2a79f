namespace sam3_api
{
    partial class cont_mant_cuentas_data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_mant_cuentas_data));
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.combo_auxiliar = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_cuenta_base = new C1.Win.C1Input.C1TextBox();
            this.txt_nodo = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.combo_nivel = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            ((System.ComponentModel.ISupportInitialize)(this.combo_auxiliar)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_nivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(334, 142);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 13;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(143, 142);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 12;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // combo_auxiliar
            // 
            this.combo_auxiliar.AllowColMove = false;
            this.combo_auxiliar.AllowSort = false;
            this.combo_auxiliar.AutoCompletion = true;
            this.combo_auxiliar.AutoSize = false;
            this.combo_auxiliar.Caption = "";
            this.combo_auxiliar.CaptionHeight = 17;
            this.combo_auxiliar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_auxiliar.ColumnCaptionHeight = 17;
            this.combo_auxiliar.ColumnFooterHeight = 17;
            this.combo_auxiliar.ColumnHeaders = false;
            this.combo_auxiliar.ContentHeight = 14;
            this.combo_auxiliar.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_auxiliar.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_auxiliar.ExtendRightColumn = true;
            this.combo_auxiliar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_auxiliar.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_auxiliar.Images"))));
            this.combo_auxiliar.LimitToList = true;
            this.combo_auxiliar.Location = new System.Drawing.Point(118, 35);
            this.combo_auxiliar.Margin = new System.Windows.Forms.Padding(2);
            this.combo_auxiliar.MatchEntryTimeout = ((long)(2000));
            this.combo_auxiliar.MaxDropDownItems = ((short)(10));
            this.combo_auxiliar.MaxLength = 32767;
            this.combo_auxiliar.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_auxiliar.Name = "combo_auxiliar";
            this.combo_auxiliar.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_auxiliar.Size = new System.Drawing.Size(127, 20);
            this.combo_auxiliar.SuperBack = true;
            this.combo_auxiliar.TabIndex = 1;
            this.combo_auxiliar.RowChange += new System.EventHandler(this.combo_auxiliar_RowChange);
            this.combo_auxiliar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_auxiliar.PropBag = resources.GetString("combo_auxiliar.PropBag");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(11, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 458;
            this.label4.Text = "General/Auxiliar:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.txt_cuenta_base);
            this.flowLayoutPanel1.Controls.Add(this.txt_nodo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(118, 59);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(215, 20);
            this.flowLayoutPanel1.TabIndex = 2;
            this.flowLayoutPanel1.TabStop = true;
            // 
            // txt_cuenta_base
            // 
            this.txt_cuenta_base.AcceptsEscape = false;
            this.txt_cuenta_base.AutoSize = false;
            this.txt_cuenta_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta_base.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_base.DateTimeInput = false;
            this.txt_cuenta_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_base.Enabled = false;
            this.txt_cuenta_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta_base.Location = new System.Drawing.Point(0, 0);
            this.txt_cuenta_base.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.txt_cuenta_base.MaxLength = 17;
            this.txt_cuenta_base.Name = "txt_cuenta_base";
            this.txt_cuenta_base.NumericInput = false;
            this.txt_cuenta_base.Size = new System.Drawing.Size(127, 20);
            this.txt_cuenta_base.TabIndex = 2;
            this.txt_cuenta_base.Tag = null;
            this.txt_cuenta_base.TextDetached = true;
            this.txt_cuenta_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta_base.WordWrap = false;
            // 
            // txt_nodo
            // 
            this.txt_nodo.AcceptsEscape = false;
            this.txt_nodo.AutoSize = false;
            this.txt_nodo.BackColor = System.Drawing.Color.White;
            this.txt_nodo.CustomFormat = "0.00";
            this.txt_nodo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_nodo.DisplayFormat.CustomFormat = "0";
            this.txt_nodo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_nodo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_nodo.EditFormat.CustomFormat = "0";
            this.txt_nodo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_nodo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_nodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nodo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_nodo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_nodo.Location = new System.Drawing.Point(129, 0);
            this.txt_nodo.Margin = new System.Windows.Forms.Padding(0);
            this.txt_nodo.Name = "txt_nodo";
            this.txt_nodo.NullText = "0";
            this.txt_nodo.Size = new System.Drawing.Size(14, 20);
            this.txt_nodo.TabIndex = 3;
            this.txt_nodo.Tag = null;
            this.txt_nodo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_nodo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_nodo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_nodo.Visible = false;
            this.txt_nodo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_nodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowColMove = false;
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 17;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(118, 107);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(219, 20);
            this.combo_tipo.SuperBack = true;
            this.combo_tipo.TabIndex = 5;
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // combo_nivel
            // 
            this.combo_nivel.AllowColMove = false;
            this.combo_nivel.AllowSort = false;
            this.combo_nivel.AutoCompletion = true;
            this.combo_nivel.AutoSize = false;
            this.combo_nivel.Caption = "";
            this.combo_nivel.CaptionHeight = 17;
            this.combo_nivel.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_nivel.ColumnCaptionHeight = 17;
            this.combo_nivel.ColumnFooterHeight = 17;
            this.combo_nivel.ColumnHeaders = false;
            this.combo_nivel.ContentHeight = 14;
            this.combo_nivel.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_nivel.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_nivel.ExtendRightColumn = true;
            this.combo_nivel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_nivel.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_nivel.Images"))));
            this.combo_nivel.LimitToList = true;
            this.combo_nivel.Location = new System.Drawing.Point(118, 11);
            this.combo_nivel.Margin = new System.Windows.Forms.Padding(2);
            this.combo_nivel.MatchEntryTimeout = ((long)(2000));
            this.combo_nivel.MaxDropDownItems = ((short)(10));
            this.combo_nivel.MaxLength = 32767;
            this.combo_nivel.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_nivel.Name = "combo_nivel";
            this.combo_nivel.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_nivel.Size = new System.Drawing.Size(50, 20);
            this.combo_nivel.SuperBack = true;
            this.combo_nivel.TabIndex = 0;
            this.combo_nivel.RowChange += new System.EventHandler(this.combo_nivel_RowChange);
            this.combo_nivel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_nivel.PropBag = resources.GetString("combo_nivel.PropBag");
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 20);
            this.label2.TabIndex = 456;
            this.label2.Text = "Nivel de la cuenta:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(11, 107);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(99, 20);
            this.Label1.TabIndex = 452;
            this.Label1.Text = "Tipo de cuenta:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(11, 83);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(100, 20);
            this.Label11.TabIndex = 451;
            this.Label11.Text = "Descripción:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(11, 59);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(100, 20);
            this.Label8.TabIndex = 450;
            this.Label8.Text = "Cuenta contable:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(118, 83);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 100;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(459, 20);
            this.txt_descripcion.TabIndex = 4;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(520, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(69, 64);
            this.loadcircle.TabIndex = 459;
            this.loadcircle.TabStop = false;
            // 
            // cont_mant_cuentas_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 188);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_auxiliar);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.combo_tipo);
            this.Controls.Add(this.combo_nivel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cont_mant_cuentas_data";
            this.ShowInTaskbar = false;
            this.Text = "Contabilidad: Datos de cuenta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_mant_articulos_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_articulos_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_articulos_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_articulos_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_auxiliar)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_nivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1List.C1Combo combo_auxiliar;
        internal System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_base;
        internal C1.Win.C1Input.C1NumericEdit txt_nodo;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1List.C1Combo combo_nivel;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal tormerix.sam_spinner loadcircle;
    }
}
