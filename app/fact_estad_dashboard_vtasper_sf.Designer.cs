namespace sam3_api
{
    partial class fact_estad_dashboard_vtasper_sf
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_estad_dashboard_vtasper_sf));
            this.cmd_close = new tormerix.sam_button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.combo_tipoperiodo = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.combo_periodo2 = new C1.Win.C1List.C1Combo();
            this.label8 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.combo_linea = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.combo_sucursal = new C1.Win.C1List.C1Combo();
            this.combo_segmento = new C1.Win.C1List.C1Combo();
            this.Label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.combo_sector = new C1.Win.C1List.C1Combo();
            this.cmd_actualizar = new tormerix.sam_button();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_grupo = new C1.Win.C1List.C1Combo();
            this.combo_vendedor = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.chart_principal = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chart_sectores = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chart_segmentos = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.chart_sucursales = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoperiodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_segmento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_vendedor)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new System.Drawing.Point(165, 253);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 16;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.combo_tipoperiodo);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.combo_periodo2);
            this.panel2.Controls.Add(this.cmd_close);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.Label1);
            this.panel2.Controls.Add(this.combo_linea);
            this.panel2.Controls.Add(this.Label2);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.combo_sucursal);
            this.panel2.Controls.Add(this.combo_segmento);
            this.panel2.Controls.Add(this.Label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.combo_periodo);
            this.panel2.Controls.Add(this.combo_sector);
            this.panel2.Controls.Add(this.cmd_actualizar);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.combo_grupo);
            this.panel2.Controls.Add(this.combo_vendedor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(282, 322);
            this.panel2.TabIndex = 371;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(5, 7);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 20);
            this.label9.TabIndex = 380;
            this.label9.Text = "Tipo periodo:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoperiodo
            // 
            this.combo_tipoperiodo.AllowColMove = false;
            this.combo_tipoperiodo.AllowSort = false;
            this.combo_tipoperiodo.AutoCompletion = true;
            this.combo_tipoperiodo.AutoDropDown = true;
            this.combo_tipoperiodo.AutoSize = false;
            this.combo_tipoperiodo.Caption = "";
            this.combo_tipoperiodo.CaptionHeight = 17;
            this.combo_tipoperiodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoperiodo.ColumnCaptionHeight = 17;
            this.combo_tipoperiodo.ColumnFooterHeight = 17;
            this.combo_tipoperiodo.ColumnHeaders = false;
            this.combo_tipoperiodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tipoperiodo.ContentHeight = 14;
            this.combo_tipoperiodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoperiodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoperiodo.ExtendRightColumn = true;
            this.combo_tipoperiodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoperiodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoperiodo.Images"))));
            this.combo_tipoperiodo.LimitToList = true;
            this.combo_tipoperiodo.Location = new System.Drawing.Point(81, 7);
            this.combo_tipoperiodo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoperiodo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoperiodo.MaxDropDownItems = ((short)(10));
            this.combo_tipoperiodo.MaxLength = 32767;
            this.combo_tipoperiodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoperiodo.Name = "combo_tipoperiodo";
            this.combo_tipoperiodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoperiodo.Size = new System.Drawing.Size(132, 20);
            this.combo_tipoperiodo.SuperBack = true;
            this.combo_tipoperiodo.TabIndex = 0;
            this.combo_tipoperiodo.RowChange += new System.EventHandler(this.combo_tipoperiodo_RowChange);
            this.combo_tipoperiodo.PropBag = resources.GetString("combo_tipoperiodo.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 55);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 20);
            this.label3.TabIndex = 378;
            this.label3.Text = "Per. comp.:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_periodo2
            // 
            this.combo_periodo2.AllowColMove = false;
            this.combo_periodo2.AllowSort = false;
            this.combo_periodo2.AutoCompletion = true;
            this.combo_periodo2.AutoDropDown = true;
            this.combo_periodo2.AutoSize = false;
            this.combo_periodo2.Caption = "";
            this.combo_periodo2.CaptionHeight = 17;
            this.combo_periodo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo2.ColumnCaptionHeight = 17;
            this.combo_periodo2.ColumnFooterHeight = 17;
            this.combo_periodo2.ColumnHeaders = false;
            this.combo_periodo2.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo2.ContentHeight = 14;
            this.combo_periodo2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo2.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo2.ExtendRightColumn = true;
            this.combo_periodo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo2.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo2.Images"))));
            this.combo_periodo2.LimitToList = true;
            this.combo_periodo2.Location = new System.Drawing.Point(81, 55);
            this.combo_periodo2.Margin = new System.Windows.Forms.Padding(2);
            this.combo_periodo2.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo2.MaxDropDownItems = ((short)(10));
            this.combo_periodo2.MaxLength = 32767;
            this.combo_periodo2.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo2.Name = "combo_periodo2";
            this.combo_periodo2.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo2.Size = new System.Drawing.Size(196, 20);
            this.combo_periodo2.SuperBack = true;
            this.combo_periodo2.TabIndex = 2;
            this.combo_periodo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo2.PropBag = resources.GetString("combo_periodo2.PropBag");
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(5, 222);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 20);
            this.label8.TabIndex = 376;
            this.label8.Text = "Línea:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 31);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(73, 20);
            this.Label1.TabIndex = 358;
            this.Label1.Text = "Periodo:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_linea
            // 
            this.combo_linea.AllowColMove = false;
            this.combo_linea.AllowSort = false;
            this.combo_linea.AutoCompletion = true;
            this.combo_linea.AutoDropDown = true;
            this.combo_linea.AutoSize = false;
            this.combo_linea.Caption = "";
            this.combo_linea.CaptionHeight = 17;
            this.combo_linea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_linea.ColumnCaptionHeight = 17;
            this.combo_linea.ColumnFooterHeight = 17;
            this.combo_linea.ColumnHeaders = false;
            this.combo_linea.ContentHeight = 14;
            this.combo_linea.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_linea.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_linea.ExtendRightColumn = true;
            this.combo_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_linea.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_linea.Images"))));
            this.combo_linea.LimitToList = true;
            this.combo_linea.Location = new System.Drawing.Point(81, 222);
            this.combo_linea.Margin = new System.Windows.Forms.Padding(2);
            this.combo_linea.MatchEntryTimeout = ((long)(2000));
            this.combo_linea.MaxDropDownItems = ((short)(10));
            this.combo_linea.MaxLength = 32767;
            this.combo_linea.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_linea.Name = "combo_linea";
            this.combo_linea.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_linea.Size = new System.Drawing.Size(196, 20);
            this.combo_linea.SuperBack = true;
            this.combo_linea.TabIndex = 14;
            this.combo_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 79);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(73, 20);
            this.Label2.TabIndex = 361;
            this.Label2.Text = "Vendedor:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(5, 198);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 20);
            this.label7.TabIndex = 374;
            this.label7.Text = "Segmento:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowColMove = false;
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 17;
            this.combo_sucursal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.ContentHeight = 14;
            this.combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new System.Drawing.Point(81, 126);
            this.combo_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sucursal.Size = new System.Drawing.Size(196, 20);
            this.combo_sucursal.SuperBack = true;
            this.combo_sucursal.TabIndex = 10;
            this.combo_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // combo_segmento
            // 
            this.combo_segmento.AllowColMove = false;
            this.combo_segmento.AllowSort = false;
            this.combo_segmento.AutoCompletion = true;
            this.combo_segmento.AutoDropDown = true;
            this.combo_segmento.AutoSize = false;
            this.combo_segmento.Caption = "";
            this.combo_segmento.CaptionHeight = 17;
            this.combo_segmento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_segmento.ColumnCaptionHeight = 17;
            this.combo_segmento.ColumnFooterHeight = 17;
            this.combo_segmento.ColumnHeaders = false;
            this.combo_segmento.ContentHeight = 14;
            this.combo_segmento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_segmento.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_segmento.ExtendRightColumn = true;
            this.combo_segmento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_segmento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_segmento.Images"))));
            this.combo_segmento.LimitToList = true;
            this.combo_segmento.Location = new System.Drawing.Point(81, 198);
            this.combo_segmento.Margin = new System.Windows.Forms.Padding(2);
            this.combo_segmento.MatchEntryTimeout = ((long)(2000));
            this.combo_segmento.MaxDropDownItems = ((short)(10));
            this.combo_segmento.MaxLength = 32767;
            this.combo_segmento.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_segmento.Name = "combo_segmento";
            this.combo_segmento.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_segmento.Size = new System.Drawing.Size(196, 20);
            this.combo_segmento.SuperBack = true;
            this.combo_segmento.TabIndex = 13;
            this.combo_segmento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_segmento.PropBag = resources.GetString("combo_segmento.PropBag");
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label5.Location = new System.Drawing.Point(5, 126);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(73, 20);
            this.Label5.TabIndex = 359;
            this.Label5.Text = "Sucursal:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 174);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 20);
            this.label6.TabIndex = 372;
            this.label6.Text = "Sector:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoDropDown = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(81, 31);
            this.combo_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(196, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 1;
            this.combo_periodo.RowChange += new System.EventHandler(this.combo_periodo_RowChange);
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // combo_sector
            // 
            this.combo_sector.AllowColMove = false;
            this.combo_sector.AllowSort = false;
            this.combo_sector.AutoCompletion = true;
            this.combo_sector.AutoDropDown = true;
            this.combo_sector.AutoSize = false;
            this.combo_sector.Caption = "";
            this.combo_sector.CaptionHeight = 17;
            this.combo_sector.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_sector.ColumnCaptionHeight = 17;
            this.combo_sector.ColumnFooterHeight = 17;
            this.combo_sector.ColumnHeaders = false;
            this.combo_sector.ContentHeight = 14;
            this.combo_sector.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_sector.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_sector.ExtendRightColumn = true;
            this.combo_sector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_sector.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_sector.Images"))));
            this.combo_sector.LimitToList = true;
            this.combo_sector.Location = new System.Drawing.Point(81, 174);
            this.combo_sector.Margin = new System.Windows.Forms.Padding(2);
            this.combo_sector.MatchEntryTimeout = ((long)(2000));
            this.combo_sector.MaxDropDownItems = ((short)(10));
            this.combo_sector.MaxLength = 32767;
            this.combo_sector.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_sector.Name = "combo_sector";
            this.combo_sector.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_sector.Size = new System.Drawing.Size(196, 20);
            this.combo_sector.SuperBack = true;
            this.combo_sector.TabIndex = 12;
            this.combo_sector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_sector.PropBag = resources.GetString("combo_sector.PropBag");
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = ((System.Drawing.Image)(resources.GetObject("cmd_actualizar.Image")));
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.Location = new System.Drawing.Point(24, 253);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.ShortCut = "F8";
            this.cmd_actualizar.Size = new System.Drawing.Size(92, 32);
            this.cmd_actualizar.TabIndex = 15;
            this.cmd_actualizar.Text = "Actualizar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(5, 150);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 20);
            this.label4.TabIndex = 370;
            this.label4.Text = "Grupo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_grupo
            // 
            this.combo_grupo.AllowColMove = false;
            this.combo_grupo.AllowSort = false;
            this.combo_grupo.AutoCompletion = true;
            this.combo_grupo.AutoDropDown = true;
            this.combo_grupo.AutoSize = false;
            this.combo_grupo.Caption = "";
            this.combo_grupo.CaptionHeight = 17;
            this.combo_grupo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_grupo.ColumnCaptionHeight = 17;
            this.combo_grupo.ColumnFooterHeight = 17;
            this.combo_grupo.ColumnHeaders = false;
            this.combo_grupo.ContentHeight = 14;
            this.combo_grupo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_grupo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_grupo.ExtendRightColumn = true;
            this.combo_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_grupo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_grupo.Images"))));
            this.combo_grupo.LimitToList = true;
            this.combo_grupo.Location = new System.Drawing.Point(81, 150);
            this.combo_grupo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_grupo.MatchEntryTimeout = ((long)(2000));
            this.combo_grupo.MaxDropDownItems = ((short)(10));
            this.combo_grupo.MaxLength = 32767;
            this.combo_grupo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_grupo.Name = "combo_grupo";
            this.combo_grupo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_grupo.Size = new System.Drawing.Size(196, 20);
            this.combo_grupo.SuperBack = true;
            this.combo_grupo.TabIndex = 11;
            this.combo_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_grupo.PropBag = resources.GetString("combo_grupo.PropBag");
            // 
            // combo_vendedor
            // 
            this.combo_vendedor.AllowColMove = false;
            this.combo_vendedor.AllowSort = false;
            this.combo_vendedor.AutoCompletion = true;
            this.combo_vendedor.AutoDropDown = true;
            this.combo_vendedor.AutoSize = false;
            this.combo_vendedor.Caption = "";
            this.combo_vendedor.CaptionHeight = 17;
            this.combo_vendedor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_vendedor.ColumnCaptionHeight = 17;
            this.combo_vendedor.ColumnFooterHeight = 17;
            this.combo_vendedor.ColumnHeaders = false;
            this.combo_vendedor.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_vendedor.ContentHeight = 14;
            this.combo_vendedor.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_vendedor.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_vendedor.ExtendRightColumn = true;
            this.combo_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_vendedor.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_vendedor.Images"))));
            this.combo_vendedor.LimitToList = true;
            this.combo_vendedor.Location = new System.Drawing.Point(5, 102);
            this.combo_vendedor.Margin = new System.Windows.Forms.Padding(2);
            this.combo_vendedor.MatchEntryTimeout = ((long)(2000));
            this.combo_vendedor.MaxDropDownItems = ((short)(10));
            this.combo_vendedor.MaxLength = 32767;
            this.combo_vendedor.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_vendedor.Name = "combo_vendedor";
            this.combo_vendedor.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_vendedor.Size = new System.Drawing.Size(272, 20);
            this.combo_vendedor.SuperBack = true;
            this.combo_vendedor.TabIndex = 3;
            this.combo_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_vendedor.PropBag = resources.GetString("combo_vendedor.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(5, 5);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(90, 76);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 344;
            this.loadcircle.Visible = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1206, 644);
            this.tableLayoutPanel4.TabIndex = 372;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1206, 322);
            this.panel3.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.loadcircle);
            this.panel5.Controls.Add(this.chart_principal);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(282, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(2);
            this.panel5.Size = new System.Drawing.Size(924, 322);
            this.panel5.TabIndex = 2;
            // 
            // chart_principal
            // 
            this.chart_principal.AddRandomSeries = false;
            this.chart_principal.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.chart_principal.ChartArea.CursorReDraw = false;
            this.chart_principal.ChartAreaMargins = new Syncfusion.Windows.Forms.Chart.ChartMargins(0, 6, 0, 0);
            this.chart_principal.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.chart_principal.Legend.Location = new System.Drawing.Point(851, 66);
            this.chart_principal.Location = new System.Drawing.Point(2, 2);
            this.chart_principal.Margin = new System.Windows.Forms.Padding(1);
            this.chart_principal.Name = "chart_principal";
            this.chart_principal.PrimaryXAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_principal.PrimaryXAxis.Margin = true;
            this.chart_principal.PrimaryYAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_principal.PrimaryYAxis.Margin = true;
            this.chart_principal.ShadowWidth = 0;
            this.chart_principal.Size = new System.Drawing.Size(920, 318);
            this.chart_principal.TabIndex = 0;
            this.chart_principal.Text = "chartControl1";
            // 
            // 
            // 
            this.chart_principal.Title.Font = new System.Drawing.Font("Verdana", 16F);
            this.chart_principal.Title.Margin = 0;
            this.chart_principal.Title.Name = "Default";
            this.chart_principal.Titles.Add(this.chart_principal.Title);
            this.chart_principal.ZoomCancel = System.Windows.Forms.Keys.None;
            this.chart_principal.ChartFormatAxisLabel += new Syncfusion.Windows.Forms.Chart.ChartFormatAxisLabelEventHandler(this.chart_principal_ChartFormatAxisLabel);
            this.chart_principal.Click += new System.EventHandler(this.chart_principal_Click);
            this.chart_principal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chart_principal_KeyDown);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.Controls.Add(this.panel7, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 323);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1204, 320);
            this.tableLayoutPanel1.TabIndex = 368;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.chart_sectores);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(797, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(404, 314);
            this.panel7.TabIndex = 2;
            // 
            // chart_sectores
            // 
            this.chart_sectores.AddRandomSeries = false;
            this.chart_sectores.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.chart_sectores.ChartArea.CursorReDraw = false;
            this.chart_sectores.ChartAreaMargins = new Syncfusion.Windows.Forms.Chart.ChartMargins(-3, 4, 0, 10);
            this.chart_sectores.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.chart_sectores.Legend.Location = new System.Drawing.Point(335, 57);
            this.chart_sectores.Location = new System.Drawing.Point(0, 0);
            this.chart_sectores.Margin = new System.Windows.Forms.Padding(1);
            this.chart_sectores.Name = "chart_sectores";
            this.chart_sectores.PrimaryXAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_sectores.PrimaryXAxis.Margin = true;
            this.chart_sectores.PrimaryYAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_sectores.PrimaryYAxis.Margin = true;
            this.chart_sectores.Size = new System.Drawing.Size(404, 314);
            this.chart_sectores.TabIndex = 3;
            this.chart_sectores.Text = "chartControl1";
            // 
            // 
            // 
            this.chart_sectores.Title.Font = new System.Drawing.Font("Verdana", 12F);
            this.chart_sectores.Title.Margin = 0;
            this.chart_sectores.Title.Name = "Default";
            this.chart_sectores.Titles.Add(this.chart_sectores.Title);
            this.chart_sectores.ZoomCancel = System.Windows.Forms.Keys.None;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.chart_segmentos);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(400, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(391, 314);
            this.panel6.TabIndex = 1;
            // 
            // chart_segmentos
            // 
            this.chart_segmentos.AddRandomSeries = false;
            this.chart_segmentos.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.chart_segmentos.ChartArea.CursorReDraw = false;
            this.chart_segmentos.ChartAreaMargins = new Syncfusion.Windows.Forms.Chart.ChartMargins(-3, 4, 0, 10);
            this.chart_segmentos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.chart_segmentos.Legend.Location = new System.Drawing.Point(322, 57);
            this.chart_segmentos.Location = new System.Drawing.Point(0, 0);
            this.chart_segmentos.Margin = new System.Windows.Forms.Padding(1);
            this.chart_segmentos.Name = "chart_segmentos";
            this.chart_segmentos.PrimaryXAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_segmentos.PrimaryXAxis.Margin = true;
            this.chart_segmentos.PrimaryYAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_segmentos.PrimaryYAxis.Margin = true;
            this.chart_segmentos.Size = new System.Drawing.Size(391, 314);
            this.chart_segmentos.TabIndex = 2;
            this.chart_segmentos.Text = "chartControl1";
            // 
            // 
            // 
            this.chart_segmentos.Title.Font = new System.Drawing.Font("Verdana", 12F);
            this.chart_segmentos.Title.Margin = 0;
            this.chart_segmentos.Title.Name = "Default";
            this.chart_segmentos.Titles.Add(this.chart_segmentos.Title);
            this.chart_segmentos.ZoomCancel = System.Windows.Forms.Keys.None;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chart_sucursales);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(391, 314);
            this.panel4.TabIndex = 0;
            // 
            // chart_sucursales
            // 
            this.chart_sucursales.AddRandomSeries = false;
            this.chart_sucursales.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.chart_sucursales.ChartArea.CursorReDraw = false;
            this.chart_sucursales.ChartAreaMargins = new Syncfusion.Windows.Forms.Chart.ChartMargins(-3, 4, 0, 10);
            this.chart_sucursales.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.chart_sucursales.Legend.Location = new System.Drawing.Point(322, 57);
            this.chart_sucursales.Location = new System.Drawing.Point(0, 0);
            this.chart_sucursales.Margin = new System.Windows.Forms.Padding(1);
            this.chart_sucursales.Name = "chart_sucursales";
            this.chart_sucursales.PrimaryXAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_sucursales.PrimaryXAxis.Margin = true;
            this.chart_sucursales.PrimaryYAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chart_sucursales.PrimaryYAxis.Margin = true;
            this.chart_sucursales.Size = new System.Drawing.Size(391, 314);
            this.chart_sucursales.TabIndex = 1;
            this.chart_sucursales.Text = "chartControl1";
            // 
            // 
            // 
            this.chart_sucursales.Title.Font = new System.Drawing.Font("Verdana", 12F);
            this.chart_sucursales.Title.Margin = 0;
            this.chart_sucursales.Title.Name = "Default";
            this.chart_sucursales.Titles.Add(this.chart_sucursales.Title);
            this.chart_sucursales.ZoomCancel = System.Windows.Forms.Keys.None;
            this.chart_sucursales.Click += new System.EventHandler(this.chart_sucursales_Click);
            // 
            // fact_estad_dashboard_vtasper_sf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmd_close;
            this.ClientSize = new System.Drawing.Size(1206, 644);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_estad_dashboard_vtasper_sf";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Dashboard";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoperiodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_linea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_segmento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_vendedor)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal tormerix.sam_button cmd_close;
        private System.Windows.Forms.Panel panel2;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1List.C1Combo combo_linea;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal C1.Win.C1List.C1Combo combo_segmento;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal C1.Win.C1List.C1Combo combo_sector;
        internal tormerix.sam_button cmd_actualizar;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1List.C1Combo combo_grupo;
        internal C1.Win.C1List.C1Combo combo_vendedor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1List.C1Combo combo_periodo2;
        private System.Windows.Forms.Panel panel5;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1List.C1Combo combo_tipoperiodo;
        private Syncfusion.Windows.Forms.Chart.ChartControl chart_principal;
        private Syncfusion.Windows.Forms.Chart.ChartControl chart_sucursales;
        private Syncfusion.Windows.Forms.Chart.ChartControl chart_segmentos;
        private Syncfusion.Windows.Forms.Chart.ChartControl chart_sectores;
    }
}
