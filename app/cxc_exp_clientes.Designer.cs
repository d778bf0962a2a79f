namespace sam3_api
{
	partial class cxc_exp_clientes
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_exp_clientes));
			this.combo_tipocliente = new C1.Win.C1List.C1Combo();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
			this.label_mensaje = new System.Windows.Forms.Label();
			this.ProgressBarX1 = new tormerix.sam_progress();
			this.timer_percent = new System.Windows.Forms.Timer(this.components);
			this.cmd_exportar = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
			this.SuspendLayout();
			// 
			// combo_tipocliente
			// 
			this.combo_tipocliente.AllowColMove = false;
			this.combo_tipocliente.AllowSort = false;
			this.combo_tipocliente.AutoCompletion = true;
			this.combo_tipocliente.AutoDropDown = true;
			this.combo_tipocliente.AutoSize = false;
			this.combo_tipocliente.Caption = "";
			this.combo_tipocliente.CaptionHeight = 17;
			this.combo_tipocliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipocliente.ColumnCaptionHeight = 17;
			this.combo_tipocliente.ColumnFooterHeight = 17;
			this.combo_tipocliente.ColumnHeaders = false;
			this.combo_tipocliente.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_tipocliente.ContentHeight = 14;
			this.combo_tipocliente.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipocliente.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipocliente.EditorBackColor = System.Drawing.Color.White;
			this.combo_tipocliente.ExtendRightColumn = true;
			this.combo_tipocliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_tipocliente.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipocliente.Images"))));
			this.combo_tipocliente.LimitToList = true;
			this.combo_tipocliente.Location = new System.Drawing.Point(125, 26);
			this.combo_tipocliente.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipocliente.MatchEntryTimeout = ((long)(2000));
			this.combo_tipocliente.MaxDropDownItems = ((short)(10));
			this.combo_tipocliente.MaxLength = 32767;
			this.combo_tipocliente.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipocliente.Name = "combo_tipocliente";
			this.combo_tipocliente.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipocliente.Size = new System.Drawing.Size(258, 20);
			this.combo_tipocliente.SuperBack = true;
			this.combo_tipocliente.TabIndex = 1;
			this.combo_tipocliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipocliente.PropBag = resources.GetString("combo_tipocliente.PropBag");
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(19, 50);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(100, 20);
			this.Label3.TabIndex = 198;
			this.Label3.Text = "Vendedor:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(19, 26);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 20);
			this.Label2.TabIndex = 197;
			this.Label2.Text = "Tipo cliente:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(456, 3);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 354;
			this.loadcircle.TabStop = false;
			// 
			// txt_vendedor_nombre
			// 
			this.txt_vendedor_nombre.AcceptsEscape = false;
			this.txt_vendedor_nombre.AutoSize = false;
			this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_vendedor_nombre.DateTimeInput = false;
			this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_vendedor_nombre.Enabled = false;
			this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_vendedor_nombre.Location = new System.Drawing.Point(184, 50);
			this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_vendedor_nombre.MaxLength = 240;
			this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
			this.txt_vendedor_nombre.NumericInput = false;
			this.txt_vendedor_nombre.ReadOnly = true;
			this.txt_vendedor_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_vendedor_nombre.TabIndex = 364;
			this.txt_vendedor_nombre.TabStop = false;
			this.txt_vendedor_nombre.Tag = null;
			this.txt_vendedor_nombre.TextDetached = true;
			this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_vendedor_nombre.WordWrap = false;
			// 
			// txt_vendedor
			// 
			this.txt_vendedor.AcceptsEscape = false;
			this.txt_vendedor.AutoSize = false;
			this.txt_vendedor.BackColor = System.Drawing.Color.White;
			this.txt_vendedor.CustomFormat = "0";
			this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_vendedor.DisplayFormat.CustomFormat = "0";
			this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_vendedor.EditFormat.CustomFormat = "#########";
			this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_vendedor.Location = new System.Drawing.Point(125, 50);
			this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_vendedor.MaxLength = 9;
			this.txt_vendedor.Name = "txt_vendedor";
			this.txt_vendedor.NullText = "0";
			this.txt_vendedor.Size = new System.Drawing.Size(55, 20);
			this.txt_vendedor.TabIndex = 3;
			this.txt_vendedor.Tag = null;
			this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_vendedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_vendedor_KeyDown);
			this.txt_vendedor.Validated += new System.EventHandler(this.txt_vendedor_Validated);
			// 
			// label_mensaje
			// 
			this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_mensaje.ForeColor = System.Drawing.Color.Navy;
			this.label_mensaje.Location = new System.Drawing.Point(25, 92);
			this.label_mensaje.Name = "label_mensaje";
			this.label_mensaje.Size = new System.Drawing.Size(475, 18);
			this.label_mensaje.TabIndex = 469;
			this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.label_mensaje.Visible = false;
			// 
			// ProgressBarX1
			// 
			this.ProgressBarX1.Location = new System.Drawing.Point(81, 115);
			this.ProgressBarX1.Margin = new System.Windows.Forms.Padding(2);
			this.ProgressBarX1.Name = "ProgressBarX1";
			this.ProgressBarX1.Size = new System.Drawing.Size(331, 19);
			this.ProgressBarX1.TabIndex = 468;
			this.ProgressBarX1.TabStop = false;
			this.ProgressBarX1.Text = "ProgressBarX1";
			this.ProgressBarX1.Visible = false;
			// 
			// timer_percent
			// 
			this.timer_percent.Interval = 2000;
			this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
			// 
			// cmd_exportar
			// 
			this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_exportar.FlatAppearance.BorderSize = 0;
			this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_exportar.Image = null;
			this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
			this.cmd_exportar.Location = new System.Drawing.Point(117, 154);
			this.cmd_exportar.Name = "cmd_exportar";
			this.cmd_exportar.ShortCut = "F10";
			this.cmd_exportar.Size = new System.Drawing.Size(94, 32);
			this.cmd_exportar.TabIndex = 467;
			this.cmd_exportar.TabStop = false;
			this.cmd_exportar.Text = "Exportar";
			this.cmd_exportar.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Location = new System.Drawing.Point(308, 154);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(94, 32);
			this.cmd_cerrar.TabIndex = 466;
			this.cmd_cerrar.TabStop = false;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cxc_exp_clientes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(528, 195);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_mensaje);
			this.Controls.Add(this.ProgressBarX1);
			this.Controls.Add(this.cmd_exportar);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.txt_vendedor_nombre);
			this.Controls.Add(this.txt_vendedor);
			this.Controls.Add(this.combo_tipocliente);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cxc_exp_clientes";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Exportación de clientes";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_rep_clientes_FormClosed);
			this.Load += new System.EventHandler(this.cxc_rep_clientes_Load);
			this.Shown += new System.EventHandler(this.cxc_rep_clientes_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_rep_clientes_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		internal C1.Win.C1List.C1Combo combo_tipocliente;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Label Label2;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
		internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
		private tormerix.sam_button cmd_exportar;
		private tormerix.sam_button cmd_cerrar;
		internal System.Windows.Forms.Label label_mensaje;
		internal tormerix.sam_progress ProgressBarX1;
		internal System.Windows.Forms.Timer timer_percent;
	}
}
