using System;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
namespace sam3_api
{
	public partial class sist_mant_sesiones
	{
		//Form reemplaza a Dispose para limpiar la lista de componentes.
		[System.Diagnostics.DebuggerNonUserCode()] protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()] private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sist_mant_sesiones));
			loadcircle = new tormerix.sam_spinner();
			Label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			combo_estado = new C1Combo();
			txt_buscar = new C1.Win.C1Input.C1TextBox();
			grid_lista = new C1FlexGrid();
			label7 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			cmd_consultar = new tormerix.sam_button();
			cmd_close = new tormerix.sam_button();
			cmd_actualizar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)combo_estado).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_buscar).BeginInit();
			((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fecha2).BeginInit();
			((System.ComponentModel.ISupportInitialize)txt_fecha1).BeginInit();
			SuspendLayout();
			//
			//loadcircle
			//
			loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			loadcircle.Location = new System.Drawing.Point(888, 2);
			loadcircle.Margin = new System.Windows.Forms.Padding(2);
			loadcircle.Name = "loadcircle";
			loadcircle.Size = new System.Drawing.Size(69, 64);
			loadcircle.TabIndex = 192;
			loadcircle.TabStop = false;
			//
			//Label4
			//
			Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			Label4.Location = new System.Drawing.Point(352, 7);
			Label4.Margin = new System.Windows.Forms.Padding(2);
			Label4.Name = "Label4";
			Label4.Size = new System.Drawing.Size(48, 20);
			Label4.TabIndex = 474;
			Label4.Text = "Estado:";
			Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label5
			//
			label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			label5.Location = new System.Drawing.Point(5, 31);
			label5.Margin = new System.Windows.Forms.Padding(2);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(71, 20);
			label5.TabIndex = 473;
			label5.Text = "Buscar:";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//combo_estado
			//
			combo_estado.AllowColMove = false;
			combo_estado.AllowSort = false;
			combo_estado.AutoCompletion = true;
			combo_estado.AutoDropDown = true;
			combo_estado.AutoSize = false;
			combo_estado.Caption = "";
			combo_estado.CaptionHeight = 17;
			combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			combo_estado.ColumnCaptionHeight = 17;
			combo_estado.ColumnFooterHeight = 17;
			combo_estado.ColumnHeaders = false;
			combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			combo_estado.ContentHeight = 14;
			combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
			combo_estado.ExtendRightColumn = true;
			combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			combo_estado.Images.Add((System.Drawing.Image)resources.GetObject("combo_estado.Images"));
			combo_estado.LimitToList = true;
			combo_estado.Location = new System.Drawing.Point(406, 7);
			combo_estado.Margin = new System.Windows.Forms.Padding(2);
			combo_estado.MatchEntryTimeout = ((long)2000);
			combo_estado.MaxDropDownItems = ((short)10);
			combo_estado.MaxLength = 32767;
			combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
			combo_estado.Name = "combo_estado";
			combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
			combo_estado.Size = new System.Drawing.Size(103, 20);
			combo_estado.SuperBack = true;
			combo_estado.TabIndex = 3;
			combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
			//
			//txt_buscar
			//
			txt_buscar.AcceptsEscape = false;
			txt_buscar.AutoSize = false;
			txt_buscar.BackColor = System.Drawing.Color.White;
			txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			txt_buscar.DateTimeInput = false;
			txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			txt_buscar.Location = new System.Drawing.Point(82, 31);
			txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			txt_buscar.MaxLength = 240;
			txt_buscar.Name = "txt_buscar";
			txt_buscar.NumericInput = false;
			txt_buscar.Size = new System.Drawing.Size(249, 20);
			txt_buscar.TabIndex = 4;
			txt_buscar.Tag = null;
			txt_buscar.TextDetached = true;
			txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			txt_buscar.WordWrap = false;
			txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			//
			//grid_lista
			//
			grid_lista.AllowDragging = AllowDraggingEnum.None;
			grid_lista.AllowEditing = false;
			grid_lista.AllowSorting = AllowSortingEnum.None;
			grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
			grid_lista.AutoGenerateColumns = false;
			grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
			grid_lista.BackColor = System.Drawing.Color.White;
			grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			grid_lista.FocusRect = FocusRectEnum.Heavy;
			grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			grid_lista.ForeColor = System.Drawing.Color.Black;
			grid_lista.HighLight = HighLightEnum.Never;
			grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
			grid_lista.Location = new System.Drawing.Point(5, 57);
			grid_lista.Name = "grid_lista";
			grid_lista.Rows.Count = 1;
			grid_lista.Rows.DefaultSize = 19;
			grid_lista.SelectionMode = SelectionModeEnum.RowRange;
			grid_lista.Size = new System.Drawing.Size(950, 417);
			grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			grid_lista.TabIndex = 0;
			grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
			grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
			grid_lista.Click += new System.EventHandler(grid_lista_Click);
			//
			//label7
			//
			label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			label7.Location = new System.Drawing.Point(203, 7);
			label7.Margin = new System.Windows.Forms.Padding(2);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(33, 20);
			label7.TabIndex = 478;
			label7.Text = "Al:";
			label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//label14
			//
			label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			label14.Location = new System.Drawing.Point(5, 7);
			label14.Margin = new System.Windows.Forms.Padding(2);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(71, 20);
			label14.TabIndex = 477;
			label14.Text = "Fecha del:";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txt_fecha2
			//
			txt_fecha2.AutoSize = false;
			txt_fecha2.BackColor = System.Drawing.Color.White;
			txt_fecha2.Calendar.DayNameLength = 1;
			txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.PanelImage | C1.Win.C1Input.FormatInfoInheritFlags.Trimming));
			txt_fecha2.EditMask = "##/##/####";
			txt_fecha2.ExitOnLastChar = true;
			txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.FormattedText;
			txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			txt_fecha2.Location = new System.Drawing.Point(240, 7);
			txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			txt_fecha2.Name = "txt_fecha2";
			txt_fecha2.Size = new System.Drawing.Size(91, 20);
			txt_fecha2.TabIndex = 2;
			txt_fecha2.Tag = null;
			txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			//
			//txt_fecha1
			//
			txt_fecha1.AutoSize = false;
			txt_fecha1.BackColor = System.Drawing.Color.White;
			txt_fecha1.Calendar.DayNameLength = 1;
			txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.PanelImage | C1.Win.C1Input.FormatInfoInheritFlags.Trimming));
			txt_fecha1.EditMask = "##/##/####";
			txt_fecha1.ExitOnLastChar = true;
			txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.FormattedText;
			txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			txt_fecha1.Location = new System.Drawing.Point(82, 7);
			txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			txt_fecha1.Name = "txt_fecha1";
			txt_fecha1.Size = new System.Drawing.Size(91, 20);
			txt_fecha1.TabIndex = 1;
			txt_fecha1.Tag = null;
			txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			//
			//cmd_consultar
			//
			cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			cmd_consultar.FlatAppearance.BorderSize = 0;
			cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmd_consultar.Image = null;
			cmd_consultar.ImageIcon = tormerix.SamIcon.refresh;
			cmd_consultar.Location = new System.Drawing.Point(7, 481);
			cmd_consultar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			cmd_consultar.Name = "cmd_consultar";
			cmd_consultar.ShortCut = "F5";
			cmd_consultar.Size = new System.Drawing.Size(83, 32);
			cmd_consultar.TabIndex = 472;
			cmd_consultar.TabStop = false;
			cmd_consultar.Text = "Consultar";
			cmd_consultar.Click += new System.EventHandler(cmd_consultar_Click);
			//
			//cmd_close
			//
			cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			cmd_close.FlatAppearance.BorderSize = 0;
			cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmd_close.Image = null;
			cmd_close.ImageIcon = tormerix.SamIcon.stop;
			cmd_close.Location = new System.Drawing.Point(870, 481);
			cmd_close.Name = "cmd_close";
			cmd_close.ShortCut = "Esc";
			cmd_close.Size = new System.Drawing.Size(83, 32);
			cmd_close.TabIndex = 469;
			cmd_close.TabStop = false;
			cmd_close.Text = "Cerrar";
			cmd_close.Click += new System.EventHandler(cmd_close_Click);
			//
			//cmd_actualizar
			//
			cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			cmd_actualizar.FlatAppearance.BorderSize = 0;
			cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			cmd_actualizar.Image = null;
			cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
			cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
			cmd_actualizar.ImageMargin = 2;
			cmd_actualizar.ImageOffsetX = 2;
			cmd_actualizar.Location = new System.Drawing.Point(352, 30);
			cmd_actualizar.Name = "cmd_actualizar";
			cmd_actualizar.Size = new System.Drawing.Size(100, 22);
			cmd_actualizar.TabIndex = 5;
			cmd_actualizar.Text = "Ver/Listar";
			cmd_actualizar.Click += new System.EventHandler(cmd_actualizar_Click);
			//
			//sist_mant_sesiones
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(960, 522);
			Controls.Add(cmd_consultar);
			Controls.Add(loadcircle);
			Controls.Add(label7);
			Controls.Add(label14);
			Controls.Add(txt_fecha2);
			Controls.Add(txt_fecha1);
			Controls.Add(cmd_close);
			Controls.Add(cmd_actualizar);
			Controls.Add(grid_lista);
			Controls.Add(Label4);
			Controls.Add(label5);
			Controls.Add(combo_estado);
			Controls.Add(txt_buscar);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			KeyPreview = true;
			MaximizeBox = false;
			Name = "sist_mant_sesiones";
			ShowInTaskbar = false;
			Text = "Sesiones de Usuarios";
			FormClosed += new System.Windows.Forms.FormClosedEventHandler(sist_mant_sucursales_FormClosed);
			Load += new System.EventHandler(sist_mant_sucursales_Load);
			Shown += new System.EventHandler(sist_mant_sucursales_Shown);
			KeyDown += new System.Windows.Forms.KeyEventHandler(sist_mant_sucursales_KeyDown);
			((System.ComponentModel.ISupportInitialize)combo_estado).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_buscar).EndInit();
			((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fecha2).EndInit();
			((System.ComponentModel.ISupportInitialize)txt_fecha1).EndInit();
			ResumeLayout(false);
		}
		
		internal tormerix.sam_spinner loadcircle;
		internal C1FlexGrid grid_lista;
		private tormerix.sam_button cmd_close;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label label5;
		internal C1Combo combo_estado;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		private tormerix.sam_button cmd_consultar;
		internal System.Windows.Forms.Label label7;
		internal System.Windows.Forms.Label label14;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		private tormerix.sam_button cmd_actualizar;
	}
}
