using C1.Win.C1FlexGrid;
namespace sam3_api
{
    partial class comp_trans_imports_ver
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label15;
        internal C1.Win.C1Input.C1DateEdit txt_fechallegada;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_refrendo;
        internal C1.Win.C1Input.C1TextBox txt_referencia;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1TextBox txt_partida_desc;
        internal System.Windows.Forms.Label label8;
        private tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1TextBox txt_tipoorden;
        internal System.Windows.Forms.Label label9;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(comp_trans_imports_ver));
            this.txt_comp_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_comp_numero = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.txt_fechallegada = new C1.Win.C1Input.C1DateEdit();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_subtotal = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_iva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_total_factura = new C1.Win.C1Input.C1NumericEdit();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_bodega = new C1.Win.C1Input.C1TextBox();
            this.txt_refrendo = new C1.Win.C1Input.C1TextBox();
            this.txt_referencia = new C1.Win.C1Input.C1TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_partida_desc = new C1.Win.C1Input.C1TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmd_cerrar = new tormerix.sam_button();
            this.txt_tipoorden = new C1.Win.C1Input.C1TextBox();
            this.label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comp_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comp_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechallegada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_factura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_refrendo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partida_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipoorden)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_comp_tipo
            // 
            this.txt_comp_tipo.AcceptsEscape = false;
            this.txt_comp_tipo.AutoSize = false;
            this.txt_comp_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_comp_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_comp_tipo.DateTimeInput = false;
            this.txt_comp_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_comp_tipo.Enabled = false;
            this.txt_comp_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_comp_tipo.Location = new System.Drawing.Point(98, 7);
            this.txt_comp_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_comp_tipo.MaxLength = 80;
            this.txt_comp_tipo.Name = "txt_comp_tipo";
            this.txt_comp_tipo.NumericInput = false;
            this.txt_comp_tipo.ReadOnly = true;
            this.txt_comp_tipo.Size = new System.Drawing.Size(32, 20);
            this.txt_comp_tipo.TabIndex = 0;
            this.txt_comp_tipo.TabStop = false;
            this.txt_comp_tipo.Tag = null;
            this.txt_comp_tipo.TextDetached = true;
            this.txt_comp_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_comp_tipo.WordWrap = false;
            // 
            // txt_comp_numero
            // 
            this.txt_comp_numero.AcceptsEscape = false;
            this.txt_comp_numero.AutoSize = false;
            this.txt_comp_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_comp_numero.CustomFormat = "0";
            this.txt_comp_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_comp_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_comp_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_comp_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_comp_numero.EditFormat.CustomFormat = "#########";
            this.txt_comp_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_comp_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_comp_numero.Enabled = false;
            this.txt_comp_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_comp_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_comp_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_comp_numero.Location = new System.Drawing.Point(134, 7);
            this.txt_comp_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_comp_numero.MaxLength = 9;
            this.txt_comp_numero.Name = "txt_comp_numero";
            this.txt_comp_numero.NullText = "0";
            this.txt_comp_numero.Size = new System.Drawing.Size(73, 20);
            this.txt_comp_numero.TabIndex = 1;
            this.txt_comp_numero.Tag = null;
            this.txt_comp_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_comp_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_comp_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_comp_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(913, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(817, 433);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(55, 20);
            this.Label5.TabIndex = 426;
            this.Label5.Text = "IVA:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label15.Location = new System.Drawing.Point(5, 78);
            this.Label15.Margin = new System.Windows.Forms.Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(89, 20);
            this.Label15.TabIndex = 425;
            this.Label15.Text = "Bodega destino:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechallegada
            // 
            this.txt_fechallegada.AutoSize = false;
            this.txt_fechallegada.BackColor = System.Drawing.Color.White;
            this.txt_fechallegada.Calendar.DayNameLength = 1;
            this.txt_fechallegada.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechallegada.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EnumPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrueFalsePreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_fechallegada.EditMask = "##/##/####";
            this.txt_fechallegada.ExitOnLastChar = true;
            this.txt_fechallegada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fechallegada.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fechallegada.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechallegada.Location = new System.Drawing.Point(360, 31);
            this.txt_fechallegada.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechallegada.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechallegada.Name = "txt_fechallegada";
            this.txt_fechallegada.ReadOnly = true;
            this.txt_fechallegada.Size = new System.Drawing.Size(90, 20);
            this.txt_fechallegada.TabIndex = 4;
            this.txt_fechallegada.TabStop = false;
            this.txt_fechallegada.Tag = null;
            this.txt_fechallegada.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechallegada.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechallegada.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Location = new System.Drawing.Point(275, 31);
            this.Label13.Margin = new System.Windows.Forms.Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(81, 20);
            this.Label13.TabIndex = 424;
            this.Label13.Text = "F. llegada:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(5, 31);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(89, 20);
            this.Label6.TabIndex = 423;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_concepto.Location = new System.Drawing.Point(98, 125);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(799, 20);
            this.txt_concepto.TabIndex = 1;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(615, 432);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(63, 20);
            this.Label10.TabIndex = 412;
            this.Label10.Text = "Subtotal:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_subtotal
            // 
            this.txt_subtotal.AcceptsEscape = false;
            this.txt_subtotal.AutoSize = false;
            this.txt_subtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_subtotal.CustomFormat = "0.00";
            this.txt_subtotal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_subtotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_subtotal.Enabled = false;
            this.txt_subtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_subtotal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_subtotal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_subtotal.Location = new System.Drawing.Point(681, 432);
            this.txt_subtotal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_subtotal.Name = "txt_subtotal";
            this.txt_subtotal.NullText = "0";
            this.txt_subtotal.ReadOnly = true;
            this.txt_subtotal.Size = new System.Drawing.Size(106, 20);
            this.txt_subtotal.TabIndex = 41;
            this.txt_subtotal.TabStop = false;
            this.txt_subtotal.Tag = null;
            this.txt_subtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_subtotal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_subtotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_subtotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = AllowDraggingEnum.None;
            this.grid_detalle.AllowEditing = false;
            this.grid_detalle.AllowSorting = AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 152);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(963, 276);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 0;
            this.grid_detalle.AfterRowColChange += new RangeEventHandler(this.grid_detalle_AfterRowColChange);
            this.grid_detalle.StartEdit += new RowColEventHandler(this.GridDetalle_StartEdit);
            this.grid_detalle.Click += new System.EventHandler(this.GridDetalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDetalle_KeyDown);
            // 
            // txt_iva
            // 
            this.txt_iva.AcceptsEscape = false;
            this.txt_iva.AutoSize = false;
            this.txt_iva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_iva.CustomFormat = "0.00";
            this.txt_iva.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_iva.Enabled = false;
            this.txt_iva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_iva.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iva.Location = new System.Drawing.Point(876, 433);
            this.txt_iva.Margin = new System.Windows.Forms.Padding(2);
            this.txt_iva.Name = "txt_iva";
            this.txt_iva.NullText = "0";
            this.txt_iva.ReadOnly = true;
            this.txt_iva.Size = new System.Drawing.Size(87, 20);
            this.txt_iva.TabIndex = 43;
            this.txt_iva.TabStop = false;
            this.txt_iva.Tag = null;
            this.txt_iva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_iva.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_total_factura
            // 
            this.txt_total_factura.AcceptsEscape = false;
            this.txt_total_factura.AutoSize = false;
            this.txt_total_factura.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txt_total_factura.CustomFormat = "0.00";
            this.txt_total_factura.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_factura.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_factura.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_total_factura.Enabled = false;
            this.txt_total_factura.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txt_total_factura.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_factura.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_factura.Location = new System.Drawing.Point(843, 457);
            this.txt_total_factura.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_factura.Name = "txt_total_factura";
            this.txt_total_factura.NullText = "0";
            this.txt_total_factura.ReadOnly = true;
            this.txt_total_factura.Size = new System.Drawing.Size(121, 23);
            this.txt_total_factura.TabIndex = 44;
            this.txt_total_factura.TabStop = false;
            this.txt_total_factura.Tag = null;
            this.txt_total_factura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_factura.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_factura.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label14.Location = new System.Drawing.Point(5, 125);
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
            this.Label3.Location = new System.Drawing.Point(5, 55);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 20);
            this.Label3.TabIndex = 407;
            this.Label3.Text = "Proveedor:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EnumPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrueFalsePreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormat) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(98, 31);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 2;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(162, 55);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 240;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.ReadOnly = true;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(387, 20);
            this.txt_proveedor_nombre.TabIndex = 6;
            this.txt_proveedor_nombre.TabStop = false;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor_nombre.WordWrap = false;
            // 
            // txt_proveedor
            // 
            this.txt_proveedor.AcceptsEscape = false;
            this.txt_proveedor.AutoSize = false;
            this.txt_proveedor.BackColor = System.Drawing.Color.Azure;
            this.txt_proveedor.CustomFormat = "0";
            this.txt_proveedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor.DisplayFormat.CustomFormat = "0";
            this.txt_proveedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_proveedor.EditFormat.CustomFormat = "#########";
            this.txt_proveedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_proveedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_proveedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_proveedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_proveedor.Location = new System.Drawing.Point(98, 55);
            this.txt_proveedor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor.MaxLength = 9;
            this.txt_proveedor.Name = "txt_proveedor";
            this.txt_proveedor.NullText = "0";
            this.txt_proveedor.ReadOnly = true;
            this.txt_proveedor.Size = new System.Drawing.Size(61, 20);
            this.txt_proveedor.TabIndex = 5;
            this.txt_proveedor.TabStop = false;
            this.txt_proveedor.Tag = null;
            this.txt_proveedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_proveedor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_proveedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_proveedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(5, 101);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(89, 20);
            this.Label4.TabIndex = 408;
            this.Label4.Text = "# Pedido:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.White;
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditFormatPreset) 
            | C1.Win.C1Input.FormatInfoInheritFlags.FormatInfoObject)));
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(191, 31);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.ReadOnly = true;
            this.txt_hora.Size = new System.Drawing.Size(53, 20);
            this.txt_hora.TabIndex = 3;
            this.txt_hora.TabStop = false;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.C1Label13.Location = new System.Drawing.Point(631, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(278, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Importación de mercadería :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label17.Location = new System.Drawing.Point(745, 457);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(94, 23);
            this.label17.TabIndex = 440;
            this.label17.Text = "Total Orden:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(922, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 442;
            this.pictureBox1.TabStop = false;
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega.DateTimeInput = false;
            this.txt_bodega.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega.Enabled = false;
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_bodega.Location = new System.Drawing.Point(98, 78);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 49;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NumericInput = false;
            this.txt_bodega.ReadOnly = true;
            this.txt_bodega.Size = new System.Drawing.Size(208, 20);
            this.txt_bodega.TabIndex = 444;
            this.txt_bodega.TabStop = false;
            this.txt_bodega.Tag = null;
            this.txt_bodega.TextDetached = true;
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_bodega.WordWrap = false;
            // 
            // txt_refrendo
            // 
            this.txt_refrendo.AcceptsEscape = false;
            this.txt_refrendo.AutoSize = false;
            this.txt_refrendo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_refrendo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_refrendo.DateTimeInput = false;
            this.txt_refrendo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_refrendo.Enabled = false;
            this.txt_refrendo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_refrendo.Location = new System.Drawing.Point(98, 101);
            this.txt_refrendo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_refrendo.MaxLength = 49;
            this.txt_refrendo.Name = "txt_refrendo";
            this.txt_refrendo.NumericInput = false;
            this.txt_refrendo.ReadOnly = true;
            this.txt_refrendo.Size = new System.Drawing.Size(208, 20);
            this.txt_refrendo.TabIndex = 445;
            this.txt_refrendo.TabStop = false;
            this.txt_refrendo.Tag = null;
            this.txt_refrendo.TextDetached = true;
            this.txt_refrendo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_refrendo.WordWrap = false;
            // 
            // txt_referencia
            // 
            this.txt_referencia.AcceptsEscape = false;
            this.txt_referencia.AutoSize = false;
            this.txt_referencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_referencia.DateTimeInput = false;
            this.txt_referencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_referencia.Enabled = false;
            this.txt_referencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_referencia.Location = new System.Drawing.Point(360, 7);
            this.txt_referencia.Margin = new System.Windows.Forms.Padding(2);
            this.txt_referencia.MaxLength = 49;
            this.txt_referencia.Name = "txt_referencia";
            this.txt_referencia.NumericInput = false;
            this.txt_referencia.ReadOnly = true;
            this.txt_referencia.Size = new System.Drawing.Size(240, 20);
            this.txt_referencia.TabIndex = 447;
            this.txt_referencia.TabStop = false;
            this.txt_referencia.Tag = null;
            this.txt_referencia.TextDetached = true;
            this.txt_referencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_referencia.WordWrap = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(275, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 20);
            this.label1.TabIndex = 446;
            this.label1.Text = "Referencia:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(194)))));
            this.label7.Location = new System.Drawing.Point(304, 459);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 18);
            this.label7.TabIndex = 448;
            this.label7.Text = "[F7] CONSULTAR GASTOS";
            // 
            // txt_partida_desc
            // 
            this.txt_partida_desc.AcceptsEscape = false;
            this.txt_partida_desc.AutoSize = false;
            this.txt_partida_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_partida_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_partida_desc.DateTimeInput = false;
            this.txt_partida_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_partida_desc.Enabled = false;
            this.txt_partida_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_partida_desc.Location = new System.Drawing.Point(256, 431);
            this.txt_partida_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_partida_desc.MaxLength = 49;
            this.txt_partida_desc.Name = "txt_partida_desc";
            this.txt_partida_desc.NumericInput = false;
            this.txt_partida_desc.ReadOnly = true;
            this.txt_partida_desc.Size = new System.Drawing.Size(297, 20);
            this.txt_partida_desc.TabIndex = 450;
            this.txt_partida_desc.TabStop = false;
            this.txt_partida_desc.Tag = null;
            this.txt_partida_desc.TextDetached = true;
            this.txt_partida_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_partida_desc.WordWrap = false;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(148, 431);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 20);
            this.label8.TabIndex = 449;
            this.label8.Text = "Partida arancelaria:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cerrar.Location = new System.Drawing.Point(5, 445);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cerrar.TabIndex = 467;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // txt_tipoorden
            // 
            this.txt_tipoorden.AcceptsEscape = false;
            this.txt_tipoorden.AutoSize = false;
            this.txt_tipoorden.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tipoorden.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipoorden.DateTimeInput = false;
            this.txt_tipoorden.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipoorden.Enabled = false;
            this.txt_tipoorden.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_tipoorden.Location = new System.Drawing.Point(787, 78);
            this.txt_tipoorden.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipoorden.MaxLength = 49;
            this.txt_tipoorden.Name = "txt_tipoorden";
            this.txt_tipoorden.NumericInput = false;
            this.txt_tipoorden.ReadOnly = true;
            this.txt_tipoorden.Size = new System.Drawing.Size(177, 20);
            this.txt_tipoorden.TabIndex = 469;
            this.txt_tipoorden.TabStop = false;
            this.txt_tipoorden.Tag = null;
            this.txt_tipoorden.TextDetached = true;
            this.txt_tipoorden.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipoorden.WordWrap = false;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(724, 78);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 20);
            this.label9.TabIndex = 468;
            this.label9.Text = "Factor:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comp_trans_imports_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 485);
            this.Controls.Add(this.txt_tipoorden);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_partida_desc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_referencia);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_refrendo);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txt_comp_tipo);
            this.Controls.Add(this.txt_comp_numero);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.txt_fechallegada);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txt_subtotal);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_iva);
            this.Controls.Add(this.txt_total_factura);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_proveedor);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "comp_trans_imports_ver";
            this.ShowInTaskbar = false;
            this.Text = "Importación de mercadería";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_comp_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_comp_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechallegada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_subtotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_factura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_refrendo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partida_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipoorden)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
