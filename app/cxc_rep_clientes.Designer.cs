using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class cxc_rep_clientes : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		internal C1.Win.C1List.C1Combo combo_reporte;
		internal C1.Win.C1List.C1Combo combo_tipocliente;
		internal C1.Win.C1List.C1Combo combo_impresora;
		internal Label Label4;
		internal Label Label3;
		internal Label Label2;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_limite;
        internal Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal Label label_grupo;
        internal Label label_fecha2;
        internal Label label_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1List.C1Combo combo_tdocumento;
        internal Label label6;

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_rep_clientes));
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.combo_tipocliente = new C1.Win.C1List.C1Combo();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_limite = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.label_grupo = new System.Windows.Forms.Label();
            this.label_fecha2 = new System.Windows.Forms.Label();
            this.label_fecha1 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tdocumento = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_limite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tdocumento)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_reporte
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
            this.combo_reporte.ExtendRightColumn = true;
            this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
            this.combo_reporte.LimitToList = true;
            this.combo_reporte.Location = new System.Drawing.Point(125, 18);
            this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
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
            this.combo_tipocliente.Location = new System.Drawing.Point(125, 42);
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
            this.combo_impresora.Location = new System.Drawing.Point(125, 144);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 6;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(19, 144);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 20);
            this.Label4.TabIndex = 199;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(19, 91);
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
            this.Label2.Location = new System.Drawing.Point(19, 42);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(100, 20);
            this.Label2.TabIndex = 197;
            this.Label2.Text = "Tipo cliente:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(19, 18);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 20);
            this.Label1.TabIndex = 196;
            this.Label1.Text = "Reporte:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // combo_limite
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
            this.combo_limite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_limite.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_limite.Images"))));
            this.combo_limite.LimitToList = true;
            this.combo_limite.Location = new System.Drawing.Point(125, 168);
            this.combo_limite.Margin = new System.Windows.Forms.Padding(2);
            this.combo_limite.MatchEntryTimeout = ((long)(2000));
            this.combo_limite.MaxDropDownItems = ((short)(10));
            this.combo_limite.MaxLength = 32767;
            this.combo_limite.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_limite.Name = "combo_limite";
            this.combo_limite.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_limite.Size = new System.Drawing.Size(258, 20);
            this.combo_limite.SuperBack = true;
            this.combo_limite.TabIndex = 7;
            this.combo_limite.RowChange += new System.EventHandler(this.combo_limite_RowChange);
            this.combo_limite.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_limite.PropBag = resources.GetString("combo_limite.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(19, 168);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 356;
            this.label5.Text = "Límite de registros:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = System.Drawing.Color.White;
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisplayFormat.CustomFormat = "0";
            this.txt_grupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_grupo.EditFormat.CustomFormat = "#########";
            this.txt_grupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_grupo.Location = new System.Drawing.Point(456, 168);
            this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.Size = new System.Drawing.Size(61, 20);
            this.txt_grupo.TabIndex = 8;
            this.txt_grupo.Tag = null;
            this.txt_grupo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_grupo.UpDownButtonAlignment = C1.Win.C1Input.UpDownButtonAlignment.Left;
            this.txt_grupo.Value = new decimal(new int[] {1,
            0,
            0,
            0});
            this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_grupo.Visible = false;
            this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_grupo
            // 
            this.label_grupo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_grupo.Location = new System.Drawing.Point(396, 168);
            this.label_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.label_grupo.Name = "label_grupo";
            this.label_grupo.Size = new System.Drawing.Size(56, 20);
            this.label_grupo.TabIndex = 358;
            this.label_grupo.Text = "Grupo #:";
            this.label_grupo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_grupo.Visible = false;
            // 
            // label_fecha2
            // 
            this.label_fecha2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fecha2.Location = new System.Drawing.Point(225, 115);
            this.label_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.label_fecha2.Name = "label_fecha2";
            this.label_fecha2.Size = new System.Drawing.Size(24, 20);
            this.label_fecha2.TabIndex = 362;
            this.label_fecha2.Text = "Al:";
            this.label_fecha2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_fecha2.Visible = false;
            // 
            // label_fecha1
            // 
            this.label_fecha1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_fecha1.Location = new System.Drawing.Point(19, 115);
            this.label_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.label_fecha1.Name = "label_fecha1";
            this.label_fecha1.Size = new System.Drawing.Size(100, 20);
            this.label_fecha1.TabIndex = 361;
            this.label_fecha1.Text = "Rango de fecha:";
            this.label_fecha1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_fecha1.Visible = false;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateLongTime;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(255, 115);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 5;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.Visible = false;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDateLongTime;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(125, 115);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 4;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.Visible = false;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(184, 91);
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
            this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(125, 91);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.Size = new System.Drawing.Size(55, 20);
            this.txt_vendedor.TabIndex = 3;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] {0,
            0,
            0,
            0});
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_vendedor_KeyDown);
            this.txt_vendedor.Validated += new System.EventHandler(this.txt_vendedor_Validated);
            // 
            // combo_tdocumento
            // 
            this.combo_tdocumento.AllowColMove = false;
            this.combo_tdocumento.AllowSort = false;
            this.combo_tdocumento.AutoCompletion = true;
            this.combo_tdocumento.AutoDropDown = true;
            this.combo_tdocumento.AutoSize = false;
            this.combo_tdocumento.Caption = "";
            this.combo_tdocumento.CaptionHeight = 17;
            this.combo_tdocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tdocumento.ColumnCaptionHeight = 17;
            this.combo_tdocumento.ColumnFooterHeight = 17;
            this.combo_tdocumento.ColumnHeaders = false;
            this.combo_tdocumento.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tdocumento.ContentHeight = 14;
            this.combo_tdocumento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tdocumento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tdocumento.EditorBackColor = System.Drawing.Color.White;
            this.combo_tdocumento.ExtendRightColumn = true;
            this.combo_tdocumento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tdocumento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tdocumento.Images"))));
            this.combo_tdocumento.LimitToList = true;
            this.combo_tdocumento.Location = new System.Drawing.Point(125, 66);
            this.combo_tdocumento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tdocumento.MatchEntryTimeout = ((long)(2000));
            this.combo_tdocumento.MaxDropDownItems = ((short)(10));
            this.combo_tdocumento.MaxLength = 32767;
            this.combo_tdocumento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tdocumento.Name = "combo_tdocumento";
            this.combo_tdocumento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tdocumento.Size = new System.Drawing.Size(124, 20);
            this.combo_tdocumento.SuperBack = true;
            this.combo_tdocumento.TabIndex = 2;
            this.combo_tdocumento.PropBag = resources.GetString("combo_tdocumento.PropBag");
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(19, 66);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 366;
            this.label6.Text = "Tipo documento:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(118, 206);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
            this.cmd_imprimir.TabIndex = 467;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Location = new System.Drawing.Point(309, 206);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 466;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cxc_rep_clientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 248);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.combo_tdocumento);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.label_fecha2);
            this.Controls.Add(this.label_fecha1);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.label_grupo);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.combo_limite);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.combo_tipocliente);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_rep_clientes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Listados de clientes";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_rep_clientes_FormClosed);
            this.Load += new System.EventHandler(this.cxc_rep_clientes_Load);
            this.Shown += new System.EventHandler(this.cxc_rep_clientes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_rep_clientes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_limite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tdocumento)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
