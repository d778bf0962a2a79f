namespace sam3_api
{
    partial class inv_trans_guias_estado : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_guias_estado));
            this.txt_destino = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.Label7 = new global::System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.txt_trans_suc = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            this.label_ref_suc = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.combo_transporttipo = new C1.Win.C1List.C1Combo();
            this.txt_guia_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_local = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_secuencial = new C1.Win.C1Input.C1NumericEdit();
            this.txt_guia_autorizacion = new C1.Win.C1Input.C1TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_motivo = new C1.Win.C1Input.C1TextBox();
            this.cmd_recibido = new tormerix.sam_button();
            this.cmd_entransito = new tormerix.sam_button();
            this.cmd_pendiente = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_fact_loc = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_estab = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fact_num = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_suc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_transporttipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_secuencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_autorizacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_loc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_num)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_destino
            // 
            this.txt_destino.AcceptsEscape = false;
            this.txt_destino.AutoSize = false;
            this.txt_destino.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_destino.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_destino.DateTimeInput = false;
            this.txt_destino.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_destino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_destino.Location = new System.Drawing.Point(100, 152);
            this.txt_destino.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_destino.MaxLength = 160;
            this.txt_destino.Name = "txt_destino";
            this.txt_destino.NumericInput = false;
            this.txt_destino.ReadOnly = true;
            this.txt_destino.Size = new System.Drawing.Size(540, 20);
            this.txt_destino.TabIndex = 11;
            this.txt_destino.Tag = null;
            this.txt_destino.TextDetached = true;
            this.txt_destino.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_destino.WordWrap = false;
            this.txt_destino.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 80);
            this.Label1.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Transporte:";
            this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(598, 1);
            this.loadcircle.Margin = new global::System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 50);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 152);
            this.Label14.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(88, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Destino:";
            this.Label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 104);
            this.Label3.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = global::System.Drawing.Color.Black;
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
            this.txt_fecha.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(277, 7);
            this.txt_fecha.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(100, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.UpDown;
            this.txt_fecha.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(165, 104);
            this.txt_cliente_nombre.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(415, 20);
            this.txt_cliente_nombre.TabIndex = 6;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = global::System.Drawing.Color.Black;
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
            this.txt_cliente.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(100, 104);
            this.txt_cliente.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 5;
            this.txt_cliente.TabStop = false;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(6, 31);
            this.Label7.Margin = new global::System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(88, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Documento:";
            this.Label7.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(381, 1);
            this.label_titulo.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(276, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Estado de la guía :.";
            this.label_titulo.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.label_titulo.TextDetached = true;
            // 
            // label6
            // 
            this.label6.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new global::System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_suc
            // 
            this.txt_trans_suc.AcceptsEscape = false;
            this.txt_trans_suc.AutoSize = false;
            this.txt_trans_suc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_suc.CustomFormat = "0";
            this.txt_trans_suc.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_trans_suc.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_trans_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_suc.EditFormat.CustomFormat = "000000000";
            this.txt_trans_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_suc.Enabled = false;
            this.txt_trans_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_trans_suc.Location = new System.Drawing.Point(101, 7);
            this.txt_trans_suc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_trans_suc.MaxLength = 9;
            this.txt_trans_suc.Name = "txt_trans_suc";
            this.txt_trans_suc.NullText = "0";
            this.txt_trans_suc.ReadOnly = true;
            this.txt_trans_suc.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_suc.TabIndex = 363;
            this.txt_trans_suc.TabStop = false;
            this.txt_trans_suc.Tag = null;
            this.txt_trans_suc.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_trans_num
            // 
            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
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
            this.txt_trans_num.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(126, 7);
            this.txt_trans_num.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
            this.txt_trans_num.TabIndex = 364;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label_ref_suc
            // 
            this.label_ref_suc.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ref_suc.Location = new System.Drawing.Point(6, 128);
            this.label_ref_suc.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_ref_suc.Name = "label_ref_suc";
            this.label_ref_suc.Size = new System.Drawing.Size(88, 20);
            this.label_ref_suc.TabIndex = 366;
            this.label_ref_suc.Text = "#Factura:";
            this.label_ref_suc.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 56);
            this.label2.Margin = new global::System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Motivo:";
            this.label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_transporttipo
            // 
            this.combo_transporttipo.AllowColMove = false;
            this.combo_transporttipo.AllowSort = false;
            this.combo_transporttipo.AutoCompletion = true;
            this.combo_transporttipo.AutoSize = false;
            this.combo_transporttipo.Caption = "";
            this.combo_transporttipo.CaptionHeight = 17;
            this.combo_transporttipo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.combo_transporttipo.ColumnCaptionHeight = 17;
            this.combo_transporttipo.ColumnFooterHeight = 17;
            this.combo_transporttipo.ColumnHeaders = false;
            this.combo_transporttipo.ContentHeight = 14;
            this.combo_transporttipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_transporttipo.DeadAreaBackColor = global::System.Drawing.Color.Empty;
            this.combo_transporttipo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_transporttipo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_transporttipo.Enabled = false;
            this.combo_transporttipo.ExtendRightColumn = true;
            this.combo_transporttipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_transporttipo.Images.Add(((global::System.Drawing.Image)(resources.GetObject("combo_transporttipo.Images"))));
            this.combo_transporttipo.KeepForeColor = true;
            this.combo_transporttipo.LimitToList = true;
            this.combo_transporttipo.Location = new System.Drawing.Point(100, 80);
            this.combo_transporttipo.Margin = new global::System.Windows.Forms.Padding(2);
            this.combo_transporttipo.MatchEntryTimeout = ((long)(2000));
            this.combo_transporttipo.MaxDropDownItems = ((short)(10));
            this.combo_transporttipo.MaxLength = 32767;
            this.combo_transporttipo.MouseCursor = global::System.Windows.Forms.Cursors.Default;
            this.combo_transporttipo.Name = "combo_transporttipo";
            this.combo_transporttipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_transporttipo.Size = new System.Drawing.Size(121, 20);
            this.combo_transporttipo.SuperBack = true;
            this.combo_transporttipo.TabIndex = 0;
            this.combo_transporttipo.PropBag = resources.GetString("combo_transporttipo.PropBag");
            this.combo_transporttipo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_guia_estab
            // 
            this.txt_guia_estab.AcceptsEscape = false;
            this.txt_guia_estab.AutoSize = false;
            this.txt_guia_estab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_guia_estab.CustomFormat = "0.00";
            this.txt_guia_estab.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_guia_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_guia_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_guia_estab.EditFormat.CustomFormat = "000";
            this.txt_guia_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_guia_estab.Enabled = false;
            this.txt_guia_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_guia_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_estab.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_guia_estab.Location = new System.Drawing.Point(190, 32);
            this.txt_guia_estab.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_guia_estab.MaxLength = 3;
            this.txt_guia_estab.Name = "txt_guia_estab";
            this.txt_guia_estab.NullText = "0";
            this.txt_guia_estab.ReadOnly = true;
            this.txt_guia_estab.Size = new System.Drawing.Size(29, 20);
            this.txt_guia_estab.TabIndex = 467;
            this.txt_guia_estab.TabStop = false;
            this.txt_guia_estab.Tag = null;
            this.txt_guia_estab.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_guia_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_guia_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_guia_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_guia_local
            // 
            this.txt_guia_local.AcceptsEscape = false;
            this.txt_guia_local.AutoSize = false;
            this.txt_guia_local.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_guia_local.CustomFormat = "0.00";
            this.txt_guia_local.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_guia_local.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_guia_local.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_local.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_guia_local.EditFormat.CustomFormat = "000";
            this.txt_guia_local.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_local.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_guia_local.Enabled = false;
            this.txt_guia_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_guia_local.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_local.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_guia_local.Location = new System.Drawing.Point(221, 32);
            this.txt_guia_local.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_guia_local.MaxLength = 3;
            this.txt_guia_local.Name = "txt_guia_local";
            this.txt_guia_local.NullText = "0";
            this.txt_guia_local.ReadOnly = true;
            this.txt_guia_local.Size = new System.Drawing.Size(29, 20);
            this.txt_guia_local.TabIndex = 468;
            this.txt_guia_local.TabStop = false;
            this.txt_guia_local.Tag = null;
            this.txt_guia_local.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_guia_local.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_guia_local.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_guia_local.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_guia_secuencial
            // 
            this.txt_guia_secuencial.AcceptsEscape = false;
            this.txt_guia_secuencial.AutoSize = false;
            this.txt_guia_secuencial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_guia_secuencial.CustomFormat = "0";
            this.txt_guia_secuencial.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_guia_secuencial.DisplayFormat.CustomFormat = "000000000;000000000; ";
            this.txt_guia_secuencial.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_secuencial.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_guia_secuencial.EditFormat.CustomFormat = "#########";
            this.txt_guia_secuencial.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_secuencial.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_guia_secuencial.Enabled = false;
            this.txt_guia_secuencial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_guia_secuencial.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_guia_secuencial.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_guia_secuencial.Location = new System.Drawing.Point(254, 32);
            this.txt_guia_secuencial.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_guia_secuencial.MaxLength = 9;
            this.txt_guia_secuencial.Name = "txt_guia_secuencial";
            this.txt_guia_secuencial.NullText = "0";
            this.txt_guia_secuencial.ReadOnly = true;
            this.txt_guia_secuencial.Size = new System.Drawing.Size(70, 20);
            this.txt_guia_secuencial.TabIndex = 469;
            this.txt_guia_secuencial.Tag = null;
            this.txt_guia_secuencial.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_guia_secuencial.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_guia_secuencial.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_guia_secuencial.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_guia_autorizacion
            // 
            this.txt_guia_autorizacion.AcceptsEscape = false;
            this.txt_guia_autorizacion.AutoSize = false;
            this.txt_guia_autorizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_guia_autorizacion.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_guia_autorizacion.DateTimeInput = false;
            this.txt_guia_autorizacion.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_guia_autorizacion.Enabled = false;
            this.txt_guia_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_guia_autorizacion.Location = new System.Drawing.Point(101, 32);
            this.txt_guia_autorizacion.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_guia_autorizacion.MaxLength = 49;
            this.txt_guia_autorizacion.Name = "txt_guia_autorizacion";
            this.txt_guia_autorizacion.NumericInput = false;
            this.txt_guia_autorizacion.ReadOnly = true;
            this.txt_guia_autorizacion.Size = new System.Drawing.Size(85, 20);
            this.txt_guia_autorizacion.TabIndex = 466;
            this.txt_guia_autorizacion.Tag = null;
            this.txt_guia_autorizacion.TextDetached = true;
            this.txt_guia_autorizacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_guia_autorizacion.WordWrap = false;
            // 
            // label5
            // 
            this.label5.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(221, 7);
            this.label5.Margin = new global::System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 20);
            this.label5.TabIndex = 470;
            this.label5.Text = "Fecha:";
            this.label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_estado
            // 
            this.label_estado.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.label_estado.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.ForeColor = System.Drawing.Color.Blue;
            this.label_estado.Location = new System.Drawing.Point(381, 33);
            this.label_estado.Margin = new global::System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(276, 23);
            this.label_estado.TabIndex = 471;
            this.label_estado.Tag = null;
            this.label_estado.Text = "[PENDIENTE]";
            this.label_estado.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.label_estado.TextDetached = true;
            // 
            // txt_motivo
            // 
            this.txt_motivo.AcceptsEscape = false;
            this.txt_motivo.AutoSize = false;
            this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_motivo.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.txt_motivo.DateTimeInput = false;
            this.txt_motivo.DisabledForeColor = global::System.Drawing.Color.Black;
            this.txt_motivo.Enabled = false;
            this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.Location = new System.Drawing.Point(100, 56);
            this.txt_motivo.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_motivo.MaxLength = 240;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new System.Drawing.Size(208, 20);
            this.txt_motivo.TabIndex = 472;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_motivo.WordWrap = false;
            // 
            // cmd_recibido
            // 
            this.cmd_recibido.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_recibido.Enabled = false;
            this.cmd_recibido.FlatAppearance.BorderSize = 0;
            this.cmd_recibido.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_recibido.Image = null;
            this.cmd_recibido.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_recibido.Location = new System.Drawing.Point(210, 185);
            this.cmd_recibido.Name = "cmd_recibido";
            this.cmd_recibido.ShortCut = "F9";
            this.cmd_recibido.Size = new System.Drawing.Size(98, 32);
            this.cmd_recibido.TabIndex = 475;
            this.cmd_recibido.TabStop = false;
            this.cmd_recibido.Text = "Recibido";
            this.cmd_recibido.Click += new global::System.EventHandler(this.cmd_recibido_Click);
            // 
            // cmd_entransito
            // 
            this.cmd_entransito.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_entransito.Enabled = false;
            this.cmd_entransito.FlatAppearance.BorderSize = 0;
            this.cmd_entransito.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_entransito.Image = null;
            this.cmd_entransito.ImageIcon = tormerix.SamIcon.truckmoving;
            this.cmd_entransito.Location = new System.Drawing.Point(108, 185);
            this.cmd_entransito.Name = "cmd_entransito";
            this.cmd_entransito.ShortCut = "F8";
            this.cmd_entransito.Size = new System.Drawing.Size(98, 32);
            this.cmd_entransito.TabIndex = 474;
            this.cmd_entransito.TabStop = false;
            this.cmd_entransito.Text = "En tránsito";
            this.cmd_entransito.Click += new global::System.EventHandler(this.cmd_entransito_Click);
            // 
            // cmd_pendiente
            // 
            this.cmd_pendiente.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_pendiente.Enabled = false;
            this.cmd_pendiente.FlatAppearance.BorderSize = 0;
            this.cmd_pendiente.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_pendiente.Image = null;
            this.cmd_pendiente.ImageIcon = tormerix.SamIcon.clock;
            this.cmd_pendiente.Location = new System.Drawing.Point(6, 185);
            this.cmd_pendiente.Name = "cmd_pendiente";
            this.cmd_pendiente.ShortCut = "F7";
            this.cmd_pendiente.Size = new System.Drawing.Size(98, 32);
            this.cmd_pendiente.TabIndex = 473;
            this.cmd_pendiente.TabStop = false;
            this.cmd_pendiente.Text = "Pendiente";
            this.cmd_pendiente.Click += new global::System.EventHandler(this.cmd_pendiente_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.Enabled = false;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.stop;
            this.cmd_actualizar.Location = new System.Drawing.Point(471, 185);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.ShortCut = "F10";
            this.cmd_actualizar.Size = new System.Drawing.Size(89, 32);
            this.cmd_actualizar.TabIndex = 465;
            this.cmd_actualizar.TabStop = false;
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.Click += new global::System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_cancelar.Location = new System.Drawing.Point(564, 185);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(86, 32);
            this.cmd_cancelar.TabIndex = 464;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new global::System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_fact_loc
            // 
            this.txt_fact_loc.AcceptsEscape = false;
            this.txt_fact_loc.AutoSize = false;
            this.txt_fact_loc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fact_loc.BorderColor = System.Drawing.Color.DimGray;
            this.txt_fact_loc.CustomFormat = "0";
            this.txt_fact_loc.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_fact_loc.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_fact_loc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_loc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fact_loc.EditFormat.CustomFormat = "###";
            this.txt_fact_loc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_loc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fact_loc.Enabled = false;
            this.txt_fact_loc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_loc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_loc.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fact_loc.Location = new System.Drawing.Point(133, 128);
            this.txt_fact_loc.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fact_loc.MaxLength = 9;
            this.txt_fact_loc.Name = "txt_fact_loc";
            this.txt_fact_loc.NullText = "0";
            this.txt_fact_loc.Size = new System.Drawing.Size(28, 20);
            this.txt_fact_loc.TabIndex = 477;
            this.txt_fact_loc.Tag = null;
            this.txt_fact_loc.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_loc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_loc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fact_loc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_fact_estab
            // 
            this.txt_fact_estab.AcceptsEscape = false;
            this.txt_fact_estab.AutoSize = false;
            this.txt_fact_estab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fact_estab.BorderColor = System.Drawing.Color.DimGray;
            this.txt_fact_estab.CustomFormat = "0";
            this.txt_fact_estab.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_fact_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_fact_estab.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_estab.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fact_estab.EditFormat.CustomFormat = "###";
            this.txt_fact_estab.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_estab.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fact_estab.Enabled = false;
            this.txt_fact_estab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_estab.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_estab.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fact_estab.Location = new System.Drawing.Point(100, 128);
            this.txt_fact_estab.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fact_estab.MaxLength = 9;
            this.txt_fact_estab.Name = "txt_fact_estab";
            this.txt_fact_estab.NullText = "0";
            this.txt_fact_estab.Size = new System.Drawing.Size(29, 20);
            this.txt_fact_estab.TabIndex = 476;
            this.txt_fact_estab.Tag = null;
            this.txt_fact_estab.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_estab.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_estab.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fact_estab.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_fact_num
            // 
            this.txt_fact_num.AcceptsEscape = false;
            this.txt_fact_num.AutoSize = false;
            this.txt_fact_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fact_num.BorderColor = System.Drawing.Color.DimGray;
            this.txt_fact_num.CustomFormat = "0";
            this.txt_fact_num.DisabledForeColor = global::System.Drawing.SystemColors.WindowText;
            this.txt_fact_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_fact_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fact_num.EditFormat.CustomFormat = "#########";
            this.txt_fact_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
                        | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fact_num.Enabled = false;
            this.txt_fact_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fact_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fact_num.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.txt_fact_num.Location = new System.Drawing.Point(166, 128);
            this.txt_fact_num.Margin = new global::System.Windows.Forms.Padding(2);
            this.txt_fact_num.MaxLength = 9;
            this.txt_fact_num.Name = "txt_fact_num";
            this.txt_fact_num.NullText = "0";
            this.txt_fact_num.Size = new System.Drawing.Size(80, 20);
            this.txt_fact_num.TabIndex = 478;
            this.txt_fact_num.Tag = null;
            this.txt_fact_num.TextAlign = global::System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_fact_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fact_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fact_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // inv_trans_guias_estado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 223);
            this.Controls.Add(this.txt_fact_loc);
            this.Controls.Add(this.txt_fact_estab);
            this.Controls.Add(this.txt_fact_num);
            this.Controls.Add(this.cmd_recibido);
            this.Controls.Add(this.cmd_entransito);
            this.Controls.Add(this.cmd_pendiente);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_guia_estab);
            this.Controls.Add(this.txt_guia_local);
            this.Controls.Add(this.txt_guia_secuencial);
            this.Controls.Add(this.txt_guia_autorizacion);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.label_ref_suc);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_suc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.combo_transporttipo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_destino);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_trans_guias_estado";
            this.ShowInTaskbar = false;
            this.Text = "Estado de la guía";
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new global::System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_suc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_transporttipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_secuencial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_guia_autorizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_loc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fact_num)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        internal C1.Win.C1Input.C1TextBox txt_destino;
        internal global::System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal global::System.Windows.Forms.Label Label14;
        internal global::System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal global::System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal global::System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_suc;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        internal global::System.Windows.Forms.Label label_ref_suc;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_cancelar;
        internal global::System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_transporttipo;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_local;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_guia_autorizacion;
        internal global::System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_motivo;
        private tormerix.sam_button cmd_pendiente;
        private tormerix.sam_button cmd_entransito;
        private tormerix.sam_button cmd_recibido;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_loc;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_num;
    }
}
