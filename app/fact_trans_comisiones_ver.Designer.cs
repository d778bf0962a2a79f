using System;

namespace sam3_api
{
    public partial class fact_trans_comisiones_ver : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_trans_comisiones_ver));
            this.Label10 = new System.Windows.Forms.Label();
            this.txt_mes_ventas = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tot_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.label_tot = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_costo = new C1.Win.C1Input.C1NumericEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_utilidad = new C1.Win.C1Input.C1NumericEdit();
            this.label_mes = new System.Windows.Forms.Label();
            this.label_ant2 = new System.Windows.Forms.Label();
            this.label_ant1 = new System.Windows.Forms.Label();
            this.label_antx = new System.Windows.Forms.Label();
            this.label_ant3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_mes_base = new C1.Win.C1Input.C1NumericEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_mes_comision = new C1.Win.C1Input.C1NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_mes_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_mes_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_antx_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_antx_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_antx_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_recibir = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_meta_alcance = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant1_base = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tot_comision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tot_base = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cerrar = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_ant1_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant2_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant3_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ant4_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_mes_meta_aplica = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_ventas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tot_recibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_utilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_meta_alcance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_recibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_antx_recibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant4_meta_alcance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_antx_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_antx_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_recibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_meta_alcance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_recibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_meta_alcance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_recibir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_meta_alcance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tot_comision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tot_base)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_meta_aplica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_meta_aplica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_meta_aplica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant4_meta_aplica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_meta_aplica)).BeginInit();
            this.SuspendLayout();
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(216, 358);
            this.Label10.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(109, 20);
            this.Label10.TabIndex = 392;
            this.Label10.Text = "Venta:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mes_ventas
            // 
            this.txt_mes_ventas.AcceptsEscape = false;
            this.txt_mes_ventas.AutoSize = false;
            this.txt_mes_ventas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mes_ventas.CustomFormat = "0.00";
            this.txt_mes_ventas.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mes_ventas.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_ventas.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_ventas.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_ventas.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_ventas.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_ventas.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_ventas.Enabled = false;
            this.txt_mes_ventas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_mes_ventas.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_ventas.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mes_ventas.Location = new System.Drawing.Point(725, 358);
            this.txt_mes_ventas.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_mes_ventas.Name = "txt_mes_ventas";
            this.txt_mes_ventas.NullText = "0";
            this.txt_mes_ventas.ReadOnly = true;
            this.txt_mes_ventas.Size = new System.Drawing.Size(95, 20);
            this.txt_mes_ventas.TabIndex = 31;
            this.txt_mes_ventas.TabStop = false;
            this.txt_mes_ventas.Tag = null;
            this.txt_mes_ventas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mes_ventas.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_mes_ventas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mes_ventas.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tot_recibir
            // 
            this.txt_tot_recibir.AcceptsEscape = false;
            this.txt_tot_recibir.AutoSize = false;
            this.txt_tot_recibir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(254)))), ((int)(((byte)(214)))));
            this.txt_tot_recibir.CustomFormat = "0.00";
            this.txt_tot_recibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tot_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_tot_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_tot_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_tot_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_tot_recibir.Enabled = false;
            this.txt_tot_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_tot_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_tot_recibir.Location = new System.Drawing.Point(824, 471);
            this.txt_tot_recibir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_tot_recibir.Name = "txt_tot_recibir";
            this.txt_tot_recibir.NullText = "0";
            this.txt_tot_recibir.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_tot_recibir.ReadOnly = true;
            this.txt_tot_recibir.Size = new System.Drawing.Size(106, 26);
            this.txt_tot_recibir.TabIndex = 32;
            this.txt_tot_recibir.TabStop = false;
            this.txt_tot_recibir.Tag = null;
            this.txt_tot_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tot_recibir.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_tot_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_concepto.Location = new System.Drawing.Point(85, 52);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_concepto.MaxLength = 120;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(572, 20);
            this.txt_concepto.TabIndex = 2;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label14.Location = new System.Drawing.Point(6, 52);
            this.Label14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(75, 20);
            this.Label14.TabIndex = 395;
            this.Label14.Text = "Comentario:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_tot
            // 
            this.label_tot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_tot.Location = new System.Drawing.Point(834, 334);
            this.label_tot.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_tot.Name = "label_tot";
            this.label_tot.Size = new System.Drawing.Size(95, 20);
            this.label_tot.TabIndex = 391;
            this.label_tot.Text = "TOTAL:";
            this.label_tot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 28);
            this.Label4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(75, 20);
            this.Label4.TabIndex = 386;
            this.Label4.Text = "Vendedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(231, 4);
            this.Label1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(75, 20);
            this.Label1.TabIndex = 383;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(865, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 71);
            this.loadcircle.TabIndex = 382;
            this.loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 78);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
            this.grid_detalle.Size = new System.Drawing.Size(927, 253);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 0;
            this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterRowColChange);
            this.grid_detalle.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterScroll);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_vendedor_nombre
            // 
            this.txt_vendedor_nombre.AcceptsEscape = false;
            this.txt_vendedor_nombre.AutoSize = false;
            this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vendedor_nombre.DateTimeInput = false;
            this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor_nombre.Enabled = false;
            this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_vendedor_nombre.Location = new System.Drawing.Point(150, 28);
            this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_vendedor_nombre.MaxLength = 240;
            this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            this.txt_vendedor_nombre.NumericInput = false;
            this.txt_vendedor_nombre.ReadOnly = true;
            this.txt_vendedor_nombre.Size = new System.Drawing.Size(302, 20);
            this.txt_vendedor_nombre.TabIndex = 14;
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
            this.txt_vendedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_vendedor.CustomFormat = "0";
            this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vendedor.DisplayFormat.CustomFormat = "0";
            this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_vendedor.EditFormat.CustomFormat = "#########";
            this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vendedor.Location = new System.Drawing.Point(85, 28);
            this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_vendedor.MaxLength = 9;
            this.txt_vendedor.Name = "txt_vendedor";
            this.txt_vendedor.NullText = "0";
            this.txt_vendedor.ReadOnly = true;
            this.txt_vendedor.Size = new System.Drawing.Size(61, 20);
            this.txt_vendedor.TabIndex = 2;
            this.txt_vendedor.TabStop = false;
            this.txt_vendedor.Tag = null;
            this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_vendedor.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.MinValue | C1.Win.C1Input.FormatInfoInheritFlags.MaxValue) 
            | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DayOfWeekNames)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(591, 5);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 1;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha_Validating);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.C1Label13.Location = new System.Drawing.Point(725, -3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(148, 51);
            this.C1Label13.TabIndex = 381;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Liquidación de comisiones :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.C1Label13.TextDetached = true;
            // 
            // label20
            // 
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location = new System.Drawing.Point(6, 4);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 20);
            this.label20.TabIndex = 402;
            this.label20.Text = "# Trasacción:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(128, 4);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new System.Drawing.Size(78, 20);
            this.txt_numero.TabIndex = 403;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(85, 4);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.ReadOnly = true;
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.TabStop = false;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_sucursal_desc.Location = new System.Drawing.Point(310, 4);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(190, 20);
            this.txt_sucursal_desc.TabIndex = 407;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(535, 5);
            this.Label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(52, 20);
            this.Label2.TabIndex = 384;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_costo
            // 
            this.txt_costo.AcceptsEscape = false;
            this.txt_costo.AutoSize = false;
            this.txt_costo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_costo.CustomFormat = "0.00";
            this.txt_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_costo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_costo.Enabled = false;
            this.txt_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_costo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_costo.Location = new System.Drawing.Point(56, 332);
            this.txt_costo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_costo.Name = "txt_costo";
            this.txt_costo.NullText = "0";
            this.txt_costo.ReadOnly = true;
            this.txt_costo.Size = new System.Drawing.Size(68, 20);
            this.txt_costo.TabIndex = 444;
            this.txt_costo.TabStop = false;
            this.txt_costo.Tag = null;
            this.txt_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_costo.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_costo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(5, 332);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 20);
            this.label6.TabIndex = 445;
            this.label6.Text = "Costo:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(128, 331);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 20);
            this.label8.TabIndex = 447;
            this.label8.Text = "Utilidad:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_utilidad
            // 
            this.txt_utilidad.AcceptsEscape = false;
            this.txt_utilidad.AutoSize = false;
            this.txt_utilidad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_utilidad.CustomFormat = "0.00";
            this.txt_utilidad.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_utilidad.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_utilidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_utilidad.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_utilidad.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_utilidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_utilidad.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_utilidad.Enabled = false;
            this.txt_utilidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_utilidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_utilidad.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_utilidad.Location = new System.Drawing.Point(179, 331);
            this.txt_utilidad.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_utilidad.Name = "txt_utilidad";
            this.txt_utilidad.NullText = "0";
            this.txt_utilidad.ReadOnly = true;
            this.txt_utilidad.Size = new System.Drawing.Size(66, 20);
            this.txt_utilidad.TabIndex = 446;
            this.txt_utilidad.TabStop = false;
            this.txt_utilidad.Tag = null;
            this.txt_utilidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_utilidad.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_utilidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_utilidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_mes
            // 
            this.label_mes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_mes.Location = new System.Drawing.Point(725, 334);
            this.label_mes.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_mes.Name = "label_mes";
            this.label_mes.Size = new System.Drawing.Size(95, 20);
            this.label_mes.TabIndex = 448;
            this.label_mes.Text = "ESTE MES:";
            this.label_mes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ant2
            // 
            this.label_ant2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ant2.Location = new System.Drawing.Point(527, 334);
            this.label_ant2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_ant2.Name = "label_ant2";
            this.label_ant2.Size = new System.Drawing.Size(95, 20);
            this.label_ant2.TabIndex = 450;
            this.label_ant2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ant1
            // 
            this.label_ant1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ant1.Location = new System.Drawing.Point(626, 334);
            this.label_ant1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_ant1.Name = "label_ant1";
            this.label_ant1.Size = new System.Drawing.Size(95, 20);
            this.label_ant1.TabIndex = 449;
            this.label_ant1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_antx
            // 
            this.label_antx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_antx.Location = new System.Drawing.Point(329, 334);
            this.label_antx.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_antx.Name = "label_antx";
            this.label_antx.Size = new System.Drawing.Size(95, 20);
            this.label_antx.TabIndex = 452;
            this.label_antx.Text = "ANTERIORES:";
            this.label_antx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ant3
            // 
            this.label_ant3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ant3.Location = new System.Drawing.Point(428, 334);
            this.label_ant3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label_ant3.Name = "label_ant3";
            this.label_ant3.Size = new System.Drawing.Size(95, 20);
            this.label_ant3.TabIndex = 451;
            this.label_ant3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(216, 382);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 20);
            this.label5.TabIndex = 454;
            this.label5.Text = "Base:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mes_base
            // 
            this.txt_mes_base.AcceptsEscape = false;
            this.txt_mes_base.AutoSize = false;
            this.txt_mes_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mes_base.CustomFormat = "0.00";
            this.txt_mes_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mes_base.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_base.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_base.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_base.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_base.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_base.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_base.Enabled = false;
            this.txt_mes_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_mes_base.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_base.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mes_base.Location = new System.Drawing.Point(725, 382);
            this.txt_mes_base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_mes_base.Name = "txt_mes_base";
            this.txt_mes_base.NullText = "0";
            this.txt_mes_base.ReadOnly = true;
            this.txt_mes_base.Size = new System.Drawing.Size(95, 20);
            this.txt_mes_base.TabIndex = 453;
            this.txt_mes_base.TabStop = false;
            this.txt_mes_base.Tag = null;
            this.txt_mes_base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mes_base.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_mes_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mes_base.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label18.Location = new System.Drawing.Point(216, 406);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(109, 20);
            this.label18.TabIndex = 456;
            this.label18.Text = "Comisión:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mes_comision
            // 
            this.txt_mes_comision.AcceptsEscape = false;
            this.txt_mes_comision.AutoSize = false;
            this.txt_mes_comision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mes_comision.CustomFormat = "0.00";
            this.txt_mes_comision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mes_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_comision.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_comision.Enabled = false;
            this.txt_mes_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_mes_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mes_comision.Location = new System.Drawing.Point(725, 406);
            this.txt_mes_comision.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_mes_comision.Name = "txt_mes_comision";
            this.txt_mes_comision.NullText = "0";
            this.txt_mes_comision.ReadOnly = true;
            this.txt_mes_comision.Size = new System.Drawing.Size(95, 20);
            this.txt_mes_comision.TabIndex = 455;
            this.txt_mes_comision.TabStop = false;
            this.txt_mes_comision.Tag = null;
            this.txt_mes_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mes_comision.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_mes_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mes_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(216, 430);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(109, 20);
            this.label12.TabIndex = 458;
            this.label12.Text = "% Meta alcanzada:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mes_meta_alcance
            // 
            this.txt_mes_meta_alcance.AcceptsEscape = false;
            this.txt_mes_meta_alcance.AutoSize = false;
            this.txt_mes_meta_alcance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mes_meta_alcance.CustomFormat = "0.00";
            this.txt_mes_meta_alcance.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mes_meta_alcance.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_meta_alcance.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_meta_alcance.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_meta_alcance.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_meta_alcance.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_meta_alcance.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_meta_alcance.Enabled = false;
            this.txt_mes_meta_alcance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_mes_meta_alcance.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_meta_alcance.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mes_meta_alcance.Location = new System.Drawing.Point(754, 430);
            this.txt_mes_meta_alcance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_mes_meta_alcance.Name = "txt_mes_meta_alcance";
            this.txt_mes_meta_alcance.NullText = "0";
            this.txt_mes_meta_alcance.ReadOnly = true;
            this.txt_mes_meta_alcance.Size = new System.Drawing.Size(66, 20);
            this.txt_mes_meta_alcance.TabIndex = 457;
            this.txt_mes_meta_alcance.TabStop = false;
            this.txt_mes_meta_alcance.Tag = null;
            this.txt_mes_meta_alcance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mes_meta_alcance.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_mes_meta_alcance.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mes_meta_alcance.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label19.Location = new System.Drawing.Point(216, 477);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(109, 20);
            this.label19.TabIndex = 460;
            this.label19.Text = "A recibir:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mes_recibir
            // 
            this.txt_mes_recibir.AcceptsEscape = false;
            this.txt_mes_recibir.AutoSize = false;
            this.txt_mes_recibir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mes_recibir.CustomFormat = "0.00";
            this.txt_mes_recibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mes_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_recibir.Enabled = false;
            this.txt_mes_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_mes_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mes_recibir.Location = new System.Drawing.Point(725, 477);
            this.txt_mes_recibir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_mes_recibir.Name = "txt_mes_recibir";
            this.txt_mes_recibir.NullText = "0";
            this.txt_mes_recibir.ReadOnly = true;
            this.txt_mes_recibir.Size = new System.Drawing.Size(95, 20);
            this.txt_mes_recibir.TabIndex = 459;
            this.txt_mes_recibir.TabStop = false;
            this.txt_mes_recibir.Tag = null;
            this.txt_mes_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mes_recibir.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_mes_recibir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mes_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_antx_recibir
            // 
            this.txt_antx_recibir.AcceptsEscape = false;
            this.txt_antx_recibir.AutoSize = false;
            this.txt_antx_recibir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_antx_recibir.CustomFormat = "0.00";
            this.txt_antx_recibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_antx_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_antx_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_antx_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_antx_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_antx_recibir.Enabled = false;
            this.txt_antx_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_antx_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_antx_recibir.Location = new System.Drawing.Point(329, 477);
            this.txt_antx_recibir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_antx_recibir.Name = "txt_antx_recibir";
            this.txt_antx_recibir.NullText = "0";
            this.txt_antx_recibir.ReadOnly = true;
            this.txt_antx_recibir.Size = new System.Drawing.Size(95, 20);
            this.txt_antx_recibir.TabIndex = 465;
            this.txt_antx_recibir.TabStop = false;
            this.txt_antx_recibir.Tag = null;
            this.txt_antx_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_antx_recibir.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_antx_recibir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_antx_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant4_meta_alcance
            // 
            this.txt_ant4_meta_alcance.AcceptsEscape = false;
            this.txt_ant4_meta_alcance.AutoSize = false;
            this.txt_ant4_meta_alcance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant4_meta_alcance.CustomFormat = "0.00";
            this.txt_ant4_meta_alcance.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant4_meta_alcance.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant4_meta_alcance.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant4_meta_alcance.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant4_meta_alcance.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant4_meta_alcance.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant4_meta_alcance.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant4_meta_alcance.Enabled = false;
            this.txt_ant4_meta_alcance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant4_meta_alcance.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant4_meta_alcance.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant4_meta_alcance.Location = new System.Drawing.Point(358, 430);
            this.txt_ant4_meta_alcance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant4_meta_alcance.Name = "txt_ant4_meta_alcance";
            this.txt_ant4_meta_alcance.NullText = "0";
            this.txt_ant4_meta_alcance.ReadOnly = true;
            this.txt_ant4_meta_alcance.Size = new System.Drawing.Size(66, 20);
            this.txt_ant4_meta_alcance.TabIndex = 464;
            this.txt_ant4_meta_alcance.TabStop = false;
            this.txt_ant4_meta_alcance.Tag = null;
            this.txt_ant4_meta_alcance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant4_meta_alcance.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant4_meta_alcance.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant4_meta_alcance.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_antx_comision
            // 
            this.txt_antx_comision.AcceptsEscape = false;
            this.txt_antx_comision.AutoSize = false;
            this.txt_antx_comision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_antx_comision.CustomFormat = "0.00";
            this.txt_antx_comision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_antx_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_antx_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_antx_comision.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_antx_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_antx_comision.Enabled = false;
            this.txt_antx_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_antx_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_antx_comision.Location = new System.Drawing.Point(329, 406);
            this.txt_antx_comision.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_antx_comision.Name = "txt_antx_comision";
            this.txt_antx_comision.NullText = "0";
            this.txt_antx_comision.ReadOnly = true;
            this.txt_antx_comision.Size = new System.Drawing.Size(95, 20);
            this.txt_antx_comision.TabIndex = 463;
            this.txt_antx_comision.TabStop = false;
            this.txt_antx_comision.Tag = null;
            this.txt_antx_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_antx_comision.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_antx_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_antx_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_antx_base
            // 
            this.txt_antx_base.AcceptsEscape = false;
            this.txt_antx_base.AutoSize = false;
            this.txt_antx_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_antx_base.CustomFormat = "0.00";
            this.txt_antx_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_antx_base.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_antx_base.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_base.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_antx_base.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_antx_base.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_base.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_antx_base.Enabled = false;
            this.txt_antx_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_antx_base.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_antx_base.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_antx_base.Location = new System.Drawing.Point(329, 382);
            this.txt_antx_base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_antx_base.Name = "txt_antx_base";
            this.txt_antx_base.NullText = "0";
            this.txt_antx_base.ReadOnly = true;
            this.txt_antx_base.Size = new System.Drawing.Size(95, 20);
            this.txt_antx_base.TabIndex = 462;
            this.txt_antx_base.TabStop = false;
            this.txt_antx_base.Tag = null;
            this.txt_antx_base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_antx_base.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_antx_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_antx_base.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant3_recibir
            // 
            this.txt_ant3_recibir.AcceptsEscape = false;
            this.txt_ant3_recibir.AutoSize = false;
            this.txt_ant3_recibir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant3_recibir.CustomFormat = "0.00";
            this.txt_ant3_recibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant3_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_recibir.Enabled = false;
            this.txt_ant3_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant3_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant3_recibir.Location = new System.Drawing.Point(428, 477);
            this.txt_ant3_recibir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant3_recibir.Name = "txt_ant3_recibir";
            this.txt_ant3_recibir.NullText = "0";
            this.txt_ant3_recibir.ReadOnly = true;
            this.txt_ant3_recibir.Size = new System.Drawing.Size(95, 20);
            this.txt_ant3_recibir.TabIndex = 470;
            this.txt_ant3_recibir.TabStop = false;
            this.txt_ant3_recibir.Tag = null;
            this.txt_ant3_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant3_recibir.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant3_recibir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant3_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant3_meta_alcance
            // 
            this.txt_ant3_meta_alcance.AcceptsEscape = false;
            this.txt_ant3_meta_alcance.AutoSize = false;
            this.txt_ant3_meta_alcance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant3_meta_alcance.CustomFormat = "0.00";
            this.txt_ant3_meta_alcance.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant3_meta_alcance.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_meta_alcance.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_meta_alcance.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_meta_alcance.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_meta_alcance.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_meta_alcance.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_meta_alcance.Enabled = false;
            this.txt_ant3_meta_alcance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant3_meta_alcance.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_meta_alcance.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant3_meta_alcance.Location = new System.Drawing.Point(457, 430);
            this.txt_ant3_meta_alcance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant3_meta_alcance.Name = "txt_ant3_meta_alcance";
            this.txt_ant3_meta_alcance.NullText = "0";
            this.txt_ant3_meta_alcance.ReadOnly = true;
            this.txt_ant3_meta_alcance.Size = new System.Drawing.Size(66, 20);
            this.txt_ant3_meta_alcance.TabIndex = 469;
            this.txt_ant3_meta_alcance.TabStop = false;
            this.txt_ant3_meta_alcance.Tag = null;
            this.txt_ant3_meta_alcance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant3_meta_alcance.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant3_meta_alcance.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant3_meta_alcance.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant3_comision
            // 
            this.txt_ant3_comision.AcceptsEscape = false;
            this.txt_ant3_comision.AutoSize = false;
            this.txt_ant3_comision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant3_comision.CustomFormat = "0.00";
            this.txt_ant3_comision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant3_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_comision.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_comision.Enabled = false;
            this.txt_ant3_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant3_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant3_comision.Location = new System.Drawing.Point(428, 406);
            this.txt_ant3_comision.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant3_comision.Name = "txt_ant3_comision";
            this.txt_ant3_comision.NullText = "0";
            this.txt_ant3_comision.ReadOnly = true;
            this.txt_ant3_comision.Size = new System.Drawing.Size(95, 20);
            this.txt_ant3_comision.TabIndex = 468;
            this.txt_ant3_comision.TabStop = false;
            this.txt_ant3_comision.Tag = null;
            this.txt_ant3_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant3_comision.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant3_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant3_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant3_base
            // 
            this.txt_ant3_base.AcceptsEscape = false;
            this.txt_ant3_base.AutoSize = false;
            this.txt_ant3_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant3_base.CustomFormat = "0.00";
            this.txt_ant3_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant3_base.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_base.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_base.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_base.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_base.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_base.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_base.Enabled = false;
            this.txt_ant3_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant3_base.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_base.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant3_base.Location = new System.Drawing.Point(428, 382);
            this.txt_ant3_base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant3_base.Name = "txt_ant3_base";
            this.txt_ant3_base.NullText = "0";
            this.txt_ant3_base.ReadOnly = true;
            this.txt_ant3_base.Size = new System.Drawing.Size(95, 20);
            this.txt_ant3_base.TabIndex = 467;
            this.txt_ant3_base.TabStop = false;
            this.txt_ant3_base.Tag = null;
            this.txt_ant3_base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant3_base.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant3_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant3_base.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant2_recibir
            // 
            this.txt_ant2_recibir.AcceptsEscape = false;
            this.txt_ant2_recibir.AutoSize = false;
            this.txt_ant2_recibir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant2_recibir.CustomFormat = "0.00";
            this.txt_ant2_recibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant2_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_recibir.Enabled = false;
            this.txt_ant2_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant2_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant2_recibir.Location = new System.Drawing.Point(527, 477);
            this.txt_ant2_recibir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant2_recibir.Name = "txt_ant2_recibir";
            this.txt_ant2_recibir.NullText = "0";
            this.txt_ant2_recibir.ReadOnly = true;
            this.txt_ant2_recibir.Size = new System.Drawing.Size(95, 20);
            this.txt_ant2_recibir.TabIndex = 475;
            this.txt_ant2_recibir.TabStop = false;
            this.txt_ant2_recibir.Tag = null;
            this.txt_ant2_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant2_recibir.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant2_recibir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant2_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant2_meta_alcance
            // 
            this.txt_ant2_meta_alcance.AcceptsEscape = false;
            this.txt_ant2_meta_alcance.AutoSize = false;
            this.txt_ant2_meta_alcance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant2_meta_alcance.CustomFormat = "0.00";
            this.txt_ant2_meta_alcance.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant2_meta_alcance.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_meta_alcance.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_meta_alcance.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_meta_alcance.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_meta_alcance.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_meta_alcance.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_meta_alcance.Enabled = false;
            this.txt_ant2_meta_alcance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant2_meta_alcance.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_meta_alcance.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant2_meta_alcance.Location = new System.Drawing.Point(556, 430);
            this.txt_ant2_meta_alcance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant2_meta_alcance.Name = "txt_ant2_meta_alcance";
            this.txt_ant2_meta_alcance.NullText = "0";
            this.txt_ant2_meta_alcance.ReadOnly = true;
            this.txt_ant2_meta_alcance.Size = new System.Drawing.Size(66, 20);
            this.txt_ant2_meta_alcance.TabIndex = 474;
            this.txt_ant2_meta_alcance.TabStop = false;
            this.txt_ant2_meta_alcance.Tag = null;
            this.txt_ant2_meta_alcance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant2_meta_alcance.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant2_meta_alcance.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant2_meta_alcance.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant2_comision
            // 
            this.txt_ant2_comision.AcceptsEscape = false;
            this.txt_ant2_comision.AutoSize = false;
            this.txt_ant2_comision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant2_comision.CustomFormat = "0.00";
            this.txt_ant2_comision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant2_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_comision.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_comision.Enabled = false;
            this.txt_ant2_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant2_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant2_comision.Location = new System.Drawing.Point(527, 406);
            this.txt_ant2_comision.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant2_comision.Name = "txt_ant2_comision";
            this.txt_ant2_comision.NullText = "0";
            this.txt_ant2_comision.ReadOnly = true;
            this.txt_ant2_comision.Size = new System.Drawing.Size(95, 20);
            this.txt_ant2_comision.TabIndex = 473;
            this.txt_ant2_comision.TabStop = false;
            this.txt_ant2_comision.Tag = null;
            this.txt_ant2_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant2_comision.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant2_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant2_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant2_base
            // 
            this.txt_ant2_base.AcceptsEscape = false;
            this.txt_ant2_base.AutoSize = false;
            this.txt_ant2_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant2_base.CustomFormat = "0.00";
            this.txt_ant2_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant2_base.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_base.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_base.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_base.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_base.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_base.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_base.Enabled = false;
            this.txt_ant2_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant2_base.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_base.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant2_base.Location = new System.Drawing.Point(527, 382);
            this.txt_ant2_base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant2_base.Name = "txt_ant2_base";
            this.txt_ant2_base.NullText = "0";
            this.txt_ant2_base.ReadOnly = true;
            this.txt_ant2_base.Size = new System.Drawing.Size(95, 20);
            this.txt_ant2_base.TabIndex = 472;
            this.txt_ant2_base.TabStop = false;
            this.txt_ant2_base.Tag = null;
            this.txt_ant2_base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant2_base.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant2_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant2_base.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant1_recibir
            // 
            this.txt_ant1_recibir.AcceptsEscape = false;
            this.txt_ant1_recibir.AutoSize = false;
            this.txt_ant1_recibir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant1_recibir.CustomFormat = "0.00";
            this.txt_ant1_recibir.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant1_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_recibir.Enabled = false;
            this.txt_ant1_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant1_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant1_recibir.Location = new System.Drawing.Point(626, 477);
            this.txt_ant1_recibir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant1_recibir.Name = "txt_ant1_recibir";
            this.txt_ant1_recibir.NullText = "0";
            this.txt_ant1_recibir.ReadOnly = true;
            this.txt_ant1_recibir.Size = new System.Drawing.Size(95, 20);
            this.txt_ant1_recibir.TabIndex = 480;
            this.txt_ant1_recibir.TabStop = false;
            this.txt_ant1_recibir.Tag = null;
            this.txt_ant1_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant1_recibir.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant1_recibir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant1_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant1_meta_alcance
            // 
            this.txt_ant1_meta_alcance.AcceptsEscape = false;
            this.txt_ant1_meta_alcance.AutoSize = false;
            this.txt_ant1_meta_alcance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant1_meta_alcance.CustomFormat = "0.00";
            this.txt_ant1_meta_alcance.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant1_meta_alcance.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_meta_alcance.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_meta_alcance.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_meta_alcance.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_meta_alcance.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_meta_alcance.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_meta_alcance.Enabled = false;
            this.txt_ant1_meta_alcance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant1_meta_alcance.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_meta_alcance.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant1_meta_alcance.Location = new System.Drawing.Point(655, 430);
            this.txt_ant1_meta_alcance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant1_meta_alcance.Name = "txt_ant1_meta_alcance";
            this.txt_ant1_meta_alcance.NullText = "0";
            this.txt_ant1_meta_alcance.ReadOnly = true;
            this.txt_ant1_meta_alcance.Size = new System.Drawing.Size(66, 20);
            this.txt_ant1_meta_alcance.TabIndex = 479;
            this.txt_ant1_meta_alcance.TabStop = false;
            this.txt_ant1_meta_alcance.Tag = null;
            this.txt_ant1_meta_alcance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant1_meta_alcance.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant1_meta_alcance.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant1_meta_alcance.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant1_comision
            // 
            this.txt_ant1_comision.AcceptsEscape = false;
            this.txt_ant1_comision.AutoSize = false;
            this.txt_ant1_comision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant1_comision.CustomFormat = "0.00";
            this.txt_ant1_comision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant1_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_comision.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_comision.Enabled = false;
            this.txt_ant1_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant1_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant1_comision.Location = new System.Drawing.Point(626, 406);
            this.txt_ant1_comision.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant1_comision.Name = "txt_ant1_comision";
            this.txt_ant1_comision.NullText = "0";
            this.txt_ant1_comision.ReadOnly = true;
            this.txt_ant1_comision.Size = new System.Drawing.Size(95, 20);
            this.txt_ant1_comision.TabIndex = 478;
            this.txt_ant1_comision.TabStop = false;
            this.txt_ant1_comision.Tag = null;
            this.txt_ant1_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant1_comision.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant1_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant1_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant1_base
            // 
            this.txt_ant1_base.AcceptsEscape = false;
            this.txt_ant1_base.AutoSize = false;
            this.txt_ant1_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant1_base.CustomFormat = "0.00";
            this.txt_ant1_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant1_base.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_base.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_base.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_base.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_base.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_base.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_base.Enabled = false;
            this.txt_ant1_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant1_base.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_base.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant1_base.Location = new System.Drawing.Point(626, 382);
            this.txt_ant1_base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant1_base.Name = "txt_ant1_base";
            this.txt_ant1_base.NullText = "0";
            this.txt_ant1_base.ReadOnly = true;
            this.txt_ant1_base.Size = new System.Drawing.Size(95, 20);
            this.txt_ant1_base.TabIndex = 477;
            this.txt_ant1_base.TabStop = false;
            this.txt_ant1_base.Tag = null;
            this.txt_ant1_base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant1_base.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant1_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant1_base.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tot_comision
            // 
            this.txt_tot_comision.AcceptsEscape = false;
            this.txt_tot_comision.AutoSize = false;
            this.txt_tot_comision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tot_comision.CustomFormat = "0.00";
            this.txt_tot_comision.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tot_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_tot_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_tot_comision.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_tot_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_tot_comision.Enabled = false;
            this.txt_tot_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_tot_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_tot_comision.Location = new System.Drawing.Point(834, 406);
            this.txt_tot_comision.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_tot_comision.Name = "txt_tot_comision";
            this.txt_tot_comision.NullText = "0";
            this.txt_tot_comision.ReadOnly = true;
            this.txt_tot_comision.Size = new System.Drawing.Size(95, 20);
            this.txt_tot_comision.TabIndex = 482;
            this.txt_tot_comision.TabStop = false;
            this.txt_tot_comision.Tag = null;
            this.txt_tot_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tot_comision.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_tot_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tot_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_tot_base
            // 
            this.txt_tot_base.AcceptsEscape = false;
            this.txt_tot_base.AutoSize = false;
            this.txt_tot_base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tot_base.CustomFormat = "0.00";
            this.txt_tot_base.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tot_base.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_tot_base.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_base.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_tot_base.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_tot_base.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_base.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_tot_base.Enabled = false;
            this.txt_tot_base.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_tot_base.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_tot_base.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_tot_base.Location = new System.Drawing.Point(834, 382);
            this.txt_tot_base.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_tot_base.Name = "txt_tot_base";
            this.txt_tot_base.NullText = "0";
            this.txt_tot_base.ReadOnly = true;
            this.txt_tot_base.Size = new System.Drawing.Size(95, 20);
            this.txt_tot_base.TabIndex = 481;
            this.txt_tot_base.TabStop = false;
            this.txt_tot_base.Tag = null;
            this.txt_tot_base.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_tot_base.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_tot_base.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tot_base.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Location = new System.Drawing.Point(5, 462);
            this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cerrar.TabIndex = 1;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.UseVisualStyleBackColor = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::sam3_resources.Properties.Resources.cash48;
            this.pictureBox1.Location = new System.Drawing.Point(884, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 441;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(5, 356);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(194, 20);
            this.label3.TabIndex = 483;
            this.label3.Text = "[ F5 CONSULTA DOCUMENTO]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label7.Location = new System.Drawing.Point(5, 380);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(194, 20);
            this.label7.TabIndex = 484;
            this.label7.Text = "[ F8 CONSULTA ABONOS]";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt_ant1_meta_aplica
            // 
            this.txt_ant1_meta_aplica.AcceptsEscape = false;
            this.txt_ant1_meta_aplica.AutoSize = false;
            this.txt_ant1_meta_aplica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant1_meta_aplica.CustomFormat = "0.00";
            this.txt_ant1_meta_aplica.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant1_meta_aplica.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_meta_aplica.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_meta_aplica.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_meta_aplica.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant1_meta_aplica.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_meta_aplica.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant1_meta_aplica.Enabled = false;
            this.txt_ant1_meta_aplica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant1_meta_aplica.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant1_meta_aplica.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant1_meta_aplica.Location = new System.Drawing.Point(655, 453);
            this.txt_ant1_meta_aplica.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant1_meta_aplica.Name = "txt_ant1_meta_aplica";
            this.txt_ant1_meta_aplica.NullText = "0";
            this.txt_ant1_meta_aplica.ReadOnly = true;
            this.txt_ant1_meta_aplica.Size = new System.Drawing.Size(66, 20);
            this.txt_ant1_meta_aplica.TabIndex = 490;
            this.txt_ant1_meta_aplica.TabStop = false;
            this.txt_ant1_meta_aplica.Tag = null;
            this.txt_ant1_meta_aplica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant1_meta_aplica.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant1_meta_aplica.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant1_meta_aplica.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant2_meta_aplica
            // 
            this.txt_ant2_meta_aplica.AcceptsEscape = false;
            this.txt_ant2_meta_aplica.AutoSize = false;
            this.txt_ant2_meta_aplica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant2_meta_aplica.CustomFormat = "0.00";
            this.txt_ant2_meta_aplica.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant2_meta_aplica.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_meta_aplica.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_meta_aplica.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_meta_aplica.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant2_meta_aplica.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_meta_aplica.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant2_meta_aplica.Enabled = false;
            this.txt_ant2_meta_aplica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant2_meta_aplica.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant2_meta_aplica.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant2_meta_aplica.Location = new System.Drawing.Point(556, 453);
            this.txt_ant2_meta_aplica.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant2_meta_aplica.Name = "txt_ant2_meta_aplica";
            this.txt_ant2_meta_aplica.NullText = "0";
            this.txt_ant2_meta_aplica.ReadOnly = true;
            this.txt_ant2_meta_aplica.Size = new System.Drawing.Size(66, 20);
            this.txt_ant2_meta_aplica.TabIndex = 489;
            this.txt_ant2_meta_aplica.TabStop = false;
            this.txt_ant2_meta_aplica.Tag = null;
            this.txt_ant2_meta_aplica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant2_meta_aplica.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant2_meta_aplica.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant2_meta_aplica.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant3_meta_aplica
            // 
            this.txt_ant3_meta_aplica.AcceptsEscape = false;
            this.txt_ant3_meta_aplica.AutoSize = false;
            this.txt_ant3_meta_aplica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant3_meta_aplica.CustomFormat = "0.00";
            this.txt_ant3_meta_aplica.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant3_meta_aplica.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_meta_aplica.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_meta_aplica.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_meta_aplica.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant3_meta_aplica.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_meta_aplica.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant3_meta_aplica.Enabled = false;
            this.txt_ant3_meta_aplica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant3_meta_aplica.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant3_meta_aplica.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant3_meta_aplica.Location = new System.Drawing.Point(457, 453);
            this.txt_ant3_meta_aplica.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant3_meta_aplica.Name = "txt_ant3_meta_aplica";
            this.txt_ant3_meta_aplica.NullText = "0";
            this.txt_ant3_meta_aplica.ReadOnly = true;
            this.txt_ant3_meta_aplica.Size = new System.Drawing.Size(66, 20);
            this.txt_ant3_meta_aplica.TabIndex = 488;
            this.txt_ant3_meta_aplica.TabStop = false;
            this.txt_ant3_meta_aplica.Tag = null;
            this.txt_ant3_meta_aplica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant3_meta_aplica.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant3_meta_aplica.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant3_meta_aplica.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ant4_meta_aplica
            // 
            this.txt_ant4_meta_aplica.AcceptsEscape = false;
            this.txt_ant4_meta_aplica.AutoSize = false;
            this.txt_ant4_meta_aplica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ant4_meta_aplica.CustomFormat = "0.00";
            this.txt_ant4_meta_aplica.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ant4_meta_aplica.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant4_meta_aplica.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant4_meta_aplica.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant4_meta_aplica.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_ant4_meta_aplica.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant4_meta_aplica.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_ant4_meta_aplica.Enabled = false;
            this.txt_ant4_meta_aplica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_ant4_meta_aplica.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ant4_meta_aplica.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ant4_meta_aplica.Location = new System.Drawing.Point(358, 453);
            this.txt_ant4_meta_aplica.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_ant4_meta_aplica.Name = "txt_ant4_meta_aplica";
            this.txt_ant4_meta_aplica.NullText = "0";
            this.txt_ant4_meta_aplica.ReadOnly = true;
            this.txt_ant4_meta_aplica.Size = new System.Drawing.Size(66, 20);
            this.txt_ant4_meta_aplica.TabIndex = 487;
            this.txt_ant4_meta_aplica.TabStop = false;
            this.txt_ant4_meta_aplica.Tag = null;
            this.txt_ant4_meta_aplica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ant4_meta_aplica.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_ant4_meta_aplica.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ant4_meta_aplica.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(216, 453);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(109, 20);
            this.label9.TabIndex = 486;
            this.label9.Text = "% Meta aplicada:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mes_meta_aplica
            // 
            this.txt_mes_meta_aplica.AcceptsEscape = false;
            this.txt_mes_meta_aplica.AutoSize = false;
            this.txt_mes_meta_aplica.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mes_meta_aplica.CustomFormat = "0.00";
            this.txt_mes_meta_aplica.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mes_meta_aplica.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_meta_aplica.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_meta_aplica.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_meta_aplica.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_mes_meta_aplica.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_meta_aplica.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((C1.Win.C1Input.FormatInfoInheritFlags.GroupSeparator | (C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator | C1.Win.C1Input.FormatInfoInheritFlags.NullText))));
            this.txt_mes_meta_aplica.Enabled = false;
            this.txt_mes_meta_aplica.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_mes_meta_aplica.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_mes_meta_aplica.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_mes_meta_aplica.Location = new System.Drawing.Point(754, 453);
            this.txt_mes_meta_aplica.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txt_mes_meta_aplica.Name = "txt_mes_meta_aplica";
            this.txt_mes_meta_aplica.NullText = "0";
            this.txt_mes_meta_aplica.ReadOnly = true;
            this.txt_mes_meta_aplica.Size = new System.Drawing.Size(66, 20);
            this.txt_mes_meta_aplica.TabIndex = 485;
            this.txt_mes_meta_aplica.TabStop = false;
            this.txt_mes_meta_aplica.Tag = null;
            this.txt_mes_meta_aplica.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mes_meta_aplica.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.txt_mes_meta_aplica.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_mes_meta_aplica.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // fact_trans_comisiones_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(937, 501);
            this.Controls.Add(this.txt_ant1_meta_aplica);
            this.Controls.Add(this.txt_ant2_meta_aplica);
            this.Controls.Add(this.txt_ant3_meta_aplica);
            this.Controls.Add(this.txt_ant4_meta_aplica);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_mes_meta_aplica);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_tot_comision);
            this.Controls.Add(this.txt_tot_base);
            this.Controls.Add(this.txt_ant1_recibir);
            this.Controls.Add(this.txt_ant1_meta_alcance);
            this.Controls.Add(this.txt_ant1_comision);
            this.Controls.Add(this.txt_ant1_base);
            this.Controls.Add(this.txt_ant2_recibir);
            this.Controls.Add(this.txt_ant2_meta_alcance);
            this.Controls.Add(this.txt_ant2_comision);
            this.Controls.Add(this.txt_ant2_base);
            this.Controls.Add(this.txt_ant3_recibir);
            this.Controls.Add(this.txt_ant3_meta_alcance);
            this.Controls.Add(this.txt_ant3_comision);
            this.Controls.Add(this.txt_ant3_base);
            this.Controls.Add(this.txt_antx_recibir);
            this.Controls.Add(this.txt_ant4_meta_alcance);
            this.Controls.Add(this.txt_antx_comision);
            this.Controls.Add(this.txt_antx_base);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_mes_recibir);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_mes_meta_alcance);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txt_mes_comision);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_mes_base);
            this.Controls.Add(this.label_antx);
            this.Controls.Add(this.label_ant3);
            this.Controls.Add(this.label_ant2);
            this.Controls.Add(this.label_ant1);
            this.Controls.Add(this.label_mes);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_utilidad);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_costo);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.txt_mes_ventas);
            this.Controls.Add(this.txt_tot_recibir);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.label_tot);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_vendedor_nombre);
            this.Controls.Add(this.txt_vendedor);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_trans_comisiones_ver";
            this.ShowInTaskbar = false;
            this.Text = "Liquidación de comisiones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_trans_facturas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_data_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_data_Load);
            this.Shown += new System.EventHandler(this.fact_trans_facturas_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_ventas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tot_recibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vendedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_utilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_meta_alcance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_recibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_antx_recibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant4_meta_alcance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_antx_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_antx_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_recibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_meta_alcance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_recibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_meta_alcance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_recibir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_meta_alcance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tot_comision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tot_base)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant1_meta_aplica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant2_meta_aplica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant3_meta_aplica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ant4_meta_aplica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mes_meta_aplica)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
