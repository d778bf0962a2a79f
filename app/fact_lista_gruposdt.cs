/*
 * A modal picker that lists sales groups from a caller's table, bound to the grid unfiltered in
 * the constructor. Enter and Escape in the grid click OK or Cancel. OK accepts only a data row
 * whose first column converts to a number above zero, then builds m_return from its grupo_numero,
 * grupo_descripcion, grupo_tipo and grupo_areacont columns. Load and FormClosed restore and save
 * the window position.
 */
namespace sam3_api
{
	using System;
	using System.Windows.Forms;
	using tormerix;
	public class fact_lista_gruposdt:Form
	{
		tormerix.sam_button cmd_cancelar;
		tormerix.sam_button cmd_ok;
		System.ComponentModel.IContainer components;
		/// <summary>
		/// This stays null unless OK succeeds, so callers should check DialogResult first.
		/// </summary>
		public SamServer.mod_fact_grupos_mini m_return { get; set; }
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		/// <summary>
		/// InitializeComponent must run first, because grid_lista is created there and is null
		/// before it.
		/// </summary>
		public fact_lista_gruposdt(System.Data.DataTable data)
		{
			InitializeComponent();
			// The table is bound as given, with no filtering.
			this.grid_lista.DataSource=data;
		}
		private void rol_lista_empleados_Load(object sender, System.EventArgs e){
			// The position is stored per form Name, and the designer position is used when nothing
			// is saved.
			this.Left=sam3_core.GetSettingUsrInt(this.Name,"left",this.Left);
			this.Top=sam3_core.GetSettingUsrInt(this.Name,"top",this.Top);
		}
		private void rol_lista_empleados_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)	{
			sam3_core.SaveSettingUsrInt(this.Name,"left",this.Left);
			sam3_core.SaveSettingUsrInt(this.Name,"top",this.Top);
		}
		private void rol_lista_empleados_Shown(object sender, System.EventArgs e){
		}
		private void grid_lista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The character is compared with the Keys values, so code 13 means Enter and 27 means
			// Escape.
			int key_press = (int)e.KeyChar;
			if (key_press==(int)Keys.Enter) {
				cmd_ok.PerformClick();
			} else if (key_press==(int)Keys.Escape) {
				cmd_cancelar.PerformClick();
			}
			// Every key is marked handled, not only Enter and Escape, so typed characters never
			// reach the grid.
			e.Handled=true;
		}
		private void cmd_cancelar_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		private void cmd_ok_Click(object sender, System.EventArgs e){
			if (this.grid_lista.Row>0) {
				// Rows whose first column is not above zero are rejected with a beep.
				if (Mycls.tolng(this.grid_lista[this.grid_lista.Row,0])>0) { 
					this.DialogResult = DialogResult.OK;
					// A new object is built on each accepted OK, with the numbers converted
					// through Mycls.toint and Mycls.tolng and the text taken with ToString.
					m_return = new SamServer.mod_fact_grupos_mini();
					m_return.grupo_numero = Mycls.toint(this.grid_lista[this.grid_lista.Row,"grupo_numero"]);
					m_return.grupo_descripcion=this.grid_lista[this.grid_lista.Row,"grupo_descripcion"].ToString();
					m_return.grupo_tipo=this.grid_lista[this.grid_lista.Row,"grupo_tipo"].ToString();
					m_return.grupo_areacont = Mycls.tolng(this.grid_lista[this.grid_lista.Row,"grupo_areacont"]);
					this.Close();
				} else {
					sam3_styles.Beep();
				}
			} else {
				sam3_styles.Beep();
			}
		}
		#region C?digo generado por el Dise?ador de Windows Forms
		protected override void Dispose( bool disposing )	{
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		
		/// <summary>
		/// The grid is read-only, allows no dragging or resizing, keeps every row at 19 pixels and
		/// selects whole rows. Because AutoGenerateColumns is false, only the ColumnInfo resource
		/// columns appear.
		/// </summary>
		private void InitializeComponent(){
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_lista_gruposdt));
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_ok = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
			this.SuspendLayout();
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(3, 5);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.Rows.MinSize = 19;
			this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(326, 303);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
			this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_cancelar.Location = new System.Drawing.Point(184, 317);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(90, 24);
			this.cmd_cancelar.TabIndex = 7;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.UseVisualStyleBackColor = false;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_ok
			// 
			this.cmd_ok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_ok.FlatAppearance.BorderSize = 0;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.ImageIcon = ((tormerix.SamIcon)(36));
			this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_ok.Location = new System.Drawing.Point(51, 317);
			this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.Size = new System.Drawing.Size(90, 24);
			this.cmd_ok.TabIndex = 6;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.UseVisualStyleBackColor = false;
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			// 
			// fact_lista_gruposdt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(331, 350);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.grid_lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_lista_gruposdt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Grupos de venta";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.rol_lista_empleados_FormClosed);
			this.Load += new System.EventHandler(this.rol_lista_empleados_Load);
			this.Shown += new System.EventHandler(this.rol_lista_empleados_Shown);
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
