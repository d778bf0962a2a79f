/*
 * Transacc_Modificar loads a purchase's stock inflow head and lines into m_trn and adds one grid
 * row per line, so grid row n always maps to m_trn.inv_trndet[n-1]. For a serialized line, the
 * serials are copied into a DataTable for the dialog, and on OK the edited values are written back
 * onto the same serial objects. Grabar stays disabled until a load succeeds and then posts the
 * whole m_trn with esnuevo=0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
	/// <summary>
	/// Completes the serial data (second id, dates) of the stock inflow of a purchase: lists the
	/// inflow's lines, opens inv_trans_ingresos_complseries on a serialized line (F5) and saves the
	/// inflow back through "inv_trans_ingresos_compl_save".
	/// </summary>
	public class inv_trans_ingresos_compl : Form
	{
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Stays null until a load succeeds; the series and save handlers check it before use.
		/// </summary>
		private grp_inv_transacciones m_trn;
		internal tormerix.sam_spinner loadcircle;
		internal Label label_titulo;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		private tormerix.sam_button cmd_series;
		private tormerix.sam_button cmd_grabar;
		private tormerix.sam_button cmd_cancelar;

		public inv_trans_ingresos_compl()
		{
			InitializeComponent();
		}

		public async void Transacc_Modificar(string tipo, long numero)
		{
			loadcircle.Start();
			// Set before the request so the purchase shows while loading; a successful load
			// appends the inflow number.
			label_titulo.Text = "Compra " + tipo + " #" + numero.ToString();
			try
			{
				mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_compl_get", "tipo=" + tipo + "&num=" + numero.ToString(), true);
				if (resp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
					m_trn = new grp_inv_transacciones();
					// The head arrives as an array, and only its first element is used.
					m_trn.inv_trnhead = JsonConvert.DeserializeObject<mod_inv_trnhead>(data["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
					m_trn.inv_trndet = JsonConvert.DeserializeObject<List<mod_inv_trndet>>(data["inv_trndet"].ToString(), clscom.ApiSettingNullable());
					// The warehouse is padded to two digits, so warehouse 3 and number 1520 read
					// "03-1520".
					label_titulo.Text = label_titulo.Text + "  -  Ingreso " + m_trn.inv_trnhead.htrn_ie + " " + m_trn.inv_trnhead.htrn_bodega.ToString("00") + "-" + m_trn.inv_trnhead.htrn_num.ToString();
					for (int i = 0; i < m_trn.inv_trndet.Count; i++)
					{
						mod_inv_trndet d = m_trn.inv_trndet[i];
						// Values are tab-separated in grid column order; Ingresadas counts the
						// serials already present, and a null list counts as 0.
						grid_detalle.AddItem(d.dtrn_articulo + "\t" + d.art_descripcion + "\t" + d.dtrn_cantidad.ToString("N2") + "\t" + (d.art_series == 1 ? "SI" : "") + "\t" + (d.inv_trnd_series == null ? 0 : d.inv_trnd_series.Count).ToString());
					}
					cmd_grabar.Enabled = true;
				}
				else
				{
					// A failed fetch closes the form, so nothing can be saved without data.
					Close();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
		}

		private void cmd_series_Click(object sender, EventArgs e)
		{
			int row = grid_detalle.Row;
			// The null check comes first because indexing m_trn would fail without it; row 0 is
			// the header, and non-serialized lines are refused.
			if (m_trn == null || row < 1 || m_trn.inv_trndet[row - 1].art_series != 1)
			{
				sam3_styles.Beep();
				return;
			}
			mod_inv_trndet det = m_trn.inv_trndet[row - 1];
			// An empty list is created so the write-back below always has a list to search.
			if (det.inv_trnd_series == null) det.inv_trnd_series = new List<mod_inv_trnd_series>();
			DataTable series = new DataTable("series");
			series.Columns.Add("id");
			series.Columns.Add("id2");
			series.Columns.Add("felaboracion", typeof(DateTime));
			series.Columns.Add("fexpiracion", typeof(DateTime));
			series.Columns.Add("valido", typeof(int));
			foreach (mod_inv_trnd_series s in det.inv_trnd_series)
			{
				// Every existing serial is passed with valido set to 1.
				series.Rows.Add(s.dtrnser_id, s.dtrnser_id2, s.dtrnser_fechaelab, s.dtrnser_fechaexp, 1);
			}
			inv_trans_ingresos_complseries frm = new inv_trans_ingresos_complseries();
			frm.Transacc_Cargar(m_trn.inv_trnhead.htrn_bodega, det.dtrn_articulo, series);
			if (frm.ShowDialog(this) == DialogResult.OK)
			{
				// The dialog's rows come back in the serials' order; each one completes its serial.
				for (int i = 1; i < frm.grid_detalle.Rows.Count; i++)
				{
					string id = Convert.ToString(frm.grid_detalle[i, "id"]).Trim();
					// Ids are compared after trimming; rows whose id matches no serial are
					// skipped, so the dialog cannot add serials here.
					mod_inv_trnd_series s = det.inv_trnd_series.Find(x => x.dtrnser_id == id);
					if (s == null) continue;
					s.dtrnser_id2 = Convert.ToString(frm.grid_detalle[i, "id2"]).Trim();
					// An invalid or empty date leaves the previous value in place.
					if (Mycls.isdatevalid(frm.grid_detalle[i, "felaboracion"])) s.dtrnser_fechaelab = Mycls.todate(frm.grid_detalle[i, "felaboracion"]);
					if (Mycls.isdatevalid(frm.grid_detalle[i, "fexpiracion"])) s.dtrnser_fechaexp = Mycls.todate(frm.grid_detalle[i, "fexpiracion"]);
				}
			}
			// Disposed only after its grid has been read back.
			frm.Dispose();
			grid_detalle.Focus();
		}

		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			if (m_trn == null) return;
			// Disabled during the post to prevent a double save; it is re-enabled only on failure,
			// since success closes the form.
			cmd_grabar.Enabled = false;
			loadcircle.Start();
			mod_apiresp resp = await clscom.Api_Post(m_trn, "srv_inv", "inv_trans_ingresos_compl_save", "esnuevo=0", true);
			loadcircle.Stop();
			if (resp.valido)
			{
				clscom.msginfo("Series completadas.");
				Close();
			}
			else
			{
				cmd_grabar.Enabled = true;
			}
		}

		private void inv_trans_ingresos_compl_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control || e.Alt || e.Shift) return;
			// Esc cancels, F5 opens the series and F10 saves; other keys pass through.
			tormerix.sam_button b = e.KeyCode == Keys.Escape ? cmd_cancelar : e.KeyCode == Keys.F5 ? cmd_series : e.KeyCode == Keys.F10 ? cmd_grabar : null;
			if (b == null) return;
			e.Handled = true;
			e.SuppressKeyPress = true;
			// Only enabled buttons are clicked, so F10 before a load does nothing.
			if (b.Enabled) b.PerformClick();
		}

		private tormerix.sam_button Boton(string name, string text, string shortcut, tormerix.SamIcon icon, int left, EventHandler click)
		{
			// All buttons share the row at y 330; only the left edge differs per call.
			tormerix.sam_button b = new tormerix.sam_button { Name = name, Text = text, ShortCut = shortcut, ImageIcon = icon, Location = new System.Drawing.Point(left, 330), Size = new System.Drawing.Size(104, 34), TabStop = false };
			b.Click += click;
			Controls.Add(b);
			return b;
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			loadcircle = new tormerix.sam_spinner { Location = new System.Drawing.Point(560, 2), Size = new System.Drawing.Size(30, 28) };
			label_titulo = new Label { Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(540, 20) };
			grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
			grid_detalle.AllowEditing = false;
			grid_detalle.ColumnInfo = "5,0,1,1,0,95,Columns:0{Name:\"articulo\";Caption:\"Artículo\";Width:100;}\t1{Name:\"descripcion\";Caption:\"Descripción\";Width:260;}\t2{Name:\"cantidad\";Caption:\"Cantidad\";Width:70;TextAlign:RightCenter;}\t3{Name:\"series\";Caption:\"Series\";Width:50;}\t4{Name:\"ingresadas\";Caption:\"Ingresadas\";Width:70;TextAlign:RightCenter;}";
			grid_detalle.Location = new System.Drawing.Point(8, 32);
			grid_detalle.Name = "grid_detalle";
			grid_detalle.Rows.Count = 1;
			grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_detalle.Size = new System.Drawing.Size(584, 290);
			grid_detalle.DoubleClick += new EventHandler(cmd_series_Click);
			((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
			Controls.Add(loadcircle);
			Controls.Add(label_titulo);
			Controls.Add(grid_detalle);
			cmd_series = Boton("cmd_series", "Series", "F5", tormerix.SamIcon.barcode, 8, cmd_series_Click);
			cmd_grabar = Boton("cmd_grabar", "Grabar", "F10", tormerix.SamIcon.save, 378, cmd_grabar_Click);
			cmd_cancelar = Boton("cmd_cancelar", "Cancelar", "Esc", tormerix.SamIcon.cancel, 488, (s, e) => Close());
			cmd_grabar.Enabled = false;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(600, 372);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_trans_ingresos_compl";
			Text = "Completar series del ingreso";
			KeyDown += new KeyEventHandler(inv_trans_ingresos_compl_KeyDown);
			ResumeLayout(false);
		}
	}
}
