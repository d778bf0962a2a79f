/*
 * A modal picker that asks the local server for the discount rows of a branch, line and article
 * and lets the user choose one. Shown starts Load_Data, which binds the returned table to the grid
 * while the spinner runs. Enter and Escape typed in the grid press the OK and Cancel buttons. OK
 * needs a data row and copies its first-column value into m_return_prc before closing. The window
 * position is stored per user and restored between sessions.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using telbetra.Properties;
using sam3_resources.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// The caller sets the m_param_ fields before showing the form. On DialogResult.OK,
	/// m_return_prc holds the chosen percentage.
	/// </summary>
	public class fact_lista_descuentos_pos : Form
	{
		public int m_param_suc;

		public int m_param_linea;

		public string m_param_articulo;

		public decimal m_return_prc;

		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		internal C1FlexGrid grid_lista;

		internal sam_spinner loadcircle;

		private Button cmd_ok;

		private Button cmd_cancelar;

		public fact_lista_descuentos_pos()
		{
			InitializeComponent();
		}

		private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Falls back to the current placement when no saved setting exists yet.
			base.Left = sam3_core.GetSettingUsrInt(Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(Name, "top", base.Top);
		}

		private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", base.Left);
			sam3_core.SaveSettingUsrInt(Name, "top", base.Top);
		}

		private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
		{
			// Loading starts here so the form is already visible while the request runs.
			Load_Data();
		}

		private async void Load_Data()
		{
			try
			{
				loadcircle.Start();

				// Example: suc 3, linea 2 and art A1 give suc=3&art=A1&linea=2.
				string param = "suc=" + m_param_suc.ToString() + "&art=" + m_param_articulo + "&linea=" + m_param_linea.ToString();
                mod_apiresp apiResponse = await clscom.Api_Get("srv_fact", "fact_list_descuentos_pos",param, true, e_servidor.local);
				if (apiResponse.valido)
				{
					// The payload must hold a fact_descuentos_pos table. If it is absent, the
					// indexer yields null and the catch below reports the exception.
					JObject data = JsonConvert.DeserializeObject<JObject>(apiResponse.content);
					((C1FlexGridBase)grid_lista).DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_descuentos_pos"].ToString());
				}
			}
			catch (Exception e)
			{
				clscom.msgerror_ex(e, "", "");
			}
			// Reached after success, an invalid response or a caught error, so the spinner always
			// stops.
			loadcircle.Stop();
		}

		private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
			case '\r':
				cmd_ok.PerformClick();
				break;
			case '\u001b':
				cmd_cancelar.PerformClick();
				break;
			}
			// Set for every key, so the grid's own key handling never acts on typed characters.
			// Only Enter and Escape do anything.
			e.Handled = true;
		}

		private void cmd_cancelar_Click_1(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the fixed header row. With an empty list, or with no row selected, the user
			// hears a beep and the dialog stays open.
			if (((C1FlexGridBase)grid_lista).Row > 0)
			{
				base.DialogResult = DialogResult.OK;
				// The percentage is read from column 0, so it must stay the first column in
				// ColumnInfo.
				m_return_prc = Mycls.todec(((C1FlexGridBase)grid_lista)[((C1FlexGridBase)grid_lista).Row, 0]);
				Close();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// AutoGenerateColumns is false, so the grid keeps the columns defined by the ColumnInfo
		/// resource and does not add one for every field of the bound table.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_lista_descuentos_pos));
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_ok = new System.Windows.Forms.Button();
            this.cmd_cancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_lista
            // 
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(4, 4);
            this.grid_lista.Name = "grid_lista";
            ((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).Rows)).Count = 1;
            ((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).Rows)).DefaultSize = 38;
            ((C1.Win.C1FlexGrid.RowColCollection)(((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).Rows)).MaxSize = 38;
            ((C1.Win.C1FlexGrid.Util.BaseControls.ScrollableControl)(this.grid_lista)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(475, 358);
            ((C1.Win.C1FlexGrid.C1FlexGridBase)(this.grid_lista)).StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grid_lista_KeyPress);
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(345, 37);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(63, 59);
            this.loadcircle.TabIndex = 196;
            this.loadcircle.TabStop = false;
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_ok.Image = global::telbetra.Properties.Resources.Ok24;
            this.cmd_ok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmd_ok.Location = new System.Drawing.Point(98, 370);
            this.cmd_ok.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_ok.Size = new System.Drawing.Size(104, 63);
            this.cmd_ok.TabIndex = 423;
            this.cmd_ok.Text = "Seleccionar\r\nENTER";
            this.cmd_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmd_ok.UseVisualStyleBackColor = true;
            this.cmd_ok.Click += new System.EventHandler(this.cmd_ok_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_cancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_cancelar.Image = global::telbetra.Properties.Resources.cancel24;
            this.cmd_cancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cmd_cancelar.Location = new System.Drawing.Point(271, 370);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.cmd_cancelar.Size = new System.Drawing.Size(101, 63);
            this.cmd_cancelar.TabIndex = 424;
            this.cmd_cancelar.Text = "Cancelar\r\nESC";
            this.cmd_cancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.cmd_cancelar.UseVisualStyleBackColor = true;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click_1);
            // 
            // fact_lista_descuentos_pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 441);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_lista_descuentos_pos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Descuentos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_lista_autorizaciones_FormClosed);
            this.Load += new System.EventHandler(this.fact_lista_autorizaciones_Load);
            this.Shown += new System.EventHandler(this.fact_lista_autorizaciones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);

		}
    }
}
