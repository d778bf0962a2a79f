namespace sam3_api {
    partial class cxc_cons_clientes {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_cons_clientes));
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_verdatos = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_movimientos = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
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
            this.txt_buscar.Location = new System.Drawing.Point(6, 6);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(388, 24);
            this.txt_buscar.TabIndex = 324;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(863, 3);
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
            this.label_registros.Location = new System.Drawing.Point(648, 8);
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
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 34);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(919, 410);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_Lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_Lista_KeyDown);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // cmd_verdatos
            // 
            this.cmd_verdatos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_verdatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_verdatos.ImageIcon = tormerix.SamIcon.search;
            this.cmd_verdatos.Text = "Ver datos";
            this.cmd_verdatos.ShortCut = "F9";
            this.cmd_verdatos.Location = new System.Drawing.Point(198, 450);
            this.cmd_verdatos.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_verdatos.Name = "cmd_verdatos";
            this.cmd_verdatos.Size = new System.Drawing.Size(92, 32);
            this.cmd_verdatos.TabIndex = 325;
            this.cmd_verdatos.TabStop = false;
            this.cmd_verdatos.Click += new System.EventHandler(this.cmd_verdatos_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(6, 450);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 1;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_movimientos
            // 
            this.cmd_movimientos.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_movimientos.ImageIcon = tormerix.SamIcon.clipboard;
            this.cmd_movimientos.Text = "Movimientos";
            this.cmd_movimientos.ShortCut = "F6";
            this.cmd_movimientos.Location = new System.Drawing.Point(102, 450);
            this.cmd_movimientos.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_movimientos.Name = "cmd_movimientos";
            this.cmd_movimientos.Size = new System.Drawing.Size(92, 32);
            this.cmd_movimientos.TabIndex = 318;
            this.cmd_movimientos.TabStop = false;
            this.cmd_movimientos.Click += new System.EventHandler(this.cmd_movimientos_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(831, 450);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 6;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cxc_cons_clientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 487);
            this.Controls.Add(this.cmd_verdatos);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_movimientos);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_cons_clientes";
            this.Text = "Clientes: Consulta de movimientos y saldos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_cons_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_cons_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_cons_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_cons_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

        }

        internal tormerix.sam_button cmd_movimientos;
        internal C1.Win.C1Input.C1Label label_registros;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal tormerix.sam_button cmd_verdatos;
    }
}
