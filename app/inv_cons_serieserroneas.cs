/*
 * Lists serial and lot records that the server has flagged as erroneous, and lets the user filter
 * them by typing while the list grid has focus. A selected record can be opened into a second
 * panel that shows its stock movements, and from there the matching receipt or issue viewer can be
 * opened. The form can also print the list and start a server-side verification run, which
 * timer_percent polls until it ends. Each keystroke appends to txt_buscar and stamps
 * m_lastseach_time, and m_timer_search reloads the list once typing pauses. The flags m_cargando
 * and m_procesando keep loads and status polls from overlapping, and the two panels swap
 * visibility.
 */
using SamServer;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
	public partial class inv_cons_serieserroneas
	{
		/// <summary>
		/// When true, the next key typed into the grid clears txt_buscar before it is added. It is
		/// set after the user moves to another row and cleared by the first keystroke that follows.
		/// </summary>
		private bool m_resetsearch = true;
		/// <summary>
		/// Holds the filter text sent by the last load, so the search timer can skip a reload when
		/// the text is unchanged.
		/// </summary>
		private string m_lastsearch_string = "";
		/// <summary>
		/// Its interval is set in Load and it is enabled in Shown. It is disabled while the form
		/// closes and when Escape is pressed in the grid.
		/// </summary>
		private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
		/// <summary>
		/// True while timer_percent_Tick awaits a status reply, so a tick that fires during that
		/// wait does nothing.
		/// </summary>
		private bool m_procesando;
		/// <summary>
		/// True while GridLista_Cargar awaits the server. It blocks a second load and timer
		/// reloads, and it stops row changes caused by rebinding from greying the search box.
		/// </summary>
		private bool m_cargando;
		/// <summary>
		/// Holds the time of the last edit to the search text. The search timer waits until
		/// sam3_core.m_searchloadtime milliseconds have passed since then.
		/// </summary>
		private DateTime m_lastseach_time;
		// Instance of Helpers Class
		sam3_apiclass clscom = new sam3_apiclass();

		public inv_cons_serieserroneas()
		{
			this.InitializeComponent();
		}
		private void inv_cons_kardexstock_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			loadcircle_series.Stop();

			// Restores the per-user position, and the current value is used when no setting
			// exists.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			sam3_core.GridSeteaColumnas(grid_lista.Cols["sererr_descripcion"].Index, grid_lista);
			grid_lista.Cols["sererr_id"].Style.BackColor = sam3_styles.ColorBackInventarios1;

			// These heights replace the designer sizes. The panels are docked Top, and only one of
			// them is visible at a time.
			this.Height = 530;
			panel_lista.Height = 490;
			panel_series.Height = 490;

			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = (C1.Win.C1FlexGrid.BorderStyleEnum)2;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = (C1.Win.C1FlexGrid.BorderStyleEnum)2;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = (C1.Win.C1FlexGrid.BorderDirEnum)1;
			grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

			// The timer is wired here but only enabled in Shown, after the check for a running
			// process.
			m_timer_search.Interval = sam3_core.m_searchinterval;
			m_timer_search.Tick += this.m_timer_search_Tick;

		}
		/// <summary>
		/// Asks the server for the state of the process named INV_SERIEERROR. If the process is
		/// still running, the form locks its actions and resumes polling it. Otherwise the list is
		/// loaded. If the request is not valid, neither branch runs, and the list stays empty until
		/// the search text changes, because the timer only reloads on a change.
		/// </summary>
		private async void inv_cons_kardexstock_Shown(object sender, EventArgs e)
		{
			bool procesando = false;
			loadcircle.Start();

			// Inicia Proceso si es necesario las series erroneas
			var prvObj = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=0&procname=INV_SERIEERROR");
			if (prvObj.valido)
			{
				var p = JsonConvert.DeserializeObject<mod_mant_procesos>(prvObj.content);
				if (p.proc_finalizado == 0)
				{
					// Parte diaria sigue en proceso
					this.IniciarProceso(true);
					this.label_mensaje.Text = "PROCESANDO: [" + p.proc_estado1 + "] " + p.proc_estado2;
					// Percentages above 100 are clamped, so a reported 130 displays as 100.
					if (p.proc_porcentaje > 100)
					{
						ProgressBarX1.Value = 100;
					}
					else
					{
						ProgressBarX1.Value = p.proc_porcentaje;
					}
					// timer_percent_Tick sends this value as its pid parameter, so it must be set
					// before the timer is enabled.
					label_pid.Text = p.proc_id.ToString();
					label_usuario.Text = p.proc_usuario;
					timer_percent.Enabled = true;
					procesando = true;
				}
				else
				{
					// Proceso Finalizado
					GridLista_Cargar();
					grid_lista.Focus();
				}
			}

			m_timer_search.Enabled = true;

			// Detener indicador si no hay proceso en curso
			if (!procesando)
				loadcircle.Stop();

		}

		/// <summary>
		/// Saves the position only when the form is not minimized, so a minimized window's
		/// coordinates are never stored.
		/// </summary>
		private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		private void inv_cons_serieserroneas_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_timer_search.Enabled = false;
		}
		private void m_timer_search_Tick(object sender, EventArgs e)
		{
			if (!m_cargando)
			{
				// For example, with a load time of 500 ms, typing at 0 and 200 ms gives a reload
				// on the first tick after 700 ms. That is one load for both keys.
				if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && this.txt_buscar.Text != m_lastsearch_string)
				{
					GridLista_Cargar();
				}
			}
		}

		/// <summary>
		/// This handler runs first for the whole form because KeyPreview is on. Escape closes the
		/// form from the list panel, but only when no cell editor is open; from the series panel it
		/// goes back to the list. F9 and Ctrl+P act only on the list panel, and only while their
		/// buttons are enabled. That makes them inert during a load or a process.
		/// </summary>
		private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				// Salir
				if (this.panel_lista.Visible)
				{
					if (this.grid_lista.Editor == null)
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
						cmd_salir.PerformClick();
					}
				}
				else if (this.panel_series.Visible)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_series_regresar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
			{
				// Procesar
				if (this.panel_lista.Visible)
				{
					if (this.cmd_procesar.Enabled)
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
						cmd_procesar.PerformClick();
					}
				}

			}
			else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
			{
				// Imprimir
				if (this.panel_lista.Visible)
				{
					if (this.cmd_imprimir.Enabled)
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
						cmd_imprimir.PerformClick();
					}
				}

			}

		}
		private async void GridLista_Cargar()
		{
			if (!m_cargando)
			{
				m_cargando = true;
				this.cmd_procesar.Enabled = false;
				this.cmd_consultar.Enabled = false;
				cmd_imprimir.Enabled = false;
				loadcircle.Start();
				try
				{
					// Stored before the await, so text typed during the request still differs
					// afterwards and the timer reloads again.
					m_lastsearch_string = this.txt_buscar.Text;

					var prvObj = await clscom.Api_Get("srv_inv", "inv_series_conserroneas_list", "buscar=" + Uri.EscapeDataString(txt_buscar.Text));

					if (prvObj.valido)
					{
						DataSet DATASET = JsonConvert.DeserializeObject<DataSet>(prvObj.content);
						// The reply holds a "config" table, whose first row gives the record
						// count, and the "tmp_inv_serieserror" table of rows. If either is
						// missing, the exception is caught below.
						label_registros.Text = DATASET.Tables["config"].Rows[0]["registros"].ToString();

						grid_lista.DataSource = DATASET.Tables["tmp_inv_serieserror"];

						// The row count includes the single fixed header row, so a value above 1
						// means there is at least one data row. AfterScroll then colors the
						// visible rows.
						if (grid_lista.Rows.Count > 1)
						{
							grid_lista.Col = 0;
							AfterScroll();
						}

					}
					grid_lista.Focus();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "Cargando data");
				}
				// These lines sit after the try/catch, so the buttons and the flag are restored
				// after both a success and a caught error. An invalid reply leaves the previous
				// rows in the grid.
				loadcircle.Stop();
				this.cmd_procesar.Enabled = true;
				this.cmd_consultar.Enabled = true;
				cmd_imprimir.Enabled = true;
				m_cargando = false;
			}
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{

		}
		private void grid_Lista_KeyDown(object sender, KeyEventArgs e)
		{
			// F5
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				if (this.panel_lista.Visible)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// F5 opens the selected record's movements.
					cmd_consultar.PerformClick();
				}

			}
			else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Row 0 is the header, and empty cells are skipped because Clipboard.SetText
				// rejects an empty string.
				if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
				{
					System.Windows.Forms.Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
				}
			}
		}
		private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Builds the search text from keys pressed in the grid. Each key is marked handled so
			// the grid does not process it itself. Enter is left alone so the grid's own Enter
			// action still applies.
			int k = e.KeyChar;
			if (k == (int)Keys.Back)
			{
				e.Handled = true;
				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
					txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
					m_resetsearch = false;
				}
				else if (txt_buscar.Text.Length > 1)
				{
					// For example, with "ABC" and no reset pending, one backspace leaves "AB".
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length-1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}
				m_lastseach_time = DateTime.Now;
			}
			else if (k == (int)Keys.Escape)
			{
				m_timer_search.Enabled = false;
				e.Handled = true;
				cmd_salir.PerformClick();
			}
			else if (k != (int)Keys.Enter)
			{
				e.Handled = true;

				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
					txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
					m_resetsearch = false;
				}

				// Characters are upper-cased to match txt_buscar's upper-case casing.
				this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				m_lastseach_time = DateTime.Now;
			}


		}
		private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			this.AfterScroll();
		}
		/// <summary>
		/// A row of 0 recolors every visible row from TopRow to BottomRow. A positive row recolors
		/// only that row: AfterScroll(7) runs the loop once, with ff equal to 7. A sererr_activo
		/// value of 0 gives black text, and any other value gives blue text on the same white
		/// background.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			// cambia colores de acuerdo al campo de marcaed y lo que tenga
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
				for (int ff = row == 0 ? grid_lista.TopRow : row; ff <= (row == 0 ? grid_lista.BottomRow : row); ff++)
				{
					if (Mycls.toint(grid_lista[ff, "sererr_activo"]) == 0)
					{
						grid_lista.Rows[ff].StyleNew.BackColor = System.Drawing.Color.White;
						grid_lista.Rows[ff].StyleNew.ForeColor = System.Drawing.Color.Black;
					}
					else
					{
						grid_lista.Rows[ff].StyleNew.BackColor = System.Drawing.Color.White;
						grid_lista.Rows[ff].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
					}
				}
			}

		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			try
			{
				// Row 0 is the header, so this requires a data row.
				if (grid_lista.Row >= 1)
				{
					string id = Convert.ToString(grid_lista[grid_lista.Row, "sererr_id"]);
					string id2 = Convert.ToString(grid_lista[grid_lista.Row, "sererr_id2"]);
					int bodega = Mycls.toint(grid_lista[grid_lista.Row, "sererr_bodega"]);

					// txt_articulo must be filled before CargarMovimientoSerie, because that
					// method reads the article from this box.
					this.txt_articulo.Text = Convert.ToString(grid_lista[grid_lista.Row, "sererr_articulo"]);
					txt_descripcion_serie.Text = Convert.ToString(grid_lista[grid_lista.Row, "sererr_descripcion"]);

					this.txt_id.Text = id;
					this.txt_id2.Text = id2;

					// Clears the old movements so they do not show while the new ones load.
					// CargarMovimientoSerie is not awaited, so the panel switches before its data
					// arrives.
					this.grid_series_movs.DataSource = new DataTable();
					CargarMovimientoSerie(id, id2, bodega);

					panel_lista.Visible = false;
					panel_series.Visible = true;
					grid_series_movs.Focus();
				}
				else
				{
					clscom.msgerror("Debe seleccionar una serie/lote");
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
		}
		private async void CargarMovimientoSerie(string id, string id2, int bodega)
		{
			loadcircle_series.Start();
			// The article comes from txt_articulo, while id, id2 and the warehouse come from the
			// caller.
			string param = "art=" + this.txt_articulo.Text + "&id=" + id + "&id2=" + id2 + "&bod=" + bodega;

			var prvObj = await clscom.Api_Get("srv_inv", "inv_series_movs", param);

			if (prvObj.valido)
			{
				DataSet DATASET = JsonConvert.DeserializeObject<DataSet>(prvObj.content);
				// If the reply is not valid, the grid keeps the empty table set by the caller.
				this.grid_series_movs.DataSource = DATASET.Tables["inv_trnd_series"];
				AfterScrollSeriesMovs();
				this.grid_series_movs.Col = 0;
				grid_series_movs.Focus();
			}
			loadcircle_series.Stop();

		}

		private void cmd_listar_Click(object sender, EventArgs e)
		{
			this.GridLista_Cargar();
		}

		private void cmd_regresar_Click(object sender, EventArgs e)
		{
			panel_lista.Visible = true;
			grid_lista.Focus();
		}

		private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}

		}

		private void cmd_series_regresar_Click(object sender, EventArgs e)
		{
			// The movement rows stay bound, and the next consult replaces them.
			this.panel_series.Visible = false;
			this.panel_lista.Visible = true;
			grid_lista.Focus();
		}
		private void cmd_cons_series_mov_Click(object sender, EventArgs e)
		{
			try
			{
				// Selecciona linea del grid
				int row = grid_series_movs.Row;
				// Row 0 is the header. With no data row selected, the form only beeps.
				if (row > 0)
				{
					// The dtrnser_ie value is also passed on to the viewer as its module argument.
					string modulo = Convert.ToString(grid_series_movs[row, "dtrnser_ie"]);
					int bodega = Mycls.toint(grid_series_movs[row, "dtrnser_bodega"]);
					long numero = Mycls.tolng(grid_series_movs[row, "dtrnser_numero"]);
					// An "E" in dtrnser_ie opens the issue viewer. Any other value opens the
					// receipt viewer. An open issue viewer is reused.
					if (Convert.ToString(grid_series_movs[row, "dtrnser_ie"]) == "E")
					{
						inv_trans_egresos_ver frmeg = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
						if (frmeg == null)
						{
							frmeg = new inv_trans_egresos_ver();
							frmeg.MdiParent = sam3_core.m_mainform;
						}
						frmeg.Transacc_Consultar(modulo, Convert.ToInt32(bodega), numero, false);
						frmeg.Show();
						frmeg.Focus();
					}
					else
					{
						// inv_trans_ingresos_ver(String modulo, Integer bodega, Long numero, Boolean cargarhistorial)
						inv_trans_ingresos_ver frmeg = (inv_trans_ingresos_ver)sam3_core.FormaGetObj("inv_trans_ingresos_ver");
						// The selected movement is passed in only when a new instance is
						// constructed, so an existing receipt viewer is closed and replaced.
						if (frmeg != null)
						{
							frmeg.Close();
						}
						frmeg = new inv_trans_ingresos_ver(modulo, Convert.ToInt32(bodega), numero,false);
						frmeg.MdiParent = sam3_core.m_mainform;
						frmeg.Show();
						frmeg.Focus();
					}
				}
				else
				{
					sam3_styles.Beep();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
		}

		private void grid_series_movs_AfterRowColChange(object sender, RangeEventArgs e)
		{
			try
			{
				// Only a move to a new data row refreshes the concept text. Any exception while
				// reading the cell is ignored, which leaves the previous text in place.
				if (e.OldRange.r1 != e.NewRange.r1)
				{
					if (e.NewRange.r1 > 0)
						this.txt_concepto.Text = Convert.ToString(grid_series_movs[e.NewRange.r1, "htrn_concepto"]);
				}
			}
			catch
			{
			}
		}
		private void grid_series_movs_KeyDown(object sender, KeyEventArgs e)
		{
			if (grid_lista.Editor == null)
			{
				if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
				{
					// Consulta
					e.Handled = true;
					e.SuppressKeyPress = true;
					// F5 opens the transaction viewer for the selected movement.
					cmd_cons_seriesmov.PerformClick();
				}
				else if (e.KeyCode == Keys.Insert && e.Control && !e.Alt && !e.Shift)
				{
					// copiar al portapapeles código del registro
					e.Handled = true;
					e.SuppressKeyPress = true;
					if (grid_series_movs.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_series_movs[grid_series_movs.Row, grid_series_movs.Col])))
					{
						System.Windows.Forms.Clipboard.SetText(Convert.ToString(grid_series_movs[grid_series_movs.Row, grid_series_movs.Col]));
					}
				}
			}

		}
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		private void AfterScrollSeriesMovs()
		{
			// cambia colores de acuerdo a si el movimiento es borrado, nulo, diferenccia de articulo con serie
			if (grid_series_movs.TopRow >= 0 && grid_series_movs.BottomRow > 0)
			{
				// Only visible rows are painted, so the AfterScroll handler colors rows that come
				// into view later.
				for (int ff = grid_series_movs.TopRow; ff <= grid_series_movs.BottomRow; ff++)
				{
					if (Convert.ToString(grid_series_movs[ff, "dtrnser_articulo"]) != Convert.ToString(grid_series_movs[ff, "dtrn_articulo"]))
					{
						grid_series_movs.Rows[ff].StyleNew.BackColor = Color.LightPink;
					}
					else if (Mycls.toint(grid_series_movs[ff, "dtrnser_modificando"]) == 1)
					{
						// No considera borrado ni tampoco que sea diferente articulo
						grid_series_movs.Rows[ff].StyleNew.BackColor = Color.LightPink;
					}
					else
					{
						grid_series_movs.Rows[ff].StyleNew.BackColor = Color.White;
					}
				}
			}
		}

		private void grid_series_movs_AfterScroll(object sender, RangeEventArgs e)
		{
			this.AfterScrollSeriesMovs();
		}


		private void combo_bodegas_Enter(object sender, EventArgs e)
		{
			grid_lista.DataSource = new System.Data.DataTable();
		}

		private void panel_series_Paint(object sender, PaintEventArgs e)
		{

		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				loadcircle.Start();

				// The report uses the list endpoint with isrep=1 and an empty buscar value instead
				// of txt_buscar's text.
				clscom.Report_Init("srv_inv", "inv_series_conserroneas_list", "isrep=1&buscar=", "tmp_inv_serieserror");
				
				clscom.Report_PrintExt2("", "", true, true);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			grid_lista.Focus();
			loadcircle.Stop();
		}

		private async void cmd_procesar_Click(object sender, EventArgs e)
		{
			try
			{
				inv_cons_serieserroneas_proc serform = new inv_cons_serieserroneas_proc();

				// The dialog supplies the cut-off date, and nothing is sent unless it returns OK.
				if (serform.ShowDialog() == DialogResult.OK)
				{
					loadcircle.Start();
					label_registros.Text = "...";
					grid_lista.DataSource = new DataTable();
					label_registros.Text = "Ejecutando proceso de verificación de series...";
					DateTime fechacorte = Mycls.todate(serform.txt_fecha.Value);
					// The date is sent as a four-digit year, month and day separated by hyphens.
					var prvObj = await clscom.Api_Post(null, "srv_inv", "inv_series_conserroneas_runasync", "fechacorte=" + fechacorte.ToString("yyyy-MM-dd"));
					if (prvObj.valido)
					{
						// The reply content is kept as the process id that the polling timer will
						// query.
						label_pid.Text = prvObj.content;
						this.label_mensaje.Text = "PROCESANDO: ... ";
						label_usuario.Text = sam3_core.m_usersession.usuario;
						ProgressBarX1.Value = 0;
						this.IniciarProceso(true);
						timer_percent.Enabled = true;
					}
				}
				serform.Dispose();
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}

			// Detener indicador si no hay proceso en curso
			if (!m_procesando)
				loadcircle.Stop();

		}

		private void grid_series_movs_Click(object sender, EventArgs e)
		{

		}
		private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
		{
			// Text editors are made read-only, so cells can be selected and copied but not
			// changed.
			if (grid_lista.Editor is TextBox)
				(grid_lista.Editor as TextBox).ReadOnly = true;
		}
		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0)
				{
					// Once the user moves away after typing, the search box turns grey and a reset
					// is armed, so the next key starts a new search.
					if (!m_resetsearch && !m_cargando)
					{
						txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
						txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
						m_resetsearch = true;
					}

					// A row at or past the visible edge may not be colored yet, so it is colored
					// alone before its colors are copied below.
					if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
					{
						AfterScroll(e.NewRange.r1);
					}
					// Load made the focus and highlight styles transparent. Copying the row's own
					// colors here keeps blue or black text visible on the selected row.
					grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				}
			}
		}

		private void label_registros_Click(object sender, System.EventArgs e)
		{

		}
		// PROCESO EN ESTADO
		private void IniciarProceso(bool procesar)
		{

			// true disables the list's actions and the grid and shows the progress widgets. false
			// reverses this.
			this.cmd_procesar.Enabled = !procesar;
			this.cmd_consultar.Enabled = !procesar;
			this.grid_lista.Enabled = !procesar;
			this.cmd_imprimir.Enabled = !procesar;
			this.cmd_consultar.Enabled = !procesar;
			this.ProgressBarX1.Visible = procesar;
			this.label_mensaje.Visible = procesar;
			label_pid.Visible = procesar;
			label_usuario.Visible = procesar;
		}

		/// <summary>
		/// Polls the server every 2 seconds for the process whose id is held in label_pid.
		/// m_procesando keeps overlapping ticks from sending a second status request while one is
		/// still awaited. If the awaited call throws, the catch reports the error and then resets
		/// m_procesando, so later ticks keep polling.
		/// </summary>
		private async void timer_percent_Tick(object sender, System.EventArgs e)
		{
			try
			{
				if (!m_procesando)
				{
					m_procesando = true;

					var prvObj = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + label_pid.Text);

					if (prvObj.valido)
					{
						mod_mant_procesos p = JsonConvert.DeserializeObject<mod_mant_procesos>(prvObj.content);

						// proc_finalizado 0 means still running. Otherwise proc_error 1 means it
						// ended with an error, and any other value means it completed or was
						// cancelled, as proc_xcancelar shows.
						if (p.proc_finalizado == 0)
						{
							// Proceso en estado desplegar mensaje
							this.ProcesaMensaje("MSG", "PROCESANDO: [" + p.proc_estado1 + "] " + p.proc_estado2, p.proc_porcentaje);
						}
						else if (p.proc_error == 1)
						{
							// Proceso finalizo con error
							this.ProcesaMensaje("ENDERROR", "Error procesando: " + p.proc_observacion, 0);
							// Polling stops when the process ends. An invalid reply changes
							// nothing, and the next tick asks again.
							timer_percent.Enabled = false;
						}
						else
						{
							// Proceso Terminado Ok
							string tt = ">>>  VERIFICACION " + (p.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO") + " <<<<";
							// The MSG call shows the final banner at 100 percent, and then END
							// unlocks the form and reloads the list.
							this.ProcesaMensaje("MSG", tt, 100);
							this.ProcesaMensaje("END", p.proc_xcancelar == 0 ? "Verificación finalizada correctamente..." : "Verificación cancelada por usuario...", 0);
							timer_percent.Enabled = false;
						}
					}
					
					m_procesando = false;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
				m_procesando = false;
			}

		}

		// DESPLEGAR MENSAJE
		private void ProcesaMensaje(string accion, string mensaje, int prc)
		{

			// Fin del proceso ok
			if (accion == "END")
			{
				// Handles the action names END, ERROR, ENDERROR and MSG. For END, GridLista_Cargar
				// is not awaited, so the info message can appear while the list is still loading.
				if (prc > 100)
					ProgressBarX1.Value = 100;
				else
					ProgressBarX1.Value = prc;
				loadcircle.Stop();
				this.IniciarProceso(false);
				GridLista_Cargar();
				grid_lista.Focus();

				clscom.msginfo(mensaje);
			}
			else if (accion == "ERROR")
			{
				// Shows the given text in red in the status label, resets the bar and unlocks the
				// form.
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				this.label_mensaje.Text = mensaje;
				this.label_mensaje.ForeColor = System.Drawing.Color.Red;
				this.IniciarProceso(false);
				grid_lista.Focus();

				clscom.msginfo(mensaje);
			}
			else if (accion == "ENDERROR")
			{
				// Replaces the status text with a fixed error banner. The detailed message appears
				// only in the dialog.
				loadcircle.Stop();
				ProgressBarX1.Value = 0;
				this.label_mensaje.Invoke(new Action(delegate ()
				{
					this.label_mensaje.Text = ">>>  VERIFICACION FINALIZADA CON ERROR  <<<<";
					this.label_mensaje.ForeColor = System.Drawing.Color.Red;
				}));
				this.IniciarProceso(false);
				grid_lista.Focus();

				clscom.msginfo(mensaje);
			}
			else if (accion == "MSG")
			{ 
				// Updates the status text only. The form stays locked, and the percentage is
				// clamped to 100.
				this.label_mensaje.Invoke(new Action(delegate ()
				{
					this.label_mensaje.Text = mensaje;
				}));
				if (prc > 100)
					ProgressBarX1.Value = 100;
				else
					ProgressBarX1.Value = prc;
			}
		}
	}
	}
