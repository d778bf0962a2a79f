/*
 * Shows a dialog that prints the commission settlement for a branch and number fixed by the
 * caller. The constructor fills the two display fields, Load restores the saved window position,
 * and Shown fills the printer list. The Print button or F10 turns the four switches into report
 * flags and runs the report on the chosen printer. Closing the dialog stores the position again.
 * The form has KeyPreview set, so its KeyDown handler sees Escape and F10 before the focused
 * control does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using C1.Win.C1Input;
using sam3_api;
using tormerix;

namespace sam3_api
{
	public class fact_trans_comisiones_print : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal System.Windows.Forms.Label Label4;
		internal tormerix.sam_switch switch_pagadas;
		internal System.Windows.Forms.Label label10;
		private tormerix.sam_button cmd_imprimir;
		private tormerix.sam_button cmd_cerrar;
		internal tormerix.sam_switch switch_nopagadas;
		internal System.Windows.Forms.Label label1;
		internal tormerix.sam_switch switch_devoluciones;
		internal System.Windows.Forms.Label label2;
		internal tormerix.sam_switch switch_castigadas;
		internal System.Windows.Forms.Label label3;
		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
		internal C1.Win.C1Input.C1NumericEdit txt_numero;
		internal System.Windows.Forms.Label label20;

		/// <summary>
		/// This one instance serves both steps: Shown fills the printer combo through it, and the
		/// print handler calls Report_Init, then Report_AddConfig, then Report_PrintExt2 on it, in
		/// that order.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// The settlement is fixed by the caller; both fields are disabled and only display it.
		/// </summary>
		public fact_trans_comisiones_print(int suc,long num)
		{
			InitializeComponent();            
			// The display formats pad the branch to two digits, so 3 shows as "03". The report
			// parameters are built from Value.ToString(), so they still carry "3".
			txt_sucursal.Value = suc;
			txt_numero.Value = num;
		}

		private void inv_rep_kardexstock_Load(object sender, System.EventArgs e)
		{
            // The saved position is keyed by the form Name, so renaming the form drops the stored
            // left and top.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			loadcircle.Stop();
		}
		/// <summary>
		/// Writes the same two keys that Load reads, so the next opening starts where this one
		/// closed.
		/// </summary>
		private void inv_rep_kardexstock_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
		private void inv_rep_kardexstock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only a bare Escape is handled here. Alt, Shift or Ctrl with Escape falls through to
			// the controls.
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
                e.SuppressKeyPress = true;
				e.Handled = true;

				// While the printer list is open, Escape is swallowed and only closes the list
				// instead of closing the dialog.
				if (combo_impresora.DroppedDown == true) { return; }				
				cmd_cerrar.PerformClick();

			}
			else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
			{

                // F10 goes through PerformClick, so it takes the same path as a mouse click: the
                // button is disabled, the spinner runs and errors are caught.
                e.SuppressKeyPress = true;
				e.Handled = true;
                cmd_imprimir.PerformClick();

			}
		}
		private void inv_rep_kardexstock_Shown(object sender, System.EventArgs e)
		{
			CargarListas();

			// Printers are loaded on Shown rather than Load so the dialog is already visible while
			// the list fills.
			clscom.App_CargarImpresoras(combo_impresora);
		}
		private void CargarListas()
		{

		}
		private void cmd_cancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		private void cmd_imprimir_Click(object sender, System.EventArgs e)
		{

			try
            {
                cmd_imprimir.Enabled = false;
				loadcircle.Start();
				// Builds a query string such as "suc=3&num=1207"; the values are concatenated
				// unescaped, so they must stay plain numbers.
				string @params = "suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString();

				// Each switch maps to "1" or "0"; with every switch off the report still runs,
				// with all four flags set to "0".
				@params = @params + "&pag=" + (switch_pagadas.Checked ? "1" : "0") + "&nopag=" + (switch_nopagadas.Checked ? "1" : "0");
				// Only switch_castigadas starts on, so with the defaults untouched this adds
				// "&pag=0&nopag=0&cast=1&devs=0".
				@params = @params + "&cast=" + (switch_castigadas.Checked ? "1" : "0") + "&devs=" + (switch_devoluciones.Checked ? "1" : "0");

				// The report name and the two table names must match what the "srv_fact" report
				// expects, or nothing prints.
				clscom.Report_Init("srv_fact", "fact_trans_comisiones_print", @params, "fact_liq_comision", "fact_liq_com_det", "", "");

				clscom.Report_AddConfig("label_ant3", "label_ant3");
				clscom.Report_AddConfig("label_ant2", "label_ant2");
				clscom.Report_AddConfig("label_ant1", "label_ant1");
				// Reads the printer name from the first column of the selected row; with no
				// printer selected the lookup throws, and the catch below shows it as an error.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

				
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// Runs after the catch as well, so the spinner stops and Print is enabled again even
			// when printing fails.
			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		/// <summary>
		/// This handler is wired only to the printer combo. The four switches use
		/// EventoSimple_SoloEnter instead.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private void EventoSimple_SoloEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both number fields are disabled and only display values. combo_impresora is a drop-down
		/// list limited to its items and is filled at runtime.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_comisiones_print));
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.switch_pagadas = new tormerix.sam_switch();
            this.label10 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            this.switch_nopagadas = new tormerix.sam_switch();
            this.label1 = new System.Windows.Forms.Label();
            this.switch_devoluciones = new tormerix.sam_switch();
            this.label2 = new System.Windows.Forms.Label();
            this.switch_castigadas = new tormerix.sam_switch();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.label20 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(392, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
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
            this.combo_impresora.Location = new System.Drawing.Point(110, 136);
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
            this.Label4.Location = new System.Drawing.Point(27, 136);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(79, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_pagadas
            // 
            this.switch_pagadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_pagadas.Location = new System.Drawing.Point(243, 39);
            this.switch_pagadas.Name = "switch_pagadas";
            this.switch_pagadas.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_pagadas.OffTextColor = System.Drawing.Color.Gray;
            this.switch_pagadas.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_pagadas.OnTextColor = System.Drawing.Color.Black;
            this.switch_pagadas.Size = new System.Drawing.Size(52, 20);
            this.switch_pagadas.TabIndex = 0;
            this.switch_pagadas.TextOff = "NO";
            this.switch_pagadas.TextOn = "SI";
            this.switch_pagadas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(27, 40);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(211, 20);
            this.label10.TabIndex = 438;
            this.label10.Text = "Imprimir comisiones pagadas:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(85, 182);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 34);
            this.cmd_imprimir.TabIndex = 5;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.UseVisualStyleBackColor = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cerrar.Location = new System.Drawing.Point(280, 180);
            this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
            this.cmd_cerrar.TabIndex = 6;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.UseVisualStyleBackColor = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // switch_nopagadas
            // 
            this.switch_nopagadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_nopagadas.Location = new System.Drawing.Point(243, 63);
            this.switch_nopagadas.Name = "switch_nopagadas";
            this.switch_nopagadas.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_nopagadas.OffTextColor = System.Drawing.Color.Gray;
            this.switch_nopagadas.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_nopagadas.OnTextColor = System.Drawing.Color.Black;
            this.switch_nopagadas.Size = new System.Drawing.Size(52, 20);
            this.switch_nopagadas.TabIndex = 1;
            this.switch_nopagadas.TextOff = "NO";
            this.switch_nopagadas.TextOn = "SI";
            this.switch_nopagadas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(27, 64);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(211, 20);
            this.label1.TabIndex = 442;
            this.label1.Text = "Imprimir comisiones NO pagadas:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_devoluciones
            // 
            this.switch_devoluciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_devoluciones.Location = new System.Drawing.Point(243, 111);
            this.switch_devoluciones.Name = "switch_devoluciones";
            this.switch_devoluciones.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_devoluciones.OffTextColor = System.Drawing.Color.Gray;
            this.switch_devoluciones.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_devoluciones.OnTextColor = System.Drawing.Color.Black;
            this.switch_devoluciones.Size = new System.Drawing.Size(52, 20);
            this.switch_devoluciones.TabIndex = 3;
            this.switch_devoluciones.TextOff = "NO";
            this.switch_devoluciones.TextOn = "SI";
            this.switch_devoluciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(27, 112);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 20);
            this.label2.TabIndex = 446;
            this.label2.Text = "Imprimir reversión de comisiones (DEV):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_castigadas
            // 
            this.switch_castigadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_castigadas.Location = new System.Drawing.Point(243, 87);
            this.switch_castigadas.Name = "switch_castigadas";
            this.switch_castigadas.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_castigadas.OffTextColor = System.Drawing.Color.Gray;
            this.switch_castigadas.OnBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.switch_castigadas.OnTextColor = System.Drawing.Color.Black;
            this.switch_castigadas.Size = new System.Drawing.Size(52, 20);
            this.switch_castigadas.TabIndex = 2;
            this.switch_castigadas.TextOff = "NO";
            this.switch_castigadas.TextOn = "SI";
            this.switch_castigadas.Checked = true;
            this.switch_castigadas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(27, 88);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(211, 20);
            this.label3.TabIndex = 444;
            this.label3.Text = "Imprimir comisiones pagadas y castigadas:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DateFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DateFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(106, 11);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.ReadOnly = true;
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 447;
            this.txt_sucursal.TabStop = false;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DateFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DateFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditMask)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(149, 11);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(78, 20);
            this.txt_numero.TabIndex = 449;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(27, 11);
            this.label20.Margin = new System.Windows.Forms.Padding(2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 20);
            this.label20.TabIndex = 448;
            this.label20.Text = "# Trasacción:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_trans_comisiones_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 224);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.switch_devoluciones);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.switch_castigadas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.switch_nopagadas);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.switch_pagadas);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_trans_comisiones_print";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comisiones: Impresión de liquidación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
