namespace sam3_api
{
public partial class fact_trans_facturas_data_actas : global::System.Windows.Forms.Form
{
	private bool m_edited;

	private bool m_cargando;

	private bool m_refreshing;

	private global::System.DateTime m_lastseach_time;

	private global::System.ComponentModel.IContainer components;

	internal tormerix.sam_spinner loadcircle;

	internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

	internal tormerix.sam_button cmd_cerrar;

	internal System.Windows.Forms.Button cmd_marcartodos;

	internal System.Windows.Forms.Button cmd_desmarcartodos;

	internal C1.Win.C1Input.C1TextBox txt_informacion;

	internal C1.Win.C1Input.C1TextBox txt_buscar;

	[global::System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[global::System.Diagnostics.DebuggerNonUserCode()]
	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_trans_facturas_data_actas));
		this.loadcircle = new tormerix.sam_spinner();
		this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
		this.cmd_cerrar = new tormerix.sam_button();
		this.cmd_marcartodos = new System.Windows.Forms.Button();
		this.cmd_desmarcartodos = new System.Windows.Forms.Button();
		this.txt_informacion = new C1.Win.C1Input.C1TextBox();
		this.txt_buscar = new C1.Win.C1Input.C1TextBox();
		((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txt_informacion).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
		this.SuspendLayout();
		this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
		this.loadcircle.Location = new System.Drawing.Point(772, 2);
		this.loadcircle.Name = "loadcircle";
		this.loadcircle.Size = new System.Drawing.Size(65, 64);
		this.loadcircle.TabIndex = 336;
		this.loadcircle.TabStop = false;
		this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
		this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
		this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.grid_lista.AutoClipboard = true;
		this.grid_lista.AutoGenerateColumns = false;
		this.grid_lista.BackColor = System.Drawing.Color.White;
		this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
		this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
		this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
		this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
		this.grid_lista.Location = new System.Drawing.Point(6, 26);
		this.grid_lista.Name = "grid_lista";
		this.grid_lista.Rows.Count = 1;
		this.grid_lista.Rows.DefaultSize = 19;
		this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
		this.grid_lista.Size = new System.Drawing.Size(827, 325);
		this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
		this.grid_lista.TabIndex = 0;
		this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
		this.grid_lista.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_abonos_BeforeSelChange);
		this.grid_lista.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_abonos_StartEdit);
		this.grid_lista.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_abonos_AfterEdit);
		this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_abonos_SetupEditor);
		this.grid_lista.Click += new System.EventHandler(grid_abonos_Click);
		this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(grid_lista_KeyPress);
		this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
		this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.cmd_cerrar.ImageIcon = tormerix.SamIcon.minus;
		this.cmd_cerrar.Text = "Cerrar";
		this.cmd_cerrar.ShortCut = "Esc";
		this.cmd_cerrar.Location = new System.Drawing.Point(741, 379);
		this.cmd_cerrar.Name = "cmd_cerrar";
		this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
		this.cmd_cerrar.TabIndex = 335;
		this.cmd_cerrar.TabStop = false;
		this.cmd_cerrar.Click += new System.EventHandler(cmd_cerrar_Click);
		this.cmd_marcartodos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.cmd_marcartodos.Location = new System.Drawing.Point(7, 389);
		this.cmd_marcartodos.Margin = new System.Windows.Forms.Padding(2);
		this.cmd_marcartodos.Name = "cmd_marcartodos";
		this.cmd_marcartodos.Size = new System.Drawing.Size(126, 22);
		this.cmd_marcartodos.TabIndex = 337;
		this.cmd_marcartodos.TabStop = false;
		this.cmd_marcartodos.Text = "Marcar todos [F7]";
		this.cmd_marcartodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cmd_marcartodos.UseVisualStyleBackColor = true;
		this.cmd_marcartodos.Click += new System.EventHandler(cmd_marcartodos_Click);
		this.cmd_desmarcartodos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.cmd_desmarcartodos.Location = new System.Drawing.Point(137, 389);
		this.cmd_desmarcartodos.Margin = new System.Windows.Forms.Padding(2);
		this.cmd_desmarcartodos.Name = "cmd_desmarcartodos";
		this.cmd_desmarcartodos.Size = new System.Drawing.Size(126, 22);
		this.cmd_desmarcartodos.TabIndex = 338;
		this.cmd_desmarcartodos.TabStop = false;
		this.cmd_desmarcartodos.Text = "Des-marcar todos [F8]";
		this.cmd_desmarcartodos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		this.cmd_desmarcartodos.UseVisualStyleBackColor = true;
		this.cmd_desmarcartodos.Click += new System.EventHandler(cmd_desmarcartodos_Click);
		this.txt_informacion.AcceptsEscape = false;
		this.txt_informacion.AutoSize = false;
		this.txt_informacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
		this.txt_informacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txt_informacion.DateTimeInput = false;
		this.txt_informacion.DisabledForeColor = System.Drawing.Color.Black;
		this.txt_informacion.Enabled = false;
		this.txt_informacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.txt_informacion.Location = new System.Drawing.Point(6, 354);
		this.txt_informacion.Margin = new System.Windows.Forms.Padding(2);
		this.txt_informacion.MaxLength = 240;
		this.txt_informacion.Name = "txt_informacion";
		this.txt_informacion.NumericInput = false;
		this.txt_informacion.Size = new System.Drawing.Size(827, 20);
		this.txt_informacion.TabIndex = 396;
		this.txt_informacion.Tag = null;
		this.txt_informacion.TextDetached = true;
		this.txt_informacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
		this.txt_informacion.WordWrap = false;
		this.txt_buscar.AcceptsEscape = false;
		this.txt_buscar.AutoSize = false;
		this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
		this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.txt_buscar.DateTimeInput = false;
		this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
		this.txt_buscar.Enabled = false;
		this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.txt_buscar.Location = new System.Drawing.Point(6, 2);
		this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
		this.txt_buscar.MaxLength = 20;
		this.txt_buscar.Name = "txt_buscar";
		this.txt_buscar.NumericInput = false;
		this.txt_buscar.Size = new System.Drawing.Size(310, 22);
		this.txt_buscar.TabIndex = 397;
		this.txt_buscar.Tag = null;
		this.txt_buscar.TextDetached = true;
		this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
		this.txt_buscar.WordWrap = false;
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(836, 415);
		base.Controls.Add(this.txt_buscar);
		base.Controls.Add(this.txt_informacion);
		base.Controls.Add(this.cmd_desmarcartodos);
		base.Controls.Add(this.cmd_marcartodos);
		base.Controls.Add(this.loadcircle);
		base.Controls.Add(this.grid_lista);
		base.Controls.Add(this.cmd_cerrar);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "fact_trans_facturas_data_actas";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Selección de actas de entrega";
		base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(comp_trans_compras_cruces_FormClosing);
		base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(comp_trans_compras_cruces_FormClosed);
		base.Load += new System.EventHandler(comp_trans_compras_cruces_Load);
		base.Shown += new System.EventHandler(comp_trans_compras_cruces_Shown);
		base.KeyDown += new System.Windows.Forms.KeyEventHandler(comp_trans_compras_cruces_KeyDown);
		((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txt_informacion).EndInit();
		((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
		base.ResumeLayout(false);
	}
}
}
