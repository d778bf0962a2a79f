  namespace sam3_api
  {
      partial class caj_trans_conteos_ver : System.Windows.Forms.Form
      {
          // Form overrides dispose to clean up the component list.
          [System.Diagnostics.DebuggerNonUserCode()]
          protected override void Dispose(bool disposing)
          {
              if (disposing && components is object)
              {
                  components.Dispose();
              }
              base.Dispose(disposing);
          }

          internal C1.Win.C1Input.C1NumericEdit txt_numero;
          internal tormerix.sam_spinner loadcircle;
          internal System.Windows.Forms.Label Label2;
          internal C1.Win.C1Input.C1TextBox txt_concepto;
          internal C1.Win.C1Input.C1NumericEdit txt_total;
          internal System.Windows.Forms.Label Label14;
          internal C1.Win.C1Input.C1DateEdit txt_fecha;
          internal System.Windows.Forms.Label Label7;
          internal C1.Win.C1Input.C1Label C1Label13;
          internal System.Windows.Forms.Label label17;
          tormerix.sam_button cmd_cerrar;
          private System.Windows.Forms.PictureBox pictureBox1;
          internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
          internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
          internal System.Windows.Forms.Label label25;
          internal C1.Win.C1Input.C1TextBox txt_caja;
          internal C1.Win.C1Input.C1TextBox txt_caja_desc;
          internal System.Windows.Forms.Label label26;
          internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

          // Required by the Windows Form Designer
          private System.ComponentModel.IContainer components;

          // NOTE: The following procedure is required by the Windows Form Designer
          // It can be modified using the Windows Form Designer.  
          // Do not modify it using the code editor.

          [System.Diagnostics.DebuggerStepThrough()]
          private void InitializeComponent()
          {
              var resources = new System.ComponentModel.ComponentResourceManager(typeof(caj_trans_conteos_ver));
              txt_numero = new C1.Win.C1Input.C1NumericEdit();
              loadcircle = new tormerix.sam_spinner();
              Label2 = new System.Windows.Forms.Label();
              txt_concepto = new C1.Win.C1Input.C1TextBox();
              txt_total = new C1.Win.C1Input.C1NumericEdit();
              Label14 = new System.Windows.Forms.Label();
              txt_fecha = new C1.Win.C1Input.C1DateEdit();
              Label7 = new System.Windows.Forms.Label();
              C1Label13 = new C1.Win.C1Input.C1Label();
              label17 = new System.Windows.Forms.Label();
              pictureBox1 = new System.Windows.Forms.PictureBox();
              txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
              txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
              label25 = new System.Windows.Forms.Label();
              txt_caja = new C1.Win.C1Input.C1TextBox();
              txt_caja_desc = new C1.Win.C1Input.C1TextBox();
              label26 = new System.Windows.Forms.Label();
              grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
              cmd_cerrar = new tormerix.sam_button();
              ((System.ComponentModel.ISupportInitialize)txt_numero).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_concepto).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_total).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
              ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
              ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_sucursal).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_caja).BeginInit();
              ((System.ComponentModel.ISupportInitialize)txt_caja_desc).BeginInit();
              ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
              SuspendLayout();
              // 
              // txt_numero
              // 
              txt_numero.AcceptsEscape = false;
              txt_numero.AutoSize = false;
              txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
              txt_numero.CustomFormat = "0";
              txt_numero.DisabledForeColor = System.Drawing.Color.Black;
              txt_numero.DisplayFormat.CustomFormat = "0;0; ";
              txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_numero.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x8 | 0x10 | 0x40 | 0x80);
              txt_numero.EditFormat.CustomFormat = "#########";
              txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_numero.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x8 | 0x10 | 0x40 | 0x80);
              txt_numero.Enabled = false;
              txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
              txt_numero.Location = new System.Drawing.Point(98, 32);
              txt_numero.Margin = new System.Windows.Forms.Padding(2);
              txt_numero.MaxLength = 9;
              txt_numero.Name = "txt_numero";
              txt_numero.NullText = "0";
              txt_numero.Size = new System.Drawing.Size(73, 20);
              txt_numero.TabIndex = 1;
              txt_numero.Tag = null;
              txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
              txt_numero.Value = 0m;
              txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
              // 
              // loadcircle
              // 
              loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
              loadcircle.Location = new System.Drawing.Point(671, 2);
              loadcircle.Margin = new System.Windows.Forms.Padding(2);
              loadcircle.Name = "loadcircle";
              loadcircle.Size = new System.Drawing.Size(59, 54);
              loadcircle.TabIndex = 405;
              loadcircle.TabStop = false;
              // 
              // Label2
              // 
              Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              Label2.Location = new System.Drawing.Point(5, 32);
              Label2.Margin = new System.Windows.Forms.Padding(2);
              Label2.Name = "Label2";
              Label2.Size = new System.Drawing.Size(89, 20);
              Label2.TabIndex = 422;
              Label2.Text = "#Transacción:";
              Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // txt_concepto
              // 
              txt_concepto.AcceptsEscape = false;
              txt_concepto.AutoSize = false;
              txt_concepto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
              txt_concepto.DateTimeInput = false;
              txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
              txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_concepto.Location = new System.Drawing.Point(98, 79);
              txt_concepto.Margin = new System.Windows.Forms.Padding(2);
              txt_concepto.MaxLength = 80;
              txt_concepto.Name = "txt_concepto";
              txt_concepto.NumericInput = false;
              txt_concepto.ReadOnly = true;
              txt_concepto.Size = new System.Drawing.Size(614, 20);
              txt_concepto.TabIndex = 5;
              txt_concepto.Tag = null;
              txt_concepto.TextDetached = true;
              txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_concepto.WordWrap = false;
              txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
              // 
              // txt_total
              // 
              txt_total.AcceptsEscape = false;
              txt_total.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
              txt_total.AutoSize = false;
              txt_total.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
              txt_total.CustomFormat = "0.00";
              txt_total.DisabledForeColor = System.Drawing.Color.Black;
              txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
              txt_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_total.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x8 | 0x10 | 0x40 | 0x80);
              txt_total.EditFormat.CustomFormat = "##,###,##0.00";
              txt_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_total.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x8 | 0x10 | 0x40 | 0x80);
              txt_total.Enabled = false;
              txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
              txt_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
              txt_total.Location = new System.Drawing.Point(565, 452);
              txt_total.Margin = new System.Windows.Forms.Padding(2);
              txt_total.Name = "txt_total";
              txt_total.NullText = "0";
              txt_total.Size = new System.Drawing.Size(128, 23);
              txt_total.TabIndex = 8;
              txt_total.Tag = null;
              txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
              txt_total.Value = 0m;
              txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
              txt_total.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
              // 
              // Label14
              // 
              Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              Label14.Location = new System.Drawing.Point(5, 79);
              Label14.Margin = new System.Windows.Forms.Padding(2);
              Label14.Name = "Label14";
              Label14.Size = new System.Drawing.Size(89, 20);
              Label14.TabIndex = 417;
              Label14.Text = "Observación:";
              Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // txt_fecha
              // 
              txt_fecha.AutoSize = false;
              txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
              txt_fecha.Calendar.DayNameLength = 1;
              txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
              txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
              txt_fecha.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x2 | 0x8 | 0x10 | 0x40 | 0x80);
              txt_fecha.EditMask = "##/##/####";
              txt_fecha.Enabled = false;
              txt_fecha.ExitOnLastChar = true;
              txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
              txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
              txt_fecha.Location = new System.Drawing.Point(451, 30);
              txt_fecha.Margin = new System.Windows.Forms.Padding(2);
              txt_fecha.MaskInfo.AutoTabWhenFilled = true;
              txt_fecha.Name = "txt_fecha";
              txt_fecha.Size = new System.Drawing.Size(90, 20);
              txt_fecha.TabIndex = 2;
              txt_fecha.Tag = null;
              txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
              txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
              // 
              // Label7
              // 
              Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              Label7.Location = new System.Drawing.Point(358, 30);
              Label7.Margin = new System.Windows.Forms.Padding(2);
              Label7.Name = "Label7";
              Label7.Size = new System.Drawing.Size(89, 20);
              Label7.TabIndex = 409;
              Label7.Text = "Fecha:";
              Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // C1Label13
              // 
              C1Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
              C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
              C1Label13.Font = new System.Drawing.Font("Times New Roman", 15.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
              C1Label13.Location = new System.Drawing.Point(431, 0);
              C1Label13.Margin = new System.Windows.Forms.Padding(2);
              C1Label13.Name = "C1Label13";
              C1Label13.Size = new System.Drawing.Size(244, 28);
              C1Label13.TabIndex = 404;
              C1Label13.Tag = null;
              C1Label13.Text = ".: Conteo de valores :.";
              C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
              C1Label13.TextDetached = true;
              // 
              // label17
              // 
              label17.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
              label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
              label17.Location = new System.Drawing.Point(472, 452);
              label17.Margin = new System.Windows.Forms.Padding(2);
              label17.Name = "label17";
              label17.Size = new System.Drawing.Size(89, 23);
              label17.TabIndex = 440;
              label17.Text = "Total $:";
              label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // pictureBox1
              // 
              pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
              pictureBox1.Image = (System.Drawing.Image)resources.GetObject("pictureBox1.Image");
              pictureBox1.Location = new System.Drawing.Point(683, 1);
              pictureBox1.Margin = new System.Windows.Forms.Padding(2);
              pictureBox1.Name = "pictureBox1";
              pictureBox1.Size = new System.Drawing.Size(47, 48);
              pictureBox1.TabIndex = 442;
              pictureBox1.TabStop = false;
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
              txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_sucursal_desc.Location = new System.Drawing.Point(131, 8);
              txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
              txt_sucursal_desc.MaxLength = 240;
              txt_sucursal_desc.Name = "txt_sucursal_desc";
              txt_sucursal_desc.NumericInput = false;
              txt_sucursal_desc.ReadOnly = true;
              txt_sucursal_desc.Size = new System.Drawing.Size(170, 20);
              txt_sucursal_desc.TabIndex = 1;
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
              txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x8 | 0x10 | 0x40 | 0x80);
              txt_sucursal.EditFormat.CustomFormat = "00";
              txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)(0x8 | 0x10 | 0x40 | 0x80);
              txt_sucursal.Enabled = false;
              txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
              txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
              txt_sucursal.Location = new System.Drawing.Point(98, 8);
              txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
              txt_sucursal.MaxLength = 9;
              txt_sucursal.Name = "txt_sucursal";
              txt_sucursal.NullText = "0";
              txt_sucursal.Size = new System.Drawing.Size(29, 20);
              txt_sucursal.TabIndex = 0;
              txt_sucursal.Tag = null;
              txt_sucursal.Value = 0m;
              txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
              // 
              // label25
              // 
              label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              label25.Location = new System.Drawing.Point(5, 8);
              label25.Margin = new System.Windows.Forms.Padding(2);
              label25.Name = "label25";
              label25.Size = new System.Drawing.Size(89, 20);
              label25.TabIndex = 446;
              label25.Text = "Sucursal:";
              label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
              txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_caja.Location = new System.Drawing.Point(98, 55);
              txt_caja.Margin = new System.Windows.Forms.Padding(2);
              txt_caja.MaxLength = 17;
              txt_caja.Name = "txt_caja";
              txt_caja.NumericInput = false;
              txt_caja.Size = new System.Drawing.Size(128, 20);
              txt_caja.TabIndex = 3;
              txt_caja.Tag = null;
              txt_caja.TextDetached = true;
              txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_caja.WordWrap = false;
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
              txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
              txt_caja_desc.Location = new System.Drawing.Point(230, 55);
              txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
              txt_caja_desc.MaxLength = 240;
              txt_caja_desc.Name = "txt_caja_desc";
              txt_caja_desc.NumericInput = false;
              txt_caja_desc.ReadOnly = true;
              txt_caja_desc.Size = new System.Drawing.Size(440, 20);
              txt_caja_desc.TabIndex = 4;
              txt_caja_desc.TabStop = false;
              txt_caja_desc.Tag = null;
              txt_caja_desc.TextDetached = true;
              txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
              txt_caja_desc.WordWrap = false;
              // 
              // label26
              // 
              label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
              label26.Location = new System.Drawing.Point(5, 55);
              label26.Margin = new System.Windows.Forms.Padding(2);
              label26.Name = "label26";
              label26.Size = new System.Drawing.Size(89, 20);
              label26.TabIndex = 450;
              label26.Text = "Cuenta caja:";
              label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
              // 
              // grid_detalle
              // 
              grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
              grid_detalle.AllowEditing = false;
              grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
              grid_detalle.AutoClipboard = true;
              grid_detalle.AutoGenerateColumns = false;
              grid_detalle.BackColor = System.Drawing.Color.White;
              grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
              grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
              grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
              grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0f);
              grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
              grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
              grid_detalle.Location = new System.Drawing.Point(5, 106);
              grid_detalle.Margin = new System.Windows.Forms.Padding(2);
              grid_detalle.Name = "grid_detalle";
              grid_detalle.Rows.Count = 1;
              grid_detalle.Rows.DefaultSize = 19;
              grid_detalle.Rows.MaxSize = 19;
              grid_detalle.Rows.MinSize = 19;
              grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
              grid_detalle.Size = new System.Drawing.Size(719, 336);
              grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
              grid_detalle.TabIndex = 6;
              grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(GridDetalle_BeforeSelChange);
              grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(GridDetalle_SetupEditor);
              grid_detalle.Click += new System.EventHandler(grid_detalle_Click);
              // 
              // cmd_cerrar
              // 
              cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
              cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
              cmd_cerrar.FlatAppearance.BorderSize = 0;
              cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
              cmd_cerrar.Image = null;
              cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
              cmd_cerrar.Location = new System.Drawing.Point(9, 448);
              cmd_cerrar.Name = "cmd_cerrar";
              cmd_cerrar.ShortCut = "Esc";
              cmd_cerrar.Size = new System.Drawing.Size(94, 32);
              cmd_cerrar.TabIndex = 475;
              cmd_cerrar.TabStop = false;
              cmd_cerrar.Text = "Cerrar";
              cmd_cerrar.Click += new System.EventHandler(cmd_cancelar_Click);
              // 
              // caj_trans_conteos_ver
              // 
              AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
              AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              ClientSize = new System.Drawing.Size(729, 486);
              Controls.Add(cmd_cerrar);
              Controls.Add(grid_detalle);
              Controls.Add(label26);
              Controls.Add(txt_caja);
              Controls.Add(txt_caja_desc);
              Controls.Add(txt_sucursal_desc);
              Controls.Add(txt_sucursal);
              Controls.Add(label25);
              Controls.Add(loadcircle);
              Controls.Add(pictureBox1);
              Controls.Add(label17);
              Controls.Add(txt_numero);
              Controls.Add(Label2);
              Controls.Add(txt_concepto);
              Controls.Add(txt_total);
              Controls.Add(Label14);
              Controls.Add(txt_fecha);
              Controls.Add(Label7);
              Controls.Add(C1Label13);
              FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
              Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
              KeyPreview = true;
              MaximizeBox = false;
              Name = "caj_trans_conteos_ver";
              ShowInTaskbar = false;
              Text = "Cajas: Creando conteo de valores";
              FormClosing += new System.Windows.Forms.FormClosingEventHandler(comp_trans_compras_data_FormClosing);
              FormClosed += new System.Windows.Forms.FormClosedEventHandler(comp_trans_compras_data_FormClosed);
              Load += new System.EventHandler(comp_trans_compras_data_Load);
              Shown += new System.EventHandler(comp_trans_compras_data_Shown);
              KeyDown += new System.Windows.Forms.KeyEventHandler(comp_trans_compras_data_KeyDown);
              ((System.ComponentModel.ISupportInitialize)txt_numero).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_concepto).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_total).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
              ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
              ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_sucursal).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_caja).EndInit();
              ((System.ComponentModel.ISupportInitialize)txt_caja_desc).EndInit();
              ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
              ResumeLayout(false);
          }
      }
  }
