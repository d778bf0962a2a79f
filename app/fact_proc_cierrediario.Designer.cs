namespace sam3_api
{
    partial class fact_proc_cierrediario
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_proc_cierrediario));
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_ultnum = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_ultcierre = new C1.Win.C1Input.C1DateEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_hoy = new C1.Win.C1Input.C1DateEdit();
            this.txt_fechacierre = new C1.Win.C1Input.C1DateEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.cmd_procesar = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultcierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(229, 105);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(49, 20);
            this.Label4.TabIndex = 358;
            this.Label4.Text = "#";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ultnum
            // 
            this.txt_ultnum.AcceptsEscape = false;
            this.txt_ultnum.AutoSize = false;
            this.txt_ultnum.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ultnum.CustomFormat = "0";
            this.txt_ultnum.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ultnum.DisplayFormat.CustomFormat = "0";
            this.txt_ultnum.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultnum.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ultnum.EditFormat.CustomFormat = "#########";
            this.txt_ultnum.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultnum.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ultnum.Enabled = false;
            this.txt_ultnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ultnum.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultnum.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ultnum.Location = new System.Drawing.Point(283, 103);
            this.txt_ultnum.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ultnum.MaxLength = 9;
            this.txt_ultnum.Name = "txt_ultnum";
            this.txt_ultnum.NullText = "0";
            this.txt_ultnum.Size = new System.Drawing.Size(91, 24);
            this.txt_ultnum.TabIndex = 5;
            this.txt_ultnum.Tag = null;
            this.txt_ultnum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ultnum.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_ultnum.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ultnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(35, 105);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Ultimo cierre:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ultcierre
            // 
            this.txt_ultcierre.AutoSize = false;
            this.txt_ultcierre.BackColor = System.Drawing.Color.White;
            this.txt_ultcierre.Calendar.DayNameLength = 1;
            this.txt_ultcierre.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_ultcierre.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ultcierre.EditMask = "##/##/####";
            this.txt_ultcierre.ExitOnLastChar = true;
            this.txt_ultcierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ultcierre.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_ultcierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ultcierre.Location = new System.Drawing.Point(116, 105);
            this.txt_ultcierre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ultcierre.MaskInfo.AutoTabWhenFilled = true;
            this.txt_ultcierre.Name = "txt_ultcierre";
            this.txt_ultcierre.ReadOnly = true;
            this.txt_ultcierre.Size = new System.Drawing.Size(91, 20);
            this.txt_ultcierre.TabIndex = 4;
            this.txt_ultcierre.TabStop = false;
            this.txt_ultcierre.Tag = null;
            this.txt_ultcierre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ultcierre.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_ultcierre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(431, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(73, 63);
            this.loadcircle.TabIndex = 354;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(229, 71);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(49, 20);
            this.Label5.TabIndex = 353;
            this.Label5.Text = "Hoy:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(35, 71);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(78, 20);
            this.Label6.TabIndex = 352;
            this.Label6.Text = "Fecha cierre:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hoy
            // 
            this.txt_hoy.AutoSize = false;
            this.txt_hoy.BackColor = System.Drawing.Color.White;
            this.txt_hoy.Calendar.DayNameLength = 1;
            this.txt_hoy.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_hoy.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hoy.EditMask = "##/##/####";
            this.txt_hoy.ExitOnLastChar = true;
            this.txt_hoy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hoy.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_hoy.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hoy.Location = new System.Drawing.Point(283, 71);
            this.txt_hoy.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hoy.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hoy.Name = "txt_hoy";
            this.txt_hoy.ReadOnly = true;
            this.txt_hoy.Size = new System.Drawing.Size(91, 20);
            this.txt_hoy.TabIndex = 3;
            this.txt_hoy.Tag = null;
            this.txt_hoy.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hoy.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_hoy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fechacierre
            // 
            this.txt_fechacierre.AutoSize = false;
            this.txt_fechacierre.BackColor = System.Drawing.Color.White;
            this.txt_fechacierre.Calendar.DayNameLength = 1;
            this.txt_fechacierre.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechacierre.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fechacierre.EditMask = "##/##/####";
            this.txt_fechacierre.ExitOnLastChar = true;
            this.txt_fechacierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechacierre.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fechacierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechacierre.Location = new System.Drawing.Point(116, 71);
            this.txt_fechacierre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechacierre.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechacierre.Name = "txt_fechacierre";
            this.txt_fechacierre.Size = new System.Drawing.Size(91, 20);
            this.txt_fechacierre.TabIndex = 2;
            this.txt_fechacierre.Tag = null;
            this.txt_fechacierre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fechacierre.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechacierre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechacierre.Validated += new System.EventHandler(this.txt_fechacierre_Validated);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(35, 47);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 20);
            this.Label2.TabIndex = 351;
            this.Label2.Text = "Caja:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(35, 23);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(78, 20);
            this.Label1.TabIndex = 350;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(159, 23);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 409;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(116, 23);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validated);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(248, 47);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(249, 20);
            this.txt_caja_desc.TabIndex = 413;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja_desc.WordWrap = false;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(116, 47);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 49;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(128, 20);
            this.txt_caja.TabIndex = 1;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja.WordWrap = false;
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_caja_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_caja_Validated);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_procesar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesar.FlatAppearance.BorderSize = 0;
            this.cmd_procesar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesar.Image = null;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesar.Location = new System.Drawing.Point(100, 155);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.ShortCut = "F9";
            this.cmd_procesar.Size = new System.Drawing.Size(90, 32);
            this.cmd_procesar.TabIndex = 10;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.FlatAppearance.BorderSize = 0;
            this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cerrar.Image = null;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Location = new System.Drawing.Point(310, 155);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
            this.cmd_cerrar.TabIndex = 11;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // fact_proc_cierrediario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 196);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_ultnum);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_ultcierre);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_hoy);
            this.Controls.Add(this.txt_fechacierre);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_proc_cierrediario";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Cierre diario de facturación";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_proc_cierrediario_FormClosed);
            this.Load += new System.EventHandler(this.fact_proc_cierrediario_Load);
            this.Shown += new System.EventHandler(this.fact_proc_cierrediario_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_proc_cierrediario_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultcierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1NumericEdit txt_ultnum;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_ultcierre;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_hoy;
        internal C1.Win.C1Input.C1DateEdit txt_fechacierre;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_cerrar;
    }
}
