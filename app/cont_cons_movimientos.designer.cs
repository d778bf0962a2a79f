using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using C1.Framework;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;

namespace  sam3_api

{
	public partial class cont_cons_movimientos : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
	
		public cont_cons_movimientos() 
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal C1.Win.C1Input.C1TextBox txt_tipocuenta;
		internal C1.Win.C1Input.C1NumericEdit txt_saldofinal;
		internal C1.Win.C1Input.C1NumericEdit txt_totalhaber;
		internal C1.Win.C1Input.C1NumericEdit txt_totaldebe;
		internal C1.Win.C1Input.C1NumericEdit txt_saldoinicial;
		internal System.Windows.Forms.Label label_saldoinicial;
		internal C1.Win.C1Input.C1TextBox txt_anexo_desc;
		internal C1.Win.C1Input.C1TextBox txt_anexo;
		internal System.Windows.Forms.Label label_anexo;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Label Label6;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1Input.C1TextBox txt_descripcion;
		internal System.Windows.Forms.Label Label5;
		internal C1.Win.C1Input.C1TextBox txt_cuenta;
		internal tormerix.sam_button cmd_actualizar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1List.C1Combo combo_sucursal;
		internal System.Windows.Forms.Label Label_sucursal;
		internal C1.Win.C1List.C1Combo combo_anexo;
		internal System.Windows.Forms.Label Label1;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_movimientos;
		internal tormerix.sam_button cmd_imprimir;
		internal tormerix.sam_button cmd_close;
		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_button cmd_transacciones;
		internal tormerix.sam_button cmd_exportar;
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_cons_movimientos));
            this.txt_tipocuenta = new C1.Win.C1Input.C1TextBox();
            this.txt_saldofinal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_totalhaber = new C1.Win.C1Input.C1NumericEdit();
            this.txt_totaldebe = new C1.Win.C1Input.C1NumericEdit();
            this.txt_saldoinicial = new C1.Win.C1Input.C1NumericEdit();
            this.label_saldoinicial = new System.Windows.Forms.Label();
            this.txt_anexo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_anexo = new C1.Win.C1Input.C1TextBox();
            this.label_anexo = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.Label_sucursal = new System.Windows.Forms.Label();
            this.combo_anexo = new C1.Win.C1List.C1Combo();
            this.Label1 = new System.Windows.Forms.Label();
            this.grid_movimientos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_exportar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipocuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldofinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalhaber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldebe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoinicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anexo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_movimientos)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_tipocuenta
            // 
            this.txt_tipocuenta.AcceptsEscape = false;
            this.txt_tipocuenta.AutoSize = false;
            this.txt_tipocuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tipocuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipocuenta.DateTimeInput = false;
            this.txt_tipocuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipocuenta.Enabled = false;
            this.txt_tipocuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipocuenta.Location = new System.Drawing.Point(581, 4);
            this.txt_tipocuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipocuenta.MaxLength = 240;
            this.txt_tipocuenta.Name = "txt_tipocuenta";
            this.txt_tipocuenta.NumericInput = false;
            this.txt_tipocuenta.ReadOnly = true;
            this.txt_tipocuenta.Size = new System.Drawing.Size(16, 22);
            this.txt_tipocuenta.TabIndex = 2;
            this.txt_tipocuenta.TabStop = false;
            this.txt_tipocuenta.Tag = null;
            this.txt_tipocuenta.TextDetached = true;
            this.txt_tipocuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipocuenta.WordWrap = false;
            // 
            // txt_saldofinal
            // 
            this.txt_saldofinal.AcceptsEscape = false;
            this.txt_saldofinal.AutoSize = false;
            this.txt_saldofinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(213)))));
            this.txt_saldofinal.CustomFormat = "0.00";
            this.txt_saldofinal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldofinal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldofinal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldofinal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldofinal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldofinal.Enabled = false;
            this.txt_saldofinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldofinal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldofinal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldofinal.Location = new System.Drawing.Point(685, 481);
            this.txt_saldofinal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldofinal.Name = "txt_saldofinal";
            this.txt_saldofinal.NullText = "0";
            this.txt_saldofinal.ReadOnly = true;
            this.txt_saldofinal.Size = new System.Drawing.Size(107, 20);
            this.txt_saldofinal.TabIndex = 365;
            this.txt_saldofinal.TabStop = false;
            this.txt_saldofinal.Tag = null;
            this.txt_saldofinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldofinal.Value = new decimal(new int[] {0, 0, 0, 0});
            this.txt_saldofinal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldofinal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_totalhaber
            // 
            this.txt_totalhaber.AcceptsEscape = false;
            this.txt_totalhaber.AutoSize = false;
            this.txt_totalhaber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalhaber.CustomFormat = "0.00";
            this.txt_totalhaber.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalhaber.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalhaber.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalhaber.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalhaber.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalhaber.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalhaber.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalhaber.Enabled = false;
            this.txt_totalhaber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalhaber.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalhaber.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalhaber.Location = new System.Drawing.Point(574, 481);
            this.txt_totalhaber.Margin = new System.Windows.Forms.Padding(2);
            this.txt_totalhaber.Name = "txt_totalhaber";
            this.txt_totalhaber.NullText = "0";
            this.txt_totalhaber.ReadOnly = true;
            this.txt_totalhaber.Size = new System.Drawing.Size(107, 20);
            this.txt_totalhaber.TabIndex = 364;
            this.txt_totalhaber.TabStop = false;
            this.txt_totalhaber.Tag = null;
            this.txt_totalhaber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalhaber.Value = new decimal(new int[] {0, 0, 0, 0});
            this.txt_totalhaber.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalhaber.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_totaldebe
            // 
            this.txt_totaldebe.AcceptsEscape = false;
            this.txt_totaldebe.AutoSize = false;
            this.txt_totaldebe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totaldebe.CustomFormat = "0.00";
            this.txt_totaldebe.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totaldebe.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldebe.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebe.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totaldebe.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldebe.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebe.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totaldebe.Enabled = false;
            this.txt_totaldebe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totaldebe.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebe.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totaldebe.Location = new System.Drawing.Point(463, 481);
            this.txt_totaldebe.Margin = new System.Windows.Forms.Padding(2);
            this.txt_totaldebe.Name = "txt_totaldebe";
            this.txt_totaldebe.NullText = "0";
            this.txt_totaldebe.ReadOnly = true;
            this.txt_totaldebe.Size = new System.Drawing.Size(107, 20);
            this.txt_totaldebe.TabIndex = 362;
            this.txt_totaldebe.TabStop = false;
            this.txt_totaldebe.Tag = null;
            this.txt_totaldebe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totaldebe.Value = new decimal(new int[] {0, 0, 0, 0});
            this.txt_totaldebe.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totaldebe.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_saldoinicial
            // 
            this.txt_saldoinicial.AcceptsEscape = false;
            this.txt_saldoinicial.AutoSize = false;
            this.txt_saldoinicial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(213)))));
            this.txt_saldoinicial.CustomFormat = "0.00";
            this.txt_saldoinicial.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoinicial.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoinicial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoinicial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoinicial.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoinicial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoinicial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoinicial.Enabled = false;
            this.txt_saldoinicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoinicial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoinicial.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoinicial.Location = new System.Drawing.Point(566, 56);
            this.txt_saldoinicial.Margin = new System.Windows.Forms.Padding(2);
            this.txt_saldoinicial.Name = "txt_saldoinicial";
            this.txt_saldoinicial.NullText = "0";
            this.txt_saldoinicial.ReadOnly = true;
            this.txt_saldoinicial.Size = new System.Drawing.Size(107, 22);
            this.txt_saldoinicial.TabIndex = 360;
            this.txt_saldoinicial.TabStop = false;
            this.txt_saldoinicial.Tag = null;
            this.txt_saldoinicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldoinicial.Value = new decimal(new int[] {0, 0, 0, 0});
            this.txt_saldoinicial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldoinicial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_saldoinicial
            // 
            this.label_saldoinicial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldoinicial.Location = new System.Drawing.Point(476, 56);
            this.label_saldoinicial.Margin = new System.Windows.Forms.Padding(2);
            this.label_saldoinicial.Name = "label_saldoinicial";
            this.label_saldoinicial.Size = new System.Drawing.Size(84, 22);
            this.label_saldoinicial.TabIndex = 361;
            this.label_saldoinicial.Text = "Saldo anterior:";
            this.label_saldoinicial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_anexo_desc
            // 
            this.txt_anexo_desc.AcceptsEscape = false;
            this.txt_anexo_desc.AutoSize = false;
            this.txt_anexo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_anexo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_anexo_desc.DateTimeInput = false;
            this.txt_anexo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anexo_desc.Enabled = false;
            this.txt_anexo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anexo_desc.Location = new System.Drawing.Point(552, 29);
            this.txt_anexo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anexo_desc.MaxLength = 240;
            this.txt_anexo_desc.Name = "txt_anexo_desc";
            this.txt_anexo_desc.NumericInput = false;
            this.txt_anexo_desc.ReadOnly = true;
            this.txt_anexo_desc.Size = new System.Drawing.Size(368, 22);
            this.txt_anexo_desc.TabIndex = 6;
            this.txt_anexo_desc.TabStop = false;
            this.txt_anexo_desc.Tag = null;
            this.txt_anexo_desc.TextDetached = true;
            this.txt_anexo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_anexo_desc.Visible = false;
            this.txt_anexo_desc.WordWrap = false;
            // 
            // txt_anexo
            // 
            this.txt_anexo.AcceptsEscape = false;
            this.txt_anexo.AutoSize = false;
            this.txt_anexo.BackColor = System.Drawing.Color.White;
            this.txt_anexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_anexo.DateTimeInput = false;
            this.txt_anexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anexo.Location = new System.Drawing.Point(414, 29);
            this.txt_anexo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anexo.MaxLength = 17;
            this.txt_anexo.Name = "txt_anexo";
            this.txt_anexo.NumericInput = false;
            this.txt_anexo.Size = new System.Drawing.Size(136, 22);
            this.txt_anexo.TabIndex = 5;
            this.txt_anexo.Tag = null;
            this.txt_anexo.TextDetached = true;
            this.txt_anexo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_anexo.Visible = false;
            this.txt_anexo.WordWrap = false;
            this.txt_anexo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_anexo_KeyDown);
            this.txt_anexo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_anexo_Validating);
            // 
            // label_anexo
            // 
            this.label_anexo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_anexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_anexo.Location = new System.Drawing.Point(307, 30);
            this.label_anexo.Margin = new System.Windows.Forms.Padding(2);
            this.label_anexo.Name = "label_anexo";
            this.label_anexo.Size = new System.Drawing.Size(103, 21);
            this.label_anexo.TabIndex = 357;
            this.label_anexo.Text = "Seleccionar anexo:";
            this.label_anexo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_anexo.Visible = false;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new System.Drawing.Point(6, 29);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(66, 21);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Anexo:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(163, 55);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(24, 22);
            this.Label6.TabIndex = 355;
            this.Label6.Text = "Al:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(191, 55);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(83, 22);
            this.txt_fecha2.TabIndex = 8;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.ValueChanged += new System.EventHandler(this.txt_fecha2_ValueChanged);
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha2.Validated += new System.EventHandler(this.txt_fecha2_Validated);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(76, 55);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(83, 22);
            this.txt_fecha1.TabIndex = 7;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.ValueChanged += new System.EventHandler(this.txt_fecha1_ValueChanged);
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_descripcion.Enabled = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(216, 4);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 240;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(362, 22);
            this.txt_descripcion.TabIndex = 1;
            this.txt_descripcion.TabStop = false;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(6, 4);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(66, 21);
            this.Label5.TabIndex = 354;
            this.Label5.Text = "Cuenta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.White;
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(76, 4);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(136, 22);
            this.txt_cuenta.TabIndex = 0;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(924, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 51);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 16;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.Flush;
            this.combo_sucursal.DropDownWidth = 220;
            this.combo_sucursal.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(696, 4);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(178, 22);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 3;
            this.combo_sucursal.Visible = false;
            this.combo_sucursal.RowChange += new System.EventHandler(this.combo_sucursal_RowChange);
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // Label_sucursal
            // 
            this.Label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_sucursal.Location = new System.Drawing.Point(633, 5);
            this.Label_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.Label_sucursal.Name = "Label_sucursal";
            this.Label_sucursal.Size = new System.Drawing.Size(59, 21);
            this.Label_sucursal.TabIndex = 352;
            this.Label_sucursal.Text = "Sucursal:";
            this.Label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label_sucursal.Visible = false;
            // 
            // combo_anexo
            // 
            this.combo_anexo.AllowColMove = false;
            this.combo_anexo.AllowSort = false;
            this.combo_anexo.AutoCompletion = true;
            this.combo_anexo.AutoDropDown = true;
            this.combo_anexo.AutoSize = false;
            this.combo_anexo.Caption = "";
            this.combo_anexo.CaptionHeight = 17;
            this.combo_anexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_anexo.ColumnCaptionHeight = 17;
            this.combo_anexo.ColumnFooterHeight = 17;
            this.combo_anexo.ColumnHeaders = false;
            this.combo_anexo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_anexo.ContentHeight = 16;
            this.combo_anexo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_anexo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_anexo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_anexo.Enabled = false;
            this.combo_anexo.ExtendRightColumn = true;
            this.combo_anexo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_anexo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_anexo.Images"))));
            this.combo_anexo.LimitToList = true;
            this.combo_anexo.Location = new System.Drawing.Point(76, 29);
            this.combo_anexo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_anexo.MatchEntryTimeout = ((long)(2000));
            this.combo_anexo.MaxDropDownItems = ((short)(10));
            this.combo_anexo.MaxLength = 32767;
            this.combo_anexo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_anexo.Name = "combo_anexo";
            this.combo_anexo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_anexo.Size = new System.Drawing.Size(216, 22);
            this.combo_anexo.SuperBack = true;
            this.combo_anexo.TabIndex = 4;
            this.combo_anexo.RowChange += new System.EventHandler(this.combo_anexo_RowChange);
            this.combo_anexo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_anexo.PropBag = resources.GetString("combo_anexo.PropBag");
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 55);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(66, 21);
            this.Label1.TabIndex = 351;
            this.Label1.Text = "Fecha del:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_movimientos
            // 
            this.grid_movimientos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_movimientos.AllowEditing = false;
            this.grid_movimientos.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_movimientos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_movimientos.AutoClipboard = true;
            this.grid_movimientos.AutoGenerateColumns = false;
            this.grid_movimientos.BackColor = System.Drawing.Color.White;
            this.grid_movimientos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_movimientos.ColumnInfo = resources.GetString("grid_movimientos.ColumnInfo");
            this.grid_movimientos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_movimientos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_movimientos.ForeColor = System.Drawing.Color.Black;
            this.grid_movimientos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_movimientos.Location = new System.Drawing.Point(5, 82);
            this.grid_movimientos.Margin = new System.Windows.Forms.Padding(2);
            this.grid_movimientos.Name = "grid_movimientos";
            this.grid_movimientos.Rows.Count = 1;
            this.grid_movimientos.Rows.DefaultSize = 20;
            this.grid_movimientos.Rows.MaxSize = 20;
            this.grid_movimientos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.CellRange;
            this.grid_movimientos.Size = new System.Drawing.Size(970, 390);
            this.grid_movimientos.StyleInfo = resources.GetString("grid_movimientos.StyleInfo");
            this.grid_movimientos.TabIndex = 10;
            this.grid_movimientos.Click += new System.EventHandler(this.grid_movimientos_Click);
            this.grid_movimientos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_movimientos_KeyDown);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(278, 55);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(92, 22);
            this.cmd_actualizar.TabIndex = 9;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(212, 477);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 369;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.add;
            this.cmd_close.Location = new System.Drawing.Point(882, 476);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 370;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 477);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 371;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_transacciones.Location = new System.Drawing.Point(102, 477);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(106, 32);
            this.cmd_transacciones.TabIndex = 374;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacciones";
            this.cmd_transacciones.Click += new System.EventHandler(this.cmd_transacciones_Click);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_exportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_exportar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_exportar.Image = null;
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Location = new System.Drawing.Point(308, 477);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 375;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Text = "Export";
            this.cmd_exportar.Visible = false;
            // 
            // cont_cons_movimientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 516);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.cmd_transacciones);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.txt_tipocuenta);
            this.Controls.Add(this.txt_saldofinal);
            this.Controls.Add(this.txt_totalhaber);
            this.Controls.Add(this.txt_totaldebe);
            this.Controls.Add(this.txt_saldoinicial);
            this.Controls.Add(this.label_saldoinicial);
            this.Controls.Add(this.txt_anexo_desc);
            this.Controls.Add(this.txt_anexo);
            this.Controls.Add(this.label_anexo);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_descripcion);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_sucursal);
            this.Controls.Add(this.Label_sucursal);
            this.Controls.Add(this.combo_anexo);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.grid_movimientos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cont_cons_movimientos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Movimientos de cuentas (Mayor contable)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_cons_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_cons_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_cons_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_cons_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipocuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldofinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalhaber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldebe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoinicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anexo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_movimientos)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
