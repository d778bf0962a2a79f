namespace sam3_api
{
	partial class cxp_rep_cartera_vencunif
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_rep_cartera_vencunif));
			this.loadcircle = new tormerix.sam_spinner();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.combo_tipoprov = new C1.Win.C1List.C1Combo();
			this.Label8 = new System.Windows.Forms.Label();
			this.label_mensaje = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipoprov)).BeginInit();
			this.SuspendLayout();
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(428, 5);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(12, 86);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(92, 20);
			this.Label6.TabIndex = 351;
			this.Label6.Text = "Fecha de corte:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(110, 86);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 3;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
			this.combo_impresora.Location = new System.Drawing.Point(110, 125);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = ((long)(2000));
			this.combo_impresora.MaxDropDownItems = ((short)(10));
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 4;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(12, 125);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(92, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(288, 185);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 9;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Location = new System.Drawing.Point(99, 185);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 8;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 62);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 429;
			this.label1.Text = "Proveedor:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_nombre
			// 
			this.txt_nombre.AcceptsEscape = false;
			this.txt_nombre.AutoSize = false;
			this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_nombre.DateTimeInput = false;
			this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_nombre.Enabled = false;
			this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_nombre.Location = new System.Drawing.Point(169, 62);
			this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nombre.MaxLength = 240;
			this.txt_nombre.Name = "txt_nombre";
			this.txt_nombre.NumericInput = false;
			this.txt_nombre.ReadOnly = true;
			this.txt_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_nombre.TabIndex = 438;
			this.txt_nombre.TabStop = false;
			this.txt_nombre.Tag = null;
			this.txt_nombre.TextDetached = true;
			this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_nombre.WordWrap = false;
			// 
			// txt_proveedor
			// 
			this.txt_proveedor.AcceptsEscape = false;
			this.txt_proveedor.AutoSize = false;
			this.txt_proveedor.BackColor = System.Drawing.Color.White;
			this.txt_proveedor.CustomFormat = "0";
			this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor.DisplayFormat.CustomFormat = "0";
			this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.EditFormat.CustomFormat = "#########";
			this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_proveedor.Location = new System.Drawing.Point(110, 62);
			this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor.MaxLength = 9;
			this.txt_proveedor.Name = "txt_proveedor";
			this.txt_proveedor.NullText = "0";
			this.txt_proveedor.Size = new System.Drawing.Size(55, 20);
			this.txt_proveedor.TabIndex = 2;
			this.txt_proveedor.Tag = null;
			this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_proveedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
			this.txt_proveedor.Validated += new System.EventHandler(this.txt_cliente_Validated);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(158, 1);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(342, 24);
			this.C1Label13.TabIndex = 441;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Cartera unificada de vencimientos  :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// combo_tipoprov
			// 
			this.combo_tipoprov.AllowColMove = false;
			this.combo_tipoprov.AllowSort = false;
			this.combo_tipoprov.AutoCompletion = true;
			this.combo_tipoprov.AutoDropDown = true;
			this.combo_tipoprov.AutoSize = false;
			this.combo_tipoprov.Caption = "";
			this.combo_tipoprov.CaptionHeight = 17;
			this.combo_tipoprov.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipoprov.ColumnCaptionHeight = 17;
			this.combo_tipoprov.ColumnFooterHeight = 17;
			this.combo_tipoprov.ColumnHeaders = false;
			this.combo_tipoprov.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_tipoprov.ContentHeight = 14;
			this.combo_tipoprov.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipoprov.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipoprov.EditorBackColor = System.Drawing.Color.White;
			this.combo_tipoprov.ExtendRightColumn = true;
			this.combo_tipoprov.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tipoprov.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoprov.Images"))));
			this.combo_tipoprov.LimitToList = true;
			this.combo_tipoprov.Location = new System.Drawing.Point(110, 38);
			this.combo_tipoprov.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipoprov.MatchEntryTimeout = ((long)(2000));
			this.combo_tipoprov.MaxDropDownItems = ((short)(10));
			this.combo_tipoprov.MaxLength = 32767;
			this.combo_tipoprov.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipoprov.Name = "combo_tipoprov";
			this.combo_tipoprov.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipoprov.Size = new System.Drawing.Size(152, 20);
			this.combo_tipoprov.SuperBack = true;
			this.combo_tipoprov.TabIndex = 1;
			this.combo_tipoprov.PropBag = resources.GetString("combo_tipoprov.PropBag");
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(12, 38);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Tipo proveedor:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_mensaje
			// 
			this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_mensaje.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.label_mensaje.Location = new System.Drawing.Point(11, 152);
			this.label_mensaje.Margin = new System.Windows.Forms.Padding(2);
			this.label_mensaje.Name = "label_mensaje";
			this.label_mensaje.Size = new System.Drawing.Size(477, 20);
			this.label_mensaje.TabIndex = 444;
			this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cxp_rep_cartera_vencunif
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmd_cancelar;
			this.ClientSize = new System.Drawing.Size(500, 228);
			this.Controls.Add(this.label_mensaje);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.combo_tipoprov);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.txt_nombre);
			this.Controls.Add(this.txt_proveedor);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_imprimir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxp_rep_cartera_vencunif";
			this.Text = "Proveedores: Cartera unificada";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
			this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipoprov)).EndInit();
			this.ResumeLayout(false);

		}

		internal tormerix.sam_spinner loadcircle;
		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal System.Windows.Forms.Label Label4;
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_imprimir;
		internal System.Windows.Forms.Label label1;
		internal C1.Win.C1Input.C1TextBox txt_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
		internal C1.Win.C1Input.C1Label C1Label13;
		internal C1.Win.C1List.C1Combo combo_tipoprov;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label label_mensaje;
	}
}
