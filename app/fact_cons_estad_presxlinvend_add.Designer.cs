namespace sam3_api
{
    partial class fact_cons_estad_presxlinvend_add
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_estad_presxlinvend_add));
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.combo_vendedor = new C1.Win.C1List.C1Combo();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_presupuesto = new C1.Win.C1Input.C1NumericEdit();
            this.Label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_presupuesto)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(418, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(49, 47);
            this.loadcircle.TabIndex = 330;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(379, 10);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(33, 21);
            this.label_registros.TabIndex = 329;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = ((tormerix.SamIcon)(36));
            this.cmd_grabar.Text = "Aceptar";
            this.cmd_grabar.ShortCut = "ENTER";
            this.cmd_grabar.Location = new System.Drawing.Point(93, 84);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 2;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(269, 84);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // combo_vendedor
            // 
            this.combo_vendedor.AllowColMove = false;
            this.combo_vendedor.AllowSort = false;
            this.combo_vendedor.AutoCompletion = true;
            this.combo_vendedor.AutoDropDown = true;
            this.combo_vendedor.AutoSize = false;
            this.combo_vendedor.Caption = "";
            this.combo_vendedor.CaptionHeight = 17;
            this.combo_vendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_vendedor.ColumnCaptionHeight = 17;
            this.combo_vendedor.ColumnFooterHeight = 17;
            this.combo_vendedor.ColumnHeaders = false;
            this.combo_vendedor.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_vendedor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_vendedor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_vendedor.ExtendRightColumn = true;
            this.combo_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_vendedor.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_vendedor.Images"))));
            this.combo_vendedor.LimitToList = true;
            this.combo_vendedor.Location = new System.Drawing.Point(105, 16);
            this.combo_vendedor.MatchEntryTimeout = ((long)(2000));
            this.combo_vendedor.MaxDropDownItems = ((short)(10));
            this.combo_vendedor.MaxLength = 32767;
            this.combo_vendedor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_vendedor.Name = "combo_vendedor";
            this.combo_vendedor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_vendedor.Size = new System.Drawing.Size(313, 21);
            this.combo_vendedor.SuperBack = true;
            this.combo_vendedor.TabIndex = 0;
            this.combo_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_vendedor.PropBag = resources.GetString("combo_vendedor.PropBag");
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.Location = new System.Drawing.Point(22, 16);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(79, 21);
            this.Label8.TabIndex = 334;
            this.Label8.Text = "Vendedor:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_presupuesto
            // 
            this.txt_presupuesto.AcceptsEscape = false;
            this.txt_presupuesto.AutoSize = false;
            this.txt_presupuesto.BackColor = System.Drawing.Color.White;
            this.txt_presupuesto.CustomFormat = "#,##0.00";
            this.txt_presupuesto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_presupuesto.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_presupuesto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_presupuesto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_presupuesto.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_presupuesto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_presupuesto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_presupuesto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_presupuesto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_presupuesto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_presupuesto.Location = new System.Drawing.Point(105, 40);
            this.txt_presupuesto.Name = "txt_presupuesto";
            this.txt_presupuesto.NullText = "0";
            this.txt_presupuesto.Size = new System.Drawing.Size(80, 21);
            this.txt_presupuesto.TabIndex = 1;
            this.txt_presupuesto.Tag = null;
            this.txt_presupuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_presupuesto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_presupuesto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_presupuesto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_presupuesto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(22, 40);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(79, 21);
            this.Label9.TabIndex = 333;
            this.Label9.Text = "Presupuesto:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_cons_estad_presxlinvend_add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(467, 122);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_vendedor);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txt_presupuesto);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_cons_estad_presxlinvend_add";
            this.ShowInTaskbar = false;
            this.Text = "Agregar vendedor a presupuesto";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_cons_estad_analisisrot_conf_FormClosed);
            this.Load += new System.EventHandler(this.comp_cons_estad_analisisrot_conf_Load);
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_presupuesto)).EndInit();
            this.ResumeLayout(false);
        }

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1List.C1Combo combo_vendedor;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_presupuesto;
        internal System.Windows.Forms.Label Label9;
    }
}
