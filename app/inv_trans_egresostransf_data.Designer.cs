namespace sam3_api
{
    partial class inv_trans_egresostransf_data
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_egresostransf_data));
            this.txt_ref_tipo = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.label_total_unidades = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_total_unidades = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_ref_num = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_tipoegreso = new C1.Win.C1List.C1Combo();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_trans_ie = new C1.Win.C1Input.C1TextBox();
            this.txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ref_suc = new C1.Win.C1Input.C1NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.combo_destino = new C1.Win.C1List.C1Combo();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_total_costo = new C1.Win.C1Input.C1Label();
            this.txt_total_costo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_pedido_bod = new C1.Win.C1Input.C1NumericEdit();
            this.txt_pedido_num = new C1.Win.C1Input.C1NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_pedido_tip = new C1.Win.C1Input.C1TextBox();
            this.cmd_cargarpedido = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoegreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_suc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pedido_bod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pedido_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pedido_tip)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_ref_tipo
            // 
            this.txt_ref_tipo.AcceptsEscape = false;
            this.txt_ref_tipo.AutoSize = false;
            this.txt_ref_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ref_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ref_tipo.DateTimeInput = false;
            this.txt_ref_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ref_tipo.Enabled = false;
            this.txt_ref_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_tipo.Location = new System.Drawing.Point(790, 79);
            this.txt_ref_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_tipo.MaxLength = 240;
            this.txt_ref_tipo.Name = "txt_ref_tipo";
            this.txt_ref_tipo.NumericInput = false;
            this.txt_ref_tipo.ReadOnly = true;
            this.txt_ref_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_ref_tipo.TabIndex = 10;
            this.txt_ref_tipo.TabStop = false;
            this.txt_ref_tipo.Tag = null;
            this.txt_ref_tipo.TextDetached = true;
            this.txt_ref_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_tipo.WordWrap = false;
            this.txt_ref_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 13;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 439);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 14;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.txt_observacion.Location = new System.Drawing.Point(95, 103);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(828, 20);
            this.txt_observacion.TabIndex = 13;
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
            this.label_total_unidades.Location = new System.Drawing.Point(504, 447);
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
            this.Label1.Location = new System.Drawing.Point(6, 55);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(84, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega:";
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
            this.txt_total_unidades.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_unidades.Enabled = false;
            this.txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_unidades.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_unidades.Location = new System.Drawing.Point(572, 447);
            this.txt_total_unidades.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_unidades.Name = "txt_total_unidades";
            this.txt_total_unidades.NullText = "0";
            this.txt_total_unidades.ReadOnly = true;
            this.txt_total_unidades.Size = new System.Drawing.Size(95, 20);
            this.txt_total_unidades.TabIndex = 345;
            this.txt_total_unidades.TabStop = false;
            this.txt_total_unidades.Tag = null;
            this.txt_total_unidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_unidades.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_unidades.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_unidades.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 132);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(938, 300);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 18;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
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
            this.combo_bodega.Location = new System.Drawing.Point(95, 55);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(233, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 4;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(884, -1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(65, 52);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 103);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(84, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ref_num
            // 
            this.txt_ref_num.AcceptsEscape = false;
            this.txt_ref_num.AutoSize = false;
            this.txt_ref_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ref_num.CustomFormat = "0";
            this.txt_ref_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ref_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_ref_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ref_num.EditFormat.CustomFormat = "#########";
            this.txt_ref_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ref_num.Enabled = false;
            this.txt_ref_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ref_num.Location = new System.Drawing.Point(853, 79);
            this.txt_ref_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_num.MaxLength = 9;
            this.txt_ref_num.Name = "txt_ref_num";
            this.txt_ref_num.NullText = "0";
            this.txt_ref_num.Size = new System.Drawing.Size(70, 20);
            this.txt_ref_num.TabIndex = 12;
            this.txt_ref_num.Tag = null;
            this.txt_ref_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ref_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ref_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ref_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 79);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Cliente/Recept:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(773, 55);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 6;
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
            this.txt_cliente_nombre.Location = new System.Drawing.Point(159, 79);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(448, 20);
            this.txt_cliente_nombre.TabIndex = 9;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(715, 79);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(70, 20);
            this.Label4.TabIndex = 354;
            this.Label4.Text = "Suc/#Ref:";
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
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(866, 55);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(54, 20);
            this.txt_hora.TabIndex = 7;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(715, 55);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(54, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(468, 1);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(425, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Transferencia entre bodegas :.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Tipo de egreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoegreso
            // 
            this.combo_tipoegreso.AllowColMove = false;
            this.combo_tipoegreso.AllowSort = false;
            this.combo_tipoegreso.AutoCompletion = true;
            this.combo_tipoegreso.AutoSize = false;
            this.combo_tipoegreso.Caption = "";
            this.combo_tipoegreso.CaptionHeight = 17;
            this.combo_tipoegreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoegreso.ColumnCaptionHeight = 17;
            this.combo_tipoegreso.ColumnFooterHeight = 17;
            this.combo_tipoegreso.ColumnHeaders = false;
            this.combo_tipoegreso.ContentHeight = 14;
            this.combo_tipoegreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoegreso.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoegreso.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tipoegreso.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipoegreso.Enabled = false;
            this.combo_tipoegreso.ExtendRightColumn = true;
            this.combo_tipoegreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoegreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoegreso.Images"))));
            this.combo_tipoegreso.KeepForeColor = true;
            this.combo_tipoegreso.LimitToList = true;
            this.combo_tipoegreso.Location = new System.Drawing.Point(95, 31);
            this.combo_tipoegreso.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoegreso.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoegreso.MaxDropDownItems = ((short)(10));
            this.combo_tipoegreso.MaxLength = 32767;
            this.combo_tipoegreso.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoegreso.Name = "combo_tipoegreso";
            this.combo_tipoegreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoegreso.Size = new System.Drawing.Size(233, 20);
            this.combo_tipoegreso.SuperBack = true;
            this.combo_tipoegreso.TabIndex = 0;
            this.combo_tipoegreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoegreso.PropBag = resources.GetString("combo_tipoegreso.PropBag");
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_ie
            // 
            this.txt_trans_ie.AcceptsEscape = false;
            this.txt_trans_ie.AutoSize = false;
            this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_ie.DateTimeInput = false;
            this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_ie.Enabled = false;
            this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_ie.Location = new System.Drawing.Point(96, 7);
            this.txt_trans_ie.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_ie.MaxLength = 240;
            this.txt_trans_ie.Name = "txt_trans_ie";
            this.txt_trans_ie.NumericInput = false;
            this.txt_trans_ie.Size = new System.Drawing.Size(19, 20);
            this.txt_trans_ie.TabIndex = 362;
            this.txt_trans_ie.Tag = null;
            this.txt_trans_ie.TextDetached = true;
            this.txt_trans_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_ie.WordWrap = false;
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
            this.txt_trans_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
            this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.Enabled = false;
            this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_bod.Location = new System.Drawing.Point(118, 7);
            this.txt_trans_bod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_bod.MaxLength = 9;
            this.txt_trans_bod.Name = "txt_trans_bod";
            this.txt_trans_bod.NullText = "0";
            this.txt_trans_bod.ReadOnly = true;
            this.txt_trans_bod.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_bod.TabIndex = 363;
            this.txt_trans_bod.TabStop = false;
            this.txt_trans_bod.Tag = null;
            this.txt_trans_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_bod.Value = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(143, 7);
            this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
            this.txt_trans_num.TabIndex = 364;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_ref_suc
            // 
            this.txt_ref_suc.AcceptsEscape = false;
            this.txt_ref_suc.AutoSize = false;
            this.txt_ref_suc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ref_suc.CustomFormat = "0";
            this.txt_ref_suc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ref_suc.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_ref_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ref_suc.EditFormat.CustomFormat = "##";
            this.txt_ref_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ref_suc.Enabled = false;
            this.txt_ref_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ref_suc.Location = new System.Drawing.Point(823, 79);
            this.txt_ref_suc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_suc.MaxLength = 9;
            this.txt_ref_suc.Name = "txt_ref_suc";
            this.txt_ref_suc.NullText = "0";
            this.txt_ref_suc.Size = new System.Drawing.Size(25, 20);
            this.txt_ref_suc.TabIndex = 11;
            this.txt_ref_suc.Tag = null;
            this.txt_ref_suc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ref_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ref_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ref_suc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(346, 55);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 20);
            this.label8.TabIndex = 366;
            this.label8.Text = "Destino:";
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
            this.combo_destino.Location = new System.Drawing.Point(420, 55);
            this.combo_destino.Margin = new System.Windows.Forms.Padding(2);
            this.combo_destino.MatchEntryTimeout = ((long)(2000));
            this.combo_destino.MaxDropDownItems = ((short)(10));
            this.combo_destino.MaxLength = 32767;
            this.combo_destino.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_destino.Name = "combo_destino";
            this.combo_destino.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_destino.Size = new System.Drawing.Size(239, 20);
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
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(95, 79);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 8;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.ValueChanged += new System.EventHandler(this.txt_cliente_ValueChanged);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(883, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 367;
            this.pictureBox1.TabStop = false;
            // 
            // label_total_costo
            // 
            this.label_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_total_costo.BackColor = System.Drawing.SystemColors.Control;
            this.label_total_costo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total_costo.Location = new System.Drawing.Point(693, 443);
            this.label_total_costo.Margin = new System.Windows.Forms.Padding(2);
            this.label_total_costo.Name = "label_total_costo";
            this.label_total_costo.Size = new System.Drawing.Size(98, 25);
            this.label_total_costo.TabIndex = 369;
            this.label_total_costo.Tag = null;
            this.label_total_costo.Text = "Total costo";
            this.label_total_costo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_total_costo.TextDetached = true;
            this.label_total_costo.Visible = false;
            // 
            // txt_total_costo
            // 
            this.txt_total_costo.AcceptsEscape = false;
            this.txt_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_costo.AutoSize = false;
            this.txt_total_costo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_total_costo.CustomFormat = "0.00";
            this.txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_costo.Enabled = false;
            this.txt_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_costo.Location = new System.Drawing.Point(795, 442);
            this.txt_total_costo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_costo.Name = "txt_total_costo";
            this.txt_total_costo.NullText = "0";
            this.txt_total_costo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_total_costo.ReadOnly = true;
            this.txt_total_costo.Size = new System.Drawing.Size(146, 28);
            this.txt_total_costo.TabIndex = 368;
            this.txt_total_costo.TabStop = false;
            this.txt_total_costo.Tag = null;
            this.txt_total_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_costo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_costo.Visible = false;
            this.txt_total_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_pedido_bod
            // 
            this.txt_pedido_bod.AcceptsEscape = false;
            this.txt_pedido_bod.AutoSize = false;
            this.txt_pedido_bod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_pedido_bod.CustomFormat = "0";
            this.txt_pedido_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_pedido_bod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_pedido_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pedido_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_pedido_bod.EditFormat.CustomFormat = "##";
            this.txt_pedido_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pedido_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_pedido_bod.Enabled = false;
            this.txt_pedido_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pedido_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pedido_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_pedido_bod.Location = new System.Drawing.Point(453, 31);
            this.txt_pedido_bod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pedido_bod.MaxLength = 9;
            this.txt_pedido_bod.Name = "txt_pedido_bod";
            this.txt_pedido_bod.NullText = "0";
            this.txt_pedido_bod.Size = new System.Drawing.Size(26, 20);
            this.txt_pedido_bod.TabIndex = 1;
            this.txt_pedido_bod.Tag = null;
            this.txt_pedido_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pedido_bod.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_pedido_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_pedido_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_pedido_num
            // 
            this.txt_pedido_num.AcceptsEscape = false;
            this.txt_pedido_num.AutoSize = false;
            this.txt_pedido_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_pedido_num.CustomFormat = "0";
            this.txt_pedido_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_pedido_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_pedido_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pedido_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_pedido_num.EditFormat.CustomFormat = "#########";
            this.txt_pedido_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pedido_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_pedido_num.Enabled = false;
            this.txt_pedido_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pedido_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_pedido_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_pedido_num.Location = new System.Drawing.Point(484, 31);
            this.txt_pedido_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pedido_num.MaxLength = 9;
            this.txt_pedido_num.Name = "txt_pedido_num";
            this.txt_pedido_num.NullText = "0";
            this.txt_pedido_num.Size = new System.Drawing.Size(70, 20);
            this.txt_pedido_num.TabIndex = 2;
            this.txt_pedido_num.Tag = null;
            this.txt_pedido_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_pedido_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_pedido_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_pedido_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(346, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 372;
            this.label5.Text = "Pedido:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pedido_tip
            // 
            this.txt_pedido_tip.AcceptsEscape = false;
            this.txt_pedido_tip.AutoSize = false;
            this.txt_pedido_tip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_pedido_tip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pedido_tip.DateTimeInput = false;
            this.txt_pedido_tip.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pedido_tip.Enabled = false;
            this.txt_pedido_tip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pedido_tip.Location = new System.Drawing.Point(420, 31);
            this.txt_pedido_tip.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pedido_tip.MaxLength = 240;
            this.txt_pedido_tip.Name = "txt_pedido_tip";
            this.txt_pedido_tip.NumericInput = false;
            this.txt_pedido_tip.ReadOnly = true;
            this.txt_pedido_tip.Size = new System.Drawing.Size(29, 20);
            this.txt_pedido_tip.TabIndex = 1;
            this.txt_pedido_tip.TabStop = false;
            this.txt_pedido_tip.Tag = null;
            this.txt_pedido_tip.TextDetached = true;
            this.txt_pedido_tip.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_pedido_tip.WordWrap = false;
            // 
            // cmd_cargarpedido
            // 
            this.cmd_cargarpedido.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cargarpedido.Enabled = false;
            this.cmd_cargarpedido.FlatAppearance.BorderSize = 0;
            this.cmd_cargarpedido.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cargarpedido.Image = null;
            this.cmd_cargarpedido.ImageIcon = tormerix.SamIcon.add;
            this.cmd_cargarpedido.ImageMargin = 2;
            this.cmd_cargarpedido.ImageOffsetX = 2;
            this.cmd_cargarpedido.Location = new System.Drawing.Point(559, 30);
            this.cmd_cargarpedido.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cargarpedido.Name = "cmd_cargarpedido";
            this.cmd_cargarpedido.Size = new System.Drawing.Size(139, 22);
            this.cmd_cargarpedido.TabIndex = 3;
            this.cmd_cargarpedido.TabStop = false;
            this.cmd_cargarpedido.Text = "Cargar pedido [F8]";
            this.cmd_cargarpedido.Click += new System.EventHandler(this.cmd_cargarpedido_Click);
            // 
            // inv_trans_egresostransf_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 477);
            this.Controls.Add(this.txt_pedido_tip);
            this.Controls.Add(this.cmd_cargarpedido);
            this.Controls.Add(this.txt_pedido_bod);
            this.Controls.Add(this.txt_pedido_num);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_total_costo);
            this.Controls.Add(this.txt_total_costo);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.combo_destino);
            this.Controls.Add(this.txt_ref_suc);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_bod);
            this.Controls.Add(this.txt_trans_ie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.combo_tipoegreso);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ref_tipo);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label_total_unidades);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_total_unidades);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txt_ref_num);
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
            this.Name = "inv_trans_egresostransf_data";
            this.ShowInTaskbar = false;
            this.Text = "Transferencia entre bodegas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoegreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_suc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pedido_bod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pedido_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pedido_tip)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1TextBox txt_ref_tipo;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label label_total_unidades;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_total_unidades;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_tipoegreso;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_trans_ie;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_suc;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1List.C1Combo combo_destino;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1Label label_total_costo;
        internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
        internal C1.Win.C1Input.C1NumericEdit txt_pedido_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_pedido_num;
        internal System.Windows.Forms.Label label5;
        private tormerix.sam_button cmd_cargarpedido;
        internal C1.Win.C1Input.C1TextBox txt_pedido_tip;
    }
}
