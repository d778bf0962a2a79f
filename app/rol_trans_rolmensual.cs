/*
 * Lets the user pick a branch, year, month and half-month, checks that period against the server's
 * closing date, and lists the period's payroll records in grid_lista. form_Shown loads the branch
 * table and config from the server and proposes the half-month after the closing date. Seleccionar
 * validates the choice, may generate the period's records for the first time, then locks the
 * selection controls through EnableSeleccion(false) and loads the grid; Cambiar undoes this. The
 * fields m_fechacierre, m_periodopermitido and m_fecharol are shared state: a period equal to the
 * permitted one enables the editing buttons, while a period on or before the closing date is
 * read-only. The row actions post to the server and then reload the grid, keeping the scroll
 * position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
	public partial class rol_trans_rolmensual : Form
	{
		/// <summary>
		/// Set to true once Seleccionar accepts a period, and reset by Cambiar. form_KeyDown reads
		/// it to send F8 to Seleccionar or Cambiar, and to allow Ctrl+F9 only while a period is
		/// loaded.
		/// </summary>
		private bool m_rolcargado;
		/// <summary>
		/// True when the loaded period is on or before m_fechacierre. Contabilizar reads it to
		/// decide whether to re-enable the add and void buttons.
		/// </summary>
		private bool m_rolsololectura;

		/// <summary>
		/// One helper instance serves all API calls, message boxes, reports and lookups in this
		/// form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Closing date taken from the server config. It is read at startup and refreshed on every
		/// grid load, so the period checks and row colours use the latest value.
		/// </summary>
		private DateTime m_fechacierre = DateTime.MinValue;
		/// <summary>
		/// The only period that can be edited: the half-month right after m_fechacierre.
		/// Seleccionar computes it.
		/// </summary>
		private DateTime m_periodopermitido = DateTime.MinValue;
		/// <summary>
		/// Encodes the chosen period as a date: day 15 for the first half-month, or the last day of
		/// the month for the second.
		/// </summary>
		private DateTime m_fecharol = DateTime.MinValue;

		/// <summary>
		/// Branch table from the init call. It stays null if that call fails, and BuscarSucursal
		/// then ends in its catch block.
		/// </summary>
		private DataTable dt_sucursales;

		/// <summary>
		/// Permission key read from the config. Every action passes it to PermisoLeerEspecifico
		/// before doing anything. It stays empty until init succeeds.
		/// </summary>
		private string m_permiso = "";

		public rol_trans_rolmensual()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the saved window position. The highlight and focus backgrounds are made
		/// transparent here; grid_lista_AfterRowColChange later copies each row's own colours into
		/// these styles.
		/// </summary>
		private void form_Load(object sender, EventArgs e)
		{
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = SelectionModeEnum.Row;
			grid_lista.HighLight = HighLightEnum.Always;
			grid_lista.FocusRect = FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = Color.Gray;
			// The audit button is shown only to administrators. F10 in form_KeyDown also depends
			// on this visibility.
			cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
		}

		private async void form_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			DateTime m_fechadesde = DateTime.MinValue;

			// The combos must hold their items before SelectedIndex is set further down.
			CargarPeriodos();

			mod_apiresp rp_local = await clscom.Api_Get(
				"srv_rol",
				"rol_trans_pagomensual_init", "",
				true, e_servidor.local);
			if (rp_local.valido == true) {
				Newtonsoft.Json.Linq.JObject dtm = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(rp_local.content);
				dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dtm["mant_sucursales"].ToString());
				
				// The default branch from config is validated against dt_sucursales, which sets
				// Tag and the description.
				txt_sucursal.Value = Mycls.toint(dtm["config"].First["DEFAULT_SUCURSAL"]);
				BuscarSucursal();

				m_fechacierre = Mycls.todate(dtm["config"].First["CIERRE_ROLMENSUAL"]);
				m_permiso = dtm["config"].First["PERMISO_PAGOS"].ToString();
				// Selection controls are unlocked only when init succeeds. After a failure they
				// keep the disabled state set in the designer.
				EnableSeleccion(true);
			}

			// Proposes the period after the closing date. A closing date on the 15th of a month
			// gives the last day of that month. A closing date on the last day gives the 15th of
			// the next month, and AddDays(1) carries December over into January of the next year.
			// If init failed, m_fechacierre is MinValue, so the second rule gives January 15 of
			// year 1.
			if (m_fechacierre.Day == 15) {
				m_fechadesde = Mycls.dateendofmonth(m_fechacierre);
			} else {
				m_fechadesde = new DateTime(m_fechacierre.AddDays(1).Year, m_fechacierre.AddDays(1).Month, 15);
			}
			// This assumes the combo holds the months in order, January at index 0, as
			// CargarPeriodos adds them.
			combo_periodo.SelectedIndex = m_fechadesde.Month - 1;
			txt_anio.Value = m_fechadesde.Year;
			combo_quincena.SelectedIndex = (m_fechadesde.Day == 15) ? 0 : 1;

			loadcircle.Stop();
			txt_sucursal.Focus();
		}

		private void form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The position is skipped while minimized, so a minimized window's coordinates are not
			// restored as the next start position.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		/// <summary>
		/// KeyPreview is on, so this handler sees keys before the focused control does. Each
		/// function key fires only when its button is enabled, which keeps the shortcuts in line
		/// with the buttons' state.
		/// </summary>
		private void form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				// Escape is left alone while a grid cell editor is open. From the grid it jumps
				// back to the search box. Elsewhere, unless a combo list is dropped down, it acts
				// as "change period" when a period is loaded and as "close form" when none is.
				if (grid_lista.Editor == null) {
					e.SuppressKeyPress = true;
					e.Handled = true;
					if (grid_lista.Focused) {
						txt_buscar.Focus();
					} else {
						if (!combo_periodo.DroppedDown && !combo_quincena.DroppedDown) {
							if (cmd_cambiar.Visible) {
								cmd_cambiar.PerformClick();
							} else {
								cmd_salir.PerformClick();
							}
						}
					}
				}
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Shift && !e.Alt && cmd_agregar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_agregar.PerformClick();
			}
			else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_modificar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_modificar.PerformClick();
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt && cmd_anular.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_anular.PerformClick();
			}
			else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_procesar.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_procesar.PerformClick();
			}
			else if (e.KeyCode == Keys.E && e.Control && !e.Shift && !e.Alt)
			{
				// Ctrl+E is swallowed without any action.
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift && m_rolcargado == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				Seleccionar();
			}
			else if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift && m_rolcargado == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				Cambiar();
			}
			else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift && m_rolcargado == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				Contabilizar();
			}
			else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_auditoria.PerformClick();
			}
			else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt && cmd_imprimir.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}

		/// <summary>
		/// Each item is "label;value", giving two columns. The value column is hidden so only the
		/// label shows.
		/// </summary>
		private void CargarPeriodos()
		{
			combo_periodo.ClearItems();
			combo_periodo.AddItem("ENERO;1");
			combo_periodo.AddItem("FEBRERO;2");
			combo_periodo.AddItem("MARZO;3");
			combo_periodo.AddItem("ABRIL;4");
			combo_periodo.AddItem("MAYO;5");
			combo_periodo.AddItem("JUNIO;6");
			combo_periodo.AddItem("JULIO;7");
			combo_periodo.AddItem("AGOSTO;8");
			combo_periodo.AddItem("SEPTIEMBRE;9");
			combo_periodo.AddItem("OCTUBRE;10");
			combo_periodo.AddItem("NOVIEMBRE;11");
			combo_periodo.AddItem("DICIEMBRE;12");
			combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
			combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
			combo_periodo.SelectedIndex = 0;

			// Index 0 is the first half-month (day 15) and index 1 is the second (end of month).
			// Seleccionar and form_Shown rely on this order.
			combo_quincena.ClearItems();
			combo_quincena.AddItem("1;1");
			combo_quincena.AddItem("2;2");
			combo_quincena.Splits[0].DisplayColumns[1].Visible = false;
			combo_quincena.SelectedIndex = 0;
		}

		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens a branch picker over dt_sucursales. On a pick it sets both Tag and Value,
			// validates them, and tabs on only if the lookup succeeds.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				SamServer.mod_mant_sucursales_mini dtm = new SamServer.mod_mant_sucursales_mini();
				dtm = clscom.Lista_SucursalesDT(dt_sucursales);
				if (dtm.encontrado == 1)
				{
					txt_sucursal.Tag = dtm.suc_numero;
					txt_sucursal.Value = dtm.suc_numero;
					if (BuscarSucursal() == true) { SendKeys.Send("{TAB}"); }
				}
			}
			else
			{
				// Any other key goes to the shared handler that deals only with Enter.
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Tag holds the last accepted branch number. A changed positive value is looked up. A zero
		/// or negative value reverts to Tag: with Tag 3, typing 0 restores 3.
		/// </summary>
		private void txt_sucursal_Validating(object sender, CancelEventArgs e)
		{
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				if (Mycls.toint(txt_sucursal.Value) > 0) {
					BuscarSucursal();
				} else {
					txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
				}
			}
		}

		/// <summary>
		/// Returns true only when the branch exists. On a miss or an exception it shows an error
		/// and restores the previous accepted number from Tag.
		/// </summary>
		private bool BuscarSucursal()
		{
			bool returnval = false;
			try {
				// The filter is built from the numeric value, so it is a plain number comparison,
				// for example "suc_numero=3".
				DataRow[] rows = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
				if (rows.Length > 0) {
					txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
					txt_sucursal_desc.Text = rows[0]["suc_descripcion"].ToString();
					returnval = true;
				} else {
					clscom.msgerror("Sucursal no válida", "");
					txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
				}
			}
			catch (Exception ex)
			{
				txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
				clscom.msgerror_ex(ex, "", "");
			}
			return returnval;
		}

		private void cmd_seleccionar_Click(object sender, System.EventArgs e)
		{
			Seleccionar();
		}

		private void cmd_cambiar_Click(object sender, System.EventArgs e)
		{
			Cambiar();
		}
		
		private async void Seleccionar()
		{
			// Math.Max(1, …) keeps the DateTime constructor valid when the year is 0. That case is
			// rejected further down, but only after this line has run. Month comes from combo
			// index + 1.
			m_fecharol = new DateTime(Math.Max(1, Mycls.toint(txt_anio.Value)), (combo_periodo.SelectedIndex + 1), 15);
			if (combo_quincena.SelectedIndex == 1) {
				m_fecharol = Mycls.dateendofmonth(m_fecharol);
			}
			// This is the same next-period rule as in form_Shown, recomputed from the current
			// m_fechacierre, which GridLista_Cargar may have refreshed.
			if (m_fechacierre.Day == 15) {
				m_periodopermitido = Mycls.dateendofmonth(m_fechacierre);
			} else {
				m_periodopermitido = new DateTime(m_fechacierre.AddDays(1).Year, m_fechacierre.AddDays(1).Month, 15);
			}
			
			// The checks run in order: missing branch, missing year, a period later than the
			// permitted one (rejected), a closed period (read-only), then the permitted period
			// (editable).
			if (Mycls.toint(txt_sucursal.Value) == 0)
			{
				clscom.msgerror("Debe seleccionar una sucursal.", "");
				txt_sucursal.Focus();
				return;
			}
			else if (Mycls.toint(txt_anio.Value) == 0)
			{
				clscom.msgerror("Debe especificar un periodo válido.", "");
				combo_periodo.Focus();
				return;
			}
			else if (m_fecharol > m_periodopermitido)
			{
				clscom.msgerror("Periodo de sueldo no es autorizado.", "");
				combo_periodo.Focus();
				return;
			}
			else if (m_fecharol <= m_fechacierre)
			{
				label_estado.Text = "Periodo se encuentra cerrado, solo consultas son permitidas.";
				label_estado.ForeColor = Color.Red;
				m_rolcargado = true;
				m_rolsololectura = true;
			}
			else if (m_fecharol == m_periodopermitido)
			{
				loadcircle.Start();

				long cantroles = 0;
				try {
					mod_apiresp rp_apiwebres;

					string parametros_get = "suc=" + txt_sucursal.Value.ToString() + "&fecha=" + m_fecharol.ToString("yyyy-MM-dd");
					// The server returns how many records exist for this branch and period. An
					// invalid response leaves the count at 0, which leads to the first-time
					// prompt.
					rp_apiwebres = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_revisa", parametros_get, true, e_servidor.local);
					if (rp_apiwebres.valido == true) {
						cantroles = Newtonsoft.Json.JsonConvert.DeserializeObject<long>(rp_apiwebres.content);
					}

					if (cantroles == 0) {
						if (clscom.msgyesno("No hay registrado ningun sueldo en el periodo indicado, desea procesar por primera vez la nómina?", "")) {
							// This is the same endpoint cmd_agregar_Click calls for one chosen
							// employee; here empleado is 0.
							parametros_get = "suc=" + txt_sucursal.Value.ToString() + "&empleado=0&fecha=" + m_fecharol.ToString("yyyy-MM-dd");
							rp_apiwebres = await clscom.Api_Post(null, "srv_rol", "rol_trans_pagomensual_genera_pravez", parametros_get, true, e_servidor.local);
							// If generation fails or the user declines, the method returns before
							// any state changes, so the selection stays unlocked.
							if (rp_apiwebres.valido == false) {
								loadcircle.Stop();
								return;
							}
						} else {
							loadcircle.Stop();
							return;
						}
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
					loadcircle.Stop();
					return;
				}

				loadcircle.Stop();

				label_estado.Text = "Editando rol mensual";
				label_estado.ForeColor = Color.Black;
				m_rolcargado = true;
				m_rolsololectura = false;
			}

			// Reached by both accepted paths. The search text is cleared so the first load lists
			// the whole period.
			txt_buscar.Text = "";
			EnableSeleccion(false);
			GridLista_Cargar(false);
			grid_lista.Focus();
		}

		/// <summary>
		/// Resets the period state and empties the grid, then returns to selection mode. Both dates
		/// are set to MinValue before EnableSeleccion runs.
		/// </summary>
		private void Cambiar()
		{
			m_periodopermitido = DateTime.MinValue;
			m_fecharol = DateTime.MinValue;
			label_estado.Text = "";
			label_estado.ForeColor = Color.Black;
			grid_lista.DataSource = new DataTable();
			m_rolcargado = false;
			m_rolsololectura = false;
			EnableSeleccion(true);
			txt_sucursal.Focus();
		}

		/// <summary>
		/// Switches the form between selection mode (true: inputs editable, list tools hidden) and
		/// list mode (false: inputs locked, grid and search shown).
		/// </summary>
		private void EnableSeleccion(bool enabled)
		{
			cmd_seleccionar.Visible = enabled;
			cmd_cambiar.Visible = !enabled;
			txt_sucursal.Enabled = enabled;
			combo_periodo.Enabled = enabled;
			combo_quincena.Enabled = enabled;
			txt_anio.Enabled = enabled;
			cmd_consultar.Enabled = !enabled;
			label_buscar.Visible = !enabled;
			txt_buscar.Visible = !enabled;
			cmd_actualizar.Visible = !enabled;
			grid_lista.Enabled = !enabled;
			
			if (!enabled)
			{
				// Add, modify, void and process are enabled only for the permitted period; any
				// other period gets print only. For the editable period, print stays disabled here
				// until cmd_procesar_Click re-enables it at its end.
				if (m_fecharol == m_periodopermitido) {
					cmd_agregar.Enabled = true;
					cmd_modificar.Enabled = true;
					cmd_anular.Enabled = true;
					cmd_procesar.Enabled = true;
				} else {
					cmd_imprimir.Enabled = true;
				}
				// Light gray marks the locked inputs. The near-white colour restored below matches
				// the designer's editable background.
				txt_sucursal.BackColor = Color.LightGray;
				txt_sucursal_desc.BackColor = Color.LightGray;
				combo_periodo.BackColor = Color.LightGray;
				combo_quincena.BackColor = Color.LightGray;
				txt_anio.BackColor = Color.LightGray;
			}
			else
			{
				cmd_agregar.Enabled = false;
				cmd_modificar.Enabled = false;
				cmd_anular.Enabled = false;
				cmd_procesar.Enabled = false;
				cmd_imprimir.Enabled = false;
				txt_sucursal.BackColor = Color.FromArgb(255, 255, 254);
				txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
				combo_periodo.BackColor = Color.FromArgb(255, 255, 254);
				combo_quincena.BackColor = Color.FromArgb(255, 255, 254);
				txt_anio.BackColor = Color.FromArgb(255, 255, 254);
			}
		}

		private void cmd_actualizar_Click(object sender, System.EventArgs e)
		{
			// A visible select button means no period is loaded, so there is nothing to list.
			if (cmd_seleccionar.Visible)
			{
				sam3_styles.Beep();
			}
			else
			{
				GridLista_Cargar(false);
			}
		}

		/// <summary>
		/// async void, so callers can't await it: it returns at its first await, and a caller's
		/// trailing lines run before the reload finishes. The spinner is stopped and the grid
		/// re-enabled at the end whatever the outcome.
		/// </summary>
		public async void GridLista_Cargar(bool recordarrow)
		{
			if (cmd_seleccionar.Visible)
			{
				sam3_styles.Beep();
				return;
			}
			loadcircle.Start();
			grid_lista.Enabled = false;
			cmd_actualizar.Enabled = false;
			try {
				// The cursor and scroll position are captured before the grid is cleared, so
				// recordarrow can restore them.
				int lastrow = grid_lista.Row;
				int lasttoprow = grid_lista.TopRow;
				grid_lista.DataSource = new DataTable();

				int sucnumero_temp = Mycls.toint(txt_sucursal.Value);

				mod_apiresp rp_apiwebres;

				// The search text is URL-escaped so spaces or symbols can't break the query
				// string.
				string parametros_get = "suc=" + sucnumero_temp.ToString() + "&fecha=" + m_fecharol.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
				rp_apiwebres = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_lista", parametros_get, true, e_servidor.local);
				if (rp_apiwebres.valido == true) {
					Newtonsoft.Json.Linq.JObject dtm = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(rp_apiwebres.content);
					grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(dtm["rol_mens_pagos"].ToString());
					// Refreshing the closing date here lets AfterScroll colour rows against the
					// server's current value.
					m_fechacierre = Mycls.todate(dtm["config"].First["CIERRE_ROLMENSUAL"]);
					// A count of 1 means only the header row remains, so the search found nothing.
					if (grid_lista.Rows.Count == 1) {
						clscom.msgtoast(grid_lista, "<br>La búsqueda no retornó registros<br><br>", "", false, 2000, 0, "");
					}
					AfterScroll(0);
					if (recordarrow) {
						// The position is restored only if it still fits. For example, a previous
						// row of 40 is dropped when the reload returns 30 records (Rows.Count 31).
						if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) {
							grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 && lastrow < grid_lista.Rows.Count) {
							grid_lista.Row = lastrow;
						}
					}
					if (grid_lista.Rows.Count > 1) {
					 	grid_lista.Col = 0;
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			grid_lista.Enabled = true;
			grid_lista.Focus();
			cmd_actualizar.Enabled = true;
			loadcircle.Stop();
		}

		private void GridLista_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The editor is made read-only, so a cell can be opened and copied but not changed.
		/// </summary>
		private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
		{
			if (grid_lista.Editor is TextBox)
			{
				((grid_lista.Editor) as TextBox).ReadOnly = true;
			}
		}

		private void GridLista_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 in the grid opens the selected record, the same as the Consultar button.
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_consultar.PerformClick();
			}
		}

		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void GridLista_AfterScroll(object sender, RangeEventArgs e)
		{
			AfterScroll(0);
        }

		/// <summary>
		/// With row 0 it colours every visible row from TopRow to BottomRow; with a row number it
		/// colours only that row. The BottomRow &gt; 0 guard skips the loop when no data rows are
		/// visible.
		/// </summary>
		private void AfterScroll(int row = 0)
		{
			if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
			{
				CellStyle csDisplay = grid_lista.Styles.Add("HiddenStyle");
				csDisplay.Display = DisplayEnum.None;
				for (int rowl = ((row == 0) ? grid_lista.TopRow : row); rowl <= ((row == 0) ? grid_lista.BottomRow : row); rowl++)
				{
					// Voided rows are pink. Rows dated on or before the closing date are black on
					// white. Later rows are blue. In non-voided rows the mesrol_anulado cell is
					// hidden with the no-display style.
					if (Mycls.toint(grid_lista[rowl, "mesrol_anulado"]) == 1) {
						grid_lista.Rows[rowl].StyleNew.BackColor = Color.Pink;
						grid_lista.Rows[rowl].StyleNew.ForeColor = Color.Black;
					}  else if (Mycls.todate(grid_lista[rowl, "mesrol_fecha"]) <= m_fechacierre) {
						grid_lista.Rows[rowl].StyleNew.BackColor = Color.White;
						grid_lista.Rows[rowl].StyleNew.ForeColor = Color.Black;
						grid_lista.SetCellStyle(rowl, grid_lista.Cols["mesrol_anulado"].Index, csDisplay);
					} else {
						grid_lista.Rows[rowl].StyleNew.BackColor = Color.White;
						grid_lista.Rows[rowl].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
						grid_lista.SetCellStyle(rowl, grid_lista.Cols["mesrol_anulado"].Index, csDisplay);
					}
				}
			}
		}

		private void cmd_consultar_Click(object sender, System.EventArgs e)
		{
			if (grid_lista.Row >= 1)
			{
				int sucnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
				long docnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
				// An open viewer form is reused if there is one; otherwise a new one is created as
				// a child of the same MDI parent.
				rol_trans_rolmensual_ver formchild = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
				if (formchild == null)
				{
					formchild = new rol_trans_rolmensual_ver();
					formchild.MdiParent = this.MdiParent;
				}
				formchild.Transacc_Cargar(sucnumero_temp, docnumero_temp);
				formchild.Show();
				formchild.Focus();
			}
			else
			{
				sam3_styles.Beep();
			}
		}
		
		private void cmd_modificar_Click(object sender, System.EventArgs e)
		{
			// Requires the modify permission. Voided rows are refused, and only one edit form may
			// be open at a time; if one exists it is focused instead.
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false)) {
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					if (Mycls.toint(grid_lista[grid_lista.Row, "mesrol_anulado"]) == 1)
					{
						clscom.msgerror("Rol anulado, no puede ser modificado", "");
					}
					else
					{
						int sucnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
						long docnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
						if (!sam3_core.FormaExiste("rol_trans_rolmensual_data"))
						{
							rol_trans_rolmensual_data NewForm = new rol_trans_rolmensual_data();
							NewForm.MdiParent = this.MdiParent;
							NewForm.Transacc_Cargar(sucnumero_temp, docnumero_temp);
							NewForm.Show();
							NewForm.Focus();
						}
						else
						{
							this.clscom.msgexcl("Ya existe un rol en modificación", "");         
							sam3_core.FormaEnfocarSiExiste("rol_trans_rolmensual_data", sam3_core.m_mainform);
						}
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void cmd_salir_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			// The admin check is repeated here because the handler can be reached through
			// PerformClick.
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					string tipotrans_del_rol = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
					int sucnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
					long docnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
					clscom.AuditoriaVer("RO", "ROL", sucnumero_temp, tipotrans_del_rol, docnumero_temp);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private async void cmd_agregar_Click(object sender, EventArgs e)
		{
			// A current row is required before the dialog opens, but the request takes the branch
			// from txt_sucursal and the period from m_fecharol, not from the row.
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false)) {
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					bool procesado = false;
					int sucnumero_temp = Mycls.toint(txt_sucursal.Value);
					rol_trans_rolmensual_agregar agrform = new rol_trans_rolmensual_agregar(sucnumero_temp, m_fecharol);
					if (agrform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						loadcircle.Start();
						cmd_anular.Enabled = false;
						cmd_agregar.Enabled = false;
						cmd_consultar.Enabled = false;

						mod_apiresp rp_apiwebres;

						long empledinteres = agrform.m_return_empleado;
						string parametros_get = "suc=" + sucnumero_temp.ToString() + "&empleado=" + empledinteres.ToString() + "&fecha=" + m_fecharol.ToString("yyyy-MM-dd");
						rp_apiwebres = await clscom.Api_Post(null, "srv_rol", "rol_trans_pagomensual_genera_pravez", parametros_get, true, e_servidor.local);
						if (rp_apiwebres.valido == true) {
							procesado = true;
						}
					}
					// The dialog is disposed whether or not it was confirmed.
					agrform.Dispose();

					if (procesado == true) {
						// Not awaited, so the lines after the if/else (stopping the spinner and
						// re-enabling the buttons) run while the reload is still in progress.
						GridLista_Cargar(true);
					}

				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}

			// Runs on every path, including the beep and cancel paths, so the buttons are always
			// re-enabled.
			loadcircle.Stop();
			cmd_anular.Enabled = true;
			cmd_agregar.Enabled = true;
			cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}

		private async void cmd_anular_Click(object sender, EventArgs e)
		{
			// Requires the maintenance permission. Row values prefill the void dialog, and the
			// reason the user types in it is sent as the request body.
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false)) {
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					string tipotrans_del_rol = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
					int sucnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
					long docnumero_temp = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);
					DateTime fechatrans_temp = Mycls.todate(grid_lista[grid_lista.Row, "mesrol_fecha"]);
					decimal totaltrans_temp = Mycls.todec(grid_lista[grid_lista.Row, "mesrol_val_recibir"]);
					string clinombres_temp = grid_lista[grid_lista.Row, "mesrol_nombre"].ToString();
					// Only rows not already voided can be voided.
					if (Mycls.toint(grid_lista[grid_lista.Row, "mesrol_anulado"]) == 0)
					{
						cxc_trans_anulacion anulform = new cxc_trans_anulacion();
						anulform.txt_trans_tipo.Text = tipotrans_del_rol;
						anulform.txt_trans_sucursal.Value = sucnumero_temp;
						anulform.txt_trans_numero.Value = docnumero_temp;
						anulform.txt_cliente_nombre.Text = clinombres_temp;
						anulform.txt_fecha.Value = fechatrans_temp;
						anulform.txt_total.Value = totaltrans_temp;
						if (anulform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
						{
							loadcircle.Start();
							cmd_anular.Enabled = false;
							cmd_agregar.Enabled = false;
							cmd_consultar.Enabled = false;

							bool procesado = false;

							mod_apiresp rp_apiwebres;

							string parametros_get = "tipo=" + tipotrans_del_rol + "&suc=" + sucnumero_temp.ToString() + "&num=" + docnumero_temp.ToString();
							rp_apiwebres = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_rol", "rol_trans_pagomensual_anul", parametros_get, true, e_servidor.local);
							if (rp_apiwebres.valido) {
								procesado = true;
							}

							if (procesado == true)
							{
								GridLista_Cargar(true);
							}
						}
						anulform.Dispose();
					}
					else
					{
						clscom.msgerror("Rol se encuentra anulado.", "");
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			
			loadcircle.Stop();
			cmd_anular.Enabled = true;
			cmd_agregar.Enabled = true;
			cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}

		private async void cmd_procesar_Click(object sender, EventArgs e)
		{
			// Sends the row's employee and record date with the record key. While the request
			// runs, all five action buttons are disabled, and all five are re-enabled at the end.
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false)) {
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					string tipotrans_del_rol = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
					int sucnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
					long docnumero_temp = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);
					long empnumero_temp = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_empleado"]);
					DateTime fechatrans_temp = Mycls.todate(grid_lista[grid_lista.Row, "mesrol_fecha"]);
					if (Mycls.toint(grid_lista[grid_lista.Row, "mesrol_anulado"]) == 0)
					{
						loadcircle.Start();
						cmd_anular.Enabled = false;
						cmd_agregar.Enabled = false;
						cmd_consultar.Enabled = false;
						cmd_procesar.Enabled = false;
						cmd_imprimir.Enabled = false;

						bool procesado = false;

						mod_apiresp rp_apiwebres;

						string parametros_get = "tipo=" + tipotrans_del_rol + "&suc=" + sucnumero_temp.ToString() + "&num=" + docnumero_temp.ToString();
						parametros_get += "&empleado=" + empnumero_temp.ToString() + "&fecharol=" + fechatrans_temp.ToString("yyyy-MM-dd");
						rp_apiwebres = await clscom.Api_Post("", "srv_rol", "rol_trans_pagomensual_procesar", parametros_get, true, e_servidor.local);
						if (rp_apiwebres.valido) {
							procesado = true;
						}

						if (procesado == true)
						{
							GridLista_Cargar(true);
						}
					}
					else
					{
						clscom.msgerror("Rol se encuentra anulado.", "");
					}
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			
			loadcircle.Stop();
			cmd_anular.Enabled = true;
			cmd_agregar.Enabled = true;
			cmd_consultar.Enabled = true;
			cmd_procesar.Enabled = true;
			cmd_imprimir.Enabled = true;
			grid_lista.Focus();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			// The grid is focused first so the key and click paths both leave the focus in the
			// same place.
			grid_lista.Focus();
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false)) {
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					int mesrol_anio = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_anio"]);
					int mesrol_mes = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_mes"]);
					int mesrol_quincena = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_quincena"]);
					int mesrol_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
					long mesrol_numero = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);

					// The report query comes from the current row's year, month, half-month,
					// branch and number, with dpto=0 and empty name filters.
					string parametros_get = "suc=" + mesrol_sucursal.ToString() + "&anio=" + mesrol_anio.ToString() + "&mes=" + mesrol_mes.ToString() + "&quin=" + mesrol_quincena.ToString() + "&dpto=0";
					parametros_get += "&num=" + mesrol_numero.ToString() + "&nombre1=&nombre2=";
 
					clscom.Report_Init("srv_rol", "rol_trans_pagomensual_print", parametros_get, "rol_sueldo", "rol_sobre", "", "");
					clscom.Report_PrintExt2("", "", true, true);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
		{
			// Acts only when the row changes. A row at or past the visible edge is coloured first.
			// Its colours are then copied into the Focus and Highlight styles, so the selected row
			// keeps its pink, black or blue look.
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0) {
					if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) {
						AfterScroll(e.NewRange.r1);
					}
					grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
					grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
					grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				}
			}
		}

		/// <summary>
		/// Reached only through Ctrl+F9 while a period is loaded. It requires the maintenance
		/// permission and posts the current row's key. The grid is not reloaded afterwards.
		/// </summary>
		private async void Contabilizar()
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false)) {
				this.clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
			{
				try {
					loadcircle.Start();
					cmd_anular.Enabled = false;
					cmd_agregar.Enabled = false;
					cmd_consultar.Enabled = false;

					string tipotrans_del_rol = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
					int sucnumero_temp = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
					long docnumero_temp = Mycls.tolng(grid_lista[grid_lista.Row, "mesrol_numero"]);

					mod_apiresp rp_local;

					string parametros_get = "tipo=" + tipotrans_del_rol + "&suc=" + sucnumero_temp.ToString() + "&num=" + docnumero_temp.ToString();
					rp_local = await clscom.Api_Post("", "srv_rol", "rol_trans_pagomensual_contabilizar", parametros_get, true, e_servidor.local);
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}
			}
			else
			{
				sam3_styles.Beep();
			}
			
			loadcircle.Stop();
			// Add and void come back only for editable periods. Consult is always re-enabled.
			cmd_anular.Enabled = !m_rolsololectura;
			cmd_agregar.Enabled = !m_rolsololectura;
			cmd_consultar.Enabled = true;
			grid_lista.Focus();
		}
	}
}
