namespace sam3_api
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;

  using C1.Win.C1List;
  using C1.Win.C1FlexGrid;
  using C1.Win.C1Input;

  using tormerix;


  public partial class ban_trans_ingresos_data : System.Windows.Forms.Form
  {
    /// <summary>
    /// Builds the deposit form's controls; BeginInit/EndInit brackets defer C1 property validation
    /// until all settings apply.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_trans_ingresos_data));
      this.loadcircle = new sam_spinner();
      this.Label2 = new Label();
      this.txt_concepto = new C1.Win.C1Input.C1TextBox();
      this.label_saldo = new Label();
      this.Label19 = new Label();
      this.txt_totaldebitos = new C1.Win.C1Input.C1NumericEdit();
      this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
      this.combo_clasificacion = new C1.Win.C1List.C1Combo();
      this.Label14 = new Label();
      this.Label3 = new Label();
      this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
      this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
      this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
      this.txt_hora = new C1.Win.C1Input.C1DateEdit();
      this.Label8 = new Label();
      this.Label7 = new Label();
      this.C1Label13 = new C1.Win.C1Input.C1Label();
      this.label12 = new Label();
      this.txt_totalcreditos = new C1.Win.C1Input.C1NumericEdit();
      this.label17 = new Label();
      this.pictureBox1 = new PictureBox();
      this.cmd_grabar = new sam_button();
      this.cmd_cancelar = new sam_button();
      this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
      this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
      this.label25 = new Label();
      this.txt_banco = new C1.Win.C1Input.C1TextBox();
      this.txt_banco_desc = new C1.Win.C1Input.C1TextBox();
      this.label26 = new Label();
      this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
      this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
      this.txt_papeleta = new C1.Win.C1Input.C1TextBox();
      this.label5 = new Label();
      this.txt_localidad = new C1.Win.C1Input.C1TextBox();
      this.label27 = new Label();
      this.label1 = new Label();
      this.txt_caja = new C1.Win.C1Input.C1TextBox();
      this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
      this.label4 = new Label();
      this.txt_usuario = new C1.Win.C1Input.C1TextBox();
      this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
      this.label9 = new Label();
      this.Label6 = new Label();
      this.combo_categoria = new C1.Win.C1List.C1Combo();
      this.txt_ing_tipo = new C1.Win.C1Input.C1TextBox();
      this.txt_ing_numero = new C1.Win.C1Input.C1NumericEdit();
      ((ISupportInitialize)(this.txt_ing_tipo)).BeginInit();
      ((ISupportInitialize)(this.txt_ing_numero)).BeginInit();
      ((ISupportInitialize)(this.txt_concepto)).BeginInit();
      ((ISupportInitialize)(this.txt_totaldebitos)).BeginInit();
      ((ISupportInitialize)(this.txt_valor)).BeginInit();
      ((ISupportInitialize)(this.combo_clasificacion)).BeginInit();
      ((ISupportInitialize)(this.txt_fecha)).BeginInit();
      ((ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
      ((ISupportInitialize)(this.txt_cliente)).BeginInit();
      ((ISupportInitialize)(this.txt_hora)).BeginInit();
      ((ISupportInitialize)(this.C1Label13)).BeginInit();
      ((ISupportInitialize)(this.txt_totalcreditos)).BeginInit();
      ((ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
      ((ISupportInitialize)(this.txt_sucursal)).BeginInit();
      ((ISupportInitialize)(this.txt_banco)).BeginInit();
      ((ISupportInitialize)(this.txt_banco_desc)).BeginInit();
      ((ISupportInitialize)(this.txt_diferencia)).BeginInit();
      ((ISupportInitialize)(this.grid_detalle)).BeginInit();
      ((ISupportInitialize)(this.txt_papeleta)).BeginInit();
      ((ISupportInitialize)(this.txt_localidad)).BeginInit();
      ((ISupportInitialize)(this.txt_caja)).BeginInit();
      ((ISupportInitialize)(this.txt_caja_desc)).BeginInit();
      ((ISupportInitialize)(this.txt_usuario)).BeginInit();
      ((ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
      ((ISupportInitialize)(this.combo_categoria)).BeginInit();
      this.SuspendLayout();
      //
      // txt_ing_tipo
      //
      this.txt_ing_tipo.AcceptsEscape = false;
      this.txt_ing_tipo.AutoSize = false;
      this.txt_ing_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_ing_tipo.CharacterCasing = CharacterCasing.Upper;
      this.txt_ing_tipo.DateTimeInput = false;
      this.txt_ing_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_ing_tipo.Enabled = false;
      this.txt_ing_tipo.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_ing_tipo.Location = new System.Drawing.Point(98, 7);
      this.txt_ing_tipo.Margin = new Padding(2);
      this.txt_ing_tipo.MaxLength = 80;
      this.txt_ing_tipo.Name = "txt_ing_tipo";
      this.txt_ing_tipo.NumericInput = false;
      this.txt_ing_tipo.ReadOnly = true;
      this.txt_ing_tipo.Size = new System.Drawing.Size(29, 20);
      this.txt_ing_tipo.TabIndex = 0;
      this.txt_ing_tipo.TabStop = false;
      this.txt_ing_tipo.Tag = null;
      this.txt_ing_tipo.TextDetached = true;
      this.txt_ing_tipo.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_ing_tipo.WordWrap = false;

      //
      // txt_ing_numero
      //
      this.txt_ing_numero.AcceptsEscape = false;
      this.txt_ing_numero.AutoSize = false;
      this.txt_ing_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_ing_numero.CustomFormat = "0";
      this.txt_ing_numero.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_ing_numero.DisplayFormat.CustomFormat = "0;0; ";
      this.txt_ing_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_ing_numero.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_ing_numero.EditFormat.CustomFormat = "#########";
      this.txt_ing_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_ing_numero.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_ing_numero.Enabled = false;
      this.txt_ing_numero.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_ing_numero.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_ing_numero.ImagePadding = new Padding(0);
      this.txt_ing_numero.Location = new System.Drawing.Point(131, 7);
      this.txt_ing_numero.Margin = new Padding(2);
      this.txt_ing_numero.MaxLength = 9;
      this.txt_ing_numero.Name = "txt_ing_numero";
      this.txt_ing_numero.NullText = "0";
      this.txt_ing_numero.Size = new System.Drawing.Size(73, 20);
      this.txt_ing_numero.TabIndex = 1;
      this.txt_ing_numero.Tag = null;
      this.txt_ing_numero.TextAlign = HorizontalAlignment.Right;
      this.txt_ing_numero.Value = 0M;
      this.txt_ing_numero.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_ing_numero.VisibleButtons = DropDownControlButtonFlags.None;
      //
      // loadcircle
      //
      this.loadcircle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
      this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
      this.loadcircle.Location = new System.Drawing.Point(928, -2);
      this.loadcircle.Margin = new Padding(2);
      this.loadcircle.Name = "loadcircle";
      this.loadcircle.Size = new System.Drawing.Size(59, 54);
      this.loadcircle.SpinStarPadding = 4;
      this.loadcircle.TabIndex = 405;
      this.loadcircle.Visible = true;
      //
      // Label2
      //
      this.Label2.BorderStyle = BorderStyle.Fixed3D;
      this.Label2.Location = new System.Drawing.Point(5, 7);
      this.Label2.Margin = new Padding(2);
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
      this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_concepto.DateTimeInput = false;
      this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_concepto.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_concepto.Location = new System.Drawing.Point(98, 129);
      this.txt_concepto.Margin = new Padding(2);
      this.txt_concepto.MaxLength = 250;
      this.txt_concepto.Name = "txt_concepto";
      this.txt_concepto.NumericInput = false;
      this.txt_concepto.Size = new System.Drawing.Size(884, 20);
      this.txt_concepto.TabIndex = 12;
      this.txt_concepto.Tag = null;
      this.txt_concepto.TextDetached = true;
      this.txt_concepto.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_concepto.WordWrap = false;
      this.txt_concepto.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      this.txt_concepto.Validated += new EventHandler(this.txt_concepto_Validated);
      //
      // label_saldo
      //
      this.label_saldo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.label_saldo.BorderStyle = BorderStyle.Fixed3D;
      this.label_saldo.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.label_saldo.Location = new System.Drawing.Point(811, 426);
      this.label_saldo.Margin = new Padding(2);
      this.label_saldo.Name = "label_saldo";
      this.label_saldo.Size = new System.Drawing.Size(65, 20);
      this.label_saldo.TabIndex = 415;
      this.label_saldo.Text = "Diferencia:";
      this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // Label19
      //
      this.Label19.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.Label19.BorderStyle = BorderStyle.Fixed3D;
      this.Label19.Location = new System.Drawing.Point(419, 426);
      this.Label19.Margin = new Padding(2);
      this.Label19.Name = "Label19";
      this.Label19.Size = new System.Drawing.Size(73, 20);
      this.Label19.TabIndex = 414;
      this.Label19.Text = "T. Débitos:";
      this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_totaldebitos
      //
      this.txt_totaldebitos.AcceptsEscape = false;
      this.txt_totaldebitos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.txt_totaldebitos.AutoSize = false;
      this.txt_totaldebitos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_totaldebitos.CustomFormat = "0.00";
      this.txt_totaldebitos.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_totaldebitos.DisplayFormat.CustomFormat = "##,###,##0.00";
      this.txt_totaldebitos.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_totaldebitos.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_totaldebitos.EditFormat.CustomFormat = "##,###,##0.00";
      this.txt_totaldebitos.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_totaldebitos.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_totaldebitos.Enabled = false;
      this.txt_totaldebitos.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_totaldebitos.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_totaldebitos.ImagePadding = new Padding(0);
      this.txt_totaldebitos.Location = new System.Drawing.Point(498, 426);
      this.txt_totaldebitos.Margin = new Padding(2);
      this.txt_totaldebitos.Name = "txt_totaldebitos";
      this.txt_totaldebitos.NullText = "0";
      this.txt_totaldebitos.ReadOnly = true;
      this.txt_totaldebitos.Size = new System.Drawing.Size(105, 20);
      this.txt_totaldebitos.TabIndex = 45;
      this.txt_totaldebitos.TabStop = false;
      this.txt_totaldebitos.Tag = null;
      this.txt_totaldebitos.TextAlign = HorizontalAlignment.Right;
      this.txt_totaldebitos.Value = 0M;
      this.txt_totaldebitos.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_totaldebitos.VisibleButtons = DropDownControlButtonFlags.None;
      //
      // txt_valor
      //
      this.txt_valor.AcceptsEscape = false;
      this.txt_valor.AutoSize = false;
      this.txt_valor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_valor.CustomFormat = "0.00";
      this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
      this.txt_valor.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_valor.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
      this.txt_valor.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_valor.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_valor.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_valor.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_valor.ImagePadding = new Padding(0);
      this.txt_valor.Location = new System.Drawing.Point(98, 102);
      this.txt_valor.Margin = new Padding(2);
      this.txt_valor.Name = "txt_valor";
      this.txt_valor.NullText = "0";
      this.txt_valor.Size = new System.Drawing.Size(128, 23);
      this.txt_valor.TabIndex = 8;
      this.txt_valor.Tag = null;
      this.txt_valor.TextAlign = HorizontalAlignment.Right;
      this.txt_valor.Value = 0M;
      this.txt_valor.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_valor.VisibleButtons = DropDownControlButtonFlags.None;
      this.txt_valor.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      this.txt_valor.Validated += new EventHandler(this.txt_valor_Validated);
      //
      // combo_clasificacion
      //
      this.combo_clasificacion.AllowColMove = false;
      this.combo_clasificacion.AllowSort = false;
      this.combo_clasificacion.AutoCompletion = true;
      this.combo_clasificacion.AutoSize = false;
      this.combo_clasificacion.Caption = "";
      this.combo_clasificacion.CaptionHeight = 17;
      this.combo_clasificacion.CharacterCasing = CharacterCasing.Upper;
      this.combo_clasificacion.ColumnCaptionHeight = 17;
      this.combo_clasificacion.ColumnFooterHeight = 17;
      this.combo_clasificacion.ColumnHeaders = false;
      this.combo_clasificacion.ContentHeight = 14;
      this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
      this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
      this.combo_clasificacion.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
      this.combo_clasificacion.ExtendRightColumn = true;
      this.combo_clasificacion.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.combo_clasificacion.Images.Add((Image)(resources.GetObject("combo_clasificacion.Images")));
      this.combo_clasificacion.LimitToList = true;
      this.combo_clasificacion.Location = new System.Drawing.Point(704, 54);
      this.combo_clasificacion.Margin = new Padding(2);
      this.combo_clasificacion.MatchEntryTimeout = ((long)(2000));
      this.combo_clasificacion.MaxDropDownItems = ((short)(10));
      this.combo_clasificacion.MaxLength = 32767;
      this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
      this.combo_clasificacion.Name = "combo_clasificacion";
      this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
      this.combo_clasificacion.Size = new System.Drawing.Size(172, 20);
      this.combo_clasificacion.SuperBack = true;
      this.combo_clasificacion.TabIndex = 4;
      this.combo_clasificacion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
      //
      // Label14
      //
      this.Label14.BorderStyle = BorderStyle.Fixed3D;
      this.Label14.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.Label14.Location = new System.Drawing.Point(5, 129);
      this.Label14.Margin = new Padding(2);
      this.Label14.Name = "Label14";
      this.Label14.Size = new System.Drawing.Size(89, 20);
      this.Label14.TabIndex = 417;
      this.Label14.Text = "Observación:";
      this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // Label3
      //
      this.Label3.BorderStyle = BorderStyle.Fixed3D;
      this.Label3.Location = new System.Drawing.Point(5, 54);
      this.Label3.Margin = new Padding(2);
      this.Label3.Name = "Label3";
      this.Label3.Size = new System.Drawing.Size(89, 20);
      this.Label3.TabIndex = 407;
      this.Label3.Text = "Beneficiario:";
      this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_fecha
      //
      this.txt_fecha.AutoSize = false;
      this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_fecha.Calendar.DayNameLength = 1;
      this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
      this.txt_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_fecha.EditMask = "##/##/####";
      this.txt_fecha.ExitOnLastChar = true;
      this.txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_fecha.FormatType = FormatTypeEnum.ShortDate;
      this.txt_fecha.ImagePadding = new Padding(0);
      this.txt_fecha.Location = new System.Drawing.Point(704, 102);
      this.txt_fecha.Margin = new Padding(2);
      this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
      this.txt_fecha.Name = "txt_fecha";
      this.txt_fecha.Size = new System.Drawing.Size(90, 20);
      this.txt_fecha.TabIndex = 10;
      this.txt_fecha.Tag = null;
      this.txt_fecha.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_fecha.VisibleButtons = DropDownControlButtonFlags.DropDown;
      this.txt_fecha.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      //
      // txt_cliente_nombre
      //
      this.txt_cliente_nombre.AcceptsEscape = false;
      this.txt_cliente_nombre.AutoSize = false;
      this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
      this.txt_cliente_nombre.DateTimeInput = false;
      this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_cliente_nombre.Location = new System.Drawing.Point(162, 54);
      this.txt_cliente_nombre.Margin = new Padding(2);
      this.txt_cliente_nombre.MaxLength = 80;
      this.txt_cliente_nombre.Name = "txt_cliente_nombre";
      this.txt_cliente_nombre.NumericInput = false;
      this.txt_cliente_nombre.Size = new System.Drawing.Size(411, 20);
      this.txt_cliente_nombre.TabIndex = 3;
      this.txt_cliente_nombre.Tag = null;
      this.txt_cliente_nombre.TextDetached = true;
      this.txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_cliente_nombre.WordWrap = false;
      this.txt_cliente_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      //
      // txt_cliente
      //
      this.txt_cliente.AcceptsEscape = false;
      this.txt_cliente.AutoSize = false;
      this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_cliente.CustomFormat = "0";
      this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_cliente.DisplayFormat.CustomFormat = "0";
      this.txt_cliente.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_cliente.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_cliente.EditFormat.CustomFormat = "#########";
      this.txt_cliente.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_cliente.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_cliente.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_cliente.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_cliente.ImagePadding = new Padding(0);
      this.txt_cliente.Location = new System.Drawing.Point(98, 54);
      this.txt_cliente.Margin = new Padding(2);
      this.txt_cliente.MaxLength = 9;
      this.txt_cliente.Name = "txt_cliente";
      this.txt_cliente.NullText = "0";
      this.txt_cliente.Size = new System.Drawing.Size(61, 20);
      this.txt_cliente.TabIndex = 2;
      this.txt_cliente.Tag = null;
      this.txt_cliente.TextAlign = HorizontalAlignment.Right;
      this.txt_cliente.Value = 0M;
      this.txt_cliente.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_cliente.VisibleButtons = DropDownControlButtonFlags.None;
      this.txt_cliente.KeyDown += new KeyEventHandler(this.txt_proveedor_KeyDown);
      this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
      //
      // txt_hora
      //
      this.txt_hora.AutoSize = false;
      this.txt_hora.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_hora.Calendar.DayNameLength = 1;
      this.txt_hora.CustomFormat = "HH:mm";
      this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
      this.txt_hora.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_hora.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
      this.txt_hora.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_hora.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_hora.ExitOnLastChar = true;
      this.txt_hora.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_hora.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_hora.ImagePadding = new Padding(0);
      this.txt_hora.Location = new System.Drawing.Point(797, 102);
      this.txt_hora.Margin = new Padding(2);
      this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
      this.txt_hora.Name = "txt_hora";
      this.txt_hora.Size = new System.Drawing.Size(53, 20);
      this.txt_hora.TabIndex = 11;
      this.txt_hora.Tag = null;
      this.txt_hora.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_hora.VisibleButtons = DropDownControlButtonFlags.None;
      this.txt_hora.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      //
      // Label8
      //
      this.Label8.BorderStyle = BorderStyle.Fixed3D;
      this.Label8.Location = new System.Drawing.Point(591, 54);
      this.Label8.Margin = new Padding(2);
      this.Label8.Name = "Label8";
      this.Label8.Size = new System.Drawing.Size(107, 20);
      this.Label8.TabIndex = 410;
      this.Label8.Text = "Clasificación:";
      this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // Label7
      //
      this.Label7.BorderStyle = BorderStyle.Fixed3D;
      this.Label7.Location = new System.Drawing.Point(591, 102);
      this.Label7.Margin = new Padding(2);
      this.Label7.Name = "Label7";
      this.Label7.Size = new System.Drawing.Size(107, 20);
      this.Label7.TabIndex = 409;
      this.Label7.Text = "Fecha:";
      this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // C1Label13
      //
      this.C1Label13.BorderStyle = BorderStyle.None;
      this.C1Label13.Font = new Font("Times New Roman", 15F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.C1Label13.Location = new System.Drawing.Point(715, -2);
      this.C1Label13.Margin = new Padding(2);
      this.C1Label13.Name = "C1Label13";
      this.C1Label13.Size = new System.Drawing.Size(217, 28);
      this.C1Label13.TabIndex = 404;
      this.C1Label13.Tag = null;
      this.C1Label13.Text = ".: Ingreso bancario :.";
      this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.C1Label13.TextDetached = true;
      //
      // label12
      //
      this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.label12.BorderStyle = BorderStyle.Fixed3D;
      this.label12.Location = new System.Drawing.Point(623, 426);
      this.label12.Margin = new Padding(2);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(66, 20);
      this.label12.TabIndex = 435;
      this.label12.Text = "T. Créditos:";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_totalcreditos
      //
      this.txt_totalcreditos.AcceptsEscape = false;
      this.txt_totalcreditos.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.txt_totalcreditos.AutoSize = false;
      this.txt_totalcreditos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_totalcreditos.CustomFormat = "0.00";
      this.txt_totalcreditos.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_totalcreditos.DisplayFormat.CustomFormat = "##,###,##0.00";
      this.txt_totalcreditos.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_totalcreditos.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_totalcreditos.EditFormat.CustomFormat = "##,###,##0.00";
      this.txt_totalcreditos.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_totalcreditos.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_totalcreditos.Enabled = false;
      this.txt_totalcreditos.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_totalcreditos.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_totalcreditos.ImagePadding = new Padding(0);
      this.txt_totalcreditos.Location = new System.Drawing.Point(693, 426);
      this.txt_totalcreditos.Margin = new Padding(2);
      this.txt_totalcreditos.Name = "txt_totalcreditos";
      this.txt_totalcreditos.NullText = "0";
      this.txt_totalcreditos.ReadOnly = true;
      this.txt_totalcreditos.Size = new System.Drawing.Size(101, 20);
      this.txt_totalcreditos.TabIndex = 46;
      this.txt_totalcreditos.TabStop = false;
      this.txt_totalcreditos.Tag = null;
      this.txt_totalcreditos.TextAlign = HorizontalAlignment.Right;
      this.txt_totalcreditos.Value = 0M;
      this.txt_totalcreditos.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_totalcreditos.VisibleButtons = DropDownControlButtonFlags.None;
      //
      // label17
      //
      this.label17.BorderStyle = BorderStyle.Fixed3D;
      this.label17.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.label17.Location = new System.Drawing.Point(5, 102);
      this.label17.Margin = new Padding(2);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(89, 23);
      this.label17.TabIndex = 440;
      this.label17.Text = "Por $:";
      this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // pictureBox1
      //
      this.pictureBox1.Image = (Image)(resources.GetObject("pictureBox1.Image"));
      this.pictureBox1.Location = new System.Drawing.Point(940, 2);
      this.pictureBox1.Margin = new Padding(2);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(47, 48);
      this.pictureBox1.TabIndex = 442;
      this.pictureBox1.TabStop = false;
      //
      // cmd_grabar
      //
      this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
      this.cmd_grabar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
      this.cmd_grabar.Enabled = false;
      this.cmd_grabar.FlatStyle = FlatStyle.Flat;
      this.cmd_grabar.Image = null;
      this.cmd_grabar.ImageIcon = tormerix.SamIcon.check;
      this.cmd_grabar.Location = new System.Drawing.Point(5, 450);
      this.cmd_grabar.Name = "cmd_grabar";
      this.cmd_grabar.ShortCut = "Ctrl+G";
      this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
      this.cmd_grabar.TabIndex = 401;
      this.cmd_grabar.TabStop = false;
      this.cmd_grabar.Text = "Grabar";
      this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
      //
      // cmd_cancelar
      //
      this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
      this.cmd_cancelar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
      this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
      this.cmd_cancelar.Image = null;
      this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
      this.cmd_cancelar.Location = new System.Drawing.Point(101, 450);
      this.cmd_cancelar.Name = "cmd_cancelar";
      this.cmd_cancelar.ShortCut = "Esc";
      this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
      this.cmd_cancelar.TabIndex = 402;
      this.cmd_cancelar.TabStop = false;
      this.cmd_cancelar.Text = "Cancelar";
      this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
      //
      // txt_sucursal_desc
      //
      this.txt_sucursal_desc.AcceptsEscape = false;
      this.txt_sucursal_desc.AutoSize = false;
      this.txt_sucursal_desc.BackColor = System.Drawing.Color.White;
      this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
      this.txt_sucursal_desc.DateTimeInput = false;
      this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_sucursal_desc.Enabled = false;
      this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_sucursal_desc.Location = new System.Drawing.Point(403, 7);
      this.txt_sucursal_desc.Margin = new Padding(2);
      this.txt_sucursal_desc.MaxLength = 240;
      this.txt_sucursal_desc.Name = "txt_sucursal_desc";
      this.txt_sucursal_desc.NumericInput = false;
      this.txt_sucursal_desc.ReadOnly = true;
      this.txt_sucursal_desc.Size = new System.Drawing.Size(174, 20);
      this.txt_sucursal_desc.TabIndex = 447;
      this.txt_sucursal_desc.TabStop = false;
      this.txt_sucursal_desc.Tag = null;
      this.txt_sucursal_desc.TextDetached = true;
      this.txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Center;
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
      this.txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_sucursal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_sucursal.EditFormat.CustomFormat = "00";
      this.txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_sucursal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_sucursal.Enabled = false;
      this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_sucursal.ImagePadding = new Padding(0);
      this.txt_sucursal.Location = new System.Drawing.Point(361, 7);
      this.txt_sucursal.Margin = new Padding(2);
      this.txt_sucursal.MaxLength = 9;
      this.txt_sucursal.Name = "txt_sucursal";
      this.txt_sucursal.NullText = "0";
      this.txt_sucursal.Size = new System.Drawing.Size(38, 20);
      this.txt_sucursal.TabIndex = 445;
      this.txt_sucursal.Tag = null;
      this.txt_sucursal.Value = 0M;
      this.txt_sucursal.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
      //
      // label25
      //
      this.label25.BorderStyle = BorderStyle.Fixed3D;
      this.label25.Location = new System.Drawing.Point(266, 7);
      this.label25.Margin = new Padding(2);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(88, 20);
      this.label25.TabIndex = 446;
      this.label25.Text = "Sucursal:";
      this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_banco
      //
      this.txt_banco.AcceptsEscape = false;
      this.txt_banco.AutoSize = false;
      this.txt_banco.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_banco.CharacterCasing = CharacterCasing.Upper;
      this.txt_banco.DateTimeInput = false;
      this.txt_banco.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_banco.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_banco.Location = new System.Drawing.Point(98, 78);
      this.txt_banco.Margin = new Padding(2);
      this.txt_banco.MaxLength = 17;
      this.txt_banco.Name = "txt_banco";
      this.txt_banco.NumericInput = false;
      this.txt_banco.Size = new System.Drawing.Size(128, 20);
      this.txt_banco.TabIndex = 5;
      this.txt_banco.Tag = null;
      this.txt_banco.TextDetached = true;
      this.txt_banco.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_banco.WordWrap = false;
      this.txt_banco.KeyDown += new KeyEventHandler(this.txt_banco_KeyDown);
      this.txt_banco.Validated += new EventHandler(this.txt_banco_Validated);
      //
      // txt_banco_desc
      //
      this.txt_banco_desc.AcceptsEscape = false;
      this.txt_banco_desc.AutoSize = false;
      this.txt_banco_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_banco_desc.CharacterCasing = CharacterCasing.Upper;
      this.txt_banco_desc.DateTimeInput = false;
      this.txt_banco_desc.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_banco_desc.Enabled = false;
      this.txt_banco_desc.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_banco_desc.Location = new System.Drawing.Point(230, 78);
      this.txt_banco_desc.Margin = new Padding(2);
      this.txt_banco_desc.MaxLength = 240;
      this.txt_banco_desc.Name = "txt_banco_desc";
      this.txt_banco_desc.NumericInput = false;
      this.txt_banco_desc.ReadOnly = true;
      this.txt_banco_desc.Size = new System.Drawing.Size(343, 20);
      this.txt_banco_desc.TabIndex = 6;
      this.txt_banco_desc.TabStop = false;
      this.txt_banco_desc.Tag = null;
      this.txt_banco_desc.TextDetached = true;
      this.txt_banco_desc.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_banco_desc.WordWrap = false;
      //
      // label26
      //
      this.label26.BorderStyle = BorderStyle.Fixed3D;
      this.label26.Location = new System.Drawing.Point(5, 78);
      this.label26.Margin = new Padding(2);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(89, 20);
      this.label26.TabIndex = 450;
      this.label26.Text = "Cuenta banco:";
      this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_diferencia
      //
      this.txt_diferencia.AcceptsEscape = false;
      this.txt_diferencia.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
      this.txt_diferencia.AutoSize = false;
      this.txt_diferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_diferencia.CustomFormat = "0.00";
      this.txt_diferencia.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_diferencia.DisplayFormat.CustomFormat = "##,###,##0.00";
      this.txt_diferencia.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_diferencia.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_diferencia.EditFormat.CustomFormat = "##,###,##0.00";
      this.txt_diferencia.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_diferencia.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
      this.txt_diferencia.Enabled = false;
      this.txt_diferencia.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_diferencia.FormatType = FormatTypeEnum.CustomFormat;
      this.txt_diferencia.ImagePadding = new Padding(0);
      this.txt_diferencia.Location = new System.Drawing.Point(881, 426);
      this.txt_diferencia.Margin = new Padding(2);
      this.txt_diferencia.Name = "txt_diferencia";
      this.txt_diferencia.NullText = "0";
      this.txt_diferencia.ReadOnly = true;
      this.txt_diferencia.Size = new System.Drawing.Size(101, 20);
      this.txt_diferencia.TabIndex = 453;
      this.txt_diferencia.TabStop = false;
      this.txt_diferencia.Tag = null;
      this.txt_diferencia.TextAlign = HorizontalAlignment.Right;
      this.txt_diferencia.Value = 0M;
      this.txt_diferencia.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_diferencia.VisibleButtons = DropDownControlButtonFlags.None;
      //
      // grid_detalle
      //
      this.grid_detalle.AllowDragging = AllowDraggingEnum.None;
      this.grid_detalle.AllowSorting = AllowSortingEnum.None;
      this.grid_detalle.AutoClipboard = true;
      this.grid_detalle.AutoGenerateColumns = false;
      this.grid_detalle.BackColor = System.Drawing.Color.White;
      this.grid_detalle.BackgroundImageLayout = ImageLayout.Center;
      this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
      this.grid_detalle.Enabled = false;
      this.grid_detalle.FocusRect = FocusRectEnum.Heavy;
      this.grid_detalle.Font = new Font("Microsoft Sans Serif", 8F);
      this.grid_detalle.HighLight = HighLightEnum.Never;
      this.grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
      this.grid_detalle.Location = new System.Drawing.Point(5, 155);
      this.grid_detalle.Margin = new Padding(2);
      this.grid_detalle.Name = "grid_detalle";
      this.grid_detalle.Rows.Count = 1;
      this.grid_detalle.Rows.DefaultSize = 19;
      this.grid_detalle.Rows.MaxSize = 19;
      this.grid_detalle.Rows.MinSize = 19;
      this.grid_detalle.SelectionMode = SelectionModeEnum.Cell;
      this.grid_detalle.Size = new System.Drawing.Size(977, 264);
      this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
      this.grid_detalle.TabIndex = 15;
      this.grid_detalle.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterRowColChange);
      this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_BeforeSelChange);
      this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_AfterSelChange);
      this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_StartEdit);
      this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_AfterEdit);
      this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_SetupEditor);
      this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
      this.grid_detalle.KeyDown += new KeyEventHandler(this.GridDetalle_KeyDown);
      this.grid_detalle.Leave += new System.EventHandler(this.GridDetalle_Leave);
      //
      // txt_papeleta
      //
      this.txt_papeleta.AcceptsEscape = false;
      this.txt_papeleta.AutoSize = false;
      this.txt_papeleta.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_papeleta.CharacterCasing = CharacterCasing.Upper;
      this.txt_papeleta.DateTimeInput = false;
      this.txt_papeleta.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_papeleta.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_papeleta.Location = new System.Drawing.Point(385, 103);
      this.txt_papeleta.Margin = new Padding(2);
      this.txt_papeleta.MaxLength = 15;
      this.txt_papeleta.Name = "txt_papeleta";
      this.txt_papeleta.NumericInput = false;
      this.txt_papeleta.Size = new System.Drawing.Size(146, 20);
      this.txt_papeleta.TabIndex = 9;
      this.txt_papeleta.Tag = null;
      this.txt_papeleta.TextDetached = true;
      this.txt_papeleta.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_papeleta.WordWrap = false;
      this.txt_papeleta.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      //
      // label5
      //
      this.label5.BorderStyle = BorderStyle.Fixed3D;
      this.label5.Location = new System.Drawing.Point(307, 103);
      this.label5.Margin = new Padding(2);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(74, 20);
      this.label5.TabIndex = 473;
      this.label5.Text = "# Papeleta:";
      this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_localidad
      //
      this.txt_localidad.AcceptsEscape = false;
      this.txt_localidad.AutoSize = false;
      this.txt_localidad.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_localidad.CharacterCasing = CharacterCasing.Upper;
      this.txt_localidad.DateTimeInput = false;
      this.txt_localidad.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_localidad.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_localidad.Location = new System.Drawing.Point(704, 77);
      this.txt_localidad.Margin = new Padding(2);
      this.txt_localidad.MaxLength = 25;
      this.txt_localidad.Name = "txt_localidad";
      this.txt_localidad.NumericInput = false;
      this.txt_localidad.Size = new System.Drawing.Size(200, 20);
      this.txt_localidad.TabIndex = 7;
      this.txt_localidad.Tag = null;
      this.txt_localidad.TextDetached = true;
      this.txt_localidad.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_localidad.WordWrap = false;
      this.txt_localidad.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      //
      // label27
      //
      this.label27.BorderStyle = BorderStyle.Fixed3D;
      this.label27.Location = new System.Drawing.Point(591, 77);
      this.label27.Margin = new Padding(2);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(107, 20);
      this.label27.TabIndex = 475;
      this.label27.Text = "Localidad:";
      this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // label1
      //
      this.label1.BorderStyle = BorderStyle.Fixed3D;
      this.label1.Location = new System.Drawing.Point(456, 461);
      this.label1.Margin = new Padding(2);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(89, 20);
      this.label1.TabIndex = 478;
      this.label1.Text = "Caja del usuario:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_caja
      //
      this.txt_caja.AcceptsEscape = false;
      this.txt_caja.AutoSize = false;
      this.txt_caja.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_caja.CharacterCasing = CharacterCasing.Upper;
      this.txt_caja.DateTimeInput = false;
      this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_caja.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_caja.Location = new System.Drawing.Point(549, 461);
      this.txt_caja.Margin = new Padding(2);
      this.txt_caja.MaxLength = 17;
      this.txt_caja.Name = "txt_caja";
      this.txt_caja.NumericInput = false;
      this.txt_caja.Size = new System.Drawing.Size(128, 20);
      this.txt_caja.TabIndex = 476;
      this.txt_caja.Tag = null;
      this.txt_caja.TextDetached = true;
      this.txt_caja.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_caja.WordWrap = false;
      this.txt_caja.KeyDown += new KeyEventHandler(this.txt_caja_KeyDown);
      this.txt_caja.Validated += new EventHandler(this.txt_caja_Validated);
      //
      // txt_caja_desc
      //
      this.txt_caja_desc.AcceptsEscape = false;
      this.txt_caja_desc.AutoSize = false;
      this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_caja_desc.CharacterCasing = CharacterCasing.Upper;
      this.txt_caja_desc.DateTimeInput = false;
      this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_caja_desc.Enabled = false;
      this.txt_caja_desc.Font = new Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_caja_desc.Location = new System.Drawing.Point(681, 461);
      this.txt_caja_desc.Margin = new Padding(2);
      this.txt_caja_desc.MaxLength = 240;
      this.txt_caja_desc.Name = "txt_caja_desc";
      this.txt_caja_desc.NumericInput = false;
      this.txt_caja_desc.ReadOnly = true;
      this.txt_caja_desc.Size = new System.Drawing.Size(301, 20);
      this.txt_caja_desc.TabIndex = 477;
      this.txt_caja_desc.TabStop = false;
      this.txt_caja_desc.Tag = null;
      this.txt_caja_desc.TextDetached = true;
      this.txt_caja_desc.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_caja_desc.WordWrap = false;
      //
      // label4
      //
      this.label4.BorderStyle = BorderStyle.Fixed3D;
      this.label4.Location = new System.Drawing.Point(223, 461);
      this.label4.Margin = new Padding(2);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(64, 20);
      this.label4.TabIndex = 480;
      this.label4.Text = "Usuario:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // txt_usuario
      //
      this.txt_usuario.AcceptsEscape = false;
      this.txt_usuario.AutoSize = false;
      this.txt_usuario.BackColor = System.Drawing.SystemColors.Control;
      this.txt_usuario.CharacterCasing = CharacterCasing.Upper;
      this.txt_usuario.DateTimeInput = false;
      this.txt_usuario.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_usuario.Enabled = false;
      this.txt_usuario.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_usuario.Location = new System.Drawing.Point(291, 461);
      this.txt_usuario.Margin = new Padding(2);
      this.txt_usuario.MaxLength = 17;
      this.txt_usuario.Name = "txt_usuario";
      this.txt_usuario.NumericInput = false;
      this.txt_usuario.Size = new System.Drawing.Size(151, 20);
      this.txt_usuario.TabIndex = 479;
      this.txt_usuario.Tag = null;
      this.txt_usuario.TextDetached = true;
      this.txt_usuario.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_usuario.WordWrap = false;
      //
      // txt_cuenta_desc
      //
      this.txt_cuenta_desc.AcceptsEscape = false;
      this.txt_cuenta_desc.AutoSize = false;
      this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.txt_cuenta_desc.CharacterCasing = CharacterCasing.Upper;
      this.txt_cuenta_desc.DateTimeInput = false;
      this.txt_cuenta_desc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
      this.txt_cuenta_desc.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.txt_cuenta_desc.Location = new System.Drawing.Point(66, 425);
      this.txt_cuenta_desc.Margin = new Padding(2);
      this.txt_cuenta_desc.MaxLength = 17;
      this.txt_cuenta_desc.Name = "txt_cuenta_desc";
      this.txt_cuenta_desc.NumericInput = false;
      this.txt_cuenta_desc.ReadOnly = true;
      this.txt_cuenta_desc.Size = new System.Drawing.Size(330, 20);
      this.txt_cuenta_desc.TabIndex = 482;
      this.txt_cuenta_desc.TabStop = false;
      this.txt_cuenta_desc.Tag = null;
      this.txt_cuenta_desc.TextDetached = true;
      this.txt_cuenta_desc.VerticalAlign = VerticalAlignEnum.Center;
      this.txt_cuenta_desc.WordWrap = false;
      //
      // label9
      //
      this.label9.BorderStyle = BorderStyle.Fixed3D;
      this.label9.Location = new System.Drawing.Point(5, 425);
      this.label9.Margin = new Padding(2);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(57, 20);
      this.label9.TabIndex = 481;
      this.label9.Text = "Cuenta:";
      this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // Label6
      //
      this.Label6.BorderStyle = BorderStyle.Fixed3D;
      this.Label6.Location = new System.Drawing.Point(5, 30);
      this.Label6.Margin = new Padding(2);
      this.Label6.Name = "Label6";
      this.Label6.Size = new System.Drawing.Size(89, 20);
      this.Label6.TabIndex = 484;
      this.Label6.Text = "Categoría:";
      this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      //
      // combo_categoria
      //
      this.combo_categoria.AllowColMove = false;
      this.combo_categoria.AllowSort = false;
      this.combo_categoria.AutoCompletion = true;
      this.combo_categoria.AutoSize = false;
      this.combo_categoria.Caption = "";
      this.combo_categoria.CaptionHeight = 17;
      this.combo_categoria.CharacterCasing = CharacterCasing.Upper;
      this.combo_categoria.ColumnCaptionHeight = 17;
      this.combo_categoria.ColumnFooterHeight = 17;
      this.combo_categoria.ColumnHeaders = false;
      this.combo_categoria.ContentHeight = 14;
      this.combo_categoria.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
      this.combo_categoria.DeadAreaBackColor = System.Drawing.Color.Empty;
      this.combo_categoria.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
      this.combo_categoria.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
      this.combo_categoria.ExtendRightColumn = true;
      this.combo_categoria.Font = new Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.combo_categoria.Images.Add((Image)(resources.GetObject("combo_categoria.Images")));
      this.combo_categoria.KeepForeColor = true;
      this.combo_categoria.LimitToList = true;
      this.combo_categoria.Location = new System.Drawing.Point(98, 30);
      this.combo_categoria.Margin = new Padding(2);
      this.combo_categoria.MatchEntryTimeout = ((long)(2000));
      this.combo_categoria.MaxDropDownItems = ((short)(10));
      this.combo_categoria.MaxLength = 32767;
      this.combo_categoria.MouseCursor = System.Windows.Forms.Cursors.Default;
      this.combo_categoria.Name = "combo_categoria";
      this.combo_categoria.RowSubDividerColor = System.Drawing.Color.DarkGray;
      this.combo_categoria.Size = new System.Drawing.Size(309, 20);
      this.combo_categoria.SuperBack = true;
      this.combo_categoria.TabIndex = 1;
      this.combo_categoria.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
      this.combo_categoria.PropBag = resources.GetString("combo_categoria.PropBag");
      //
      // ban_trans_ingresos_data
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(987, 486);
      this.Controls.Add(this.Label6);
      this.Controls.Add(this.combo_categoria);
      this.Controls.Add(this.txt_cuenta_desc);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.txt_usuario);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txt_caja);
      this.Controls.Add(this.txt_caja_desc);
      this.Controls.Add(this.txt_localidad);
      this.Controls.Add(this.label27);
      this.Controls.Add(this.txt_papeleta);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.grid_detalle);
      this.Controls.Add(this.txt_diferencia);
      this.Controls.Add(this.label26);
      this.Controls.Add(this.txt_banco);
      this.Controls.Add(this.txt_banco_desc);
      this.Controls.Add(this.txt_sucursal_desc);
      this.Controls.Add(this.txt_sucursal);
      this.Controls.Add(this.label25);
      this.Controls.Add(this.loadcircle);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.label17);
      this.Controls.Add(this.label12);
      this.Controls.Add(this.txt_totalcreditos);
      this.Controls.Add(this.txt_ing_tipo);
      this.Controls.Add(this.txt_ing_numero);
      this.Controls.Add(this.Label2);
      this.Controls.Add(this.cmd_grabar);
      this.Controls.Add(this.cmd_cancelar);
      this.Controls.Add(this.txt_concepto);
      this.Controls.Add(this.label_saldo);
      this.Controls.Add(this.Label19);
      this.Controls.Add(this.txt_totaldebitos);
      this.Controls.Add(this.txt_valor);
      this.Controls.Add(this.combo_clasificacion);
      this.Controls.Add(this.Label14);
      this.Controls.Add(this.Label3);
      this.Controls.Add(this.txt_fecha);
      this.Controls.Add(this.txt_cliente_nombre);
      this.Controls.Add(this.txt_cliente);
      this.Controls.Add(this.txt_hora);
      this.Controls.Add(this.Label8);
      this.Controls.Add(this.Label7);
      this.Controls.Add(this.C1Label13);
      this.FormBorderStyle = FormBorderStyle.Fixed3D;
      this.Icon = (Icon)(resources.GetObject("$this.Icon"));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.Name = "ban_trans_ingresos_data";
      this.ShowInTaskbar = false;
      this.Text = "Bancos: Creando ingreso bancario";
      this.FormClosing += new FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
      this.FormClosed += new FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
      this.Load += new EventHandler(this.comp_trans_compras_data_Load);
      this.Shown += new EventHandler(this.comp_trans_compras_data_Shown);
      this.KeyDown += new KeyEventHandler(this.comp_trans_compras_data_KeyDown);
      ((ISupportInitialize)(this.txt_ing_tipo)).EndInit();
      ((ISupportInitialize)(this.txt_ing_numero)).EndInit();
      ((ISupportInitialize)(this.txt_concepto)).EndInit();
      ((ISupportInitialize)(this.txt_totaldebitos)).EndInit();
      ((ISupportInitialize)(this.txt_valor)).EndInit();
      ((ISupportInitialize)(this.combo_clasificacion)).EndInit();
      ((ISupportInitialize)(this.txt_fecha)).EndInit();
      ((ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
      ((ISupportInitialize)(this.txt_cliente)).EndInit();
      ((ISupportInitialize)(this.txt_hora)).EndInit();
      ((ISupportInitialize)(this.C1Label13)).EndInit();
      ((ISupportInitialize)(this.txt_totalcreditos)).EndInit();
      ((ISupportInitialize)(this.pictureBox1)).EndInit();
      ((ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
      ((ISupportInitialize)(this.txt_sucursal)).EndInit();
      ((ISupportInitialize)(this.txt_banco)).EndInit();
      ((ISupportInitialize)(this.txt_banco_desc)).EndInit();
      ((ISupportInitialize)(this.txt_diferencia)).EndInit();
      ((ISupportInitialize)(this.grid_detalle)).EndInit();
      ((ISupportInitialize)(this.txt_papeleta)).EndInit();
      ((ISupportInitialize)(this.txt_localidad)).EndInit();
      ((ISupportInitialize)(this.txt_caja)).EndInit();
      ((ISupportInitialize)(this.txt_caja_desc)).EndInit();
      ((ISupportInitialize)(this.txt_usuario)).EndInit();
      ((ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
      ((ISupportInitialize)(this.combo_categoria)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
