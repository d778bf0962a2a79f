namespace sam3_api
{
    partial class fact_rep_facturas_xfpago : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_facturas_xfpago));
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fpago_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_fpago = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_reporte = new C1.Win.C1List.C1Combo();
            this.switch_anulados = new tormerix.sam_switch();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_documento = new C1.Win.C1List.C1Combo();
            this.combo_tipofact = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipofact)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(29, 65);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(108, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(29, 89);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(108, 20);
            this.Label7.TabIndex = 354;
            this.Label7.Text = "Grupo:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(427, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 353;
            this.loadcircle.Visible = true;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(246, 137);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 352;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(29, 137);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(108, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(276, 137);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 7;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(142, 137);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 6;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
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
            this.combo_impresora.Location = new System.Drawing.Point(142, 185);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 9;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(29, 185);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(108, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(289, 224);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(94, 224);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 10;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(185, 65);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 425;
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
            this.txt_sucursal.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(142, 65);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 3;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.AcceptsEscape = false;
            this.txt_grupo_desc.AutoSize = false;
            this.txt_grupo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_grupo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_grupo_desc.DateTimeInput = false;
            this.txt_grupo_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_grupo_desc.Enabled = false;
            this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo_desc.Location = new System.Drawing.Point(185, 89);
            this.txt_grupo_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_grupo_desc.MaxLength = 240;
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.NumericInput = false;
            this.txt_grupo_desc.ReadOnly = true;
            this.txt_grupo_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_grupo_desc.TabIndex = 427;
            this.txt_grupo_desc.TabStop = false;
            this.txt_grupo_desc.Tag = null;
            this.txt_grupo_desc.TextDetached = true;
            this.txt_grupo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_grupo_desc.WordWrap = false;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = System.Drawing.Color.White;
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_grupo.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_grupo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_grupo.EditFormat.CustomFormat = "00";
            this.txt_grupo.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_grupo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_grupo.Location = new System.Drawing.Point(142, 89);
            this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.Size = new System.Drawing.Size(39, 20);
            this.txt_grupo.TabIndex = 4;
            this.txt_grupo.Tag = null;
            this.txt_grupo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_grupo_KeyDown);
            this.txt_grupo.Validated += new System.EventHandler(this.txt_grupo_Validated);
            // 
            // txt_fpago_desc
            // 
            this.txt_fpago_desc.AcceptsEscape = false;
            this.txt_fpago_desc.AutoSize = false;
            this.txt_fpago_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fpago_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fpago_desc.DateTimeInput = false;
            this.txt_fpago_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fpago_desc.Enabled = false;
            this.txt_fpago_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpago_desc.Location = new System.Drawing.Point(185, 113);
            this.txt_fpago_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpago_desc.MaxLength = 240;
            this.txt_fpago_desc.Name = "txt_fpago_desc";
            this.txt_fpago_desc.NumericInput = false;
            this.txt_fpago_desc.ReadOnly = true;
            this.txt_fpago_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_fpago_desc.TabIndex = 432;
            this.txt_fpago_desc.TabStop = false;
            this.txt_fpago_desc.Tag = null;
            this.txt_fpago_desc.TextDetached = true;
            this.txt_fpago_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fpago_desc.WordWrap = false;
            // 
            // txt_fpago
            // 
            this.txt_fpago.AcceptsEscape = false;
            this.txt_fpago.AutoSize = false;
            this.txt_fpago.BackColor = System.Drawing.Color.White;
            this.txt_fpago.CustomFormat = "0";
            this.txt_fpago.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_fpago.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_fpago.DisplayFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fpago.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_fpago.EditFormat.CustomFormat = "00";
            this.txt_fpago.EditFormat.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fpago.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_fpago.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fpago.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(2));
            this.txt_fpago.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fpago.Location = new System.Drawing.Point(142, 113);
            this.txt_fpago.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fpago.MaxLength = 9;
            this.txt_fpago.Name = "txt_fpago";
            this.txt_fpago.NullText = "0";
            this.txt_fpago.Size = new System.Drawing.Size(39, 20);
            this.txt_fpago.TabIndex = 5;
            this.txt_fpago.Tag = null;
            this.txt_fpago.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_fpago.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fpago.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fpago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fpago_KeyDown);
            this.txt_fpago.Validated += new System.EventHandler(this.txt_fpago_Validated);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(29, 113);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(108, 20);
            this.label9.TabIndex = 431;
            this.label9.Text = "Forma de pago:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(29, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 20);
            this.label1.TabIndex = 434;
            this.label1.Text = "Reporte:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.combo_reporte.Location = new System.Drawing.Point(141, 17);
            this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_reporte.MatchEntryTimeout = ((long)(2000));
            this.combo_reporte.MaxDropDownItems = ((short)(10));
            this.combo_reporte.MaxLength = 32767;
            this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_reporte.Name = "combo_reporte";
            this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_reporte.Size = new System.Drawing.Size(152, 20);
            this.combo_reporte.SuperBack = true;
            this.combo_reporte.TabIndex = 0;
            this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
            // 
            // switch_anulados
            // 
            this.switch_anulados.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.switch_anulados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_anulados.Location = new System.Drawing.Point(142, 160);
            this.switch_anulados.MinimumSize = new System.Drawing.Size(40, 22);
            this.switch_anulados.Name = "switch_anulados";
            this.switch_anulados.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_anulados.Size = new System.Drawing.Size(52, 22);
            this.switch_anulados.TabIndex = 8;
            this.switch_anulados.TextOff = "NO";
            this.switch_anulados.TextOn = "SI";
            this.switch_anulados.UseVisualStyleBackColor = false;
            this.switch_anulados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimpleSoloEnter_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(29, 160);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 20);
            this.label2.TabIndex = 436;
            this.label2.Text = "Imprimir anuladas:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(29, 41);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 20);
            this.label3.TabIndex = 438;
            this.label3.Text = "Documento:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_documento
            // 
            this.combo_documento.AllowColMove = false;
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 17;
            this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_documento.EditorBackColor = System.Drawing.Color.White;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new System.Drawing.Point(141, 41);
            this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_documento.Size = new System.Drawing.Size(144, 20);
            this.combo_documento.SuperBack = true;
            this.combo_documento.TabIndex = 1;
            this.combo_documento.RowChange += new System.EventHandler(this.combo_documento_RowChange);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // combo_tipofact
            // 
            this.combo_tipofact.AllowColMove = false;
            this.combo_tipofact.AllowSort = false;
            this.combo_tipofact.AutoCompletion = true;
            this.combo_tipofact.AutoDropDown = true;
            this.combo_tipofact.AutoSize = false;
            this.combo_tipofact.Caption = "";
            this.combo_tipofact.CaptionHeight = 17;
            this.combo_tipofact.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipofact.ColumnCaptionHeight = 17;
            this.combo_tipofact.ColumnFooterHeight = 17;
            this.combo_tipofact.ColumnHeaders = false;
            this.combo_tipofact.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tipofact.ContentHeight = 14;
            this.combo_tipofact.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipofact.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipofact.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipofact.ExtendRightColumn = true;
            this.combo_tipofact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipofact.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipofact.Images"))));
            this.combo_tipofact.LimitToList = true;
            this.combo_tipofact.Location = new System.Drawing.Point(289, 41);
            this.combo_tipofact.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipofact.MatchEntryTimeout = ((long)(2000));
            this.combo_tipofact.MaxDropDownItems = ((short)(10));
            this.combo_tipofact.MaxLength = 32767;
            this.combo_tipofact.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipofact.Name = "combo_tipofact";
            this.combo_tipofact.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipofact.Size = new System.Drawing.Size(109, 20);
            this.combo_tipofact.SuperBack = true;
            this.combo_tipofact.TabIndex = 2;
            this.combo_tipofact.Visible = false;
            this.combo_tipofact.PropBag = resources.GetString("combo_tipofact.PropBag");
            // 
            // fact_rep_facturas_xfpago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 265);
            this.Controls.Add(this.combo_tipofact);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.combo_documento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.switch_anulados);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_reporte);
            this.Controls.Add(this.txt_fpago_desc);
            this.Controls.Add(this.txt_fpago);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_rep_facturas_xfpago";
            this.Text = "Ventas: Reporte facturas por formas de pago";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fpago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipofact)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_grupo_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal C1.Win.C1Input.C1TextBox txt_fpago_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_fpago;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1List.C1Combo combo_reporte;
        internal tormerix.sam_switch switch_anulados;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1List.C1Combo combo_documento;
        internal C1.Win.C1List.C1Combo combo_tipofact;
    }
}
