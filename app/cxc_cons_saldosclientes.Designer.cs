namespace sam3_api
{
    partial class cxc_cons_saldosclientes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_cons_saldosclientes));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label_mensaje = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_mensaje = new C1.Win.C1Input.C1TextBox();
            this.cmd_enviar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_procesarsaldos = new tormerix.sam_button();
            this.cmd_envmasivo_cancel = new tormerix.sam_button();
            this.cmd_envmasivo_send = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mensaje)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(6, 30);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(300, 24);
            this.txt_buscar.TabIndex = 324;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(860, -4);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(64, 60);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = System.Drawing.SystemColors.Control;
            this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_registros.Location = new System.Drawing.Point(648, 4);
            this.label_registros.Margin = new System.Windows.Forms.Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(276, 21);
            this.label_registros.TabIndex = 186;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 59);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 354);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_Lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.Location = new System.Drawing.Point(545, 32);
            this.label_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(379, 20);
            this.label_mensaje.TabIndex = 445;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 5);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 20);
            this.label4.TabIndex = 461;
            this.label4.Text = "Estado:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoDropDown = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new System.Drawing.Point(61, 4);
            this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
            this.combo_estado.MatchEntryTimeout = ((long)(2000));
            this.combo_estado.MaxDropDownItems = ((short)(10));
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_estado.Size = new System.Drawing.Size(136, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 2;
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(471, 468);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(355, 18);
            this.progressBar1.TabIndex = 463;
            this.progressBar1.Visible = false;
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(472, 418);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(354, 49);
            this.label_estado.TabIndex = 462;
            this.label_estado.Tag = null;
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_estado.TextDetached = true;
            // 
            // txt_mensaje
            // 
            this.txt_mensaje.AcceptsEscape = false;
            this.txt_mensaje.AutoSize = false;
            this.txt_mensaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_mensaje.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_mensaje.DateTimeInput = false;
            this.txt_mensaje.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_mensaje.Enabled = false;
            this.txt_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mensaje.Location = new System.Drawing.Point(5, 418);
            this.txt_mensaje.Margin = new System.Windows.Forms.Padding(2);
            this.txt_mensaje.MaxLength = 20;
            this.txt_mensaje.Name = "txt_mensaje";
            this.txt_mensaje.NumericInput = false;
            this.txt_mensaje.Size = new System.Drawing.Size(463, 21);
            this.txt_mensaje.TabIndex = 464;
            this.txt_mensaje.Tag = null;
            this.txt_mensaje.TextDetached = true;
            this.txt_mensaje.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_mensaje.WordWrap = false;
            // 
            // cmd_enviar
            // 
            this.cmd_enviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_enviar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_enviar.FlatAppearance.BorderSize = 0;
            this.cmd_enviar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_enviar.Image = null;
            this.cmd_enviar.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_enviar.Location = new System.Drawing.Point(204, 448);
            this.cmd_enviar.Name = "cmd_enviar";
            this.cmd_enviar.ShortCut = "Ctrl+E";
            this.cmd_enviar.Size = new System.Drawing.Size(115, 34);
            this.cmd_enviar.TabIndex = 465;
            this.cmd_enviar.TabStop = false;
            this.cmd_enviar.Text = "Enviar indiv.";
            this.cmd_enviar.Click += new System.EventHandler(this.cmd_enviar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatAppearance.BorderSize = 0;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(106, 448);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Size = new System.Drawing.Size(94, 34);
            this.cmd_imprimir.TabIndex = 459;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_actualizar.FlatAppearance.BorderSize = 0;
            this.cmd_actualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.Location = new System.Drawing.Point(202, 3);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(110, 22);
            this.cmd_actualizar.TabIndex = 3;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_vermovs_Click);
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.Location = new System.Drawing.Point(847, 448);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new System.Drawing.Size(75, 34);
            this.cmd_salir.TabIndex = 457;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_consultar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_consultar.FlatAppearance.BorderSize = 0;
            this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new System.Drawing.Point(6, 448);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new System.Drawing.Size(96, 34);
            this.cmd_consultar.TabIndex = 454;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_procesarsaldos
            // 
            this.cmd_procesarsaldos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_procesarsaldos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_procesarsaldos.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_procesarsaldos.FlatAppearance.BorderSize = 0;
            this.cmd_procesarsaldos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_procesarsaldos.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmd_procesarsaldos.Image = null;
            this.cmd_procesarsaldos.ImageIcon = tormerix.SamIcon.procesar;
            this.cmd_procesarsaldos.Location = new System.Drawing.Point(322, 448);
            this.cmd_procesarsaldos.Name = "cmd_procesarsaldos";
            this.cmd_procesarsaldos.Size = new System.Drawing.Size(146, 34);
            this.cmd_procesarsaldos.TabIndex = 452;
            this.cmd_procesarsaldos.TabStop = false;
            this.cmd_procesarsaldos.Text = "Procesar saldos";
            this.cmd_procesarsaldos.Click += new System.EventHandler(this.cmd_procesarsaldos_Click);
            // 
            // cmd_envmasivo_cancel
            // 
            this.cmd_envmasivo_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_envmasivo_cancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_envmasivo_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_envmasivo_cancel.FlatAppearance.BorderSize = 0;
            this.cmd_envmasivo_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_envmasivo_cancel.Image = null;
            this.cmd_envmasivo_cancel.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_envmasivo_cancel.Location = new System.Drawing.Point(322, 448);
            this.cmd_envmasivo_cancel.Name = "cmd_envmasivo_cancel";
            this.cmd_envmasivo_cancel.Size = new System.Drawing.Size(146, 34);
            this.cmd_envmasivo_cancel.TabIndex = 467;
            this.cmd_envmasivo_cancel.TabStop = false;
            this.cmd_envmasivo_cancel.Text = "Cancelar envío";
            this.cmd_envmasivo_cancel.Visible = false;
            this.cmd_envmasivo_cancel.Click += new System.EventHandler(this.cmd_envmasivo_cancel_Click);
            // 
            // cmd_envmasivo_send
            // 
            this.cmd_envmasivo_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_envmasivo_send.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_envmasivo_send.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_envmasivo_send.FlatAppearance.BorderSize = 0;
            this.cmd_envmasivo_send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_envmasivo_send.FontOnlyText = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.cmd_envmasivo_send.Image = null;
            this.cmd_envmasivo_send.ImageIcon = tormerix.SamIcon.mail;
            this.cmd_envmasivo_send.Location = new System.Drawing.Point(471, 448);
            this.cmd_envmasivo_send.Name = "cmd_envmasivo_send";
            this.cmd_envmasivo_send.Size = new System.Drawing.Size(129, 34);
            this.cmd_envmasivo_send.TabIndex = 466;
            this.cmd_envmasivo_send.TabStop = false;
            this.cmd_envmasivo_send.Text = "Envío masivo";
            this.cmd_envmasivo_send.Click += new System.EventHandler(this.cmd_envmasivo_send_Click);
            // 
            // cxc_cons_saldosclientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 487);
            this.Controls.Add(this.cmd_enviar);
            this.Controls.Add(this.txt_mensaje);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_procesarsaldos);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_mensaje);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_envmasivo_cancel);
            this.Controls.Add(this.cmd_envmasivo_send);
            this.Controls.Add(this.label_estado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_cons_saldosclientes";
            this.Text = "Clientes: Consulta de saldos al corte";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_mensaje)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label_mensaje;
        private tormerix.sam_button cmd_procesarsaldos;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_salir;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_imprimir;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1List.C1Combo combo_estado;
        private System.Windows.Forms.ProgressBar progressBar1;
        internal C1.Win.C1Input.C1Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_mensaje;
        private tormerix.sam_button cmd_enviar;
        private tormerix.sam_button cmd_envmasivo_send;
        private tormerix.sam_button cmd_envmasivo_cancel;
    }
}
