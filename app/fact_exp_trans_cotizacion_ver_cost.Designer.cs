namespace sam3_api
{
	partial class fact_exp_trans_cotizacion_ver_cost : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		internal tormerix.sam_button cmd_cerrar;
		internal C1.Win.C1Input.C1NumericEdit txt_costos_kilos;
		internal C1.Win.C1Input.C1NumericEdit txt_costos_preckil;
		internal C1.Win.C1Input.C1NumericEdit txt_costos_total;
		internal System.Windows.Forms.Label label2;
		internal C1.Win.C1Input.C1NumericEdit txt_costos_kilxcaja;
		internal C1.Win.C1Input.C1NumericEdit txt_costos_cajas;
		internal System.Windows.Forms.Label label3;
		internal System.Windows.Forms.Label label4;
		internal C1.Win.C1Input.C1NumericEdit txt_costos_cajxcont;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_exp_trans_cotizacion_ver_cost));
			this.Label1 = new System.Windows.Forms.Label();
			this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_cerrar = new tormerix.sam_button();
			this.txt_costos_kilos = new C1.Win.C1Input.C1NumericEdit();
			this.txt_costos_preckil = new C1.Win.C1Input.C1NumericEdit();
			this.txt_costos_total = new C1.Win.C1Input.C1NumericEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_costos_kilxcaja = new C1.Win.C1Input.C1NumericEdit();
			this.txt_costos_cajas = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_costos_cajxcont = new C1.Win.C1Input.C1NumericEdit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_kilos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_preckil)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_total)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_kilxcaja)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_cajas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_cajxcont)).BeginInit();
			this.SuspendLayout();
			// 
			// Label1
			// 
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(406, 231);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(61, 20);
			this.Label1.TabIndex = 334;
			this.Label1.Text = "Totales:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grid_detalle
			// 
			this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_detalle.AllowEditing = false;
			this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackColor = System.Drawing.Color.FromArgb(252, 252, 224);
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(4, 5);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.Rows.MaxSize = 19;
			this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
			this.grid_detalle.Size = new System.Drawing.Size(722, 222);
			this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 0;
			this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Location = new System.Drawing.Point(4, 267);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cerrar.TabIndex = 3;
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// txt_costos_kilos
			// 
			this.txt_costos_kilos.AcceptsEscape = false;
			this.txt_costos_kilos.AutoSize = false;
			this.txt_costos_kilos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_costos_kilos.CustomFormat = "0.00";
			this.txt_costos_kilos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costos_kilos.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_kilos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_kilos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_kilos.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_kilos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_kilos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_kilos.Enabled = false;
			this.txt_costos_kilos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costos_kilos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_kilos.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costos_kilos.Location = new System.Drawing.Point(472, 231);
			this.txt_costos_kilos.Name = "txt_costos_kilos";
			this.txt_costos_kilos.NullText = "0";
			this.txt_costos_kilos.ReadOnly = true;
			this.txt_costos_kilos.Size = new System.Drawing.Size(70, 20);
			this.txt_costos_kilos.TabIndex = 327;
			this.txt_costos_kilos.TabStop = false;
			this.txt_costos_kilos.Tag = null;
			this.txt_costos_kilos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costos_kilos.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costos_kilos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costos_kilos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_costos_preckil
			// 
			this.txt_costos_preckil.AcceptsEscape = false;
			this.txt_costos_preckil.AutoSize = false;
			this.txt_costos_preckil.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_costos_preckil.CustomFormat = "0.00";
			this.txt_costos_preckil.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costos_preckil.DisplayFormat.CustomFormat = "#,##0.0000";
			this.txt_costos_preckil.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_preckil.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_preckil.EditFormat.CustomFormat = "##,###,##0.0000";
			this.txt_costos_preckil.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_preckil.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_preckil.Enabled = false;
			this.txt_costos_preckil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costos_preckil.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_preckil.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costos_preckil.Location = new System.Drawing.Point(546, 231);
			this.txt_costos_preckil.Name = "txt_costos_preckil";
			this.txt_costos_preckil.NullText = "0";
			this.txt_costos_preckil.ReadOnly = true;
			this.txt_costos_preckil.Size = new System.Drawing.Size(70, 20);
			this.txt_costos_preckil.TabIndex = 326;
			this.txt_costos_preckil.TabStop = false;
			this.txt_costos_preckil.Tag = null;
			this.txt_costos_preckil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costos_preckil.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costos_preckil.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costos_preckil.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_costos_total
			// 
			this.txt_costos_total.AcceptsEscape = false;
			this.txt_costos_total.AutoSize = false;
			this.txt_costos_total.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_costos_total.CustomFormat = "0.00";
			this.txt_costos_total.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costos_total.DisplayFormat.CustomFormat = "#,##0.00";
			this.txt_costos_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_total.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_total.Enabled = false;
			this.txt_costos_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costos_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_total.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costos_total.Location = new System.Drawing.Point(621, 231);
			this.txt_costos_total.Name = "txt_costos_total";
			this.txt_costos_total.NullText = "0";
			this.txt_costos_total.ReadOnly = true;
			this.txt_costos_total.Size = new System.Drawing.Size(80, 20);
			this.txt_costos_total.TabIndex = 337;
			this.txt_costos_total.TabStop = false;
			this.txt_costos_total.Tag = null;
			this.txt_costos_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costos_total.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costos_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costos_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(406, 255);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 20);
			this.label2.TabIndex = 339;
			this.label2.Text = "Kilos/Caja:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_costos_kilxcaja
			// 
			this.txt_costos_kilxcaja.AcceptsEscape = false;
			this.txt_costos_kilxcaja.AutoSize = false;
			this.txt_costos_kilxcaja.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_costos_kilxcaja.CustomFormat = "0.00";
			this.txt_costos_kilxcaja.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costos_kilxcaja.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_kilxcaja.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_kilxcaja.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_kilxcaja.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_kilxcaja.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_kilxcaja.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_kilxcaja.Enabled = false;
			this.txt_costos_kilxcaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costos_kilxcaja.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_kilxcaja.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costos_kilxcaja.Location = new System.Drawing.Point(472, 255);
			this.txt_costos_kilxcaja.Name = "txt_costos_kilxcaja";
			this.txt_costos_kilxcaja.NullText = "0";
			this.txt_costos_kilxcaja.Size = new System.Drawing.Size(70, 20);
			this.txt_costos_kilxcaja.TabIndex = 1;
			this.txt_costos_kilxcaja.Tag = null;
			this.txt_costos_kilxcaja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costos_kilxcaja.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costos_kilxcaja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costos_kilxcaja.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_costos_kilxcaja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_costos_kilxcaja_KeyDown);
			// 
			// txt_costos_cajas
			// 
			this.txt_costos_cajas.AcceptsEscape = false;
			this.txt_costos_cajas.AutoSize = false;
			this.txt_costos_cajas.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_costos_cajas.CustomFormat = "0.00";
			this.txt_costos_cajas.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costos_cajas.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_cajas.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_cajas.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_cajas.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_costos_cajas.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_cajas.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_cajas.Enabled = false;
			this.txt_costos_cajas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costos_cajas.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_cajas.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costos_cajas.Location = new System.Drawing.Point(621, 255);
			this.txt_costos_cajas.Name = "txt_costos_cajas";
			this.txt_costos_cajas.NullText = "0";
			this.txt_costos_cajas.ReadOnly = true;
			this.txt_costos_cajas.Size = new System.Drawing.Size(80, 20);
			this.txt_costos_cajas.TabIndex = 340;
			this.txt_costos_cajas.TabStop = false;
			this.txt_costos_cajas.Tag = null;
			this.txt_costos_cajas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costos_cajas.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costos_cajas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costos_cajas.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(547, 255);
			this.label3.Margin = new System.Windows.Forms.Padding(2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(70, 20);
			this.label3.TabIndex = 341;
			this.label3.Text = "Cant. Cajas:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Location = new System.Drawing.Point(406, 279);
			this.label4.Margin = new System.Windows.Forms.Padding(2);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(111, 20);
			this.label4.TabIndex = 343;
			this.label4.Text = "Cajas x contenedor:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_costos_cajxcont
			// 
			this.txt_costos_cajxcont.AcceptsEscape = false;
			this.txt_costos_cajxcont.AutoSize = false;
			this.txt_costos_cajxcont.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_costos_cajxcont.CustomFormat = "0.00";
			this.txt_costos_cajxcont.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_costos_cajxcont.DisplayFormat.CustomFormat = "##,###,##0";
			this.txt_costos_cajxcont.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_cajxcont.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_cajxcont.EditFormat.CustomFormat = "##,###,##0";
			this.txt_costos_cajxcont.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_cajxcont.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_costos_cajxcont.Enabled = false;
			this.txt_costos_cajxcont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_costos_cajxcont.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_costos_cajxcont.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_costos_cajxcont.Location = new System.Drawing.Point(522, 279);
			this.txt_costos_cajxcont.Name = "txt_costos_cajxcont";
			this.txt_costos_cajxcont.NullText = "0";
			this.txt_costos_cajxcont.Size = new System.Drawing.Size(70, 20);
			this.txt_costos_cajxcont.TabIndex = 2;
			this.txt_costos_cajxcont.Tag = null;
			this.txt_costos_cajxcont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_costos_cajxcont.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_costos_cajxcont.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_costos_cajxcont.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// fact_exp_trans_cotizacion_ver_cost
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 304);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txt_costos_cajxcont);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txt_costos_cajas);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_costos_kilxcaja);
			this.Controls.Add(this.txt_costos_total);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.grid_detalle);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.txt_costos_kilos);
			this.Controls.Add(this.txt_costos_preckil);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_exp_trans_cotizacion_ver_cost";
			this.ShowInTaskbar = false;
			this.Text = "Costos de consolidación";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresos_series_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_exp_cotizacion_costos_FormClosed);
			this.Load += new System.EventHandler(this.inv_trans_egresos_series_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresos_series_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_kilos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_preckil)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_total)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_kilxcaja)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_cajas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_costos_cajxcont)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
