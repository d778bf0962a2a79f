/*
 * Lists accounting entries the server reports as erroneous, for a chosen classification and date
 * range. On Shown the form loads the classifications into the combo and defaults the range to the
 * previous month. Lista_Cargar sends the classification and dates to the list endpoint and binds
 * the returned table to the grid. The Procesar button posts the same parameters to a processing
 * endpoint and then reloads the list, and printing sends them to the report endpoint with an extra
 * flag. The m_procesando flag, set only while processing runs, makes printing beep instead.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using sam3_api;

namespace sam3_api
{
	public partial class cont_cons_comperroneos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Single API helper used by every server call, message box and report in the form.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		private bool m_procesando;
		public cont_cons_comperroneos()
		{
			InitializeComponent();
		}

		private void cont_cons_movimientos_Load(System.Object sender, System.EventArgs e)
		{
			loadcircle.Stop();
			// Restores the position saved when the form last closed, keeping the designer position
			// as the default.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}

		private void cont_cons_movimientos_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// A minimized window has no usable position, so nothing is saved in that state.
			if ((this.WindowState != FormWindowState.Minimized))
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		private async void cont_cons_movimientos_Shown(System.Object sender, System.EventArgs e)
		{
			loadcircle.Start();

			//fechas inicio y fin mes anterior
			mod_apiresp api_resp = await clscom.Api_Get("srv_cont", "cont_cons_init", "", true);
			if (api_resp.valido)
			{
				var jsonIni = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(api_resp.content);

				CargarClasificaciones((JArray)jsonIni["cont_clasificaciones"]);
			}

			// Both bounds are computed from the date one month before today, giving that month's
			// first and last day.
			txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date.AddMonths(-1));
			txt_fecha2.Value = Mycls.dateendofmonth(DateTime.Now.Date.AddMonths(-1));
			loadcircle.Stop();

		}

		private void cont_cons_movimientos_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so the form sees keys first. Escape in the grid or an open
			// dropdown returns focus to the combo; anywhere else it closes the form.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (grid_lista.Focused || combo_clasificacion.DroppedDown) {
					combo_clasificacion.Focus();
				}
				else {
					cmd_close.PerformClick();
				}
			}

			// Each shortcut fires only while its button is enabled, so keys can't start actions
			// that processing has disabled.
			if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_procesar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_procesar.PerformClick();
			}

			if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt && cmd_imprimir.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}

			if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt && cmd_actualizar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_actualizar.PerformClick();
			}
		}

		private void grid_lista_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
			} 
		}

		public void CargarClasificaciones(JArray clasificaciones)
		{
			try
			{
				int i = 0;

				combo_clasificacion.ClearItems();
				// Leading entry with empty text and value 0. Printing treats 0 as no
				// classification and adds no classification parameter for it.
				combo_clasificacion.AddItem(";0");

				foreach (var clasif in clasificaciones)
				{
					// Text before ';' is shown and the classification number after it goes to the
					// hidden second column. For example, number 5 becomes "05 - description;5".
					combo_clasificacion.AddItem(Mycls.toint(clasif[$"clasi_numero"]).ToString("00") + " - " + clasif[$"clasi_descripcion"] + ";" + clasif[$"clasi_numero"]);
				}

				if (combo_clasificacion.ListCount > 0)
				{
					combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
					// i stays 0, so the leading entry is selected.
					combo_clasificacion.SelectedIndex = i;
				}

			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}

		}

		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			Lista_Cargar();
		}

		/// <summary>
		/// Async void: callers get control back at the first await and cannot wait for the list to
		/// finish.
		/// </summary>
		public async void Lista_Cargar()
		{
			DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
			DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

			try
			{
				// Reads the classification number from the hidden second column of the selected
				// entry.
				int clasif = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex));

				loadcircle.Start();

				//parametros
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				// Empties the grid down to its header row before the request, so a failed call
				// leaves no stale rows.
				this.grid_lista.DataSource = new DataTable();
				this.grid_lista.Rows.Count = 1;

				//api init
				string queryString = "clasif=" + clasif.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				mod_apiresp api_resp = await clscom.Api_Get("srv_cont", "cont_cons_comperroneos_lista", queryString, true);
				if (api_resp.valido)
				{
					var json = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(api_resp.content);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(json["cont_diario_head"].ToString());
					// The record count comes from the first element under "config".
					label_registros.Text = json["config"].First["registros"].ToString();
				}


				// Colours the rows in view by their cancelled flag.
				AfterScroll();

				// Row 0 is the header, so row 1 is the first data row.
				if (this.grid_lista.Rows.Count > 1)
				{
					grid_lista.Row = 1;
				}
				grid_lista.Col = 0;
				grid_lista.Focus();


			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}

			// Runs after the catch, so the spinner stops and the button comes back even when
			// loading fails.
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			if (m_procesando) {
				sam3_styles.Beep(); return;
			}


			loadcircle.Start();
			cmd_imprimir.Enabled = false;

			int clasif = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex));
			DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
			DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

			//api init
			string queryString = "clasif=" + clasif.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&isrep=1";
			clscom.Report_Init("srv_cont", "cont_cons_comperroneos_lista", queryString, "cont_diario_head", "", "", "");
			
			//parametros reporte
			clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
			// The classification is printed with two digits, e.g. 7 prints as "07". It is skipped
			// for the leading 0 entry.
			if (clasif > 0) {
				clscom.Report_Addparam("clasificacion", clasif.ToString("00"));
			}
			clscom.Report_PrintExt2("", "", true, true);

			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		private void AfterScroll()
		{

			//formato filas para pintar si estan anuladas
			if (grid_lista.TopRow >= 0 & grid_lista.BottomRow > 0) {
				for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++) {
					// Rows whose diarh_anulada is 1 are painted pink. All others get white with
					// blue text.
					if (Mycls.toint(grid_lista[i, "diarh_anulada"]) == 1) {
						grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.LightPink;
						grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
					}
					else {
						grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
						grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
					}
				}
			}
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Shift && !e.Alt) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_procesando) {
					sam3_styles.Beep(); return;
				}

				if (grid_lista.Row > 0) {
					cmd_consultar.PerformClick();
					grid_lista.Focus();
				}
				else
					sam3_styles.Beep();
			}
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void EnableControls(bool estado)
		{
			cmd_actualizar.Enabled = estado;
			cmd_imprimir.Enabled = estado;
			grid_lista.Enabled = estado;
		}
		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			// Row 0 is the header, so a data row must be selected. An already open detail form is
			// reused; otherwise a new one joins this form's MDI parent.
			if (grid_lista.Row > 0) {
				cont_trans_diarios_ver forma = (cont_trans_diarios_ver)sam3_core.FormaGetObj("cont_trans_diarios_ver");
				if (forma == null) {
					forma = new cont_trans_diarios_ver();
					forma.MdiParent = this.MdiParent;
				}
				// The detail form is given the selected row's entry type and number.
				forma.Transacc_Consultar(grid_lista[grid_lista.Row, "diarh_tipo"].ToString(), Mycls.tolng(grid_lista[grid_lista.Row, "diarh_numero"]));
				forma.Show();
				forma.Focus();
			}
			else
				sam3_styles.Beep();
		}

		private async void cmd_procesar_Click(object sender, EventArgs e)
		{
			// Nothing is disabled or sent unless the user confirms.
			if (clscom.msgyesno("Este proceso podría tomar un tiempo considerable, desea continuar?", "")) {
				try {
					m_procesando = true;
					loadcircle.Start();

					label_registros.Text = "...";
					cmd_actualizar.Enabled = false;
					cmd_procesar.Enabled = false;
					combo_clasificacion.Enabled = false;
					txt_fecha1.Enabled = false;
					txt_fecha2.Enabled = false;
					cmd_consultar.Enabled = false;
					cmd_imprimir.Enabled = false;
					grid_lista.DataSource = new DataTable();

					int clasif = Mycls.toint(combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex));
					DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
					DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

					//api init
					string queryString = "clasif=" + clasif.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
					// Posts with no body. The parameters travel in the query string only.
					mod_apiresp api_resp = await clscom.Api_Post(null, "srv_cont", "cont_cons_comperroneos_proc", queryString, true);
					if (api_resp.valido) {
						label_registros.Text = "OK";
						// Not awaited, so the controls below are re-enabled while the list is
						// still loading.
						Lista_Cargar();
					}
				}
				catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}

				// Placed after the try, so the controls come back after errors or an invalid
				// response too.
				loadcircle.Stop();
				m_procesando = false;
				cmd_actualizar.Enabled = true;
				cmd_procesar.Enabled = true;
				combo_clasificacion.Enabled = true;
				txt_fecha1.Enabled = true;
				txt_fecha2.Enabled = true;
				cmd_consultar.Enabled = true;
				cmd_imprimir.Enabled = true;
			}
			// Focus returns to the grid even when the user declines.
			grid_lista.Focus();
		}
	}
} //end class
