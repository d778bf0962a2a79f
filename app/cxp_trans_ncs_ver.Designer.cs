namespace sam3_api
{
    partial class cxp_trans_ncs_ver
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_trans_ncs_ver));
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_creditoscruces = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.label_anulada = new C1.Win.C1Input.C1Label();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditoscruces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_anulada)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(93, 55);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.ReadOnly = true;
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 7;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(817, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.TabIndex = 420;
            this.loadcircle.TabStop = false;
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(695, 27);
            this.label_estado.Margin = new System.Windows.Forms.Padding(1);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(177, 19);
            this.label_estado.TabIndex = 429;
            this.label_estado.Tag = null;
            this.label_estado.Text = "* Consultando *";
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_estado.TextDetached = true;
            // 
            // txt_tipotrans
            // 
            this.txt_tipotrans.AcceptsEscape = false;
            this.txt_tipotrans.AutoSize = false;
            this.txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipotrans.DateTimeInput = false;
            this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipotrans.Enabled = false;
            this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipotrans.Location = new System.Drawing.Point(93, 8);
            this.txt_tipotrans.Margin = new System.Windows.Forms.Padding(1);
            this.txt_tipotrans.MaxLength = 240;
            this.txt_tipotrans.Name = "txt_tipotrans";
            this.txt_tipotrans.NumericInput = false;
            this.txt_tipotrans.ReadOnly = true;
            this.txt_tipotrans.Size = new System.Drawing.Size(32, 20);
            this.txt_tipotrans.TabIndex = 1;
            this.txt_tipotrans.TabStop = false;
            this.txt_tipotrans.Tag = null;
            this.txt_tipotrans.TextDetached = true;
            this.txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipotrans.WordWrap = false;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(128, 8);
            this.txt_numero.MaxLength = 3;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(72, 20);
            this.txt_numero.TabIndex = 2;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(93, 79);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.ReadOnly = true;
            this.txt_concepto.Size = new System.Drawing.Size(773, 20);
            this.txt_concepto.TabIndex = 9;
            this.txt_concepto.TabStop = false;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 79);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(82, 20);
            this.Label14.TabIndex = 416;
            this.Label14.Text = "Concepto:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(614, 347);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(112, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Total créditos:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(82, 20);
            this.Label4.TabIndex = 412;
            this.Label4.Text = "Proveedor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_creditoscruces
            // 
            this.txt_creditoscruces.AcceptsEscape = false;
            this.txt_creditoscruces.AutoSize = false;
            this.txt_creditoscruces.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_creditoscruces.CustomFormat = "0.00";
            this.txt_creditoscruces.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_creditoscruces.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_creditoscruces.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_creditoscruces.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_creditoscruces.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_creditoscruces.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_creditoscruces.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_creditoscruces.Enabled = false;
            this.txt_creditoscruces.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_creditoscruces.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_creditoscruces.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_creditoscruces.Location = new System.Drawing.Point(731, 347);
            this.txt_creditoscruces.Name = "txt_creditoscruces";
            this.txt_creditoscruces.NullText = "0";
            this.txt_creditoscruces.ReadOnly = true;
            this.txt_creditoscruces.Size = new System.Drawing.Size(111, 20);
            this.txt_creditoscruces.TabIndex = 405;
            this.txt_creditoscruces.TabStop = false;
            this.txt_creditoscruces.Tag = null;
            this.txt_creditoscruces.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_creditoscruces.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_creditoscruces.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_creditoscruces.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 32);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new System.Drawing.Point(5, 110);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.Size = new System.Drawing.Size(867, 223);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_SetupEditor);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 8);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 20);
            this.Label1.TabIndex = 410;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.White;
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(192, 32);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.ReadOnly = true;
            this.txt_hora.Size = new System.Drawing.Size(44, 20);
            this.txt_hora.TabIndex = 5;
            this.txt_hora.TabStop = false;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(93, 32);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(573, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(302, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nota de crédito de proveedor :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(157, 55);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 120;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(447, 20);
            this.txt_cliente_nombre.TabIndex = 8;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // label_anulada
            // 
            this.label_anulada.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_anulada.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_anulada.ForeColor = System.Drawing.Color.Red;
            this.label_anulada.Location = new System.Drawing.Point(193, 343);
            this.label_anulada.Margin = new System.Windows.Forms.Padding(1);
            this.label_anulada.Name = "label_anulada";
            this.label_anulada.Size = new System.Drawing.Size(288, 28);
            this.label_anulada.TabIndex = 432;
            this.label_anulada.Tag = null;
            this.label_anulada.Text = ".: Transacción anulada :.";
            this.label_anulada.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_anulada.TextDetached = true;
            this.label_anulada.Visible = false;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.stop;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon32;
            this.cmd_cancelar.Location = new System.Drawing.Point(7, 339);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 433;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click_1);
            // 
            // cxp_trans_ncs_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 377);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.label_anulada);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.txt_tipotrans);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_creditoscruces);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_cliente_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxp_trans_ncs_ver";
            this.ShowInTaskbar = false;
            this.Text = "Proveedores: Consultando Nota de crédito...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_creditoscruces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_anulada)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1NumericEdit txt_creditoscruces;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1Label label_anulada;
        private tormerix.sam_button cmd_cancelar;
    }
}
