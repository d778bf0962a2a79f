using tormerix;
using System;
using System.Text;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_mant_precios_auto
    {
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal Label Label7;
        internal sam_spinner loadcircle;
        internal Label Label3;
        internal sam_button cmd_cancelar;
        internal sam_button cmd_procesar;
        internal C1.Win.C1Input.C1TextBox txt_desc2;
        internal C1.Win.C1Input.C1NumericEdit txt_linea2;
        internal C1.Win.C1Input.C1TextBox txt_desc1;
        internal C1.Win.C1Input.C1NumericEdit txt_linea1;
        internal Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio3;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio2;
        internal C1.Win.C1Input.C1NumericEdit txt_prcprecio1;
        internal Label label4;
        internal Label label5;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_precios_auto));
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_rango = new C1.Win.C1List.C1Combo();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_procesar = new tormerix.sam_button();
            this.txt_desc2 = new C1.Win.C1Input.C1TextBox();
            this.txt_linea2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_desc1 = new C1.Win.C1Input.C1TextBox();
            this.txt_linea1 = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_prcprecio3 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcprecio2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcprecio1 = new C1.Win.C1Input.C1NumericEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(27, 13);
            this.Label1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(80, 20);
            this.Label1.TabIndex = 364;
            this.Label1.Text = "Rango:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_rango
            // 
            this.combo_rango.AllowColMove = false;
            this.combo_rango.AllowSort = false;
            this.combo_rango.AutoCompletion = true;
            this.combo_rango.AutoSize = false;
            this.combo_rango.Caption = "";
            this.combo_rango.CaptionHeight = 17;
            this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_rango.ColumnCaptionHeight = 17;
            this.combo_rango.ColumnFooterHeight = 17;
            this.combo_rango.ColumnHeaders = false;
            this.combo_rango.ContentHeight = 14;
            this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_rango.EditorBackColor = System.Drawing.Color.White;
            this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_rango.ExtendRightColumn = true;
            this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_rango.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_rango.Images"))));
            this.combo_rango.KeepForeColor = true;
            this.combo_rango.LimitToList = true;
            this.combo_rango.Location = new System.Drawing.Point(112, 13);
            this.combo_rango.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.combo_rango.MatchEntryTimeout = ((long)(2000));
            this.combo_rango.MaxDropDownItems = ((short)(10));
            this.combo_rango.MaxLength = 32767;
            this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_rango.Name = "combo_rango";
            this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_rango.Size = new System.Drawing.Size(144, 20);
            this.combo_rango.SuperBack = true;
            this.combo_rango.TabIndex = 0;
            this.combo_rango.RowChange += new System.EventHandler(this.combo_reporte_RowChange);
            this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(27, 37);
            this.Label7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(80, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Línea inicial:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(392, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 360;
            this.loadcircle.TabStop = false;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(27, 61);
            this.Label3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(80, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Línea final:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = global::tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(293, 172);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.ImageIcon = global::tormerix.SamIcon.ok;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.ShortCut = "ENTER";
            this.cmd_procesar.Location = new System.Drawing.Point(98, 172);
            this.cmd_procesar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 8;
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // txt_desc2
            // 
            this.txt_desc2.AcceptsEscape = false;
            this.txt_desc2.AutoSize = false;
            this.txt_desc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_desc2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_desc2.DateTimeInput = false;
            this.txt_desc2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_desc2.Enabled = false;
            this.txt_desc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desc2.Location = new System.Drawing.Point(171, 61);
            this.txt_desc2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_desc2.MaxLength = 240;
            this.txt_desc2.Name = "txt_desc2";
            this.txt_desc2.NumericInput = false;
            this.txt_desc2.Size = new System.Drawing.Size(277, 20);
            this.txt_desc2.TabIndex = 4;
            this.txt_desc2.Tag = null;
            this.txt_desc2.TextDetached = true;
            this.txt_desc2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_desc2.WordWrap = false;
            this.txt_desc2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_desc_KeyDown);
            // 
            // txt_linea2
            // 
            this.txt_linea2.AcceptsEscape = false;
            this.txt_linea2.AutoSize = false;
            this.txt_linea2.BackColor = System.Drawing.Color.White;
            this.txt_linea2.CustomFormat = "0";
            this.txt_linea2.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea2.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea2.EditFormat.CustomFormat = "#########";
            this.txt_linea2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea2.Location = new System.Drawing.Point(112, 61);
            this.txt_linea2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_linea2.MaxLength = 9;
            this.txt_linea2.Name = "txt_linea2";
            this.txt_linea2.NullText = "0";
            this.txt_linea2.Size = new System.Drawing.Size(55, 20);
            this.txt_linea2.TabIndex = 3;
            this.txt_linea2.Tag = null;
            this.txt_linea2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_linea2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango2_KeyDown);
            this.txt_linea2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango2_Validating);
            // 
            // txt_desc1
            // 
            this.txt_desc1.AcceptsEscape = false;
            this.txt_desc1.AutoSize = false;
            this.txt_desc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_desc1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_desc1.DateTimeInput = false;
            this.txt_desc1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_desc1.Enabled = false;
            this.txt_desc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_desc1.Location = new System.Drawing.Point(171, 37);
            this.txt_desc1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_desc1.MaxLength = 240;
            this.txt_desc1.Name = "txt_desc1";
            this.txt_desc1.NumericInput = false;
            this.txt_desc1.Size = new System.Drawing.Size(277, 20);
            this.txt_desc1.TabIndex = 2;
            this.txt_desc1.Tag = null;
            this.txt_desc1.TextDetached = true;
            this.txt_desc1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_desc1.WordWrap = false;
            this.txt_desc1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_desc_KeyDown);
            // 
            // txt_linea1
            // 
            this.txt_linea1.AcceptsEscape = false;
            this.txt_linea1.AutoSize = false;
            this.txt_linea1.BackColor = System.Drawing.Color.White;
            this.txt_linea1.CustomFormat = "0";
            this.txt_linea1.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_linea1.DisplayFormat.CustomFormat = "0;-0; ";
            this.txt_linea1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea1.EditFormat.CustomFormat = "#########";
            this.txt_linea1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_linea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_linea1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_linea1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_linea1.Location = new System.Drawing.Point(112, 37);
            this.txt_linea1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_linea1.MaxLength = 9;
            this.txt_linea1.Name = "txt_linea1";
            this.txt_linea1.NullText = "0";
            this.txt_linea1.Size = new System.Drawing.Size(55, 20);
            this.txt_linea1.TabIndex = 1;
            this.txt_linea1.Tag = null;
            this.txt_linea1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_linea1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_linea1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_linea1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_linea1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_rango1_KeyDown);
            this.txt_linea1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_rango1_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(27, 85);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 366;
            this.label2.Text = "% Precio #1:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_prcprecio3
            // 
            this.txt_prcprecio3.AcceptsEscape = false;
            this.txt_prcprecio3.AutoSize = false;
            this.txt_prcprecio3.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio3.CustomFormat = "0";
            this.txt_prcprecio3.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcprecio3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio3.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio3.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio3.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio3.ForeColor = System.Drawing.Color.Black;
            this.txt_prcprecio3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio3.Location = new System.Drawing.Point(112, 133);
            this.txt_prcprecio3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_prcprecio3.MaxLength = 12;
            this.txt_prcprecio3.Name = "txt_prcprecio3";
            this.txt_prcprecio3.NullText = "0";
            this.txt_prcprecio3.Size = new System.Drawing.Size(58, 20);
            this.txt_prcprecio3.TabIndex = 7;
            this.txt_prcprecio3.Tag = null;
            this.txt_prcprecio3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio3.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_prcprecio3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prcprecio3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prcprecio2
            // 
            this.txt_prcprecio2.AcceptsEscape = false;
            this.txt_prcprecio2.AutoSize = false;
            this.txt_prcprecio2.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio2.CustomFormat = "0";
            this.txt_prcprecio2.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcprecio2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio2.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio2.ForeColor = System.Drawing.Color.Black;
            this.txt_prcprecio2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio2.Location = new System.Drawing.Point(112, 109);
            this.txt_prcprecio2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_prcprecio2.MaxLength = 12;
            this.txt_prcprecio2.Name = "txt_prcprecio2";
            this.txt_prcprecio2.NullText = "0";
            this.txt_prcprecio2.Size = new System.Drawing.Size(58, 20);
            this.txt_prcprecio2.TabIndex = 6;
            this.txt_prcprecio2.Tag = null;
            this.txt_prcprecio2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio2.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_prcprecio2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prcprecio2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prcprecio1
            // 
            this.txt_prcprecio1.AcceptsEscape = false;
            this.txt_prcprecio1.AutoSize = false;
            this.txt_prcprecio1.BackColor = System.Drawing.Color.White;
            this.txt_prcprecio1.CustomFormat = "0";
            this.txt_prcprecio1.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcprecio1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio1.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcprecio1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_prcprecio1.Enabled = false;
            this.txt_prcprecio1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcprecio1.ForeColor = System.Drawing.Color.Black;
            this.txt_prcprecio1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcprecio1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcprecio1.Location = new System.Drawing.Point(112, 85);
            this.txt_prcprecio1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_prcprecio1.MaxLength = 12;
            this.txt_prcprecio1.Name = "txt_prcprecio1";
            this.txt_prcprecio1.NullText = "0";
            this.txt_prcprecio1.ReadOnly = true;
            this.txt_prcprecio1.Size = new System.Drawing.Size(58, 20);
            this.txt_prcprecio1.TabIndex = 5;
            this.txt_prcprecio1.TabStop = false;
            this.txt_prcprecio1.Tag = null;
            this.txt_prcprecio1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcprecio1.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_prcprecio1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_prcprecio1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcprecio1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(27, 109);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 370;
            this.label4.Text = "% Precio #2:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(27, 133);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.TabIndex = 371;
            this.label5.Text = "% Precio #3:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_mant_precios_auto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 211);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_prcprecio3);
            this.Controls.Add(this.txt_prcprecio2);
            this.Controls.Add(this.txt_prcprecio1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_desc2);
            this.Controls.Add(this.txt_linea2);
            this.Controls.Add(this.txt_desc1);
            this.Controls.Add(this.txt_linea1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.combo_rango);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_procesar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_mant_precios_auto";
            this.Text = "Ventas: Cambio automático de precios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_rango)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_linea1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcprecio1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
