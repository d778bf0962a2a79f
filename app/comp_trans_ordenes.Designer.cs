using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;

namespace sam3_api {
    public partial class comp_trans_ordenes : System.Windows.Forms.Form {

        //Form se reemplaza para limpiar la lista de objetos que libera Dispose
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal Label Label5;
        internal Label Label4;
        internal Label Label3;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal Label Label9;
        private PictureBox pictureBox1;
        internal Label label6;
        internal C1.Win.C1List.C1Combo combo_estado;
        internal Label label2;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_anular;
        private tormerix.sam_button cmd_modificar;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_transacciones;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_auditoria;
        internal Label label7;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_ordenes));
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.label2 = new System.Windows.Forms.Label();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_anular = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_transacciones = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_auditoria = new tormerix.sam_button();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)this.label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_proveedor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_proveedor_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_concepto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_estado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_sucursal).BeginInit();
            this.SuspendLayout();
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(163, 5);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 340;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(297, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(64, 20);
            this.Label4.TabIndex = 338;
            this.Label4.Text = "Proveedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(417, 30);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(48, 20);
            this.Label3.TabIndex = 337;
            this.Label3.Text = "Buscar:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(5, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(55, 20);
            this.Label1.TabIndex = 336;
            this.Label1.Text = "Fecha:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = System.Drawing.Color.Transparent;
            this.loadcircle.Location = new System.Drawing.Point(896, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 335;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(650, 31);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(263, 17);
            this.label_registros.TabIndex = 334;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(469, 30);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(72, 20);
            this.txt_buscar.TabIndex = 8;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(949, 375);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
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
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(190, 5);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 2;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(68, 5);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 1;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_proveedor.EditFormat.CustomFormat = "#######";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(365, 5);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.Size = new System.Drawing.Size(57, 20);
            this.txt_proveedor.TabIndex = 3;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
            this.txt_proveedor.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Enabled = false;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(424, 5);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_proveedor_nombre.MaxLength = 240;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.ReadOnly = true;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(224, 20);
            this.txt_proveedor_nombre.TabIndex = 4;
            this.txt_proveedor_nombre.TabStop = false;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor_nombre.WordWrap = false;
            this.txt_proveedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(670, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(239, 23);
            this.C1Label13.TabIndex = 339;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Ordenes de compra :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C1Label13.TextDetached = true;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(82, 435);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(1);
            this.txt_concepto.MaxLength = 240;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.TabStop = false;
            this.txt_concepto.Size = new System.Drawing.Size(566, 20);
            this.txt_concepto.TabIndex = 366;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(5, 435);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(73, 20);
            this.Label9.TabIndex = 367;
            this.Label9.Text = "Concepto:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(912, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 443;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(5, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 20);
            this.label6.TabIndex = 444;
            this.label6.Text = "Sucursal:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_estado.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.KeepForeColor = true;
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(288, 30);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(117, 20);
            this.combo_estado.TabIndex = 7;
            this.combo_estado.SuperBack = true;
            this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.label2.Location = new System.Drawing.Point(661, 436);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(124, 18);
            this.label2.TabIndex = 445;
            this.label2.Text = "[F8] DAR DE BAJA";
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.ImageMargin = 2;
            this.cmd_actualizar.ImageOffsetX = 2;
            this.cmd_actualizar.Location = new System.Drawing.Point(546, 29);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(100, 22);
            this.cmd_actualizar.TabIndex = 9;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_anular
            // 
            this.cmd_anular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_anular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_anular.FlatAppearance.BorderSize = 0;
            this.cmd_anular.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_anular.Image = null;
            this.cmd_anular.ImageIcon = tormerix.SamIcon.block;
            this.cmd_anular.Location = new System.Drawing.Point(201, 462);
            this.cmd_anular.Name = "cmd_anular";
            this.cmd_anular.ShortCut = "F3";
            this.cmd_anular.Size = new System.Drawing.Size(94, 34);
            this.cmd_anular.TabIndex = 454;
            this.cmd_anular.TabStop = false;
            this.cmd_anular.Text = "Anular";
            this.cmd_anular.Click += new System.EventHandler(this.cmd_anular_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(103, 462);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 453;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_consultar.Location = new System.Drawing.Point(299, 462);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(94, 34);
            this.cmd_consultar.TabIndex = 452;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 462);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 451;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_transacciones
            // 
            this.cmd_transacciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_transacciones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_transacciones.FlatAppearance.BorderSize = 0;
            this.cmd_transacciones.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_transacciones.Image = null;
            this.cmd_transacciones.ImageIcon = tormerix.SamIcon.gridmoves;
            this.cmd_transacciones.Location = new System.Drawing.Point(397, 462);
            this.cmd_transacciones.Name = "cmd_transacciones";
            this.cmd_transacciones.ShortCut = "F7";
            this.cmd_transacciones.Size = new System.Drawing.Size(94, 34);
            this.cmd_transacciones.TabIndex = 456;
            this.cmd_transacciones.TabStop = false;
            this.cmd_transacciones.Text = "Transacc.";
            this.cmd_transacciones.Click += new System.EventHandler(this.cmd_transacciones_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(495, 462);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 34);
            this.cmd_imprimir.TabIndex = 455;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            //
            // cmd_salir
            //
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_salir.Location = new System.Drawing.Point(863, 462);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(90, 34);
            this.cmd_salir.TabIndex = 457;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            //
            // cmd_auditoria
            //
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Location = new System.Drawing.Point(765, 462);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new System.Drawing.Size(94, 34);
            this.cmd_auditoria.TabIndex = 458;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            //
            // label7
            //
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(237, 30);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 20);
            this.label7.TabIndex = 460;
            this.label7.Text = "Estado:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(102, 30);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(125, 20);
            this.txt_sucursal_desc.TabIndex = 6;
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
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(68, 30);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(29, 20);
            this.txt_sucursal.TabIndex = 5;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            //
            // comp_trans_ordenes
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 501);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_transacciones);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_anular);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_trans_ordenes";
            this.ShowInTaskbar = false;
            this.Text = "Ordenes de compra";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_proveedor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_proveedor_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_concepto).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_estado).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_sucursal).EndInit();
            this.ResumeLayout(false);

        }
    }
}
