namespace sam3_api
{
	partial class cxp_lista_proveedores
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_lista_proveedores));
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.loadcircle = new tormerix.sam_spinner();
			this.label_registros = new C1.Win.C1Input.C1Label();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_ok = new tormerix.sam_button();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_consultar = new tormerix.sam_button();
			this.cmd_modificar = new tormerix.sam_button();
			this.cmd_nuevo = new tormerix.sam_button();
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
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_buscar.Location = new System.Drawing.Point(5, 6);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(345, 24);
			this.txt_buscar.TabIndex = 206;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
			this.txt_buscar.WordWrap = false;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(704, 1);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(39, 33);
			this.loadcircle.TabIndex = 202;
			this.loadcircle.TabStop = false;
			// 
			// label_registros
			// 
			this.label_registros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label_registros.BackColor = System.Drawing.Color.Transparent;
			this.label_registros.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label_registros.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_registros.Location = new System.Drawing.Point(371, 7);
			this.label_registros.Margin = new System.Windows.Forms.Padding(1);
			this.label_registros.Name = "label_registros";
			this.label_registros.Size = new System.Drawing.Size(330, 21);
			this.label_registros.TabIndex = 201;
			this.label_registros.Tag = null;
			this.label_registros.Text = "-";
			this.label_registros.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.label_registros.TextDetached = true;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(5, 35);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(740, 325);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 198;
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
			// 
			// cmd_ok
			// 
			this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.Image = null;
			this.cmd_ok.ImageIcon = tormerix.SamIcon.check;
			this.cmd_ok.Location = new System.Drawing.Point(557, 364);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.ShortCut = "ENTER";
			this.cmd_ok.Size = new System.Drawing.Size(92, 32);
			this.cmd_ok.TabIndex = 322;
			this.cmd_ok.TabStop = false;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(653, 364);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "ESC";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 323;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_consultar
			// 
			this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_consultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_consultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_consultar.Image = null;
			this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
			this.cmd_consultar.Location = new System.Drawing.Point(102, 364);
			this.cmd_consultar.Name = "cmd_consultar";
			this.cmd_consultar.ShortCut = "F5";
			this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
			this.cmd_consultar.TabIndex = 326;
			this.cmd_consultar.TabStop = false;
			this.cmd_consultar.Text = "Consultar";
			this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
			// 
			// cmd_modificar
			// 
			this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_modificar.Image = null;
			this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
			this.cmd_modificar.Location = new System.Drawing.Point(198, 364);
			this.cmd_modificar.Name = "cmd_modificar";
			this.cmd_modificar.ShortCut = "F6";
			this.cmd_modificar.Size = new System.Drawing.Size(92, 32);
			this.cmd_modificar.TabIndex = 325;
			this.cmd_modificar.TabStop = false;
			this.cmd_modificar.Text = "Modificar";
			this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
			// 
			// cmd_nuevo
			// 
			this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_nuevo.Image = null;
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Location = new System.Drawing.Point(6, 364);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Size = new System.Drawing.Size(92, 32);
			this.cmd_nuevo.TabIndex = 324;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
			// 
			// cxp_lista_proveedores
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(750, 402);
			this.Controls.Add(this.cmd_consultar);
			this.Controls.Add(this.cmd_modificar);
			this.Controls.Add(this.cmd_nuevo);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.txt_buscar);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.label_registros);
			this.Controls.Add(this.grid_lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxp_lista_proveedores";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Lista de proveedores";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_lista_proveedores_FormClosed);
			this.Load += new System.EventHandler(this.cxp_lista_proveedores_Load);
			this.Shown += new System.EventHandler(this.cxp_lista_proveedores_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_lista_proveedores_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label_registros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);

		}

		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1Label label_registros;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		private tormerix.sam_button cmd_ok;
		private tormerix.sam_button cmd_cancelar;
		private tormerix.sam_button cmd_consultar;
		private tormerix.sam_button cmd_modificar;
		private tormerix.sam_button cmd_nuevo;
	}
}
