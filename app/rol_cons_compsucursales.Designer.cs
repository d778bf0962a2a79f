namespace sam3_api
{
    partial class rol_cons_compsucursales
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_cons_compsucursales));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            this.txt_saldoant = new C1.Win.C1Input.C1NumericEdit();
            this.txt_debe = new C1.Win.C1Input.C1NumericEdit();
            this.txt_estadant = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cargos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_estadcta = new C1.Win.C1Input.C1NumericEdit();
            this.txt_haber = new C1.Win.C1Input.C1NumericEdit();
            this.txt_saldocont = new C1.Win.C1Input.C1NumericEdit();
            this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estadant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estadcta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_haber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldocont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(872, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 46);
            this.loadcircle.TabIndex = 344;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(565, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(359, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nómina: Resumen comp. sucursales :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(4, 29);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(64, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Fecha del:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(160, 29);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(24, 20);
            this.Label5.TabIndex = 349;
            this.Label5.Text = "Al:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(190, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fecha2_KeyDown);
            this.txt_fecha2.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha2_Validating);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(72, 29);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_fecha1_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.Footers.Fixed = true;
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(920, 409);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 5;
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(4, 470);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.ShortCut = "";
            this.cmd_listar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_listar.Location = new System.Drawing.Point(281, 28);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 4;
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // txt_saldoant
            // 
            this.txt_saldoant.AcceptsEscape = false;
            this.txt_saldoant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldoant.AutoSize = false;
            this.txt_saldoant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldoant.CustomFormat = "0.00";
            this.txt_saldoant.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldoant.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoant.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoant.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldoant.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldoant.Enabled = false;
            this.txt_saldoant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldoant.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldoant.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldoant.Location = new System.Drawing.Point(519, 470);
            this.txt_saldoant.Name = "txt_saldoant";
            this.txt_saldoant.NullText = "0";
            this.txt_saldoant.ReadOnly = true;
            this.txt_saldoant.Size = new System.Drawing.Size(80, 20);
            this.txt_saldoant.TabIndex = 361;
            this.txt_saldoant.TabStop = false;
            this.txt_saldoant.Tag = null;
            this.txt_saldoant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldoant.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_saldoant.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldoant.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_debe
            // 
            this.txt_debe.AcceptsEscape = false;
            this.txt_debe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_debe.AutoSize = false;
            this.txt_debe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_debe.CustomFormat = "0.00";
            this.txt_debe.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_debe.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_debe.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_debe.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_debe.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_debe.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_debe.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_debe.Enabled = false;
            this.txt_debe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_debe.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_debe.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_debe.Location = new System.Drawing.Point(600, 470);
            this.txt_debe.Name = "txt_debe";
            this.txt_debe.NullText = "0";
            this.txt_debe.ReadOnly = true;
            this.txt_debe.Size = new System.Drawing.Size(80, 20);
            this.txt_debe.TabIndex = 360;
            this.txt_debe.TabStop = false;
            this.txt_debe.Tag = null;
            this.txt_debe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_debe.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_debe.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_debe.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_estadant
            // 
            this.txt_estadant.AcceptsEscape = false;
            this.txt_estadant.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_estadant.AutoSize = false;
            this.txt_estadant.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_estadant.CustomFormat = "0.00";
            this.txt_estadant.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_estadant.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_estadant.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estadant.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_estadant.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_estadant.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estadant.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_estadant.Enabled = false;
            this.txt_estadant.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estadant.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estadant.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_estadant.Location = new System.Drawing.Point(195, 470);
            this.txt_estadant.Name = "txt_estadant";
            this.txt_estadant.NullText = "0";
            this.txt_estadant.ReadOnly = true;
            this.txt_estadant.Size = new System.Drawing.Size(80, 20);
            this.txt_estadant.TabIndex = 359;
            this.txt_estadant.TabStop = false;
            this.txt_estadant.Tag = null;
            this.txt_estadant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_estadant.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_estadant.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_estadant.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_cargos
            // 
            this.txt_cargos.AcceptsEscape = false;
            this.txt_cargos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cargos.AutoSize = false;
            this.txt_cargos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cargos.CustomFormat = "0.00";
            this.txt_cargos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cargos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_cargos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cargos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_cargos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cargos.Enabled = false;
            this.txt_cargos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cargos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cargos.Location = new System.Drawing.Point(276, 470);
            this.txt_cargos.Name = "txt_cargos";
            this.txt_cargos.NullText = "0";
            this.txt_cargos.ReadOnly = true;
            this.txt_cargos.Size = new System.Drawing.Size(80, 20);
            this.txt_cargos.TabIndex = 358;
            this.txt_cargos.TabStop = false;
            this.txt_cargos.Tag = null;
            this.txt_cargos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cargos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cargos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cargos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_abonos
            // 
            this.txt_abonos.AcceptsEscape = false;
            this.txt_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_abonos.AutoSize = false;
            this.txt_abonos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_abonos.CustomFormat = "0.00";
            this.txt_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonos.Enabled = false;
            this.txt_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_abonos.Location = new System.Drawing.Point(357, 470);
            this.txt_abonos.Name = "txt_abonos";
            this.txt_abonos.NullText = "0";
            this.txt_abonos.ReadOnly = true;
            this.txt_abonos.Size = new System.Drawing.Size(80, 20);
            this.txt_abonos.TabIndex = 357;
            this.txt_abonos.TabStop = false;
            this.txt_abonos.Tag = null;
            this.txt_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label8
            // 
            this.Label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(141, 470);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(50, 20);
            this.Label8.TabIndex = 356;
            this.Label8.Text = "Totales:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_estadcta
            // 
            this.txt_estadcta.AcceptsEscape = false;
            this.txt_estadcta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_estadcta.AutoSize = false;
            this.txt_estadcta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_estadcta.CustomFormat = "0.00";
            this.txt_estadcta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_estadcta.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_estadcta.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estadcta.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_estadcta.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_estadcta.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estadcta.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_estadcta.Enabled = false;
            this.txt_estadcta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_estadcta.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_estadcta.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_estadcta.Location = new System.Drawing.Point(438, 470);
            this.txt_estadcta.Name = "txt_estadcta";
            this.txt_estadcta.NullText = "0";
            this.txt_estadcta.ReadOnly = true;
            this.txt_estadcta.Size = new System.Drawing.Size(80, 20);
            this.txt_estadcta.TabIndex = 355;
            this.txt_estadcta.TabStop = false;
            this.txt_estadcta.Tag = null;
            this.txt_estadcta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_estadcta.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_estadcta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_estadcta.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_haber
            // 
            this.txt_haber.AcceptsEscape = false;
            this.txt_haber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_haber.AutoSize = false;
            this.txt_haber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_haber.CustomFormat = "0.00";
            this.txt_haber.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_haber.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_haber.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_haber.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_haber.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_haber.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_haber.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_haber.Enabled = false;
            this.txt_haber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_haber.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_haber.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_haber.Location = new System.Drawing.Point(681, 470);
            this.txt_haber.Name = "txt_haber";
            this.txt_haber.NullText = "0";
            this.txt_haber.ReadOnly = true;
            this.txt_haber.Size = new System.Drawing.Size(80, 20);
            this.txt_haber.TabIndex = 363;
            this.txt_haber.TabStop = false;
            this.txt_haber.Tag = null;
            this.txt_haber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_haber.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_haber.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_haber.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_saldocont
            // 
            this.txt_saldocont.AcceptsEscape = false;
            this.txt_saldocont.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_saldocont.AutoSize = false;
            this.txt_saldocont.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldocont.CustomFormat = "0.00";
            this.txt_saldocont.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldocont.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldocont.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldocont.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldocont.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldocont.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldocont.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldocont.Enabled = false;
            this.txt_saldocont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldocont.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldocont.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldocont.Location = new System.Drawing.Point(762, 470);
            this.txt_saldocont.Name = "txt_saldocont";
            this.txt_saldocont.NullText = "0";
            this.txt_saldocont.ReadOnly = true;
            this.txt_saldocont.Size = new System.Drawing.Size(80, 20);
            this.txt_saldocont.TabIndex = 362;
            this.txt_saldocont.TabStop = false;
            this.txt_saldocont.Tag = null;
            this.txt_saldocont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldocont.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_saldocont.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldocont.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_diferencia
            // 
            this.txt_diferencia.AcceptsEscape = false;
            this.txt_diferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_diferencia.AutoSize = false;
            this.txt_diferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_diferencia.CustomFormat = "0.00";
            this.txt_diferencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_diferencia.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_diferencia.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diferencia.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_diferencia.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diferencia.Enabled = false;
            this.txt_diferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diferencia.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diferencia.Location = new System.Drawing.Point(844, 470);
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.NullText = "0";
            this.txt_diferencia.ReadOnly = true;
            this.txt_diferencia.Size = new System.Drawing.Size(80, 20);
            this.txt_diferencia.TabIndex = 364;
            this.txt_diferencia.TabStop = false;
            this.txt_diferencia.Tag = null;
            this.txt_diferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diferencia.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diferencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_diferencia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // rol_cons_compsucursales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 511);
            this.Controls.Add(this.txt_diferencia);
            this.Controls.Add(this.txt_haber);
            this.Controls.Add(this.txt_saldocont);
            this.Controls.Add(this.txt_saldoant);
            this.Controls.Add(this.txt_debe);
            this.Controls.Add(this.txt_estadant);
            this.Controls.Add(this.txt_cargos);
            this.Controls.Add(this.txt_abonos);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.txt_estadcta);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_listar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_cons_compsucursales";
            this.ShowInTaskbar = false;
            this.Text = "Nómina: Resumen comparativo sucursales";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.Shown += new System.EventHandler(this.rol_cons_compsucursales_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldoant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_debe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estadant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estadcta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_haber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldocont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_listar;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoant;
        internal C1.Win.C1Input.C1NumericEdit txt_debe;
        internal C1.Win.C1Input.C1NumericEdit txt_estadant;
        internal C1.Win.C1Input.C1NumericEdit txt_cargos;
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_estadcta;
        internal C1.Win.C1Input.C1NumericEdit txt_haber;
        internal C1.Win.C1Input.C1NumericEdit txt_saldocont;
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
    }
}
