namespace sam3_api
{
    partial class ban_mant_flujodisenio_data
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_mant_flujodisenio_data));
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.combo_tipomovs = new C1.Win.C1List.C1Combo();
            this.combo_clasificacion = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_tipopago = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_ie = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion = new tormerix.sam_textbox();
            this.txt_orden = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipomovs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipopago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_orden)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(4, 6);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 21);
            this.Label1.TabIndex = 236;
            this.Label1.Text = "Tipo movimiento:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(160, 131);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(90, 32);
            this.cmd_grabar.TabIndex = 10;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Location = new System.Drawing.Point(350, 131);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 11;
            this.cmd_cerrar.Text = "Cancelar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(309, -244);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(62, 54);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 455;
            this.loadcircle.Visible = true;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, 60);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 21);
            this.label3.TabIndex = 457;
            this.label3.Text = "Descripción:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(4, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 21);
            this.label5.TabIndex = 459;
            this.label5.Text = "Clasificación:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_id.CustomFormat = "0";
            this.txt_id.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_id.DisplayFormat.CustomFormat = "0";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "#########";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Enabled = false;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(571, 6);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 9;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.Size = new System.Drawing.Size(46, 21);
            this.txt_id.TabIndex = 9;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(525, 6);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 21);
            this.label10.TabIndex = 467;
            this.label10.Text = "ID:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipomovs
            // 
            this.combo_tipomovs.AllowSort = false;
            this.combo_tipomovs.AutoCompletion = true;
            this.combo_tipomovs.AutoDropDown = true;
            this.combo_tipomovs.AutoSize = false;
            this.combo_tipomovs.Caption = "";
            this.combo_tipomovs.CaptionHeight = 0;
            this.combo_tipomovs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipomovs.ColumnCaptionHeight = 17;
            this.combo_tipomovs.ColumnFooterHeight = 17;
            this.combo_tipomovs.ColumnHeaders = false;
            this.combo_tipomovs.ContentHeight = 17;
            this.combo_tipomovs.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipomovs.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipomovs.ExtendRightColumn = true;
            this.combo_tipomovs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipomovs.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipomovs.Images"))));
            this.combo_tipomovs.LimitToList = true;
            this.combo_tipomovs.Location = new System.Drawing.Point(104, 6);
            this.combo_tipomovs.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipomovs.MatchEntryTimeout = ((long)(2000));
            this.combo_tipomovs.MaxDropDownItems = ((short)(10));
            this.combo_tipomovs.MaxLength = 32767;
            this.combo_tipomovs.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipomovs.Name = "combo_tipomovs";
            this.combo_tipomovs.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipomovs.Size = new System.Drawing.Size(203, 23);
            this.combo_tipomovs.TabIndex = 0;
            this.combo_tipomovs.RowChange += new System.EventHandler(this.combo_tipomovs_RowChange);
            this.combo_tipomovs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipomovs.PropBag = resources.GetString("combo_tipomovs.PropBag");
            // 
            // combo_clasificacion
            // 
            this.combo_clasificacion.AllowSort = false;
            this.combo_clasificacion.AutoCompletion = true;
            this.combo_clasificacion.AutoDropDown = true;
            this.combo_clasificacion.AutoSize = false;
            this.combo_clasificacion.Caption = "";
            this.combo_clasificacion.CaptionHeight = 0;
            this.combo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_clasificacion.ColumnCaptionHeight = 17;
            this.combo_clasificacion.ColumnFooterHeight = 17;
            this.combo_clasificacion.ColumnHeaders = false;
            this.combo_clasificacion.ContentHeight = 17;
            this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_clasificacion.ExtendRightColumn = true;
            this.combo_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_clasificacion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_clasificacion.Images"))));
            this.combo_clasificacion.LimitToList = true;
            this.combo_clasificacion.Location = new System.Drawing.Point(104, 32);
            this.combo_clasificacion.Margin = new System.Windows.Forms.Padding(2);
            this.combo_clasificacion.MatchEntryTimeout = ((long)(2000));
            this.combo_clasificacion.MaxDropDownItems = ((short)(10));
            this.combo_clasificacion.MaxLength = 32767;
            this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_clasificacion.Name = "combo_clasificacion";
            this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_clasificacion.Size = new System.Drawing.Size(203, 23);
            this.combo_clasificacion.TabIndex = 1;
            this.combo_clasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(4, 86);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 21);
            this.label4.TabIndex = 476;
            this.label4.Text = "Tipo de pago:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_tipopago
            // 
            this.txt_tipopago.AcceptsEscape = false;
            this.txt_tipopago.AcceptsReturn = true;
            this.txt_tipopago.AutoSize = false;
            this.txt_tipopago.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tipopago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipopago.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipopago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipopago.Location = new System.Drawing.Point(104, 86);
            this.txt_tipopago.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipopago.MaxLength = 1;
            this.txt_tipopago.Name = "txt_tipopago";
            this.txt_tipopago.NumericInput = false;
            this.txt_tipopago.Size = new System.Drawing.Size(23, 21);
            this.txt_tipopago.TabIndex = 4;
            this.txt_tipopago.Tag = null;
            this.txt_tipopago.TextDetached = true;
            this.txt_tipopago.WordWrap = false;
            this.txt_tipopago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(525, 32);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 21);
            this.label6.TabIndex = 478;
            this.label6.Text = "Ing/Egr:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ie
            // 
            this.txt_ie.AcceptsEscape = false;
            this.txt_ie.AcceptsReturn = true;
            this.txt_ie.AutoSize = false;
            this.txt_ie.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ie.Enabled = false;
            this.txt_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ie.Location = new System.Drawing.Point(594, 32);
            this.txt_ie.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ie.MaxLength = 1;
            this.txt_ie.Name = "txt_ie";
            this.txt_ie.NumericInput = false;
            this.txt_ie.Size = new System.Drawing.Size(23, 21);
            this.txt_ie.TabIndex = 2;
            this.txt_ie.Tag = null;
            this.txt_ie.TextDetached = true;
            this.txt_ie.WordWrap = false;
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.Location = new System.Drawing.Point(104, 60);
            this.txt_descripcion.MaxLength = 80;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.Size = new System.Drawing.Size(378, 21);
            this.txt_descripcion.TabIndex = 3;
            // 
            // txt_orden
            // 
            this.txt_orden.AcceptsEscape = false;
            this.txt_orden.AutoSize = false;
            this.txt_orden.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_orden.CustomFormat = "0";
            this.txt_orden.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_orden.DisplayFormat.CustomFormat = "0";
            this.txt_orden.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_orden.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_orden.EditFormat.CustomFormat = "#########";
            this.txt_orden.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_orden.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_orden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_orden.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_orden.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_orden.Location = new System.Drawing.Point(571, 86);
            this.txt_orden.Margin = new System.Windows.Forms.Padding(2);
            this.txt_orden.MaxLength = 9;
            this.txt_orden.Name = "txt_orden";
            this.txt_orden.NullText = "0";
            this.txt_orden.Size = new System.Drawing.Size(46, 21);
            this.txt_orden.TabIndex = 5;
            this.txt_orden.Tag = null;
            this.txt_orden.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_orden.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_orden.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_orden.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_orden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(525, 86);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 21);
            this.label2.TabIndex = 480;
            this.label2.Text = "Orden:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ban_mant_flujodisenio_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(621, 170);
            this.Controls.Add(this.txt_orden);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_ie);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_tipopago);
            this.Controls.Add(this.combo_clasificacion);
            this.Controls.Add(this.combo_tipomovs);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ban_mant_flujodisenio_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuevo item de flujo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_mant_proveedores_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_mant_proveedores_data_FormClosed);
            this.Load += new System.EventHandler(this.cxp_mant_proveedores_data_Load);
            this.Shown += new System.EventHandler(this.fact_mant_descuentos_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_mant_proveedores_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipomovs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipopago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_orden)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Label1;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1List.C1Combo combo_tipomovs;
        internal C1.Win.C1List.C1Combo combo_clasificacion;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1TextBox txt_tipopago;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_ie;
        private tormerix.sam_textbox txt_descripcion;
        internal C1.Win.C1Input.C1NumericEdit txt_orden;
        internal System.Windows.Forms.Label label2;
    }
}
