namespace sam3_api
{
    partial class efact_rep_recib_retenciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(efact_rep_recib_retenciones));
            this.Label8 = new System.Windows.Forms.Label();
            this.combo_receptor = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.combo_comprobante = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.combo_retenciones = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_receptor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_retenciones)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(20, 35);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Receptor:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_receptor
            // 
            this.combo_receptor.AllowColMove = false;
            this.combo_receptor.AllowSort = false;
            this.combo_receptor.AutoCompletion = true;
            this.combo_receptor.AutoSize = false;
            this.combo_receptor.Caption = "";
            this.combo_receptor.CaptionHeight = 17;
            this.combo_receptor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_receptor.ColumnCaptionHeight = 17;
            this.combo_receptor.ColumnFooterHeight = 17;
            this.combo_receptor.ColumnHeaders = false;
            this.combo_receptor.ContentHeight = 14;
            this.combo_receptor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_receptor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_receptor.EditorBackColor = System.Drawing.Color.White;
            this.combo_receptor.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_receptor.ExtendRightColumn = true;
            this.combo_receptor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_receptor.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_receptor.Images"))));
            this.combo_receptor.KeepForeColor = true;
            this.combo_receptor.LimitToList = true;
            this.combo_receptor.Location = new System.Drawing.Point(118, 35);
            this.combo_receptor.Margin = new System.Windows.Forms.Padding(2);
            this.combo_receptor.MatchEntryTimeout = ((long)(2000));
            this.combo_receptor.MaxDropDownItems = ((short)(10));
            this.combo_receptor.MaxLength = 32767;
            this.combo_receptor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_receptor.Name = "combo_receptor";
            this.combo_receptor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_receptor.Size = new System.Drawing.Size(225, 20);
            this.combo_receptor.SuperBack = true;
            this.combo_receptor.TabIndex = 1;
            this.combo_receptor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_receptor.PropBag = resources.GetString("combo_receptor.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(20, 59);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(92, 20);
            this.Label7.TabIndex = 354;
            this.Label7.Text = "Comprobante";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_comprobante
            // 
            this.combo_comprobante.AllowColMove = false;
            this.combo_comprobante.AllowSort = false;
            this.combo_comprobante.AutoCompletion = true;
            this.combo_comprobante.AutoSize = false;
            this.combo_comprobante.Caption = "";
            this.combo_comprobante.CaptionHeight = 17;
            this.combo_comprobante.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_comprobante.ColumnCaptionHeight = 17;
            this.combo_comprobante.ColumnFooterHeight = 17;
            this.combo_comprobante.ColumnHeaders = false;
            this.combo_comprobante.ContentHeight = 14;
            this.combo_comprobante.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_comprobante.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_comprobante.EditorBackColor = System.Drawing.Color.White;
            this.combo_comprobante.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_comprobante.ExtendRightColumn = true;
            this.combo_comprobante.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_comprobante.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_comprobante.Images"))));
            this.combo_comprobante.KeepForeColor = true;
            this.combo_comprobante.LimitToList = true;
            this.combo_comprobante.Location = new System.Drawing.Point(118, 59);
            this.combo_comprobante.Margin = new System.Windows.Forms.Padding(2);
            this.combo_comprobante.MatchEntryTimeout = ((long)(2000));
            this.combo_comprobante.MaxDropDownItems = ((short)(10));
            this.combo_comprobante.MaxLength = 32767;
            this.combo_comprobante.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_comprobante.Name = "combo_comprobante";
            this.combo_comprobante.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_comprobante.Size = new System.Drawing.Size(225, 20);
            this.combo_comprobante.SuperBack = true;
            this.combo_comprobante.TabIndex = 2;
            this.combo_comprobante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_comprobante.PropBag = resources.GetString("combo_comprobante.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(427, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(222, 83);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(20, 83);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(92, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(252, 83);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 7;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(118, 83);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 6;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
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
            this.combo_impresora.Location = new System.Drawing.Point(118, 116);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 8;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(20, 116);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_retenciones
            // 
            this.combo_retenciones.AllowColMove = false;
            this.combo_retenciones.AllowSort = false;
            this.combo_retenciones.AutoCompletion = true;
            this.combo_retenciones.AutoDropDown = true;
            this.combo_retenciones.AutoSize = false;
            this.combo_retenciones.Caption = "";
            this.combo_retenciones.CaptionHeight = 17;
            this.combo_retenciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_retenciones.ColumnCaptionHeight = 17;
            this.combo_retenciones.ColumnFooterHeight = 17;
            this.combo_retenciones.ColumnHeaders = false;
            this.combo_retenciones.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_retenciones.ContentHeight = 14;
            this.combo_retenciones.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_retenciones.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_retenciones.EditorBackColor = System.Drawing.Color.White;
            this.combo_retenciones.ExtendRightColumn = true;
            this.combo_retenciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_retenciones.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_retenciones.Images"))));
            this.combo_retenciones.LimitToList = true;
            this.combo_retenciones.Location = new System.Drawing.Point(118, 11);
            this.combo_retenciones.Margin = new System.Windows.Forms.Padding(2);
            this.combo_retenciones.MatchEntryTimeout = ((long)(2000));
            this.combo_retenciones.MaxDropDownItems = ((short)(10));
            this.combo_retenciones.MaxLength = 32767;
            this.combo_retenciones.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_retenciones.Name = "combo_retenciones";
            this.combo_retenciones.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_retenciones.Size = new System.Drawing.Size(128, 20);
            this.combo_retenciones.SuperBack = true;
            this.combo_retenciones.TabIndex = 0;
            this.combo_retenciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlesComunes_KeyDown);
            this.combo_retenciones.PropBag = resources.GetString("combo_retenciones.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(20, 11);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(92, 20);
            this.Label2.TabIndex = 360;
            this.Label2.Text = "Retenciones:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = ((tormerix.SamIcon)(45));
            this.cmd_imprimir.Location = new System.Drawing.Point(98, 162);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(90, 32);
            this.cmd_imprimir.TabIndex = 21;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Location = new System.Drawing.Point(305, 162);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cancelar.TabIndex = 22;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // efact_rep_recib_retenciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 203);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.combo_retenciones);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.combo_receptor);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_comprobante);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "efact_rep_recib_retenciones";
            this.Text = "eFact: Liistado de retenciones recibidas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EFact_rep_recib_retenciones_FormClosed);
            this.Load += new System.EventHandler(this.EFact_rep_recib_retenciones_Load);
            this.Shown += new System.EventHandler(this.EFact_rep_recib_retenciones_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EFact_rep_recib_retenciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_receptor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_comprobante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_retenciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1List.C1Combo combo_receptor;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1List.C1Combo combo_retenciones;
        internal System.Windows.Forms.Label Label2;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cancelar;
    }
}
