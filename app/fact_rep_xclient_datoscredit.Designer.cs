namespace sam3_api
{
    partial class fact_rep_xclient_datoscredit
    {
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_exportar;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_listar;
        internal C1.Win.C1List.C1Combo combo_mes;
        internal C1.Win.C1List.C1Combo combo_anio;
        internal tormerix.sam_button cmd_modificar;
        internal C1.Win.C1Input.C1NumericEdit txt_sueldobasico;
        internal System.Windows.Forms.Label Label9;
        internal C1.Win.C1Input.C1NumericEdit txt_prcminimo;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label_mensaje;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_xclient_datoscredit));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_exportar = new tormerix.sam_button();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_listar = new tormerix.sam_button();
            this.combo_mes = new C1.Win.C1List.C1Combo();
            this.combo_anio = new C1.Win.C1List.C1Combo();
            this.cmd_modificar = new tormerix.sam_button();
            this.txt_sueldobasico = new C1.Win.C1Input.C1NumericEdit();
            this.Label9 = new System.Windows.Forms.Label();
            this.txt_prcminimo = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label_mensaje = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldobasico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcminimo)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(768, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(83, 70);
            this.loadcircle.TabIndex = 344;
            this.loadcircle.TabStop = false;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(493, 1);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(357, 23);
            this.C1Label13.TabIndex = 352;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Ventas: Reporte de datos crediticios :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(5, 28);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(97, 20);
            this.Label1.TabIndex = 346;
            this.Label1.Text = "Periodo declarar:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_exportar.ImageIcon = (tormerix.SamIcon)23;
            this.cmd_exportar.Text = "Exportar";
            this.cmd_exportar.ShortCut = "F10";
            this.cmd_exportar.Location = new System.Drawing.Point(654, 412);
            this.cmd_exportar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 345;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // label_registros
            // 
            this.label_registros.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(538, 26);
            this.label_registros.Margin = new System.Windows.Forms.Padding(2);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(250, 21);
            this.label_registros.TabIndex = 343;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.grid_lista.Location = new System.Drawing.Point(4, 54);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(844, 353);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 4;
            this.grid_lista.AfterSort += new C1.Win.C1FlexGrid.SortColEventHandler(this.Grid_Lista_AfterSort);
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.Grid_Lista_AfterScroll);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Grid_Lista_KeyDown);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = (tormerix.SamIcon)13;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(750, 412);
            this.cmd_close.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(92, 32);
            this.cmd_close.TabIndex = 342;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_listar
            // 
            this.cmd_listar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_listar.ImageIcon = (tormerix.SamIcon)51;
            this.cmd_listar.Text = "Ver/Listar";
            this.cmd_listar.ShortCut = "";
            this.cmd_listar.ImageIconSize = (tormerix.SamIconSize)24;
            this.cmd_listar.Location = new System.Drawing.Point(310, 27);
            this.cmd_listar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_listar.Name = "cmd_listar";
            this.cmd_listar.Size = new System.Drawing.Size(92, 22);
            this.cmd_listar.TabIndex = 3;
            this.cmd_listar.Click += new System.EventHandler(this.cmd_listar_Click);
            // 
            // combo_mes
            // 
            this.combo_mes.AllowColMove = false;
            this.combo_mes.AllowSort = false;
            this.combo_mes.AutoCompletion = true;
            this.combo_mes.AutoDropDown = true;
            this.combo_mes.AutoSize = false;
            this.combo_mes.Caption = "";
            this.combo_mes.CaptionHeight = 17;
            this.combo_mes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_mes.ColumnCaptionHeight = 17;
            this.combo_mes.ColumnFooterHeight = 17;
            this.combo_mes.ColumnHeaders = false;
            this.combo_mes.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_mes.ContentHeight = 14;
            this.combo_mes.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_mes.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_mes.ExtendRightColumn = true;
            this.combo_mes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_mes.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_mes.Images"))));
            this.combo_mes.LimitToList = true;
            this.combo_mes.Location = new System.Drawing.Point(180, 28);
            this.combo_mes.Margin = new System.Windows.Forms.Padding(2);
            this.combo_mes.MatchEntryTimeout = ((long)(2000));
            this.combo_mes.MaxDropDownItems = ((short)(10));
            this.combo_mes.MaxLength = 32767;
            this.combo_mes.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_mes.Name = "combo_mes";
            this.combo_mes.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_mes.Size = new System.Drawing.Size(123, 20);
            this.combo_mes.SuperBack = true;
            this.combo_mes.TabIndex = 1;
            this.combo_mes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_mes.PropBag = resources.GetString("combo_mes.PropBag");
            // 
            // combo_anio
            // 
            this.combo_anio.AllowColMove = false;
            this.combo_anio.AllowSort = false;
            this.combo_anio.AutoCompletion = true;
            this.combo_anio.AutoDropDown = true;
            this.combo_anio.AutoSize = false;
            this.combo_anio.Caption = "";
            this.combo_anio.CaptionHeight = 17;
            this.combo_anio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_anio.ColumnCaptionHeight = 17;
            this.combo_anio.ColumnFooterHeight = 17;
            this.combo_anio.ColumnHeaders = false;
            this.combo_anio.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_anio.ContentHeight = 14;
            this.combo_anio.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_anio.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_anio.ExtendRightColumn = true;
            this.combo_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_anio.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_anio.Images"))));
            this.combo_anio.LimitToList = true;
            this.combo_anio.Location = new System.Drawing.Point(106, 28);
            this.combo_anio.Margin = new System.Windows.Forms.Padding(2);
            this.combo_anio.MatchEntryTimeout = ((long)(2000));
            this.combo_anio.MaxDropDownItems = ((short)(10));
            this.combo_anio.MaxLength = 32767;
            this.combo_anio.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_anio.Name = "combo_anio";
            this.combo_anio.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_anio.Size = new System.Drawing.Size(70, 20);
            this.combo_anio.SuperBack = true;
            this.combo_anio.TabIndex = 0;
            this.combo_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_anio.PropBag = resources.GetString("combo_anio.PropBag");
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_modificar.ImageIcon = (tormerix.SamIcon)43;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(5, 412);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
            this.cmd_modificar.TabIndex = 362;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // txt_sueldobasico
            // 
            this.txt_sueldobasico.AcceptsEscape = false;
            this.txt_sueldobasico.AutoSize = false;
            this.txt_sueldobasico.BackColor = System.Drawing.Color.White;
            this.txt_sueldobasico.CustomFormat = "0";
            this.txt_sueldobasico.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_sueldobasico.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldobasico.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sueldobasico.EditFormat.CustomFormat = "###,##0.00";
            this.txt_sueldobasico.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldobasico.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sueldobasico.Enabled = false;
            this.txt_sueldobasico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sueldobasico.ForeColor = System.Drawing.Color.Black;
            this.txt_sueldobasico.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sueldobasico.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sueldobasico.Location = new System.Drawing.Point(106, 4);
            this.txt_sueldobasico.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sueldobasico.MaxLength = 9;
            this.txt_sueldobasico.Name = "txt_sueldobasico";
            this.txt_sueldobasico.NullText = "0";
            this.txt_sueldobasico.ReadOnly = true;
            this.txt_sueldobasico.Size = new System.Drawing.Size(70, 20);
            this.txt_sueldobasico.TabIndex = 363;
            this.txt_sueldobasico.TabStop = false;
            this.txt_sueldobasico.Tag = null;
            this.txt_sueldobasico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sueldobasico.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sueldobasico.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sueldobasico.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.Location = new System.Drawing.Point(5, 4);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(97, 20);
            this.Label9.TabIndex = 364;
            this.Label9.Text = "Sueldo básico:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_prcminimo
            // 
            this.txt_prcminimo.AcceptsEscape = false;
            this.txt_prcminimo.AutoSize = false;
            this.txt_prcminimo.BackColor = System.Drawing.Color.White;
            this.txt_prcminimo.CustomFormat = "0";
            this.txt_prcminimo.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_prcminimo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcminimo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcminimo.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcminimo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcminimo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_prcminimo.Enabled = false;
            this.txt_prcminimo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcminimo.ForeColor = System.Drawing.Color.Black;
            this.txt_prcminimo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcminimo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcminimo.Location = new System.Drawing.Point(332, 4);
            this.txt_prcminimo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcminimo.MaxLength = 9;
            this.txt_prcminimo.Name = "txt_prcminimo";
            this.txt_prcminimo.NullText = "0";
            this.txt_prcminimo.ReadOnly = true;
            this.txt_prcminimo.Size = new System.Drawing.Size(70, 20);
            this.txt_prcminimo.TabIndex = 365;
            this.txt_prcminimo.TabStop = false;
            this.txt_prcminimo.Tag = null;
            this.txt_prcminimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcminimo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcminimo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcminimo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(231, 4);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 20);
            this.label2.TabIndex = 366;
            this.label2.Text = "% decl. mínima:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.Location = new System.Drawing.Point(132, 418);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(477, 20);
            this.label_mensaje.TabIndex = 443;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fact_rep_xclient_datoscredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 449);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.txt_prcminimo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_sueldobasico);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.combo_mes);
            this.Controls.Add(this.combo_anio);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_listar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_rep_xclient_datoscredit";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Reporte de datos crediticios";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_cons_retesxfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_cons_retesxfacts_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_cons_retesxfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_mes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sueldobasico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcminimo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
