using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class cxp_rep_proveedores : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_rep_proveedores));
			this.combo_reporte = new C1.Win.C1List.C1Combo();
			this.combo_tipo = new C1.Win.C1List.C1Combo();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.loadcircle = new tormerix.sam_spinner();
			this.combo_limite = new C1.Win.C1List.C1Combo();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
			this.label_grupo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.combo_reporte).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_tipo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_limite).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo).BeginInit();
			this.SuspendLayout();
			//
			//combo_reporte
			//
			this.combo_reporte.AllowColMove = false;
			this.combo_reporte.AllowSort = false;
			this.combo_reporte.AutoCompletion = true;
			this.combo_reporte.AutoDropDown = true;
			this.combo_reporte.AutoSize = false;
			this.combo_reporte.Caption = "";
			this.combo_reporte.CaptionHeight = 17;
			this.combo_reporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_reporte.ColumnCaptionHeight = 17;
			this.combo_reporte.ColumnFooterHeight = 17;
			this.combo_reporte.ColumnHeaders = false;
			this.combo_reporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_reporte.ContentHeight = 14;
			this.combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_reporte.EditorBackColor = System.Drawing.Color.White;
			this.combo_reporte.Enabled = false;
			this.combo_reporte.ExtendRightColumn = true;
			this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.combo_reporte.Images.Add((System.Drawing.Image)resources.GetObject("combo_reporte.Images"));
			this.combo_reporte.LimitToList = true;
			this.combo_reporte.Location = new System.Drawing.Point(115, 18);
			this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
			this.combo_reporte.MatchEntryTimeout = (long)2000;
			this.combo_reporte.MaxDropDownItems = (short)10;
			this.combo_reporte.MaxLength = 32767;
			this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_reporte.Name = "combo_reporte";
			this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_reporte.Size = new System.Drawing.Size(258, 20);
			this.combo_reporte.SuperBack = true;
			this.combo_reporte.TabIndex = 0;
			this.combo_reporte.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
			this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
			//
			//combo_tipo
			//
			this.combo_tipo.AllowColMove = false;
			this.combo_tipo.AllowSort = false;
			this.combo_tipo.AutoCompletion = true;
			this.combo_tipo.AutoDropDown = true;
			this.combo_tipo.AutoSize = false;
			this.combo_tipo.Caption = "";
			this.combo_tipo.CaptionHeight = 17;
			this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_tipo.ColumnCaptionHeight = 17;
			this.combo_tipo.ColumnFooterHeight = 17;
			this.combo_tipo.ColumnHeaders = false;
			this.combo_tipo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_tipo.ContentHeight = 14;
			this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_tipo.EditorBackColor = System.Drawing.Color.White;
			this.combo_tipo.ExtendRightColumn = true;
			this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.combo_tipo.Images.Add((System.Drawing.Image)resources.GetObject("combo_tipo.Images"));
			this.combo_tipo.LimitToList = true;
			this.combo_tipo.Location = new System.Drawing.Point(115, 42);
			this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
			this.combo_tipo.MatchEntryTimeout = (long)2000;
			this.combo_tipo.MaxDropDownItems = (short)10;
			this.combo_tipo.MaxLength = 32767;
			this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_tipo.Name = "combo_tipo";
			this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_tipo.Size = new System.Drawing.Size(134, 20);
			this.combo_tipo.SuperBack = true;
			this.combo_tipo.TabIndex = 1;
			this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
			//
			//combo_impresora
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
			this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(115, 66);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = (long)2000;
			this.combo_impresora.MaxDropDownItems = (short)10;
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 5;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			//
			//Label4
			//
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Label4.Location = new System.Drawing.Point(10, 66);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(100, 20);
			this.Label4.TabIndex = 199;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label2
			//
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Label2.Location = new System.Drawing.Point(10, 42);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(100, 20);
			this.Label2.TabIndex = 197;
			this.Label2.Text = "Tipo proveedor:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label1
			//
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Label1.Location = new System.Drawing.Point(10, 18);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 20);
			this.Label1.TabIndex = 196;
			this.Label1.Text = "Reporte:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//cmd_cancelar
			//
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(305, 130);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 9;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			//
			//cmd_imprimir
			//
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Location = new System.Drawing.Point(110, 130);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 8;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			//
			//loadcircle
			//
			this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.loadcircle.Location = new System.Drawing.Point(456, 3);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 354;
			this.loadcircle.TabStop = false;
			//
			//combo_limite
			//
			this.combo_limite.AllowColMove = false;
			this.combo_limite.AllowSort = false;
			this.combo_limite.AutoCompletion = true;
			this.combo_limite.AutoDropDown = true;
			this.combo_limite.AutoSize = false;
			this.combo_limite.Caption = "";
			this.combo_limite.CaptionHeight = 17;
			this.combo_limite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_limite.ColumnCaptionHeight = 17;
			this.combo_limite.ColumnFooterHeight = 17;
			this.combo_limite.ColumnHeaders = false;
			this.combo_limite.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_limite.ContentHeight = 14;
			this.combo_limite.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_limite.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_limite.EditorBackColor = System.Drawing.Color.White;
			this.combo_limite.ExtendRightColumn = true;
			this.combo_limite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.combo_limite.Images.Add((System.Drawing.Image)resources.GetObject("combo_limite.Images"));
			this.combo_limite.LimitToList = true;
			this.combo_limite.Location = new System.Drawing.Point(115, 90);
			this.combo_limite.Margin = new System.Windows.Forms.Padding(2);
			this.combo_limite.MatchEntryTimeout = (long)2000;
			this.combo_limite.MaxDropDownItems = (short)10;
			this.combo_limite.MaxLength = 32767;
			this.combo_limite.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_limite.Name = "combo_limite";
			this.combo_limite.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_limite.Size = new System.Drawing.Size(277, 20);
			this.combo_limite.SuperBack = true;
			this.combo_limite.TabIndex = 6;
			this.combo_limite.RowChange += new System.EventHandler(this.combo_limite_RowChange);
			this.combo_limite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_limite.PropBag = resources.GetString("combo_limite.PropBag");
			//
			//label5
			//
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label5.Location = new System.Drawing.Point(10, 90);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(100, 20);
			this.label5.TabIndex = 356;
			this.label5.Text = "Límite de registros:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//txt_grupo
			//
			this.txt_grupo.AcceptsEscape = false;
			this.txt_grupo.AutoSize = false;
			this.txt_grupo.BackColor = System.Drawing.Color.White;
			this.txt_grupo.CustomFormat = "0";
			this.txt_grupo.DisplayFormat.CustomFormat = "0";
			this.txt_grupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_grupo.EditFormat.CustomFormat = "#########";
			this.txt_grupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_grupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_grupo.Location = new System.Drawing.Point(456, 90);
			this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo.MaxLength = 9;
			this.txt_grupo.Name = "txt_grupo";
			this.txt_grupo.NullText = "0";
			this.txt_grupo.Size = new System.Drawing.Size(61, 20);
			this.txt_grupo.TabIndex = 7;
			this.txt_grupo.Tag = null;
			this.txt_grupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_grupo.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.LeftRight;
			this.txt_grupo.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo.Visible = false;
			this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
			this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			//
			//label_grupo
			//
			this.label_grupo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.label_grupo.Location = new System.Drawing.Point(396, 90);
			this.label_grupo.Margin = new System.Windows.Forms.Padding(2);
			this.label_grupo.Name = "label_grupo";
			this.label_grupo.Size = new System.Drawing.Size(56, 20);
			this.label_grupo.TabIndex = 358;
			this.label_grupo.Text = "Grupo #:";
			this.label_grupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_grupo.Visible = false;
			//
			//cxp_rep_proveedores
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(528, 174);
			this.Controls.Add(this.label_grupo);
			this.Controls.Add(this.txt_grupo);
			this.Controls.Add(this.combo_limite);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.combo_reporte);
			this.Controls.Add(this.combo_tipo);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "cxp_rep_proveedores";
			this.ShowInTaskbar = false;
			this.Text = "Listados de proveedores";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_rep_clientes_FormClosed);
			this.Load += new System.EventHandler(this.cxc_rep_clientes_Load);
			this.Shown += new System.EventHandler(this.cxc_rep_clientes_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_rep_clientes_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.combo_reporte).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_tipo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_limite).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo).EndInit();
			this.ResumeLayout(false);
		}
		internal C1.Win.C1List.C1Combo combo_reporte;
		internal C1.Win.C1List.C1Combo combo_tipo;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		internal tormerix.sam_button cmd_cancelar;
		internal tormerix.sam_button cmd_imprimir;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1List.C1Combo combo_limite;
		internal System.Windows.Forms.Label label5;
		internal C1.Win.C1Input.C1NumericEdit txt_grupo;
		internal System.Windows.Forms.Label label_grupo;
	}
}
