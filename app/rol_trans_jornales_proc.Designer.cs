namespace sam3_api
{
    partial class rol_trans_jornales_proc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_jornales_proc));
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_diacorte = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.loadcircle = new tormerix.sam_spinner();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_diacorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(72, 46);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(85, 20);
            this.Label7.TabIndex = 351;
            this.Label7.Text = "Periodo del:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.Enabled = false;
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(162, 46);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.ReadOnly = true;
            this.txt_fecha1.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.TabStop = false;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Location = new System.Drawing.Point(90, 110);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "Enter";
            this.cmd_procesar.Size = new System.Drawing.Size(95, 32);
            this.cmd_procesar.TabIndex = 352;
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
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Location = new System.Drawing.Point(292, 110);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(95, 32);
            this.cmd_cerrar.TabIndex = 353;
            this.cmd_cerrar.Text = "Cancelar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(72, 22);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 436;
            this.label2.Text = "Día de corte:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_diacorte
            // 
            this.combo_diacorte.AllowColMove = false;
            this.combo_diacorte.AllowSort = false;
            this.combo_diacorte.AutoCompletion = true;
            this.combo_diacorte.AutoDropDown = true;
            this.combo_diacorte.AutoSize = false;
            this.combo_diacorte.Caption = "";
            this.combo_diacorte.CaptionHeight = 17;
            this.combo_diacorte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_diacorte.ColumnCaptionHeight = 17;
            this.combo_diacorte.ColumnFooterHeight = 17;
            this.combo_diacorte.ColumnHeaders = false;
            this.combo_diacorte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_diacorte.ContentHeight = 14;
            this.combo_diacorte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_diacorte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_diacorte.EditorBackColor = System.Drawing.Color.White;
            this.combo_diacorte.ExtendRightColumn = true;
            this.combo_diacorte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_diacorte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_diacorte.Images"))));
            this.combo_diacorte.LimitToList = true;
            this.combo_diacorte.Location = new System.Drawing.Point(162, 22);
            this.combo_diacorte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_diacorte.MatchEntryTimeout = ((long)(2000));
            this.combo_diacorte.MaxDropDownItems = ((short)(10));
            this.combo_diacorte.MaxLength = 32767;
            this.combo_diacorte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_diacorte.Name = "combo_diacorte";
            this.combo_diacorte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_diacorte.Size = new System.Drawing.Size(59, 20);
            this.combo_diacorte.SuperBack = true;
            this.combo_diacorte.TabIndex = 0;
            this.combo_diacorte.RowChange += new System.EventHandler(this.combo_diacorte_RowChange);
            this.combo_diacorte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_diacorte.PropBag = resources.GetString("combo_diacorte.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(259, 46);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 20);
            this.label3.TabIndex = 437;
            this.label3.Text = "Hasta:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.Enabled = false;
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(312, 46);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.ReadOnly = true;
            this.txt_fecha2.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha2.TabIndex = 438;
            this.txt_fecha2.TabStop = false;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            // rol_trans_jornales_proc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(483, 151);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_diacorte);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.txt_fecha1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_trans_jornales_proc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Proceso de jornales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_anul_Load);
            this.Shown += new System.EventHandler(this.rol_trans_jornales_proc_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_diacorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_cerrar;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_diacorte;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal tormerix.sam_spinner loadcircle;
    }
}
