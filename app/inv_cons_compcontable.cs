/*
 * Compares inventory value with accounting balances for a date range and warehouse through one
 * srv_inv request. On Shown it fills the warehouse combo and takes the server's current date into
 * the filters. cmd_consultar_Click sends the filters to the task in m_tarea and binds the table
 * named by m_tabla from the response. Subclasses set m_tarea, the grid columns and, if needed, the
 * article filter in their constructors, which run after this one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	/// <summary>
	/// Inventory against accounting: for a date range and warehouse, the inventory value of each
	/// inventory account beside its accounting balance ("inv_cons_compcontable"). The warehouse
	/// summary and the series/lots query are this screen with another task, filters and columns.
	/// </summary>
	public class inv_cons_compcontable : Form
	{
		protected sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// The server task and the response table used by cmd_consultar_Click. Subclasses replace
		/// them in their constructors.
		/// </summary>
		protected string m_tarea = "inv_cons_compcontable";
		protected string m_tabla = "inv_comparativo";
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1DateEdit txt_fecha1;
		internal C1.Win.C1Input.C1DateEdit txt_fecha2;
		internal C1.Win.C1List.C1Combo combo_bodega;
		internal C1.Win.C1Input.C1TextBox txt_articulo;
		internal Label label_articulo;
		internal Label label_registros;
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
		internal tormerix.sam_button cmd_consultar;
		internal tormerix.sam_button cmd_close;

		public inv_cons_compcontable()
		{
			InitializeComponent();
			// The columns are defined here and bound by Name, since AutoGenerateColumns is off. A
			// subclass that sets ColumnInfo again replaces them.
			grid_lista.ColumnInfo = "6,0,1,1,0,95,Columns:0{Name:\"cta_codigo\";Caption:\"Cuenta\";DataType:System.String;Width:110;}\t1{Name:\"cta_nombre\";Caption:\"Nombre\";DataType:System.String;Width:250;}\t2{Name:\"saldo_inventario\";Caption:\"Inventario\";DataType:System.Decimal;Format:\"N2\";Width:100;}\t3{Name:\"saldo_contable\";Caption:\"Contabilidad\";DataType:System.Decimal;Format:\"N2\";Width:100;}\t4{Name:\"diferencia\";Caption:\"Diferencia\";DataType:System.Decimal;Format:\"N2\";Width:100;}\t5{Name:\"movimientos\";Caption:\"Movs.\";DataType:System.Int32;Width:50;}";
			// The article filter starts hidden, and the art parameter is sent only when a subclass
			// shows txt_articulo.
			label_articulo.Visible = false;
			txt_articulo.Visible = false;
		}

		private void inv_cons_compcontable_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}

		private void inv_cons_compcontable_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		private async void inv_cons_compcontable_Shown(object sender, EventArgs e)
		{
			txt_fecha2.Value = DateTime.Today;
			mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_cons_general_init", "", true);
			if (x.valido)
			{
				JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
				clscom.App_CargarBodegas((JArray)data["inv_bodegas"], combo_bodega);
				// The end date becomes the server's FECHAACTUAL from the config rows, replacing
				// the local date set above.
				txt_fecha2.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
			}
			// This runs even when the request failed, so the range always starts on the first of
			// the end date's month. For example, an end date on the 17th gives the 1st of the same
			// month.
			txt_fecha1.Value = new DateTime(Mycls.todate(txt_fecha2.Value).Year, Mycls.todate(txt_fecha2.Value).Month, 1);
		}

		private void inv_cons_compcontable_KeyDown(object sender, KeyEventArgs e)
		{
			// With any modifier key held, the keystroke is left to the control.
			if (e.Control || e.Alt || e.Shift) return;
			// While the warehouse list is dropped down, Escape is left to close the list and not
			// the form.
			if (e.KeyCode == Keys.Escape && !combo_bodega.DroppedDown) { e.Handled = true; e.SuppressKeyPress = true; cmd_close.PerformClick(); }
			else if (e.KeyCode == Keys.F5) { e.Handled = true; e.SuppressKeyPress = true; cmd_consultar.PerformClick(); }
		}

		private async void cmd_consultar_Click(object sender, EventArgs e)
		{
			cmd_consultar.Enabled = false;
			loadcircle.Start();
			label_registros.Text = "...";
			try
			{
				string param = "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
				// The warehouse number is read from the combo's hidden column 1.
				param += "&bod=" + Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)).ToString();
				if (txt_articulo.Visible) param += "&art=" + txt_articulo.Text.Trim();
				// The grid is emptied before the request, so a failed query never leaves the
				// previous result on screen.
				grid_lista.DataSource = new DataTable();
				mod_apiresp x = await clscom.Api_Get("srv_inv", m_tarea, param, true);
				if (x.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data[m_tabla].ToString());
				}
				// Row 0 is the header, so 11 grid rows show "10 registros" and an empty result
				// shows "0 registros".
				label_registros.Text = (grid_lista.Rows.Count - 1).ToString() + " registros";
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			cmd_consultar.Enabled = true;
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		/// <summary>
		/// Builds the controls in code. KeyPreview lets the form's KeyDown handle Escape and F5
		/// before the focused control.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			loadcircle = new tormerix.sam_spinner { Location = new Point(690, 2), Size = new Size(30, 28) };
			Controls.Add(new Label { Text = "Del:", AutoSize = true, Location = new Point(6, 11) });
			txt_fecha1 = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha1", Location = new Point(36, 8), Size = new Size(95, 21) };
			Controls.Add(new Label { Text = "Al:", AutoSize = true, Location = new Point(138, 11) });
			txt_fecha2 = new C1.Win.C1Input.C1DateEdit { FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat, CustomFormat = "dd/MM/yyyy", Name = "txt_fecha2", Location = new Point(160, 8), Size = new Size(95, 21) };
			Controls.Add(new Label { Text = "Bodega:", AutoSize = true, Location = new Point(266, 11) });
			combo_bodega = new C1.Win.C1List.C1Combo { Name = "combo_bodega", Location = new Point(318, 8), Size = new Size(170, 21) };
			label_articulo = new Label { Text = "Artículo:", AutoSize = true, Location = new Point(6, 39) };
			txt_articulo = new C1.Win.C1Input.C1TextBox { Name = "txt_articulo", CharacterCasing = CharacterCasing.Upper, Location = new Point(60, 36), Size = new Size(150, 21) };
			cmd_consultar = new tormerix.sam_button { Name = "cmd_consultar", Text = "Consultar", ShortCut = "F5", ImageIcon = tormerix.SamIcon.search, Location = new Point(500, 4), Size = new Size(104, 30), TabStop = false };
			cmd_consultar.Click += new EventHandler(cmd_consultar_Click);
			label_registros = new Label { Location = new Point(520, 40), Size = new Size(200, 18), TextAlign = ContentAlignment.MiddleRight };
			grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)grid_lista).BeginInit();
			grid_lista.AllowEditing = false;
			grid_lista.AutoGenerateColumns = false;
			grid_lista.Location = new Point(6, 62);
			grid_lista.Name = "grid_lista";
			grid_lista.Rows.Count = 1;
			grid_lista.Size = new Size(714, 340);
			((System.ComponentModel.ISupportInitialize)grid_lista).EndInit();
			cmd_close = new tormerix.sam_button { Name = "cmd_close", Text = "Cerrar", ShortCut = "Esc", ImageIcon = tormerix.SamIcon.salir, Location = new Point(616, 408), Size = new Size(104, 34), TabStop = false };
			cmd_close.Click += (s, e) => Close();
			foreach (Control c in new Control[] { txt_fecha1, txt_fecha2, combo_bodega, txt_articulo }) c.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
			Controls.AddRange(new Control[] { loadcircle, txt_fecha1, txt_fecha2, combo_bodega, label_articulo, txt_articulo, cmd_consultar, label_registros, grid_lista, cmd_close });
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(726, 450);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			KeyPreview = true;
			MaximizeBox = false;
			Name = "inv_cons_compcontable";
			Text = "Inventario: comparativo contable";
			Load += new EventHandler(inv_cons_compcontable_Load);
			Shown += new EventHandler(inv_cons_compcontable_Shown);
			FormClosed += new FormClosedEventHandler(inv_cons_compcontable_FormClosed);
			KeyDown += new KeyEventHandler(inv_cons_compcontable_KeyDown);
			ResumeLayout(false);
		}
	}
}
