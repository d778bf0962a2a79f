using System;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class cxc_trans_lotes_data : Form
    {
        /// <summary>
        /// Grid columns and styles load from resources; BeginInit and EndInit stay paired.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_lotes_data));
            txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            label_estado = new C1.Win.C1Input.C1Label();
            txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            Label6 = new System.Windows.Forms.Label();
            txt_numero = new C1.Win.C1Input.C1NumericEdit();
            Label16 = new System.Windows.Forms.Label();
            Label13 = new System.Windows.Forms.Label();
            txt_concepto = new C1.Win.C1Input.C1TextBox();
            Label14 = new System.Windows.Forms.Label();
            label_saldo = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            grid_lotes = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_totalpagos = new C1.Win.C1Input.C1NumericEdit();
            Label2 = new System.Windows.Forms.Label();
            txt_totalsaldo = new C1.Win.C1Input.C1NumericEdit();
            grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            Label1 = new System.Windows.Forms.Label();
            txt_hora = new C1.Win.C1Input.C1DateEdit();
            txt_fecha = new C1.Win.C1Input.C1DateEdit();
            C1Label13 = new C1.Win.C1Input.C1Label();
            txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            txt_caja = new C1.Win.C1Input.C1TextBox();
            txt_comision = new C1.Win.C1Input.C1NumericEdit();
            txt_voucher = new C1.Win.C1Input.C1NumericEdit();
            txt_retiva = new C1.Win.C1Input.C1NumericEdit();
            txt_retfte = new C1.Win.C1Input.C1NumericEdit();
            txt_recibir = new C1.Win.C1Input.C1NumericEdit();
            Label11 = new System.Windows.Forms.Label();
            txt_parcial = new C1.Win.C1Input.C1NumericEdit();
            txt_ref = new C1.Win.C1Input.C1NumericEdit();
            label3 = new System.Windows.Forms.Label();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)txt_cliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label_estado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_tipotrans).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_numero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_concepto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_lotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_totalpagos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_totalsaldo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid_pagos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_hora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_comision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_voucher).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_retiva).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_retfte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_recibir).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_parcial).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_ref).BeginInit();
            SuspendLayout();
            // 
            // txt_cliente
            // 
            txt_cliente.AcceptsEscape = false;
            txt_cliente.AutoSize = false;
            txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_cliente.CustomFormat = "0";
            txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente.DisplayFormat.CustomFormat = "0";
            txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_cliente.EditFormat.CustomFormat = "#######";
            txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_cliente.Location = new System.Drawing.Point(93, 55);
            txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente.MaxLength = 9;
            txt_cliente.Name = "txt_cliente";
            txt_cliente.NullText = "0";
            txt_cliente.Size = new System.Drawing.Size(61, 20);
            txt_cliente.TabIndex = 7;
            txt_cliente.Tag = null;
            txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_cliente.KeyDown += txt_cliente_KeyDown;
            txt_cliente.Validating += txt_cliente_Validating;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(822, 0);
            loadcircle.Margin = new System.Windows.Forms.Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(55, 52);
            loadcircle.TabIndex = 420;
            loadcircle.TabStop = false;
            // 
            // label_estado
            // 
            label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_estado.Location = new System.Drawing.Point(689, 23);
            label_estado.Margin = new System.Windows.Forms.Padding(1);
            label_estado.Name = "label_estado";
            label_estado.Size = new System.Drawing.Size(188, 19);
            label_estado.TabIndex = 429;
            label_estado.Tag = null;
            label_estado.Text = "* Nuevo comprobante *";
            label_estado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            label_estado.TextDetached = true;
            // 
            // txt_tipotrans
            // 
            txt_tipotrans.AcceptsEscape = false;
            txt_tipotrans.AutoSize = false;
            txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_tipotrans.DateTimeInput = false;
            txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            txt_tipotrans.Enabled = false;
            txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_tipotrans.Location = new System.Drawing.Point(354, 7);
            txt_tipotrans.Margin = new System.Windows.Forms.Padding(1);
            txt_tipotrans.MaxLength = 240;
            txt_tipotrans.Name = "txt_tipotrans";
            txt_tipotrans.NumericInput = false;
            txt_tipotrans.ReadOnly = true;
            txt_tipotrans.Size = new System.Drawing.Size(32, 20);
            txt_tipotrans.TabIndex = 1;
            txt_tipotrans.TabStop = false;
            txt_tipotrans.Tag = null;
            txt_tipotrans.TextDetached = true;
            txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_tipotrans.WordWrap = false;
            // 
            // Label6
            // 
            Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label6.Location = new System.Drawing.Point(291, 32);
            Label6.Margin = new System.Windows.Forms.Padding(2);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(59, 20);
            Label6.TabIndex = 419;
            Label6.Text = "Caja:";
            Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            txt_numero.CustomFormat = "00";
            txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            txt_numero.DisplayFormat.CustomFormat = "0";
            txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_numero.EditFormat.CustomFormat = "00";
            txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_numero.Enabled = false;
            txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_numero.Location = new System.Drawing.Point(389, 7);
            txt_numero.MaxLength = 3;
            txt_numero.Name = "txt_numero";
            txt_numero.NullText = "0";
            txt_numero.ReadOnly = true;
            txt_numero.Size = new System.Drawing.Size(72, 20);
            txt_numero.TabIndex = 2;
            txt_numero.TabStop = false;
            txt_numero.Tag = null;
            txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label16
            // 
            Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label16.Location = new System.Drawing.Point(291, 7);
            Label16.Name = "Label16";
            Label16.Size = new System.Drawing.Size(59, 20);
            Label16.TabIndex = 418;
            Label16.Text = "Número:";
            Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label13.Location = new System.Drawing.Point(6, 258);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(131, 21);
            Label13.TabIndex = 417;
            Label13.Text = "Pagos/Abonos:";
            Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            txt_concepto.AcceptsEscape = false;
            txt_concepto.AutoSize = false;
            txt_concepto.BackColor = System.Drawing.Color.White;
            txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_concepto.DateTimeInput = false;
            txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_concepto.Location = new System.Drawing.Point(93, 79);
            txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            txt_concepto.MaxLength = 160;
            txt_concepto.Name = "txt_concepto";
            txt_concepto.NumericInput = false;
            txt_concepto.Size = new System.Drawing.Size(773, 20);
            txt_concepto.TabIndex = 10;
            txt_concepto.Tag = null;
            txt_concepto.TextDetached = true;
            txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_concepto.WordWrap = false;
            txt_concepto.TextChanged += EventoSimple_TextChanged;
            txt_concepto.KeyDown += EventoSimple_KeyDown;
            // 
            // Label14
            // 
            Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label14.Location = new System.Drawing.Point(6, 79);
            Label14.Name = "Label14";
            Label14.Size = new System.Drawing.Size(82, 20);
            Label14.TabIndex = 416;
            Label14.Text = "Concepto:";
            Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_saldo.Location = new System.Drawing.Point(605, 462);
            label_saldo.Name = "label_saldo";
            label_saldo.Size = new System.Drawing.Size(89, 20);
            label_saldo.TabIndex = 415;
            label_saldo.Text = "Saldo:";
            label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label12.Location = new System.Drawing.Point(605, 438);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(89, 20);
            Label12.TabIndex = 414;
            Label12.Text = "Total pagos:";
            Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label4.Location = new System.Drawing.Point(6, 55);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(82, 20);
            Label4.TabIndex = 412;
            Label4.Text = "Cliente:";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_lotes
            // 
            grid_lotes.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_lotes.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_lotes.AutoClipboard = true;
            grid_lotes.AutoGenerateColumns = false;
            grid_lotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_lotes.ColumnInfo = resources.GetString("grid_lotes.ColumnInfo");
            grid_lotes.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_lotes.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_lotes.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_lotes.Location = new System.Drawing.Point(6, 105);
            grid_lotes.Name = "grid_lotes";
            grid_lotes.Rows.Count = 1;
            grid_lotes.Rows.DefaultSize = 19;
            grid_lotes.Rows.MaxSize = 19;
            grid_lotes.Rows.MinSize = 19;
            grid_lotes.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_lotes.Size = new System.Drawing.Size(862, 149);
            grid_lotes.StyleInfo = resources.GetString("grid_lotes.StyleInfo");
            grid_lotes.TabIndex = 11;
            grid_lotes.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_detalle_BeforeSelChange);
            grid_lotes.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_detalle_AfterSelChange);
            grid_lotes.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_StartEdit);
            grid_lotes.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_AfterEdit);
            grid_lotes.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_SetupEditor);
            grid_lotes.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_CellChanged);
            grid_lotes.Click += new System.EventHandler(grid_detalle_Click);
            grid_lotes.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_detalle_KeyDown);
            grid_lotes.Leave += new System.EventHandler(grid_detalle_Leave);
            // 
            // txt_totalpagos
            // 
            txt_totalpagos.AcceptsEscape = false;
            txt_totalpagos.AutoSize = false;
            txt_totalpagos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_totalpagos.CustomFormat = "0.00";
            txt_totalpagos.DisabledForeColor = System.Drawing.Color.Black;
            txt_totalpagos.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_totalpagos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalpagos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_totalpagos.EditFormat.CustomFormat = "##,###,##0.00";
            txt_totalpagos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalpagos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_totalpagos.Enabled = false;
            txt_totalpagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_totalpagos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalpagos.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_totalpagos.Location = new System.Drawing.Point(699, 438);
            txt_totalpagos.Name = "txt_totalpagos";
            txt_totalpagos.NullText = "0";
            txt_totalpagos.ReadOnly = true;
            txt_totalpagos.Size = new System.Drawing.Size(70, 20);
            txt_totalpagos.TabIndex = 405;
            txt_totalpagos.TabStop = false;
            txt_totalpagos.Tag = null;
            txt_totalpagos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_totalpagos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_totalpagos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_totalpagos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.Location = new System.Drawing.Point(6, 31);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(82, 20);
            Label2.TabIndex = 411;
            Label2.Text = "Fecha:";
            Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalsaldo
            // 
            txt_totalsaldo.AcceptsEscape = false;
            txt_totalsaldo.AutoSize = false;
            txt_totalsaldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_totalsaldo.CustomFormat = "0.00";
            txt_totalsaldo.DisabledForeColor = System.Drawing.Color.Black;
            txt_totalsaldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_totalsaldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalsaldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_totalsaldo.EditFormat.CustomFormat = "##,###,##0.00";
            txt_totalsaldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalsaldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_totalsaldo.Enabled = false;
            txt_totalsaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_totalsaldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_totalsaldo.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_totalsaldo.Location = new System.Drawing.Point(699, 462);
            txt_totalsaldo.Name = "txt_totalsaldo";
            txt_totalsaldo.NullText = "0";
            txt_totalsaldo.ReadOnly = true;
            txt_totalsaldo.Size = new System.Drawing.Size(70, 20);
            txt_totalsaldo.TabIndex = 406;
            txt_totalsaldo.TabStop = false;
            txt_totalsaldo.Tag = null;
            txt_totalsaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_totalsaldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_totalsaldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_totalsaldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            grid_pagos.AutoClipboard = true;
            grid_pagos.AutoGenerateColumns = false;
            grid_pagos.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            grid_pagos.Location = new System.Drawing.Point(5, 284);
            grid_pagos.Name = "grid_pagos";
            grid_pagos.Rows.Count = 1;
            grid_pagos.Rows.DefaultSize = 19;
            grid_pagos.Rows.MaxSize = 19;
            grid_pagos.Rows.MinSize = 19;
            grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_pagos.Size = new System.Drawing.Size(863, 150);
            grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            grid_pagos.TabIndex = 12;
            grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_pagos_BeforeSelChange);
            grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_pagos_AfterSelChange);
            grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_StartEdit);
            grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_AfterEdit);
            grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_SetupEditor);
            grid_pagos.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(grid_pagos_CellChanged);
            grid_pagos.Click += new System.EventHandler(grid_pagos_Click);
            grid_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_pagos_KeyDown);
            grid_pagos.Leave += new System.EventHandler(grid_pagos_Leave);
            // 
            // Label1
            // 
            Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.Location = new System.Drawing.Point(6, 7);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(82, 20);
            Label1.TabIndex = 410;
            Label1.Text = "Sucursal:";
            Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            txt_hora.AutoSize = false;
            txt_hora.BackColor = System.Drawing.Color.White;
            txt_hora.Calendar.DayNameLength = 1;
            txt_hora.CustomFormat = "HH:mm";
            txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongTime;
            txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_hora.EditFormat.CustomFormat = "HH:mm";
            txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.LongTime;
            txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_hora.ExitOnLastChar = true;
            txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.LongTime;
            txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_hora.Location = new System.Drawing.Point(193, 31);
            txt_hora.MaskInfo.AutoTabWhenFilled = true;
            txt_hora.Name = "txt_hora";
            txt_hora.Size = new System.Drawing.Size(44, 20);
            txt_hora.TabIndex = 5;
            txt_hora.Tag = null;
            txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_hora.ValueChanged += EventoSimple_TextChanged;
            txt_hora.KeyDown += EventoSimple_KeyDown;
            // 
            // txt_fecha
            // 
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = System.Drawing.Color.White;
            txt_fecha.Calendar.DayNameLength = 1;
            txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_fecha.EditMask = "##/##/####";
            txt_fecha.ExitOnLastChar = true;
            txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fecha.Location = new System.Drawing.Point(93, 31);
            txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.Size = new System.Drawing.Size(95, 20);
            txt_fecha.TabIndex = 4;
            txt_fecha.Tag = null;
            txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha.ValueChanged += EventoSimple_TextChanged;
            txt_fecha.KeyDown += EventoSimple_KeyDown;
            txt_fecha.Validated += txt_fecha_Validated;
            // 
            // C1Label13
            // 
            C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            C1Label13.Location = new System.Drawing.Point(664, -1);
            C1Label13.Margin = new System.Windows.Forms.Padding(1);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new System.Drawing.Size(211, 23);
            C1Label13.TabIndex = 409;
            C1Label13.Tag = null;
            C1Label13.Text = ".: Lote de vouchers :.";
            C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            C1Label13.TextDetached = true;
            // 
            // txt_cliente_nombre
            // 
            txt_cliente_nombre.AcceptsEscape = false;
            txt_cliente_nombre.AutoSize = false;
            txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_cliente_nombre.DateTimeInput = false;
            txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cliente_nombre.Location = new System.Drawing.Point(157, 55);
            txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            txt_cliente_nombre.MaxLength = 120;
            txt_cliente_nombre.Name = "txt_cliente_nombre";
            txt_cliente_nombre.NumericInput = false;
            txt_cliente_nombre.ReadOnly = true;
            txt_cliente_nombre.Size = new System.Drawing.Size(447, 20);
            txt_cliente_nombre.TabIndex = 8;
            txt_cliente_nombre.TabStop = false;
            txt_cliente_nombre.Tag = null;
            txt_cliente_nombre.TextDetached = true;
            txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_cliente_nombre.WordWrap = false;
            // 
            // txt_sucursal_desc
            // 
            txt_sucursal_desc.AcceptsEscape = false;
            txt_sucursal_desc.AutoSize = false;
            txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_sucursal_desc.DateTimeInput = false;
            txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_sucursal_desc.Enabled = false;
            txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_sucursal_desc.Location = new System.Drawing.Point(136, 7);
            txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new System.Drawing.Size(145, 20);
            txt_sucursal_desc.TabIndex = 431;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            txt_sucursal.AcceptsEscape = false;
            txt_sucursal.AutoSize = false;
            txt_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_sucursal.CustomFormat = "0";
            txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_sucursal.EditFormat.CustomFormat = "00";
            txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_sucursal.Enabled = false;
            txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_sucursal.Location = new System.Drawing.Point(93, 7);
            txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new System.Drawing.Size(39, 20);
            txt_sucursal.TabIndex = 0;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_sucursal.KeyDown += txt_sucursal_KeyDown;
            txt_sucursal.Validating += txt_sucursal_Validating;
            // 
            // txt_caja_desc
            // 
            txt_caja_desc.AcceptsEscape = false;
            txt_caja_desc.AutoSize = false;
            txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_caja_desc.DateTimeInput = false;
            txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_caja_desc.Enabled = false;
            txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_caja_desc.Location = new System.Drawing.Point(486, 31);
            txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            txt_caja_desc.MaxLength = 240;
            txt_caja_desc.Name = "txt_caja_desc";
            txt_caja_desc.NumericInput = false;
            txt_caja_desc.ReadOnly = true;
            txt_caja_desc.Size = new System.Drawing.Size(200, 20);
            txt_caja_desc.TabIndex = 433;
            txt_caja_desc.TabStop = false;
            txt_caja_desc.Tag = null;
            txt_caja_desc.TextDetached = true;
            txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_caja_desc.WordWrap = false;
            // 
            // txt_caja
            // 
            txt_caja.AcceptsEscape = false;
            txt_caja.AutoSize = false;
            txt_caja.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_caja.DateTimeInput = false;
            txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_caja.Enabled = false;
            txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_caja.Location = new System.Drawing.Point(354, 31);
            txt_caja.Margin = new System.Windows.Forms.Padding(2);
            txt_caja.MaxLength = 49;
            txt_caja.Name = "txt_caja";
            txt_caja.NumericInput = false;
            txt_caja.Size = new System.Drawing.Size(128, 20);
            txt_caja.TabIndex = 6;
            txt_caja.Tag = null;
            txt_caja.TextDetached = true;
            txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_caja.WordWrap = false;
            txt_caja.KeyDown += txt_caja_KeyDown;
            txt_caja.Validating += txt_caja_Validating;
            // 
            // txt_comision
            // 
            txt_comision.AcceptsEscape = false;
            txt_comision.AutoSize = false;
            txt_comision.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_comision.CustomFormat = "0.00";
            txt_comision.DisabledForeColor = System.Drawing.Color.Black;
            txt_comision.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_comision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_comision.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_comision.EditFormat.CustomFormat = "##,###,##0.00";
            txt_comision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_comision.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_comision.Enabled = false;
            txt_comision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_comision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_comision.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_comision.Location = new System.Drawing.Point(499, 258);
            txt_comision.Name = "txt_comision";
            txt_comision.NullText = "0";
            txt_comision.ReadOnly = true;
            txt_comision.Size = new System.Drawing.Size(70, 20);
            txt_comision.TabIndex = 449;
            txt_comision.TabStop = false;
            txt_comision.Tag = null;
            txt_comision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_comision.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_comision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_comision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_voucher
            // 
            txt_voucher.AcceptsEscape = false;
            txt_voucher.AutoSize = false;
            txt_voucher.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_voucher.CustomFormat = "0.00";
            txt_voucher.DisabledForeColor = System.Drawing.Color.Black;
            txt_voucher.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_voucher.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_voucher.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_voucher.EditFormat.CustomFormat = "##,###,##0.00";
            txt_voucher.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_voucher.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_voucher.Enabled = false;
            txt_voucher.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_voucher.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_voucher.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_voucher.Location = new System.Drawing.Point(425, 258);
            txt_voucher.Name = "txt_voucher";
            txt_voucher.NullText = "0";
            txt_voucher.ReadOnly = true;
            txt_voucher.Size = new System.Drawing.Size(70, 20);
            txt_voucher.TabIndex = 448;
            txt_voucher.TabStop = false;
            txt_voucher.Tag = null;
            txt_voucher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_voucher.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_voucher.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_voucher.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_retiva
            // 
            txt_retiva.AcceptsEscape = false;
            txt_retiva.AutoSize = false;
            txt_retiva.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_retiva.CustomFormat = "0.00";
            txt_retiva.DisabledForeColor = System.Drawing.Color.Black;
            txt_retiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_retiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_retiva.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_retiva.EditFormat.CustomFormat = "##,###,##0.00";
            txt_retiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_retiva.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_retiva.Enabled = false;
            txt_retiva.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_retiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_retiva.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_retiva.Location = new System.Drawing.Point(710, 258);
            txt_retiva.Name = "txt_retiva";
            txt_retiva.NullText = "0";
            txt_retiva.ReadOnly = true;
            txt_retiva.Size = new System.Drawing.Size(60, 20);
            txt_retiva.TabIndex = 447;
            txt_retiva.TabStop = false;
            txt_retiva.Tag = null;
            txt_retiva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_retiva.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_retiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_retiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_retfte
            // 
            txt_retfte.AcceptsEscape = false;
            txt_retfte.AutoSize = false;
            txt_retfte.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_retfte.CustomFormat = "0.00";
            txt_retfte.DisabledForeColor = System.Drawing.Color.Black;
            txt_retfte.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_retfte.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_retfte.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_retfte.EditFormat.CustomFormat = "##,###,##0.00";
            txt_retfte.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_retfte.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_retfte.Enabled = false;
            txt_retfte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_retfte.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_retfte.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_retfte.Location = new System.Drawing.Point(646, 258);
            txt_retfte.Name = "txt_retfte";
            txt_retfte.NullText = "0";
            txt_retfte.ReadOnly = true;
            txt_retfte.Size = new System.Drawing.Size(60, 20);
            txt_retfte.TabIndex = 446;
            txt_retfte.TabStop = false;
            txt_retfte.Tag = null;
            txt_retfte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_retfte.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_retfte.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_retfte.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_recibir
            // 
            txt_recibir.AcceptsEscape = false;
            txt_recibir.AutoSize = false;
            txt_recibir.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_recibir.CustomFormat = "0.00";
            txt_recibir.DisabledForeColor = System.Drawing.Color.Black;
            txt_recibir.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_recibir.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_recibir.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_recibir.EditFormat.CustomFormat = "##,###,##0.00";
            txt_recibir.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_recibir.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_recibir.Enabled = false;
            txt_recibir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_recibir.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_recibir.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_recibir.Location = new System.Drawing.Point(773, 258);
            txt_recibir.Name = "txt_recibir";
            txt_recibir.NullText = "0";
            txt_recibir.ReadOnly = true;
            txt_recibir.Size = new System.Drawing.Size(70, 20);
            txt_recibir.TabIndex = 445;
            txt_recibir.TabStop = false;
            txt_recibir.Tag = null;
            txt_recibir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_recibir.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_recibir.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_recibir.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label11
            // 
            Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label11.Location = new System.Drawing.Point(313, 258);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(106, 20);
            Label11.TabIndex = 444;
            Label11.Text = "Total documentos:";
            Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_parcial
            // 
            txt_parcial.AcceptsEscape = false;
            txt_parcial.AutoSize = false;
            txt_parcial.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_parcial.CustomFormat = "0.00";
            txt_parcial.DisabledForeColor = System.Drawing.Color.Black;
            txt_parcial.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_parcial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_parcial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_parcial.EditFormat.CustomFormat = "##,###,##0.00";
            txt_parcial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_parcial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_parcial.Enabled = false;
            txt_parcial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txt_parcial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_parcial.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_parcial.Location = new System.Drawing.Point(573, 258);
            txt_parcial.Name = "txt_parcial";
            txt_parcial.NullText = "0";
            txt_parcial.ReadOnly = true;
            txt_parcial.Size = new System.Drawing.Size(70, 20);
            txt_parcial.TabIndex = 443;
            txt_parcial.TabStop = false;
            txt_parcial.Tag = null;
            txt_parcial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_parcial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_parcial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_parcial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ref
            // 
            txt_ref.AcceptsEscape = false;
            txt_ref.AutoSize = false;
            txt_ref.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_ref.CustomFormat = "0";
            txt_ref.DisabledForeColor = System.Drawing.Color.Black;
            txt_ref.DisplayFormat.CustomFormat = "0";
            txt_ref.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ref.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_ref.EditFormat.CustomFormat = "#######";
            txt_ref.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ref.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            txt_ref.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_ref.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_ref.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_ref.Location = new System.Drawing.Point(786, 53);
            txt_ref.Margin = new System.Windows.Forms.Padding(2);
            txt_ref.MaxLength = 9;
            txt_ref.Name = "txt_ref";
            txt_ref.NullText = "0";
            txt_ref.Size = new System.Drawing.Size(80, 22);
            txt_ref.TabIndex = 9;
            txt_ref.Tag = null;
            txt_ref.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_ref.Value = new decimal(new int[] { 0, 0, 0, 0 });
            txt_ref.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_ref.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_ref.KeyDown += EventoSimple_KeyDown;
            // 
            // label3
            // 
            label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(699, 53);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(82, 22);
            label3.TabIndex = 451;
            label3.Text = "# Lote/Ref:";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_grabar.Enabled = false;
            cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.ShortCut = "Ctrl+G";
            cmd_grabar.Location = new System.Drawing.Point(6, 445);
            cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.Size = new System.Drawing.Size(92, 32);
            cmd_grabar.TabIndex = 13;
            cmd_grabar.TabStop = false;
            cmd_grabar.Click += cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new System.Drawing.Point(102, 445);
            cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 14;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cxc_trans_lotes_data
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(876, 486);
            Controls.Add(txt_ref);
            Controls.Add(label3);
            Controls.Add(txt_comision);
            Controls.Add(txt_voucher);
            Controls.Add(txt_retiva);
            Controls.Add(txt_retfte);
            Controls.Add(txt_recibir);
            Controls.Add(Label11);
            Controls.Add(txt_parcial);
            Controls.Add(txt_caja_desc);
            Controls.Add(txt_caja);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(txt_cliente);
            Controls.Add(loadcircle);
            Controls.Add(label_estado);
            Controls.Add(txt_tipotrans);
            Controls.Add(Label6);
            Controls.Add(txt_numero);
            Controls.Add(Label16);
            Controls.Add(Label13);
            Controls.Add(txt_concepto);
            Controls.Add(Label14);
            Controls.Add(label_saldo);
            Controls.Add(Label12);
            Controls.Add(Label4);
            Controls.Add(grid_lotes);
            Controls.Add(txt_totalpagos);
            Controls.Add(Label2);
            Controls.Add(txt_totalsaldo);
            Controls.Add(grid_pagos);
            Controls.Add(Label1);
            Controls.Add(txt_hora);
            Controls.Add(txt_fecha);
            Controls.Add(C1Label13);
            Controls.Add(txt_cliente_nombre);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MaximizeBox = false;
            Name = "cxc_trans_lotes_data";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Creando Lote...";
            FormClosing += cxc_trans_cobros_data_FormClosing;
            FormClosed += cxc_trans_cobros_data_FormClosed;
            Load += cxc_trans_cobros_data_Load;
            Shown += cxc_trans_cobros_data_Shown;
            KeyDown += cxc_trans_cobros_data_KeyDown;
            ((System.ComponentModel.ISupportInitialize)txt_cliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)label_estado).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_tipotrans).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_numero).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_concepto).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_lotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_totalpagos).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_totalsaldo).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid_pagos).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_hora).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_caja).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_comision).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_voucher).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_retiva).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_retfte).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_recibir).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_parcial).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_ref).EndInit();
            ResumeLayout(false);
        }
    }
}
