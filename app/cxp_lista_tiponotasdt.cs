/*
 * A modal picker that lists note types from a table passed in by the caller, showing only the rows
 * of one tipo, and hands back the fields of the chosen row. The constructor stores the table and
 * the tipo, and the Shown handler builds the filtered grid source from them. In the grid, Enter
 * and Escape are routed to the OK and Cancel buttons. OK fills m_return_tnota from the selected
 * row before closing, and Load and FormClosed restore and save the window position.
 */
namespace sam3_api
{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using tormerix;
	public class cxp_lista_tiponotasdt:Form
	{
		tormerix.sam_button cmd_cancelar;
		tormerix.sam_button cmd_ok;
		System.ComponentModel.IContainer components;
		/// <summary>
		/// The caller's full table, which is only read: Select and Clone in Form_Shown never change
		/// it.
		/// </summary>
		DataTable dt_data;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		private string m_tipo = "";
		/// <summary>
		/// The caller reads this after OK. On cancel it keeps these empty defaults.
		/// </summary>
		public SamServer.mod_cxp_tip_notas m_return_tnota = new SamServer.mod_cxp_tip_notas{ cxptnot_tipo="",
			cxptnot_abreviacion="",
			cxptnot_descripcion="",
			encontrado=0};
		/// <summary>
		/// Only stores its arguments, so the grid stays empty until Form_Shown filters the data.
		/// </summary>
		public cxp_lista_tiponotasdt(DataTable data,string tipo)
		{
			this.dt_data = data;
			this.m_tipo = tipo;
			InitializeComponent();
		}
		private void cxc_lista_codfinan_Load(object sender, System.EventArgs e) {
			// The position is stored per form Name, and the designer position is used when nothing
			// is saved.
			this.Left = sam3_core.GetSettingUsrInt(this.Name,"left",this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name,"top",this.Top);
		}
		private void Form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
			sam3_core.SaveSettingUsrInt(this.Name,"left",this.Left);
			sam3_core.SaveSettingUsrInt(this.Name,"top",this.Top);
		}
		private void Form_Shown(object sender, System.EventArgs e) {
			// Only rows whose cxptnot_tipo equals m_tipo are shown, and a null tipo matches an
			// empty type. Doubling single quotes keeps a quote inside the filter literal, so O'X
			// becomes 'O''X'. An empty copy of the schema is shown when no row matches.
			DataRow[] rows = dt_data.Select("cxptnot_tipo='"+(this.m_tipo ?? "").Replace("'","''")+"'");
			// CopyToDataTable throws on an empty row array, which is why no match falls back to
			// Clone instead.
			this.grid_lista.DataSource = rows.Length > 0 ? rows.CopyToDataTable() : dt_data.Clone();
		}
		private void GridLista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 13 is Enter and accepts, 27 is Escape and cancels.
			if (e.KeyChar==(char)Keys.Enter) {
				// Only Enter and Escape are consumed, so other typed characters still reach the
				// grid and drive its AutoSearch.
				e.Handled=true;
				this.cmd_ok.PerformClick();
			} else if(e.KeyChar==(char)Keys.Escape) {
				e.Handled=true;
				this.cmd_cancelar.PerformClick();
			}
		}

		private void cmd_cancelar_Click(object sender, System.EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void cmd_ok_Click(object sender, System.EventArgs e) {
			// Row 0 is the header, so this requires a selected data row.
			if (this.grid_lista.Row>0) {
				this.DialogResult = DialogResult.OK;
				// The four fields are read by column name from the selected grid row, while
				// encontrado keeps its initial 0.
				m_return_tnota.cxptnot_tipo=this.grid_lista[this.grid_lista.Row,"cxptnot_tipo"].ToString();
				m_return_tnota.cxptnot_abreviacion=this.grid_lista[this.grid_lista.Row,"cxptnot_abreviacion"].ToString();
				m_return_tnota.cxptnot_descripcion=this.grid_lista[this.grid_lista.Row,"cxptnot_descripcion"].ToString();
				m_return_tnota.cxptnot_cta=this.grid_lista[this.grid_lista.Row,"cxptnot_cta"].ToString();
				this.Close();
			} else {
				sam3_styles.Beep();
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Cdigo generado por el Diseador de Windows Forms
		/// <summary>
		/// Because AutoGenerateColumns is false, the grid shows only the columns from the
		/// ColumnInfo resource, read-only, selected by whole row, above a single header row.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_lista_tiponotasdt));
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
			this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromTop;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(4, 4);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.Rows.MaxSize = 19;
			this.grid_lista.Rows.MinSize = 19;
			this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.grid_lista.Size = new System.Drawing.Size(259, 255);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 1;
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
			this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_cancelar.Location = new System.Drawing.Point(155, 267);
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
			this.cmd_ok.FlatAppearance.BorderSize = 0;
			this.cmd_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_ok.ImageIcon = ((tormerix.SamIcon)(36));
			this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
			this.cmd_ok.Location = new System.Drawing.Point(22, 267);
			this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_ok.Name = "cmd_ok";
			this.cmd_ok.Size = new System.Drawing.Size(90, 24);
			this.cmd_ok.TabIndex = 6;
			this.cmd_ok.Text = "Aceptar";
			this.cmd_ok.UseVisualStyleBackColor = false;
			this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
			// 
			// cxp_lista_tiponotasdt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(267, 300);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_ok);
			this.Controls.Add(this.grid_lista);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "cxp_lista_tiponotasdt";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Tipos de notas";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FormClosed);
			this.Load += new System.EventHandler(this.cxc_lista_codfinan_Load);
			this.Shown += new System.EventHandler(this.Form_Shown);
			((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
