namespace sam3_api
{
    partial class inv_trans_pedidos_data
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_pedidos_data));
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.label_total_unidades = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_total_unidades = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.combo_destino = new C1.Win.C1List.C1Combo();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_contacto = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_fechaent = new C1.Win.C1Input.C1DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaent)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(165, 127);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(690, 20);
            this.txt_observacion.TabIndex = 11;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_total_unidades
            // 
            this.label_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_unidades.Location = new System.Drawing.Point(669, 447);
            this.label_total_unidades.Margin = new System.Windows.Forms.Padding(2);
            this.label_total_unidades.Name = "label_total_unidades";
            this.label_total_unidades.Size = new System.Drawing.Size(64, 20);
            this.label_total_unidades.TabIndex = 356;
            this.label_total_unidades.Text = "Unidades:";
            this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 31);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(153, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega solicitante:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_unidades
            // 
            this.txt_total_unidades.AcceptsEscape = false;
            this.txt_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_unidades.AutoSize = false;
            this.txt_total_unidades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_unidades.CustomFormat = "0.00";
            this.txt_total_unidades.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_unidades.Enabled = false;
            this.txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_unidades.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_unidades.Location = new System.Drawing.Point(737, 447);
            this.txt_total_unidades.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_unidades.Name = "txt_total_unidades";
            this.txt_total_unidades.NullText = "0";
            this.txt_total_unidades.ReadOnly = true;
            this.txt_total_unidades.Size = new System.Drawing.Size(95, 20);
            this.txt_total_unidades.TabIndex = 345;
            this.txt_total_unidades.TabStop = false;
            this.txt_total_unidades.Tag = null;
            this.txt_total_unidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_unidades.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_unidades.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_unidades.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.grid_detalle.Location = new System.Drawing.Point(6, 153);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Never;
            this.grid_detalle.Size = new System.Drawing.Size(850, 281);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 12;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // combo_bodega
            // 
            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_bodega.Enabled = false;
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(165, 31);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(226, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 2;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(802, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 56);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 127);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(153, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 79);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(153, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Cliente/Receptor:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(516, 31);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(229, 79);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(390, 20);
            this.txt_cliente_nombre.TabIndex = 8;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(6, 103);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(153, 20);
            this.Label4.TabIndex = 354;
            this.Label4.Text = "Atención al personal:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(609, 31);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(54, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(427, 31);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(85, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha emisión:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(488, 1);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(317, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Pedidos de marcadería :.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_bod
            // 
            this.txt_trans_bod.AcceptsEscape = false;
            this.txt_trans_bod.AutoSize = false;
            this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_bod.CustomFormat = "0";
            this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
            this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.Enabled = false;
            this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_bod.Location = new System.Drawing.Point(165, 7);
            this.txt_trans_bod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_bod.MaxLength = 9;
            this.txt_trans_bod.Name = "txt_trans_bod";
            this.txt_trans_bod.NullText = "0";
            this.txt_trans_bod.ReadOnly = true;
            this.txt_trans_bod.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_bod.TabIndex = 0;
            this.txt_trans_bod.TabStop = false;
            this.txt_trans_bod.Tag = null;
            this.txt_trans_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_bod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_trans_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_trans_num
            // 
            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(190, 7);
            this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
            this.txt_trans_num.TabIndex = 1;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(6, 55);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(153, 20);
            this.label8.TabIndex = 366;
            this.label8.Text = "Destino (Bod. a quien solicita):";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_destino
            // 
            this.combo_destino.AllowColMove = false;
            this.combo_destino.AllowSort = false;
            this.combo_destino.AutoCompletion = true;
            this.combo_destino.AutoSize = false;
            this.combo_destino.Caption = "";
            this.combo_destino.CaptionHeight = 17;
            this.combo_destino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_destino.ColumnCaptionHeight = 17;
            this.combo_destino.ColumnFooterHeight = 17;
            this.combo_destino.ColumnHeaders = false;
            this.combo_destino.ContentHeight = 14;
            this.combo_destino.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_destino.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_destino.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_destino.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_destino.Enabled = false;
            this.combo_destino.ExtendRightColumn = true;
            this.combo_destino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_destino.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_destino.Images"))));
            this.combo_destino.KeepForeColor = true;
            this.combo_destino.LimitToList = true;
            this.combo_destino.Location = new System.Drawing.Point(165, 55);
            this.combo_destino.Margin = new System.Windows.Forms.Padding(2);
            this.combo_destino.MatchEntryTimeout = ((long)(2000));
            this.combo_destino.MaxDropDownItems = ((short)(10));
            this.combo_destino.MaxLength = 32767;
            this.combo_destino.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_destino.Name = "combo_destino";
            this.combo_destino.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_destino.Size = new System.Drawing.Size(225, 20);
            this.combo_destino.SuperBack = true;
            this.combo_destino.TabIndex = 5;
            this.combo_destino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_destino.PropBag = resources.GetString("combo_destino.PropBag");
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(165, 79);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 7;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.ValueChanged += new System.EventHandler(this.txt_cliente_ValueChanged);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(813, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 367;
            this.pictureBox1.TabStop = false;
            // 
            // txt_contacto
            // 
            this.txt_contacto.AcceptsEscape = false;
            this.txt_contacto.AutoSize = false;
            this.txt_contacto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_contacto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_contacto.DateTimeInput = false;
            this.txt_contacto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_contacto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_contacto.Location = new System.Drawing.Point(165, 103);
            this.txt_contacto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_contacto.MaxLength = 80;
            this.txt_contacto.Name = "txt_contacto";
            this.txt_contacto.NumericInput = false;
            this.txt_contacto.Size = new System.Drawing.Size(454, 20);
            this.txt_contacto.TabIndex = 9;
            this.txt_contacto.Tag = null;
            this.txt_contacto.TextDetached = true;
            this.txt_contacto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_contacto.WordWrap = false;
            this.txt_contacto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 465;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(104, 439);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 464;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_fechaent
            // 
            this.txt_fechaent.AutoSize = false;
            this.txt_fechaent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fechaent.Calendar.DayNameLength = 1;
            this.txt_fechaent.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fechaent.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaent.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaent.EditMask = "##/##/####";
            this.txt_fechaent.ExitOnLastChar = true;
            this.txt_fechaent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaent.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaent.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaent.Location = new System.Drawing.Point(516, 55);
            this.txt_fechaent.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaent.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaent.Name = "txt_fechaent";
            this.txt_fechaent.Size = new System.Drawing.Size(90, 20);
            this.txt_fechaent.TabIndex = 6;
            this.txt_fechaent.Tag = null;
            this.txt_fechaent.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechaent.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(427, 55);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 467;
            this.label2.Text = "Fecha entrega:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inv_trans_pedidos_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 477);
            this.Controls.Add(this.txt_fechaent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_contacto);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.combo_destino);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_bod);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label_total_unidades);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_total_unidades);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_trans_pedidos_data";
            this.ShowInTaskbar = false;
            this.Text = "Pedido de mercadería";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_contacto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaent)).EndInit();
            this.ResumeLayout(false);

        }

        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label label_total_unidades;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_total_unidades;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1List.C1Combo combo_destino;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1DateEdit txt_fechaent;
        internal System.Windows.Forms.Label label2;
    }
}
