namespace sam3_api
{
    partial class cont_rep_balancecomprob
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_balancecomprob));
            this.combo_periodo1 = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.combo_periodo2 = new C1.Win.C1List.C1Combo();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_descripcion2 = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta2 = new C1.Win.C1Input.C1TextBox();
            this.txt_descripcion1 = new C1.Win.C1Input.C1TextBox();
            this.txt_cuenta1 = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta1)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_periodo1
            // 
            this.combo_periodo1.AllowColMove = false;
            this.combo_periodo1.AllowSort = false;
            this.combo_periodo1.AutoCompletion = true;
            this.combo_periodo1.AutoDropDown = true;
            this.combo_periodo1.AutoSize = false;
            this.combo_periodo1.Caption = "";
            this.combo_periodo1.CaptionHeight = 17;
            this.combo_periodo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo1.ColumnCaptionHeight = 17;
            this.combo_periodo1.ColumnFooterHeight = 17;
            this.combo_periodo1.ColumnHeaders = false;
            this.combo_periodo1.ContentHeight = 14;
            this.combo_periodo1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo1.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo1.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_periodo1.DropDownWidth = 220;
            this.combo_periodo1.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.combo_periodo1.ExtendRightColumn = true;
            this.combo_periodo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo1.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo1.Images"))));
            this.combo_periodo1.LimitToList = true;
            this.combo_periodo1.Location = new System.Drawing.Point(105, 39);
            this.combo_periodo1.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo1.MaxDropDownItems = ((short)(10));
            this.combo_periodo1.MaxLength = 32767;
            this.combo_periodo1.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo1.Name = "combo_periodo1";
            this.combo_periodo1.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo1.Size = new System.Drawing.Size(134, 20);
            this.combo_periodo1.SuperBack = true;
            this.combo_periodo1.TabIndex = 1;
            this.combo_periodo1.RowChange += new System.EventHandler(this.combo_periodo1_RowChange);
            this.combo_periodo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo1.PropBag = resources.GetString("combo_periodo1.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(454, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(78, 69);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // combo_impresora
            // 
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(105, 116);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 6;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(8, 116);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(91, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(8, 15);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(91, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Año:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(321, 155);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(126, 155);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 7;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "0";
            this.txt_anio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio.DisplayFormat.CustomFormat = "0";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio.EditFormat.CustomFormat = "#########";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(106, 15);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaxLength = 4;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(45, 20);
            this.txt_anio.TabIndex = 0;
            this.txt_anio.Tag = null;
            this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // combo_periodo2
            // 
            this.combo_periodo2.AllowColMove = false;
            this.combo_periodo2.AllowSort = false;
            this.combo_periodo2.AutoCompletion = true;
            this.combo_periodo2.AutoDropDown = true;
            this.combo_periodo2.AutoSize = false;
            this.combo_periodo2.Caption = "";
            this.combo_periodo2.CaptionHeight = 17;
            this.combo_periodo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo2.ColumnCaptionHeight = 17;
            this.combo_periodo2.ColumnFooterHeight = 17;
            this.combo_periodo2.ColumnHeaders = false;
            this.combo_periodo2.ContentHeight = 14;
            this.combo_periodo2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo2.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.RightDown;
            this.combo_periodo2.DropDownWidth = 220;
            this.combo_periodo2.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.combo_periodo2.ExtendRightColumn = true;
            this.combo_periodo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo2.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo2.Images"))));
            this.combo_periodo2.LimitToList = true;
            this.combo_periodo2.Location = new System.Drawing.Point(244, 39);
            this.combo_periodo2.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo2.MaxDropDownItems = ((short)(10));
            this.combo_periodo2.MaxLength = 32767;
            this.combo_periodo2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo2.Name = "combo_periodo2";
            this.combo_periodo2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo2.Size = new System.Drawing.Size(134, 20);
            this.combo_periodo2.SuperBack = true;
            this.combo_periodo2.TabIndex = 2;
            this.combo_periodo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo2.PropBag = resources.GetString("combo_periodo2.PropBag");
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 20);
            this.label1.TabIndex = 356;
            this.label1.Text = "Periodo mensual:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Cuenta final:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 20);
            this.label5.TabIndex = 357;
            this.label5.Text = "Cuenta inicial:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_descripcion2
            // 
            this.txt_descripcion2.AcceptsEscape = false;
            this.txt_descripcion2.AutoSize = false;
            this.txt_descripcion2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_descripcion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion2.DateTimeInput = false;
            this.txt_descripcion2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion2.Enabled = false;
            this.txt_descripcion2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion2.Location = new System.Drawing.Point(244, 87);
            this.txt_descripcion2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion2.MaxLength = 240;
            this.txt_descripcion2.Name = "txt_descripcion2";
            this.txt_descripcion2.NumericInput = false;
            this.txt_descripcion2.ReadOnly = true;
            this.txt_descripcion2.Size = new System.Drawing.Size(279, 20);
            this.txt_descripcion2.TabIndex = 362;
            this.txt_descripcion2.TabStop = false;
            this.txt_descripcion2.Tag = null;
            this.txt_descripcion2.TextDetached = true;
            this.txt_descripcion2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion2.WordWrap = false;
            // 
            // txt_cuenta2
            // 
            this.txt_cuenta2.AcceptsEscape = false;
            this.txt_cuenta2.AutoSize = false;
            this.txt_cuenta2.BackColor = System.Drawing.Color.White;
            this.txt_cuenta2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta2.DateTimeInput = false;
            this.txt_cuenta2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta2.Location = new System.Drawing.Point(105, 87);
            this.txt_cuenta2.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cuenta2.MaxLength = 17;
            this.txt_cuenta2.Name = "txt_cuenta2";
            this.txt_cuenta2.NumericInput = false;
            this.txt_cuenta2.Size = new System.Drawing.Size(134, 20);
            this.txt_cuenta2.TabIndex = 5;
            this.txt_cuenta2.Tag = null;
            this.txt_cuenta2.TextDetached = true;
            this.txt_cuenta2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta2.WordWrap = false;
            this.txt_cuenta2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta2_KeyDown);
            this.txt_cuenta2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta2_Validating);
            // 
            // txt_descripcion1
            // 
            this.txt_descripcion1.AcceptsEscape = false;
            this.txt_descripcion1.AutoSize = false;
            this.txt_descripcion1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_descripcion1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion1.DateTimeInput = false;
            this.txt_descripcion1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion1.Enabled = false;
            this.txt_descripcion1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion1.Location = new System.Drawing.Point(244, 63);
            this.txt_descripcion1.Margin = new System.Windows.Forms.Padding(1);
            this.txt_descripcion1.MaxLength = 240;
            this.txt_descripcion1.Name = "txt_descripcion1";
            this.txt_descripcion1.NumericInput = false;
            this.txt_descripcion1.ReadOnly = true;
            this.txt_descripcion1.Size = new System.Drawing.Size(279, 20);
            this.txt_descripcion1.TabIndex = 360;
            this.txt_descripcion1.TabStop = false;
            this.txt_descripcion1.Tag = null;
            this.txt_descripcion1.TextDetached = true;
            this.txt_descripcion1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion1.WordWrap = false;
            // 
            // txt_cuenta1
            // 
            this.txt_cuenta1.AcceptsEscape = false;
            this.txt_cuenta1.AutoSize = false;
            this.txt_cuenta1.BackColor = System.Drawing.Color.White;
            this.txt_cuenta1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta1.DateTimeInput = false;
            this.txt_cuenta1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta1.Location = new System.Drawing.Point(105, 63);
            this.txt_cuenta1.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cuenta1.MaxLength = 17;
            this.txt_cuenta1.Name = "txt_cuenta1";
            this.txt_cuenta1.NumericInput = false;
            this.txt_cuenta1.Size = new System.Drawing.Size(134, 20);
            this.txt_cuenta1.TabIndex = 4;
            this.txt_cuenta1.Tag = null;
            this.txt_cuenta1.TextDetached = true;
            this.txt_cuenta1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta1.WordWrap = false;
            this.txt_cuenta1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta1_KeyDown);
            this.txt_cuenta1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta1_Validating);
            // 
            // cont_rep_balancecomprob
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 195);
            this.Controls.Add(this.txt_descripcion2);
            this.Controls.Add(this.txt_cuenta2);
            this.Controls.Add(this.txt_descripcion1);
            this.Controls.Add(this.txt_cuenta1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_periodo2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.combo_periodo1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_balancecomprob";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Balance de comprobación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta1)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1List.C1Combo combo_periodo1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal C1.Win.C1List.C1Combo combo_periodo2;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_descripcion2;
        internal C1.Win.C1Input.C1TextBox txt_cuenta2;
        internal C1.Win.C1Input.C1TextBox txt_descripcion1;
        internal C1.Win.C1Input.C1TextBox txt_cuenta1;
    }
}
