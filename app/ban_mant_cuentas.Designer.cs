namespace sam3_api
{
    partial class ban_mant_cuentas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_mant_cuentas));
            this.panel_datos = new System.Windows.Forms.Panel();
            this.combo_chequera = new C1.Win.C1List.C1Combo();
            this.combo_tipo = new C1.Win.C1List.C1Combo();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_ultconciliacion = new C1.Win.C1Input.C1DateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_saldoini = new C1.Win.C1Input.C1NumericEdit();
            this.switch_activa = new tormerix.sam_switch();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_fechaarranque = new C1.Win.C1Input.C1DateEdit();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_numcta = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_titular = new C1.Win.C1Input.C1TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_cta_banco = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_institucion = new C1.Win.C1Input.C1TextBox();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_chequera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultconciliacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaarranque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numcta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_titular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cta_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_institucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.combo_chequera);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.label10);
            this.panel_datos.Controls.Add(this.txt_ultconciliacion);
            this.panel_datos.Controls.Add(this.label5);
            this.panel_datos.Controls.Add(this.txt_saldoini);
            this.panel_datos.Controls.Add(this.switch_activa);
            this.panel_datos.Controls.Add(this.label9);
            this.panel_datos.Controls.Add(this.label7);
            this.panel_datos.Controls.Add(this.txt_fechaarranque);
            this.panel_datos.Controls.Add(this.Label6);
            this.panel_datos.Controls.Add(this.Label4);
            this.panel_datos.Controls.Add(this.txt_numcta);
            this.panel_datos.Controls.Add(this.loadcircle);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_titular);
            this.panel_datos.Controls.Add(this.Label2);
            this.panel_datos.Controls.Add(this.txt_cta_banco);
            this.panel_datos.Controls.Add(this.Label1);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.txt_institucion);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 284);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(717, 278);
            this.panel_datos.TabIndex = 196;
            this.panel_datos.Visible = false;
            // 
            // combo_chequera
            // 
            this.combo_chequera.AllowColMove = false;
            this.combo_chequera.AllowSort = false;
            this.combo_chequera.AutoCompletion = true;
            this.combo_chequera.AutoSize = false;
            this.combo_chequera.Caption = "";
            this.combo_chequera.CaptionHeight = 17;
            this.combo_chequera.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_chequera.ColumnCaptionHeight = 17;
            this.combo_chequera.ColumnFooterHeight = 17;
            this.combo_chequera.ColumnHeaders = false;
            this.combo_chequera.ContentHeight = 14;
            this.combo_chequera.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_chequera.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_chequera.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_chequera.ExtendRightColumn = true;
            this.combo_chequera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_chequera.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_chequera.Images"))));
            this.combo_chequera.LimitToList = true;
            this.combo_chequera.Location = new System.Drawing.Point(101, 200);
            this.combo_chequera.Margin = new System.Windows.Forms.Padding(2);
            this.combo_chequera.MatchEntryTimeout = ((long)(2000));
            this.combo_chequera.MaxDropDownItems = ((short)(10));
            this.combo_chequera.MaxLength = 32767;
            this.combo_chequera.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_chequera.Name = "combo_chequera";
            this.combo_chequera.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_chequera.Size = new System.Drawing.Size(202, 20);
            this.combo_chequera.SuperBack = true;
            this.combo_chequera.TabIndex = 10;
            this.combo_chequera.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_chequera.PropBag = resources.GetString("combo_chequera.PropBag");
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowColMove = false;
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 17;
            this.combo_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new System.Drawing.Point(101, 79);
            this.combo_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipo.Size = new System.Drawing.Size(172, 20);
            this.combo_tipo.SuperBack = true;
            this.combo_tipo.TabIndex = 4;
            this.combo_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(250, 152);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 20);
            this.label10.TabIndex = 412;
            this.label10.Text = "Ult. conciliación:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ultconciliacion
            // 
            this.txt_ultconciliacion.AutoSize = false;
            this.txt_ultconciliacion.BackColor = System.Drawing.Color.White;
            this.txt_ultconciliacion.Calendar.DayNameLength = 1;
            this.txt_ultconciliacion.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_ultconciliacion.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ultconciliacion.EditMask = "##/##/####";
            this.txt_ultconciliacion.Enabled = false;
            this.txt_ultconciliacion.ExitOnLastChar = true;
            this.txt_ultconciliacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ultconciliacion.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_ultconciliacion.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ultconciliacion.Location = new System.Drawing.Point(346, 152);
            this.txt_ultconciliacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ultconciliacion.MaskInfo.AutoTabWhenFilled = true;
            this.txt_ultconciliacion.Name = "txt_ultconciliacion";
            this.txt_ultconciliacion.Size = new System.Drawing.Size(91, 20);
            this.txt_ultconciliacion.TabIndex = 411;
            this.txt_ultconciliacion.Tag = null;
            this.txt_ultconciliacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ultconciliacion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(7, 200);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 20);
            this.label5.TabIndex = 410;
            this.label5.Text = "Chequera:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldoini
            // 
            this.txt_saldoini.AcceptsEscape = false;
            this.txt_saldoini.AutoSize = false;
            this.txt_saldoini.BackColor = System.Drawing.Color.White;
            this.txt_saldoini.CustomFormat = "0.00";
            this.txt_saldoini.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoini.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoini.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoini.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoini.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoini.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoini.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoini.Enabled = false;
            this.txt_saldoini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoini.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoini.Location = new System.Drawing.Point(101, 176);
            this.txt_saldoini.Name = "txt_saldoini";
            this.txt_saldoini.NullText = "0";
            this.txt_saldoini.Size = new System.Drawing.Size(92, 20);
            this.txt_saldoini.TabIndex = 8;
            this.txt_saldoini.Tag = null;
            this.txt_saldoini.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldoini.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldoini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldoini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_saldoini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // switch_activa
            // 
            this.switch_activa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.switch_activa.Location = new System.Drawing.Point(346, 176);
            this.switch_activa.Name = "switch_activa";
            this.switch_activa.OffBackColor = System.Drawing.SystemColors.Control;
            this.switch_activa.TextOff = "NO";
            this.switch_activa.OffTextColor = System.Drawing.Color.Gray;
            this.switch_activa.TextOn = "SI";
            this.switch_activa.OnTextColor = System.Drawing.Color.Black;
            this.switch_activa.Size = new System.Drawing.Size(52, 20);
            this.switch_activa.TabIndex = 9;
            this.switch_activa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_SoloEnter);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 176);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 20);
            this.label9.TabIndex = 407;
            this.label9.Text = "Saldo inicial:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 151);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 20);
            this.label7.TabIndex = 384;
            this.label7.Text = "Fecha arranque:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechaarranque
            // 
            this.txt_fechaarranque.AutoSize = false;
            this.txt_fechaarranque.BackColor = System.Drawing.Color.White;
            this.txt_fechaarranque.Calendar.DayNameLength = 1;
            this.txt_fechaarranque.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechaarranque.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechaarranque.EditMask = "##/##/####";
            this.txt_fechaarranque.Enabled = false;
            this.txt_fechaarranque.ExitOnLastChar = true;
            this.txt_fechaarranque.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechaarranque.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechaarranque.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechaarranque.Location = new System.Drawing.Point(101, 151);
            this.txt_fechaarranque.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechaarranque.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechaarranque.Name = "txt_fechaarranque";
            this.txt_fechaarranque.Size = new System.Drawing.Size(91, 20);
            this.txt_fechaarranque.TabIndex = 7;
            this.txt_fechaarranque.Tag = null;
            this.txt_fechaarranque.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechaarranque.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechaarranque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechaarranque.Validated += new System.EventHandler(this.txt_fechaarranque_Validated);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label6.Location = new System.Drawing.Point(250, 176);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(90, 20);
            this.Label6.TabIndex = 382;
            this.Label6.Text = "Activa:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(7, 103);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(90, 20);
            this.Label4.TabIndex = 378;
            this.Label4.Text = "# Cuenta:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_numcta
            // 
            this.txt_numcta.AcceptsEscape = false;
            this.txt_numcta.AutoSize = false;
            this.txt_numcta.BackColor = System.Drawing.Color.White;
            this.txt_numcta.DateTimeInput = false;
            this.txt_numcta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numcta.Location = new System.Drawing.Point(101, 103);
            this.txt_numcta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numcta.MaxLength = 15;
            this.txt_numcta.Name = "txt_numcta";
            this.txt_numcta.NumericInput = false;
            this.txt_numcta.Size = new System.Drawing.Size(109, 20);
            this.txt_numcta.TabIndex = 5;
            this.txt_numcta.Tag = null;
            this.txt_numcta.TextDetached = true;
            this.txt_numcta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numcta.WordWrap = false;
            this.txt_numcta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(401, 55);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(69, 57);
            this.loadcircle.TabIndex = 192;
            this.loadcircle.TabStop = false;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(7, 127);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 20);
            this.Label3.TabIndex = 373;
            this.Label3.Text = "Titular:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_titular
            // 
            this.txt_titular.AcceptsEscape = false;
            this.txt_titular.AutoSize = false;
            this.txt_titular.BackColor = System.Drawing.Color.White;
            this.txt_titular.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_titular.DateTimeInput = false;
            this.txt_titular.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_titular.Location = new System.Drawing.Point(101, 127);
            this.txt_titular.Margin = new System.Windows.Forms.Padding(2);
            this.txt_titular.MaxLength = 40;
            this.txt_titular.Name = "txt_titular";
            this.txt_titular.NumericInput = false;
            this.txt_titular.Size = new System.Drawing.Size(295, 20);
            this.txt_titular.TabIndex = 6;
            this.txt_titular.Tag = null;
            this.txt_titular.TextDetached = true;
            this.txt_titular.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_titular.WordWrap = false;
            this.txt_titular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(7, 55);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(90, 20);
            this.Label2.TabIndex = 371;
            this.Label2.Text = "Institución:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cta_banco
            // 
            this.txt_cta_banco.AcceptsEscape = false;
            this.txt_cta_banco.AutoSize = false;
            this.txt_cta_banco.BackColor = System.Drawing.Color.White;
            this.txt_cta_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cta_banco.DateTimeInput = false;
            this.txt_cta_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cta_banco.Location = new System.Drawing.Point(101, 7);
            this.txt_cta_banco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cta_banco.MaxLength = 17;
            this.txt_cta_banco.Name = "txt_cta_banco";
            this.txt_cta_banco.NumericInput = false;
            this.txt_cta_banco.Size = new System.Drawing.Size(136, 20);
            this.txt_cta_banco.TabIndex = 1;
            this.txt_cta_banco.Tag = "";
            this.txt_cta_banco.TextDetached = true;
            this.txt_cta_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cta_banco.WordWrap = false;
            this.txt_cta_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cta_banco_KeyDown);
            this.txt_cta_banco.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cta_banco_Validating);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(7, 79);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(89, 20);
            this.Label1.TabIndex = 370;
            this.Label1.Text = "Tipo de cuenta:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(7, 31);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(90, 20);
            this.Label11.TabIndex = 369;
            this.Label11.Text = "Descripción:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(7, 7);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(90, 20);
            this.Label8.TabIndex = 368;
            this.Label8.Text = "Cuenta contable:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_institucion
            // 
            this.txt_institucion.AcceptsEscape = false;
            this.txt_institucion.AutoSize = false;
            this.txt_institucion.BackColor = System.Drawing.Color.White;
            this.txt_institucion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_institucion.DateTimeInput = false;
            this.txt_institucion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_institucion.Location = new System.Drawing.Point(101, 55);
            this.txt_institucion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_institucion.MaxLength = 40;
            this.txt_institucion.Name = "txt_institucion";
            this.txt_institucion.NumericInput = false;
            this.txt_institucion.Size = new System.Drawing.Size(295, 20);
            this.txt_institucion.TabIndex = 3;
            this.txt_institucion.Tag = null;
            this.txt_institucion.TextDetached = true;
            this.txt_institucion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_institucion.WordWrap = false;
            this.txt_institucion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(273, 235);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 123;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(100, 235);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 122;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(101, 31);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 50;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(349, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_auditoria);
            this.panel_lista.Controls.Add(this.cmd_close);
            this.panel_lista.Controls.Add(this.cmd_eliminar);
            this.panel_lista.Controls.Add(this.cmd_modificar);
            this.panel_lista.Controls.Add(this.cmd_nuevo);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(717, 284);
            this.panel_lista.TabIndex = 195;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Location = new System.Drawing.Point(524, 247);
            this.cmd_auditoria.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.Size = new System.Drawing.Size(92, 32);
            this.cmd_auditoria.TabIndex = 209;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new System.EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(619, 247);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 208;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(196, 247);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(92, 32);
            this.cmd_eliminar.TabIndex = 201;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(100, 247);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 200;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(4, 247);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
            this.cmd_nuevo.TabIndex = 199;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(5, 5);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(380, 24);
            this.txt_buscar.TabIndex = 15;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(709, 210);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Grid_Lista_KeyPress);
            // 
            // ban_mant_cuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 592);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_mant_cuentas";
            this.ShowInTaskbar = false;
            this.Text = "Bancos: Mantenimiento de cuentas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.sist_mant_sucursales_FormClosed);
            this.Load += new System.EventHandler(this.sist_mant_sucursales_Load);
            this.Shown += new System.EventHandler(this.sist_mant_sucursales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sist_mant_sucursales_KeyDown);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_chequera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultconciliacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechaarranque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numcta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_titular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cta_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_institucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1TextBox txt_numcta;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_titular;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1TextBox txt_institucion;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_auditoria;
        internal tormerix.sam_button cmd_close;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1Input.C1DateEdit txt_fechaarranque;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoini;
        internal tormerix.sam_switch switch_activa;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cta_banco;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1DateEdit txt_ultconciliacion;
        internal C1.Win.C1List.C1Combo combo_tipo;
        internal C1.Win.C1List.C1Combo combo_chequera;
    }
}
