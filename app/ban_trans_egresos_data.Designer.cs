using System;
using tormerix;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using sam3_resources.Properties;
using Syncfusion.WinForms.DataGrid.Enums;

namespace sam3_api
{
	public partial class ban_trans_egresos_data : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// txt_cheque and txt_papeleta share one position and tab index; cmd_grabar starts
		/// disabled, cmd_pagos hidden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_trans_egresos_data));
			this.txt_egr_tipo = new C1.Win.C1Input.C1TextBox();
			this.txt_egr_numero = new C1.Win.C1Input.C1NumericEdit();
			this.loadcircle = new tormerix.sam_spinner();
			this.combo_tipopago = new C1.Win.C1List.C1Combo();
			this.label_mod_comp = new System.Windows.Forms.Label();
			this.txt_fechacobro = new C1.Win.C1Input.C1DateEdit();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.combo_categoria = new C1.Win.C1List.C1Combo();
			this.Label2 = new System.Windows.Forms.Label();
			this.txt_concepto = new C1.Win.C1Input.C1TextBox();
			this.label_saldo = new System.Windows.Forms.Label();
			this.Label19 = new System.Windows.Forms.Label();
			this.txt_totaldebitos = new C1.Win.C1Input.C1NumericEdit();
			this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
			this.combo_clasificacion = new C1.Win.C1List.C1Combo();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
			this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
			this.label_cheque = new System.Windows.Forms.Label();
			this.txt_hora = new C1.Win.C1Input.C1DateEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_totalcreditos = new C1.Win.C1Input.C1NumericEdit();
			this.label17 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.cmd_grabar = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.label25 = new System.Windows.Forms.Label();
			this.txt_banco = new C1.Win.C1Input.C1TextBox();
			this.txt_banco_desc = new C1.Win.C1Input.C1TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
			this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.txt_cheque = new C1.Win.C1Input.C1NumericEdit();
			this.txt_papeleta = new C1.Win.C1Input.C1TextBox();
			this.cmd_pagos = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_egr_tipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_egr_numero)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipopago)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fechacobro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_totaldebitos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_totalcreditos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_papeleta)).BeginInit();
			this.SuspendLayout();
			// 
			// txt_egr_tipo
			// 
			this.txt_egr_tipo.AcceptsEscape = false;
			this.txt_egr_tipo.AutoSize = false;
			this.txt_egr_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_egr_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_egr_tipo.DateTimeInput = false;
			this.txt_egr_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_egr_tipo.Enabled = false;
			this.txt_egr_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_egr_tipo.Location = new System.Drawing.Point(98, 7);
			this.txt_egr_tipo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_egr_tipo.MaxLength = 80;
			this.txt_egr_tipo.Name = "txt_egr_tipo";
			this.txt_egr_tipo.NumericInput = false;
			this.txt_egr_tipo.ReadOnly = true;
			this.txt_egr_tipo.Size = new System.Drawing.Size(29, 20);
			this.txt_egr_tipo.TabIndex = 0;
			this.txt_egr_tipo.TabStop = false;
			this.txt_egr_tipo.Tag = null;
			this.txt_egr_tipo.TextDetached = true;
			this.txt_egr_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_egr_tipo.WordWrap = false;
			// 
			// txt_egr_numero
			// 
			this.txt_egr_numero.AcceptsEscape = false;
			this.txt_egr_numero.AutoSize = false;
			this.txt_egr_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_egr_numero.CustomFormat = "0";
			this.txt_egr_numero.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_egr_numero.DisplayFormat.CustomFormat = "0;0; ";
			this.txt_egr_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_egr_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_egr_numero.EditFormat.CustomFormat = "#########";
			this.txt_egr_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_egr_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_egr_numero.Enabled = false;
			this.txt_egr_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_egr_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_egr_numero.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_egr_numero.Location = new System.Drawing.Point(131, 7);
			this.txt_egr_numero.Margin = new System.Windows.Forms.Padding(2);
			this.txt_egr_numero.MaxLength = 9;
			this.txt_egr_numero.Name = "txt_egr_numero";
			this.txt_egr_numero.NullText = "0";
			this.txt_egr_numero.Size = new System.Drawing.Size(73, 20);
			this.txt_egr_numero.TabIndex = 1;
			this.txt_egr_numero.Tag = null;
			this.txt_egr_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_egr_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_egr_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_egr_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
			this.loadcircle.Location = new System.Drawing.Point(928, 2);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(59, 54);
			this.loadcircle.SpinStarPadding = 4;
			this.loadcircle.TabIndex = 405;
			this.loadcircle.Visible = true;
			// 
			// combo_tipopago
			// 
			this.combo_tipopago.AllowColMove = false;
			this.combo_tipopago.AllowSort = false;
			this.combo_tipopago.AutoCompletion = true;
			this.combo_tipopago.AutoSize = false;
			this.combo_tipopago.Caption = "";
			this.combo_tipopago.CaptionHeight = 17;
			this.combo_tipopago.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipopago.ColumnCaptionHeight = 17;
			this.combo_tipopago.ColumnFooterHeight = 17;
			this.combo_tipopago.ColumnHeaders = false;
			this.combo_tipopago.ContentHeight = 14;
			this.combo_tipopago.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipopago.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipopago.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_tipopago.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_tipopago.Enabled = false;
			this.combo_tipopago.ExtendRightColumn = true;
			this.combo_tipopago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_tipopago.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipopago.Images"))));
			this.combo_tipopago.KeepForeColor = true;
			this.combo_tipopago.LimitToList = true;
			this.combo_tipopago.Location = new System.Drawing.Point(98, 32);
			this.combo_tipopago.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipopago.MatchEntryTimeout = ((long)(2000));
			this.combo_tipopago.MaxDropDownItems = ((short)(10));
			this.combo_tipopago.MaxLength = 32767;
			this.combo_tipopago.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipopago.Name = "combo_tipopago";
			this.combo_tipopago.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipopago.Size = new System.Drawing.Size(146, 20);
			this.combo_tipopago.SuperBack = true;
			this.combo_tipopago.TabIndex = 0;
			this.combo_tipopago.RowChange += new System.EventHandler(this.combo_tipopago_RowChange);
			this.combo_tipopago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipopago.PropBag = resources.GetString("combo_tipopago.PropBag");
			// 
			// label_mod_comp
			// 
			this.label_mod_comp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_mod_comp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.label_mod_comp.Location = new System.Drawing.Point(5, 32);
			this.label_mod_comp.Margin = new System.Windows.Forms.Padding(2);
			this.label_mod_comp.Name = "label_mod_comp";
			this.label_mod_comp.Size = new System.Drawing.Size(89, 20);
			this.label_mod_comp.TabIndex = 431;
			this.label_mod_comp.Text = "Tipo de pago:";
			this.label_mod_comp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fechacobro
			// 
			this.txt_fechacobro.AutoSize = false;
			this.txt_fechacobro.BackColor = System.Drawing.Color.White;
			this.txt_fechacobro.Calendar.DayNameLength = 1;
			this.txt_fechacobro.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fechacobro.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fechacobro.EditMask = "##/##/####";
			this.txt_fechacobro.ExitOnLastChar = true;
			this.txt_fechacobro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_fechacobro.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fechacobro.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fechacobro.Location = new System.Drawing.Point(525, 132);
			this.txt_fechacobro.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fechacobro.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fechacobro.Name = "txt_fechacobro";
			this.txt_fechacobro.Size = new System.Drawing.Size(90, 20);
			this.txt_fechacobro.TabIndex = 12;
			this.txt_fechacobro.Tag = null;
			this.txt_fechacobro.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fechacobro.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fechacobro.KeyDown += EventoSimple_KeyDown;
			// 
			// Label13
			// 
			this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label13.Location = new System.Drawing.Point(432, 132);
			this.Label13.Margin = new System.Windows.Forms.Padding(2);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(89, 20);
			this.Label13.TabIndex = 424;
			this.Label13.Text = "F. Cobro:";
			this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(266, 32);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(88, 20);
			this.Label6.TabIndex = 423;
			this.Label6.Text = "Categoría pago:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// combo_categoria
			// 
			this.combo_categoria.AllowColMove = false;
			this.combo_categoria.AllowSort = false;
			this.combo_categoria.AutoCompletion = true;
			this.combo_categoria.AutoSize = false;
			this.combo_categoria.Caption = "";
			this.combo_categoria.CaptionHeight = 17;
			this.combo_categoria.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_categoria.ColumnCaptionHeight = 17;
			this.combo_categoria.ColumnFooterHeight = 17;
			this.combo_categoria.ColumnHeaders = false;
			this.combo_categoria.ContentHeight = 14;
			this.combo_categoria.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_categoria.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_categoria.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.combo_categoria.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_categoria.ExtendRightColumn = true;
			this.combo_categoria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_categoria.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_categoria.Images"))));
			this.combo_categoria.KeepForeColor = true;
			this.combo_categoria.LimitToList = true;
			this.combo_categoria.Location = new System.Drawing.Point(361, 32);
			this.combo_categoria.Margin = new System.Windows.Forms.Padding(2);
			this.combo_categoria.MatchEntryTimeout = ((long)(2000));
			this.combo_categoria.MaxDropDownItems = ((short)(10));
			this.combo_categoria.MaxLength = 32767;
			this.combo_categoria.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_categoria.Name = "combo_categoria";
			this.combo_categoria.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_categoria.Size = new System.Drawing.Size(309, 20);
			this.combo_categoria.SuperBack = true;
			this.combo_categoria.TabIndex = 1;
			this.combo_categoria.KeyDown += EventoSimple_KeyDown;
			this.combo_categoria.PropBag = resources.GetString("combo_categoria.PropBag");
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Location = new System.Drawing.Point(5, 7);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(89, 20);
			this.Label2.TabIndex = 422;
			this.Label2.Text = "#Transacción:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_concepto
			// 
			this.txt_concepto.AcceptsEscape = false;
			this.txt_concepto.AutoSize = false;
			this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_concepto.DateTimeInput = false;
			this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_concepto.Location = new System.Drawing.Point(98, 155);
			this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
			this.txt_concepto.MaxLength = 250;
			this.txt_concepto.Name = "txt_concepto";
			this.txt_concepto.NumericInput = false;
			this.txt_concepto.Size = new System.Drawing.Size(884, 20);
			this.txt_concepto.TabIndex = 14;
			this.txt_concepto.Tag = null;
			this.txt_concepto.TextDetached = true;
			this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_concepto.WordWrap = false;
			this.txt_concepto.KeyDown += EventoSimple_KeyDown;
			this.txt_concepto.Validated += new System.EventHandler(this.txt_concepto_Validated);
			// 
			// label_saldo
			// 
			this.label_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label_saldo.Location = new System.Drawing.Point(787, 457);
			this.label_saldo.Margin = new System.Windows.Forms.Padding(2);
			this.label_saldo.Name = "label_saldo";
			this.label_saldo.Size = new System.Drawing.Size(82, 20);
			this.label_saldo.TabIndex = 415;
			this.label_saldo.Text = "Diferencia:";
			this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label19
			// 
			this.Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label19.Location = new System.Drawing.Point(373, 457);
			this.Label19.Margin = new System.Windows.Forms.Padding(2);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(90, 20);
			this.Label19.TabIndex = 414;
			this.Label19.Text = "T. Débitos:";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_totaldebitos
			// 
			this.txt_totaldebitos.AcceptsEscape = false;
			this.txt_totaldebitos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_totaldebitos.AutoSize = false;
			this.txt_totaldebitos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_totaldebitos.CustomFormat = "0.00";
			this.txt_totaldebitos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_totaldebitos.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_totaldebitos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totaldebitos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_totaldebitos.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_totaldebitos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totaldebitos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_totaldebitos.Enabled = false;
			this.txt_totaldebitos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_totaldebitos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totaldebitos.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_totaldebitos.Location = new System.Drawing.Point(468, 457);
			this.txt_totaldebitos.Margin = new System.Windows.Forms.Padding(2);
			this.txt_totaldebitos.Name = "txt_totaldebitos";
			this.txt_totaldebitos.NullText = "0";
			this.txt_totaldebitos.ReadOnly = true;
			this.txt_totaldebitos.Size = new System.Drawing.Size(105, 20);
			this.txt_totaldebitos.TabIndex = 45;
			this.txt_totaldebitos.TabStop = false;
			this.txt_totaldebitos.Tag = null;
			this.txt_totaldebitos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_totaldebitos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_totaldebitos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_totaldebitos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// txt_valor
			// 
			this.txt_valor.AcceptsEscape = false;
			this.txt_valor.AutoSize = false;
			this.txt_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_valor.CustomFormat = "0.00";
			this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_valor.Location = new System.Drawing.Point(98, 104);
			this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_valor.Name = "txt_valor";
			this.txt_valor.NullText = "0";
			this.txt_valor.Size = new System.Drawing.Size(128, 23);
			this.txt_valor.TabIndex = 8;
			this.txt_valor.Tag = null;
			this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_valor.KeyDown += EventoSimple_KeyDown;
			this.txt_valor.Validated += new System.EventHandler(this.txt_valor_Validated);
			// 
			// combo_clasificacion
			// 
			this.combo_clasificacion.AllowColMove = false;
			this.combo_clasificacion.AllowSort = false;
			this.combo_clasificacion.AutoCompletion = true;
			this.combo_clasificacion.AutoSize = false;
			this.combo_clasificacion.Caption = "";
			this.combo_clasificacion.CaptionHeight = 17;
			this.combo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_clasificacion.ColumnCaptionHeight = 17;
			this.combo_clasificacion.ColumnFooterHeight = 17;
			this.combo_clasificacion.ColumnHeaders = false;
			this.combo_clasificacion.ContentHeight = 14;
			this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_clasificacion.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
			this.combo_clasificacion.ExtendRightColumn = true;
			this.combo_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_clasificacion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_clasificacion.Images"))));
			this.combo_clasificacion.LimitToList = true;
			this.combo_clasificacion.Location = new System.Drawing.Point(792, 56);
			this.combo_clasificacion.Margin = new System.Windows.Forms.Padding(2);
			this.combo_clasificacion.MatchEntryTimeout = ((long)(2000));
			this.combo_clasificacion.MaxDropDownItems = ((short)(10));
			this.combo_clasificacion.MaxLength = 32767;
			this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_clasificacion.Name = "combo_clasificacion";
			this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_clasificacion.Size = new System.Drawing.Size(172, 20);
			this.combo_clasificacion.SuperBack = true;
			this.combo_clasificacion.TabIndex = 4;
			this.combo_clasificacion.RowChange += new System.EventHandler(this.combo_clasificacion_RowChange);
			this.combo_clasificacion.KeyDown += EventoSimple_KeyDown;
			this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
			// 
			// Label14
			// 
			this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Label14.Location = new System.Drawing.Point(5, 155);
			this.Label14.Margin = new System.Windows.Forms.Padding(2);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(89, 20);
			this.Label14.TabIndex = 417;
			this.Label14.Text = "Observación:";
			this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Location = new System.Drawing.Point(5, 56);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(89, 20);
			this.Label3.TabIndex = 407;
			this.Label3.Text = "Beneficiario:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha
			// 
			this.txt_fecha.AutoSize = false;
			this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_fecha.Calendar.DayNameLength = 1;
			this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha.EditMask = "##/##/####";
			this.txt_fecha.ExitOnLastChar = true;
			this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha.Location = new System.Drawing.Point(98, 131);
			this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha.Name = "txt_fecha";
			this.txt_fecha.Size = new System.Drawing.Size(90, 20);
			this.txt_fecha.TabIndex = 10;
			this.txt_fecha.Tag = null;
			this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha.KeyDown += EventoSimple_KeyDown;
			this.txt_fecha.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha_Validating);
			// 
			// txt_proveedor_nombre
			// 
			this.txt_proveedor_nombre.AcceptsEscape = false;
			this.txt_proveedor_nombre.AutoSize = false;
			this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_proveedor_nombre.DateTimeInput = false;
			this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_proveedor_nombre.Location = new System.Drawing.Point(162, 56);
			this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor_nombre.MaxLength = 80;
			this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
			this.txt_proveedor_nombre.NumericInput = false;
			this.txt_proveedor_nombre.Size = new System.Drawing.Size(508, 20);
			this.txt_proveedor_nombre.TabIndex = 3;
			this.txt_proveedor_nombre.Tag = null;
			this.txt_proveedor_nombre.TextDetached = true;
			this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_proveedor_nombre.WordWrap = false;
			this.txt_proveedor_nombre.KeyDown += EventoSimple_KeyDown;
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
			this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.EditFormat.CustomFormat = "#########";
			this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_proveedor.Location = new System.Drawing.Point(98, 56);
			this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_proveedor.MaxLength = 9;
			this.txt_proveedor.Name = "txt_proveedor";
			this.txt_proveedor.NullText = "0";
			this.txt_proveedor.Size = new System.Drawing.Size(61, 20);
			this.txt_proveedor.TabIndex = 2;
			this.txt_proveedor.Tag = null;
			this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_proveedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
			this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
			// 
			// label_cheque
			// 
			this.label_cheque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_cheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label_cheque.Location = new System.Drawing.Point(432, 105);
			this.label_cheque.Margin = new System.Windows.Forms.Padding(2);
			this.label_cheque.Name = "label_cheque";
			this.label_cheque.Size = new System.Drawing.Size(89, 23);
			this.label_cheque.TabIndex = 411;
			this.label_cheque.Text = "Cheque # :";
			this.label_cheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_hora
			// 
			this.txt_hora.AutoSize = false;
			this.txt_hora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_hora.Calendar.DayNameLength = 1;
			this.txt_hora.CustomFormat = "HH:mm";
			this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
			this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
			this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_hora.ExitOnLastChar = true;
			this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_hora.Location = new System.Drawing.Point(191, 131);
			this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
			this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
			this.txt_hora.Name = "txt_hora";
			this.txt_hora.Size = new System.Drawing.Size(53, 20);
			this.txt_hora.TabIndex = 11;
			this.txt_hora.Tag = null;
			this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_hora.KeyDown += EventoSimple_KeyDown;
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(699, 56);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(89, 20);
			this.Label8.TabIndex = 410;
			this.Label8.Text = "Clasificación:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(5, 131);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(89, 20);
			this.Label7.TabIndex = 409;
			this.Label7.Text = "Fecha:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
			this.C1Label13.Location = new System.Drawing.Point(715, -2);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(217, 28);
			this.C1Label13.TabIndex = 404;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Egreso bancario :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label12.Location = new System.Drawing.Point(587, 457);
			this.label12.Margin = new System.Windows.Forms.Padding(2);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(83, 20);
			this.label12.TabIndex = 435;
			this.label12.Text = "T. Créditos:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_totalcreditos
			// 
			this.txt_totalcreditos.AcceptsEscape = false;
			this.txt_totalcreditos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_totalcreditos.AutoSize = false;
			this.txt_totalcreditos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_totalcreditos.CustomFormat = "0.00";
			this.txt_totalcreditos.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_totalcreditos.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_totalcreditos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totalcreditos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_totalcreditos.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_totalcreditos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totalcreditos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_totalcreditos.Enabled = false;
			this.txt_totalcreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_totalcreditos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_totalcreditos.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_totalcreditos.Location = new System.Drawing.Point(673, 457);
			this.txt_totalcreditos.Margin = new System.Windows.Forms.Padding(2);
			this.txt_totalcreditos.Name = "txt_totalcreditos";
			this.txt_totalcreditos.NullText = "0";
			this.txt_totalcreditos.ReadOnly = true;
			this.txt_totalcreditos.Size = new System.Drawing.Size(101, 20);
			this.txt_totalcreditos.TabIndex = 46;
			this.txt_totalcreditos.TabStop = false;
			this.txt_totalcreditos.Tag = null;
			this.txt_totalcreditos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_totalcreditos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_totalcreditos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_totalcreditos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label17
			// 
			this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label17.Location = new System.Drawing.Point(5, 104);
			this.label17.Margin = new System.Windows.Forms.Padding(2);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(89, 23);
			this.label17.TabIndex = 440;
			this.label17.Text = "Por $:";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(940, 2);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(47, 48);
			this.pictureBox1.TabIndex = 442;
			this.pictureBox1.TabStop = false;
			// 
			// cmd_grabar
			// 
			this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_grabar.Enabled = false;
			this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_grabar.Image = null;
			this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
			this.cmd_grabar.Location = new System.Drawing.Point(5, 450);
			this.cmd_grabar.Name = "cmd_grabar";
			this.cmd_grabar.ShortCut = "Ctrl+G";
			this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
			this.cmd_grabar.TabIndex = 401;
			this.cmd_grabar.TabStop = false;
			this.cmd_grabar.Text = "Grabar";
			this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(101, 450);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 402;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// txt_sucursal_desc
			// 
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.White;
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_sucursal_desc.Location = new System.Drawing.Point(403, 7);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(174, 20);
			this.txt_sucursal_desc.TabIndex = 447;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal_desc.WordWrap = false;
			// 
			// txt_sucursal
			// 
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.Enabled = false;
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(361, 7);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(38, 20);
			this.txt_sucursal.TabIndex = 445;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// label25
			// 
			this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label25.Location = new System.Drawing.Point(266, 7);
			this.label25.Margin = new System.Windows.Forms.Padding(2);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(88, 20);
			this.label25.TabIndex = 446;
			this.label25.Text = "Sucursal:";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_banco
			// 
			this.txt_banco.AcceptsEscape = false;
			this.txt_banco.AutoSize = false;
			this.txt_banco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_banco.DateTimeInput = false;
			this.txt_banco.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_banco.Location = new System.Drawing.Point(98, 80);
			this.txt_banco.Margin = new System.Windows.Forms.Padding(2);
			this.txt_banco.MaxLength = 17;
			this.txt_banco.Name = "txt_banco";
			this.txt_banco.NumericInput = false;
			this.txt_banco.Size = new System.Drawing.Size(128, 20);
			this.txt_banco.TabIndex = 5;
			this.txt_banco.Tag = null;
			this.txt_banco.TextDetached = true;
			this.txt_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_banco.WordWrap = false;
			this.txt_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
			this.txt_banco.Validated += new System.EventHandler(this.txt_banco_Validated);
			// 
			// txt_banco_desc
			// 
			this.txt_banco_desc.AcceptsEscape = false;
			this.txt_banco_desc.AutoSize = false;
			this.txt_banco_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_banco_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_banco_desc.DateTimeInput = false;
			this.txt_banco_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_banco_desc.Enabled = false;
			this.txt_banco_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.txt_banco_desc.Location = new System.Drawing.Point(230, 80);
			this.txt_banco_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_banco_desc.MaxLength = 240;
			this.txt_banco_desc.Name = "txt_banco_desc";
			this.txt_banco_desc.NumericInput = false;
			this.txt_banco_desc.ReadOnly = true;
			this.txt_banco_desc.Size = new System.Drawing.Size(440, 20);
			this.txt_banco_desc.TabIndex = 6;
			this.txt_banco_desc.TabStop = false;
			this.txt_banco_desc.Tag = null;
			this.txt_banco_desc.TextDetached = true;
			this.txt_banco_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_banco_desc.WordWrap = false;
			// 
			// label26
			// 
			this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label26.Location = new System.Drawing.Point(5, 80);
			this.label26.Margin = new System.Windows.Forms.Padding(2);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(89, 20);
			this.label26.TabIndex = 450;
			this.label26.Text = "Cuenta banco:";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_diferencia
			// 
			this.txt_diferencia.AcceptsEscape = false;
			this.txt_diferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.txt_diferencia.AutoSize = false;
			this.txt_diferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_diferencia.CustomFormat = "0.00";
			this.txt_diferencia.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_diferencia.DisplayFormat.CustomFormat = "##,###,##0.00";
			this.txt_diferencia.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_diferencia.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_diferencia.EditFormat.CustomFormat = "##,###,##0.00";
			this.txt_diferencia.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_diferencia.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_diferencia.Enabled = false;
			this.txt_diferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_diferencia.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_diferencia.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_diferencia.Location = new System.Drawing.Point(873, 457);
			this.txt_diferencia.Margin = new System.Windows.Forms.Padding(2);
			this.txt_diferencia.Name = "txt_diferencia";
			this.txt_diferencia.NullText = "0";
			this.txt_diferencia.ReadOnly = true;
			this.txt_diferencia.Size = new System.Drawing.Size(101, 20);
			this.txt_diferencia.TabIndex = 453;
			this.txt_diferencia.TabStop = false;
			this.txt_diferencia.Tag = null;
			this.txt_diferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_diferencia.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_diferencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_diferencia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// grid_detalle
			// 
			this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackColor = System.Drawing.Color.White;
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.Enabled = false;
			this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(5, 183);
			this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.Rows.MaxSize = 19;
			this.grid_detalle.Rows.MinSize = 19;
			this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_detalle.Size = new System.Drawing.Size(977, 262);
			this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 15;
			this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_BeforeSelChange);
			this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_AfterSelChange);
			this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_StartEdit);
			this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_AfterEdit);
			this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_SetupEditor);
			this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
			this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDetalle_KeyDown);
			this.grid_detalle.Leave += new System.EventHandler(this.GridDetalle_Leave);
			// 
			// txt_cheque
			// 
			this.txt_cheque.AcceptsEscape = false;
			this.txt_cheque.AutoSize = false;
			this.txt_cheque.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_cheque.CustomFormat = "0.00";
			this.txt_cheque.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cheque.DisplayFormat.CustomFormat = "########0";
			this.txt_cheque.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque.EditFormat.CustomFormat = "########0";
			this.txt_cheque.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_cheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.txt_cheque.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cheque.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cheque.Location = new System.Drawing.Point(525, 104);
			this.txt_cheque.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cheque.Name = "txt_cheque";
			this.txt_cheque.NullText = "0";
			this.txt_cheque.Size = new System.Drawing.Size(127, 23);
			this.txt_cheque.TabIndex = 9;
			this.txt_cheque.Tag = null;
			this.txt_cheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cheque.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_cheque.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cheque.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_cheque.KeyDown += EventoSimple_KeyDown;
			// 
			// txt_papeleta
			// 
			this.txt_papeleta.AcceptsEscape = false;
			this.txt_papeleta.AutoSize = false;
			this.txt_papeleta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_papeleta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_papeleta.DateTimeInput = false;
			this.txt_papeleta.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_papeleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.txt_papeleta.Location = new System.Drawing.Point(525, 104);
			this.txt_papeleta.Margin = new System.Windows.Forms.Padding(2);
			this.txt_papeleta.MaxLength = 15;
			this.txt_papeleta.Name = "txt_papeleta";
			this.txt_papeleta.NumericInput = false;
			this.txt_papeleta.Size = new System.Drawing.Size(145, 23);
			this.txt_papeleta.TabIndex = 9;
			this.txt_papeleta.Tag = null;
			this.txt_papeleta.TextDetached = true;
			this.txt_papeleta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_papeleta.WordWrap = false;
			this.txt_papeleta.KeyDown += EventoSimple_KeyDown;
			// 
			// cmd_pagos
			// 
			this.cmd_pagos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_pagos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_pagos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_pagos.Image = null;
			this.cmd_pagos.ImageIcon = tormerix.SamIcon.dollar;
			this.cmd_pagos.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_pagos.ImageOffsetX = 2;
			this.cmd_pagos.LabelMarginLeft = 0;
			this.cmd_pagos.Location = new System.Drawing.Point(793, 124);
			this.cmd_pagos.Name = "cmd_pagos";
			this.cmd_pagos.Size = new System.Drawing.Size(189, 27);
			this.cmd_pagos.TabIndex = 13;
			this.cmd_pagos.TabStop = false;
			this.cmd_pagos.Text = "Editar pagos/Anticipos [F6]";
			this.cmd_pagos.Visible = false;
			this.cmd_pagos.Click += new System.EventHandler(this.cmd_pagos_Click);
			// 
			// ban_trans_egresos_data
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(987, 486);
			this.Controls.Add(this.cmd_pagos);
			this.Controls.Add(this.txt_papeleta);
			this.Controls.Add(this.txt_cheque);
			this.Controls.Add(this.grid_detalle);
			this.Controls.Add(this.txt_diferencia);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.txt_banco);
			this.Controls.Add(this.txt_banco_desc);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.txt_totalcreditos);
			this.Controls.Add(this.txt_egr_tipo);
			this.Controls.Add(this.txt_egr_numero);
			this.Controls.Add(this.combo_tipopago);
			this.Controls.Add(this.label_mod_comp);
			this.Controls.Add(this.txt_fechacobro);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.combo_categoria);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.cmd_grabar);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_concepto);
			this.Controls.Add(this.label_saldo);
			this.Controls.Add(this.Label19);
			this.Controls.Add(this.txt_totaldebitos);
			this.Controls.Add(this.txt_valor);
			this.Controls.Add(this.combo_clasificacion);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.txt_fecha);
			this.Controls.Add(this.txt_proveedor_nombre);
			this.Controls.Add(this.txt_proveedor);
			this.Controls.Add(this.label_cheque);
			this.Controls.Add(this.txt_hora);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.C1Label13);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ban_trans_egresos_data";
			this.ShowInTaskbar = false;
			this.Text = "Bancos: Creando egreso bancario";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
			this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
			this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_egr_tipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_egr_numero)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_tipopago)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fechacobro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_categoria)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_totaldebitos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_totalcreditos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_cheque)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_papeleta)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
