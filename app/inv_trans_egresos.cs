/*
 * Lists inventory transactions of one kind (m_ie) for a chosen warehouse, type and date range, and
 * runs the toolbar actions on the selected grid row. Shown makes the init request first, which
 * fills the warehouse and type combos, the permission strings, the current date and the inventory
 * closing date; only after that does Lista_Cargar query the list task, bind the returned table to
 * the grid and colour its rows against that closing date. Each action checks m_permiso through
 * Autorizado, reads the key of the selected row through FilaActual, and then opens an editor,
 * viewer, void dialog or report. The virtual members let derived lists supply their own forms.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	/// <summary>
	/// List of inventory outflows by warehouse, date range and type. New, modify, query, void and
	/// print hand on to the outflow editors (general, cost adjustment 99, transfer 90),
	/// inv_trans_egresos_ver, inv_trans_egresos_anul and the "inv_trans_egresos_print" report.
	/// The editors reload it through Lista_Cargar after a save.
	/// </summary>
	public partial class inv_trans_egresos : Form
	{
		/// <summary>
		/// Shared API client, used here for the server calls, message boxes, report printing and
		/// the audit view.
		/// </summary>
		protected sam3_apiclass clscom = new sam3_apiclass();
		// Kind of transaction listed, the prefix of its list/print tasks and an extra list filter;
		// the export lists change them.
		protected string m_ie = "E";
		protected string m_tareas = "inv_trans_egresos";
		protected string m_filtro = "";
		/// <summary>
		/// Closing date from the init response; Lista_Cargar draws rows dated on or before it in
		/// black.
		/// </summary>
		private DateTime fechacierre_inv;
		/// <summary>
		/// Permission string from the init response; Autorizado checks every toolbar action except
		/// audit against it.
		/// </summary>
		private string m_permiso = "";
		/// <summary>
		/// Whether the user may print costs, read from PERMISO_COSTOS; it is passed to the print
		/// options dialog.
		/// </summary>
		private bool m_permiso_costos_prn;

		public inv_trans_egresos()
		{
			InitializeComponent();
		}

		private void inv_trans_egresos_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			// Only administrators see the audit button, and KeyDown also ignores F10 while it is
			// hidden.
			cmd_auditoria.Visible = sam3_core.m_usersession.usuario_administrador == 1;
			// Restores the position that FormClosed saved, falling back to the designer position.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = SelectionModeEnum.Row;
		}

		private async void inv_trans_egresos_Shown(object sender, EventArgs e)
		{
			// Set before the request so the date range still has an end if the init call fails.
			txt_fecha2.Value = DateTime.Now;
			loadcircle.Start();
			mod_apiresp x = await clscom.Api_Get("srv_inv", m_tareas + "_init", "ie=" + m_ie, true);
			if (x.valido)
			{
				JObject jsonObj = JsonConvert.DeserializeObject<JObject>(x.content);
				clscom.App_CargarBodegas((JArray)jsonObj["inv_bodegas"], combo_bodega);
				combo_tipo.ClearItems();
				// The first entry has an empty caption and value 0, meaning all types;
				// Lista_Cargar then leaves out tipoie.
				combo_tipo.AddItem(";0");
				foreach (JToken row in (JArray)jsonObj["inv_tipo_ie"])
				{
					// Types without ie_tipo are listed for every kind, the others only when they
					// match m_ie; for example ie_num 5 with description X becomes the caption "05
					// - X" with the value "5".
					if (row["ie_tipo"] == null || row["ie_tipo"].ToString() == m_ie)
					{
						combo_tipo.AddItem(Mycls.toint(row["ie_num"]).ToString("00") + " - " + row["ie_desc"].ToString() + ";" + Mycls.toint(row["ie_num"]).ToString("0"));
					}
				}
				// Hides the value column so the dropdown shows only the captions.
				combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
				combo_tipo.SelectedIndex = 0;
				m_permiso = jsonObj["config"].First["PERMISO"].ToString();
				m_permiso_costos_prn = sam3_core.PermisoLeerEspecifico(jsonObj["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_print, false);
				// The server's current date replaces the local date as the end of the range.
				txt_fecha2.Value = Mycls.todate(jsonObj["config"].First["FECHAACTUAL"]);
				fechacierre_inv = Mycls.todate(jsonObj["config"].First["FECHACIERRE_INV"]);
			}
			loadcircle.Stop();
			// The range starts 30 days before its end, e.g. 31/05 gives 01/05.
			txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
			Lista_Cargar(false);
		}

		private void inv_trans_egresos_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized form's Left and Top are not a useful position to restore, so they are
			// not saved.
			if (WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(Name, "left", Left);
				sam3_core.SaveSettingUsrInt(Name, "top", Top);
			}
		}

		private void inv_trans_egresos_KeyDown(object sender, KeyEventArgs e)
		{
			Button boton = null;
			// Ctrl+P counts only with Control alone, and the function keys only with no modifier
			// at all.
			if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift) boton = cmd_imprimir;
			else if (!e.Control && !e.Alt && !e.Shift)
			{
				switch (e.KeyCode)
				{
					case Keys.Escape: boton = cmd_close; break;
					case Keys.F3: boton = cmd_anular; break;
					case Keys.F4: boton = cmd_nuevo; break;
					case Keys.F5: boton = cmd_consultar; break;
					case Keys.F6: boton = cmd_modificar; break;
					case Keys.F10: boton = cmd_auditoria.Visible ? cmd_auditoria : null; break;
					case Keys.F11: boton = cmd_actualizar; break;
				}
			}
			// Marking the key handled stops it from also reaching the focused control before the
			// button's click runs.
			if (boton != null)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				boton.PerformClick();
			}
		}

		/// <summary>
		/// Public so that editors can refresh the list after a save; with recordarrow true the
		/// previous scroll position and selected row come back if they still exist.
		/// </summary>
		public async void Lista_Cargar(bool recordarrow)
		{
			try
			{
				// Read before DataSource is replaced, because rebinding the grid resets the cursor
				// and scroll position.
				int lastrow = grid_lista.Row;
				int lasttoprow = grid_lista.TopRow;
				int bod = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
				int tipo = Mycls.toint(combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex));
				loadcircle.Start();
				cmd_actualizar.Enabled = false;
				label_registros.Text = "...";
				string param = "ie=" + m_ie + "&bod=" + bod.ToString() + "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
				// The search text is cleaned before it is appended, while m_filtro is appended
				// unchanged, so a derived list must begin it with "&".
				param = param + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text) + m_filtro;
				if (tipo > 0) { param = param + "&tipoie=" + tipo.ToString(); }
				mod_apiresp x = await clscom.Api_Get("srv_inv", m_tareas + "_lista", param, true);
				if (x.valido)
				{
					JObject jsonObj = JsonConvert.DeserializeObject<JObject>(x.content);
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonObj["inv_trnhead"].ToString());
					label_registros.Text = jsonObj["config"].First["registros"].ToString();
					if (recordarrow)
					{
						// Row 0 is the header; a saved index is applied only when it is above 1
						// and still below the new row count.
						if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
						if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
					}
				}
				// Voided rows are pink, rows of a closed period black, open ones dark blue.
				for (int i = 1; i < grid_lista.Rows.Count; i++)
				{
					// A row with htrn_anulado 1 gets a pink background and every other row a white
					// one.
					grid_lista.Rows[i].StyleNew.BackColor = Mycls.toint(grid_lista[i, "htrn_anulado"]) == 1 ? Color.LightPink : Color.White;
					// A date equal to the closing date counts as closed and is drawn in black.
					grid_lista.Rows[i].StyleNew.ForeColor = Mycls.todate(grid_lista[i, "htrn_fecha"]) <= fechacierre_inv ? Color.Black : Color.FromArgb(0, 0, 194);
				}
				// Puts the cursor on the first column once there is at least one data row.
				if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			// Runs after the catch as well, so a failed load never leaves the refresh button
			// disabled.
			loadcircle.Stop();
			cmd_actualizar.Enabled = true;
		}

		private bool Autorizado(e_permiso permiso)
		{
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, permiso))
			{
				clscom.msgexcl("Usuario No autorizado.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns false with a beep when no data row is selected; the outputs are zeroed first so
		/// callers always get defined values.
		/// </summary>
		private bool FilaActual(out string ie, out int bod, out long num, out int tipoie)
		{
			ie = ""; bod = 0; num = 0; tipoie = 0;
			if (grid_lista.Row < 1)
			{
				sam3_styles.Beep();
				return false;
			}
			ie = grid_lista[grid_lista.Row, "htrn_ie"].ToString();
			bod = Mycls.toint(grid_lista[grid_lista.Row, "htrn_bodega"]);
			num = Mycls.tolng(grid_lista[grid_lista.Row, "htrn_num"]);
			tipoie = Mycls.toint(grid_lista[grid_lista.Row, "htrn_tipo_ie"]);
			return true;
		}

		/// <summary>The new-transaction kind: 0 general, 99 cost adjustment, 90 transfer.</summary>
		protected virtual bool ElegirTipo(out int tipoie)
		{
			tipoie = 0;
			inv_trans_egrcrearmenu menu = new inv_trans_egrcrearmenu();
			bool ok = menu.ShowDialog() == DialogResult.OK;
			// The menu's type is read even on cancel, but the false return makes callers ignore
			// it.
			tipoie = menu.m_tipoie;
			menu.Dispose();
			return ok;
		}

		/// <summary>Opens the editor of the kind in creation (num 0) or modification.</summary>
		protected virtual Form Editor(int tipoie, string ie, int bod, long num)
		{
			// A num of 0 opens the editor in creation mode; any other value loads that transaction
			// for modification.
			if (tipoie == 99)
			{
				inv_trans_egresosajust_data f = new inv_trans_egresosajust_data();
				if (num == 0) f.Transacc_Crear(); else f.Transacc_Modificar(ie, bod, num);
				return f;
			}
			if (tipoie == 90)
			{
				inv_trans_egresostransf_data f = new inv_trans_egresostransf_data();
				if (num == 0) f.Transacc_Crear(); else f.Transacc_Modificar(ie, bod, num);
				return f;
			}
			inv_trans_egresos_data g = new inv_trans_egresos_data();
			if (num == 0) g.Transacc_Crear(); else g.Transacc_Modificar(ie, bod, num);
			return g;
		}

		private void AbrirEditor(int tipoie, string ie, int bod, long num)
		{
			// Only one editor of each kind may be open; a second request focuses it.
			string forma = tipoie == 99 ? "inv_trans_egresosajust_data" : tipoie == 90 ? "inv_trans_egresostransf_data" : Name + "_data";
			if (sam3_core.FormaExiste(forma))
			{
				clscom.msgexcl("Ya existe un comprobante en creación/modificación");
				sam3_core.FormaEnfocarSiExiste(forma, sam3_core.m_mainform);
				return;
			}
			Form frm = Editor(tipoie, ie, bod, num);
			// Opened as a child window of the main form and restored to normal size in case it
			// starts minimized.
			frm.MdiParent = sam3_core.m_mainform;
			frm.Show();
			frm.Focus();
			frm.WindowState = FormWindowState.Normal;
		}

		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_crear)) return;
			if (ElegirTipo(out int tipoie))
			{
				AbrirEditor(tipoie, m_ie, 0, 0);
			}
		}

		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_mod)) return;
			if (FilaActual(out string ie, out int bod, out long num, out int tipoie))
			{
				// Voided rows are refused before any editor opens.
				if (Mycls.toint(grid_lista[grid_lista.Row, "htrn_anulado"]) == 1)
				{
					clscom.msgexcl("Transacción anulada no puede ser modificada.");
					return;
				}
				AbrirEditor(tipoie, ie, bod, num);
			}
		}

		protected virtual void Consultar(string ie, int bod, long num)
		{
			// An open viewer is reused, so there is never more than one; a new one takes this
			// form's MdiParent.
			inv_trans_egresos_ver f = (inv_trans_egresos_ver)sam3_core.FormaGetObj("inv_trans_egresos_ver");
			if (f == null)
			{
				f = new inv_trans_egresos_ver();
				f.MdiParent = MdiParent;
			}
			f.Transacc_Consultar(ie, bod, num, true);
			f.Show();
			f.Focus();
		}

		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_cons)) return;
			if (FilaActual(out string ie, out int bod, out long num, out _))
			{
				Consultar(ie, bod, num);
			}
		}

		private void cmd_anular_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_mant)) return;
			if (FilaActual(out string ie, out int bod, out long num, out int tipoie))
			{
				if (Mycls.toint(grid_lista[grid_lista.Row, "htrn_anulado"]) == 1)
				{
					clscom.msgexcl("Transacción ya se encuentra anulada.");
					return;
				}
				Form vnd = Anulacion(ie, bod, num, tipoie);
				// The list is reloaded, keeping its position, only when the void dialog ends with
				// OK.
				if (vnd.ShowDialog(this) == DialogResult.OK)
				{
					Lista_Cargar(true);
				}
				vnd.Dispose();
			}
			grid_lista.Focus();
		}

		protected virtual Form Anulacion(string ie, int bod, long num, int tipoie)
		{
			inv_trans_egresos_anul vnd = new inv_trans_egresos_anul();
			vnd.CargarForm(ie, bod, num, tipoie);
			return vnd;
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			if (!Autorizado(e_permiso.e_perm_print)) return;
			if (FilaActual(out string ie, out int bod, out long num, out _))
			{
				try
				{
					inv_trans_print formprint = new inv_trans_print();
					formprint.Cargar(ie, bod, num, m_permiso_costos_prn);
					if (formprint.ShowDialog() == DialogResult.OK)
					{
						// The cost flag comes from the user's choice in the print dialog; the
						// report is built from the inv_trnhead data of that print task.
						string param = "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&cost=" + formprint.m_printcosto.ToString();
						clscom.Report_Init("srv_inv", m_tareas + "_print", param, "inv_trnhead");
						clscom.Report_PrintExt2();
					}
					formprint.Dispose();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex);
				}
			}
			grid_lista.Focus();
		}

		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			// The check is repeated here, so it does not rely on the button being visible.
			if (sam3_core.m_usersession.usuario_administrador != 1)
			{
				clscom.msgexcl("Usuario No autorizado.");
				return;
			}
			if (FilaActual(out string ie, out int bod, out long num, out _))
			{
				// The audit is looked up under module "IN", labelled EGRESO or INGRESO according
				// to m_ie.
				clscom.AuditoriaVer("IN", m_ie == "E" ? "EGRESO" : "INGRESO", bod, ie, num);
			}
		}

		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			Lista_Cargar(false);
		}

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// The filter controls hand their keys to the shared key handler instead of each
			// handling their own.
			sam3_core.KeysProcessEvent(sender, e);
		}
	}
}
