/*
 * Maintains guide authorization records (auth_doc "G") through the "srv_inv" server API, switching
 * between a list view and an edit panel on one form. The Shown handler fills the type combo,
 * fetches the branch table once and then loads the list. New, Modify, Save and Cancel move
 * m_estado between list mode and the create or modify modes, and swap panel_lista and
 * panel_comandos for panel_datos. The form-level key handler routes shortcuts to those buttons,
 * and each button checks m_estado itself. The branch field relies on dt_sucursales and on
 * txt_sucursal.Tag holding the last accepted branch number.
 */
using System;
using System.Drawing;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;
using C1.Win.C1Input;
using SamServer;
using sam3_api;

namespace sam3_api
{
	public partial class inv_mant_authguias_old : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared API client; every server call and message box in the form goes through it.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		
		/// <summary>
		/// e_estado_none while the list is shown, e_estado_crear or e_estado_modificar while
		/// panel_datos is open; Esc, F10, F11 and every command button branch on it.
		/// </summary>
		e_estado m_estado;
		/// <summary>
		/// Set once search text has been typed but the list has not been reloaded; Enter reloads
		/// only while it is set.
		/// </summary>
		bool pendiente;
		
		/// <summary>
		/// Filled by the Shown handler and read by both branch lookups; it stays null if that
		/// request fails or is rejected.
		/// </summary>
		DataTable dt_sucursales = null;
		
		public inv_mant_authguias_old()
		{
			
			
			InitializeComponent();
			
			
		}
		
		/// <summary>
		/// Restores the saved position, using the current Left and Top when nothing is stored, and
		/// fixes the height at 415; the audit button is shown only when usuario_administrador is 1.
		/// </summary>
		private void inv_mant_transportistas_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();loadcircle.Top = 0;
			
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			
			
			// txt_sucursal_Validated compares Tag with Value, so starting both at 0 keeps the
			// first Validated from running a lookup.
			txt_sucursal.Tag = 0;
			
			this.Height = 415;
			
			m_estado = e_estado.e_estado_none;
			if (sam3_core.m_usersession.usuario_administrador == 1 ) {
				cmd_auditoria.Visible = true;
			}
			
		}
		
		
		/// <summary>
		/// The combo is filled before anything awaits, because Limpiar_Campos and the edit paths
		/// set SelectedIndex on it.
		/// </summary>
		async private void inv_mant_transportistas_Shown(object sender, EventArgs e)
		{
			
			CargarVariosCombos();
			
			//Cargar loading...
			loadcircle.Start();
			
			try {
				
				string argurl = "";
				var output = await clscom.Api_Get("srv_inv", "inv_mant_authguias_init", argurl, true, e_servidor.local);
				if (output.valido)
				{
					JObject resp = JsonConvert.DeserializeObject<JObject>(output.content);
					// Only the "mant_sucursales" array of the init response is kept, as a
					// DataTable.
					dt_sucursales = JsonConvert.DeserializeObject<DataTable>(resp["mant_sucursales"].ToString());
				}
				
				
			} catch (Exception Ex) {
				clscom.msgerror_ex(Ex,"","");
			}
			
			loadcircle.Stop();
			
			// GridLista_Cargar is async void, so this call returns at its first await.
			GridLista_Cargar(false);
			
		}
		
		
		#region "Eventos"
		
		
		private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (this.WindowState != FormWindowState.Minimized) {
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
			
		}
		
		/// <summary>
		/// KeyPreview is on, so this handler sees keys before the focused control. Only keys
		/// without Ctrl, Alt or Shift are handled. Esc closes the form in list mode and cancels in
		/// edit mode. F10 opens the audit (when visible) in list mode and saves in edit mode. F11
		/// reloads only in list mode.
		/// </summary>
		private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Escape) & (!e.Control & !e.Shift & !e.Alt)) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_estado == e_estado.e_estado_none) {
					cmd_close.PerformClick();
				} else {
					cmd_cancelar.PerformClick();
				}
			} else if ((e.KeyCode == Keys.F4) & (!e.Control & !e.Alt & !e.Shift)) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
			} else if ((e.KeyCode == Keys.F6) & (!e.Control & !e.Alt & !e.Shift)) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_modificar.PerformClick();
			} else if ((e.KeyCode == Keys.F10) & (!e.Control & !e.Alt & !e.Shift)) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_estado == e_estado.e_estado_none) {
					if (cmd_auditoria.Visible)
					{
						cmd_auditoria.PerformClick();
					}
				} else {
					cmd_grabar.PerformClick();
				}
			} else if ((e.KeyCode == Keys.F11) & (!e.Control & !e.Alt & !e.Shift)) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (m_estado == e_estado.e_estado_none) {
					GridLista_Cargar(false);
				}
			} else if ((e.KeyCode == Keys.F3) & (!e.Control & !e.Alt & !e.Shift)) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
			}
			
		}
		
		#endregion
		
		#region "Metodos de formulario"
		
		
		/// <summary>
		/// Reloads the list using the txt_buscar text, URI-escaped, as the filter. Row 0 is the
		/// header. With recordarrow, the saved Row and TopRow are restored only when they are above
		/// 1 and below the new count. For example, lastrow 7 with a new Rows.Count of 5 leaves the
		/// grid at its default row. The visible rows are recolored afterwards.
		/// </summary>
		async private void GridLista_Cargar(bool recordarrow)
		{
			//Cargar loading...
			loadcircle.Start();
			
			
			try {
				
				pendiente = false;
				
				// Captured before DataSource is replaced, because the rebind resets the position.
				var lastrow = grid_lista.Row;
				var lasttoprow = grid_lista.TopRow;
				
				string argfilter = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
				
				var output = await clscom.Api_Get("srv_inv", "inv_mant_authguias_lista", argfilter, true, e_servidor.local);
				if (output.valido)
				{
					JObject resp = JsonConvert.DeserializeObject<JObject>(output.content);
					
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(resp["fact_autorizaciones"].ToString());
					
					if (recordarrow == true) {
						if (lasttoprow > 1 & lasttoprow < grid_lista.Rows.Count) {
							grid_lista.TopRow = lasttoprow;
						}
						if (lastrow > 1 & lastrow < grid_lista.Rows.Count) {
							grid_lista.Row = lastrow;
						}
					}
					
					AfterScroll();
					
				}
				
				// Count above 1 means at least one data row exists, so the cursor moves to the
				// first column.
				if (grid_lista.Rows.Count > 1) {
					grid_lista.Col = 0;
				}
				
				
			} catch (Exception Ex) {
				clscom.msgerror_ex(Ex);
			}
			
			loadcircle.Stop();
			
		}
		
		/// <summary>
		/// Each item is "text;code". The code column is hidden. Index 0 is ELECTRONICA and index 1
		/// is FISICA, and both the load and save paths map auth_authelectronica to these indexes.
		/// </summary>
		private void CargarVariosCombos()
		{
			combo_tipo.ClearItems();
			combo_tipo.AddItem("ELECTRONICA;E");
			combo_tipo.AddItem("FISICA;F");
			combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
			
			combo_tipo.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Resets the edit fields but not txt_autorizacion, which callers set. txt_sucursal.Tag is
		/// left unchanged, so the next Validated compares against the last stored branch.
		/// </summary>
		private void Limpiar_Campos()
		{
			#region "Limpiar campos"
			
			combo_tipo.SelectedIndex = 0;
			txt_estab.Value = 0;
			txt_local.Value = 0;
			txt_num_ini.Value = 0;
			txt_num_fin.Value = 0;
			txt_fecha_ini.Value = null;
			txt_fecha_fin.Value = null;
			
			txt_sucursal.Value = 0;
			txt_sucursal_desc.Text = "";
			
			#endregion
		}
		
		
		/// <summary>
		/// Opens an empty record in create mode. Type, establishment and local are enabled only
		/// here, because modify locks them as the record key. The ten-zero number matches the
		/// electronic default at index 0. combo_tipo_RowChange clears it when FISICA is chosen.
		/// </summary>
		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			if (m_estado != e_estado.e_estado_none) {sam3_styles.Beep(); return;}
			
			panel_lista.Visible = false;
			panel_comandos.Visible = false;
			panel_datos.Visible = true;
			
			m_estado = e_estado.e_estado_crear;
			
			combo_tipo.Enabled = true;
			txt_estab.Enabled = true;
			txt_local.Enabled = true;
			
			Limpiar_Campos();
			
			txt_autorizacion.Text = "0000000000";
			txt_autorizacion.Enabled = false;
			
			cmd_grabar.Enabled = true;
			
			combo_tipo.Focus();
		}
		
		/// <summary>
		/// Fetches the selected row's record by authorization, establishment and local, then opens
		/// the panel in modify mode. Row &lt;= 0 means no data row is selected. m_estado is set
		/// before the request. If the get is rejected, the panel still opens with cleared fields
		/// and Save disabled, and Cancel returns to the list.
		/// </summary>
		async private void cmd_modificar_Click(object sender, EventArgs e)
		{
			
			if (m_estado != e_estado.e_estado_none) {sam3_styles.Beep(); return;}
			
			if (grid_lista.Row <= 0) { sam3_styles.Beep(); return; }
			grid_lista.Focus();
			loadcircle.Start();
			cmd_grabar.Enabled = false;
			
			try {
				
				m_estado = e_estado.e_estado_modificar;
				
				Limpiar_Campos();
				
				string auth = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
				int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
				int loc = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
				
				string argfilter = "auth=" + auth + "&estab=" + estab + "&loc=" + loc;
				
				var output = await clscom.Api_Get("srv_inv", "inv_mant_authguias_get", argfilter, true, e_servidor.local);
				if (output.valido)
				{
					mod_fact_autorizaciones resp = JsonConvert.DeserializeObject<mod_fact_autorizaciones>(output.content);
					
					// An auth_authelectronica of 1 selects ELECTRONICA; any other value selects
					// FISICA.
					combo_tipo.SelectedIndex = resp.auth_authelectronica == 1 ? 0 : 1;
					txt_autorizacion.Text = resp.auth_autorizacion;
					
					txt_estab.Value = resp.auth_establecimiento;
					txt_local.Value = resp.auth_local;
					txt_num_ini.Value = resp.auth_inicial;
					txt_num_fin.Value = resp.auth_final;
					txt_fecha_ini.Value = resp.auth_fechaini;
					txt_fecha_fin.Value = resp.auth_fechafin;
					
					txt_sucursal.Value = resp.auth_sucursal;
					// Tag is set equal to Value so that leaving the unchanged branch field
					// triggers no lookup.
					txt_sucursal.Tag = resp.auth_sucursal;
					txt_sucursal_desc.Text = resp.suc_descripcion;
					
					cmd_grabar.Enabled = true;
				}
				
				panel_lista.Visible = false;
				panel_comandos.Visible = false;
				panel_datos.Visible = true;
				
				// Key fields stay locked in modify mode; only the number range, the dates and the
				// branch are editable.
				combo_tipo.Enabled = false;
				txt_autorizacion.Enabled = false;
				txt_estab.Enabled = false;
				txt_local.Enabled = false;
				
				txt_num_ini.Focus();
				
			} catch (Exception Ex) {
				clscom.msgerror_ex(Ex);
			}
			
			loadcircle.Stop();
			
		}
		
		/// <summary>
		/// The prompt shows the key as auth-EEE-LLL, for example "1234567890-001-002". On success
		/// the row is removed locally instead of reloading the list.
		/// </summary>
		async private void cmd_eliminar_Click(object sender, EventArgs e)
		{
			if (m_estado != e_estado.e_estado_none) {sam3_styles.Beep(); return;}
			if (grid_lista.Row <= 0) { sam3_styles.Beep(); return; }
			loadcircle.Start();
			
			try {
				
				
				grid_lista.Focus();
				string auth = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
				int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
				int loc = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
				
				if (clscom.msgyesno("Confirme la eliminación del registro: " + auth + "-" + estab.ToString("000") + "-" + loc.ToString("000") + "?"))
				{
					
					
					string argfilter = "auth=" + auth + "&estab=" + estab + "&loc=" + loc;
					
					var output = await clscom.Api_Post(null, "srv_inv", "inv_mant_authguias_delete", argfilter, true, e_servidor.local);
					if (output.valido)
					{
						grid_lista.RemoveItem(grid_lista.Row);
					}
					
					
				}
				
			} catch (Exception Ex) {
				clscom.msgerror_ex(Ex);
			}
			
			loadcircle.Stop();
			
		}
		
		/// <summary>
		/// Checks run in order and stop at the first failure, focusing the offending field. The
		/// number must have at least 10 characters; with MaxLength 10 that means exactly 10.
		/// Establishment and local must be nonzero. The final number must exceed the initial one,
		/// so 1 to 1 is rejected. Both dates must be valid, with the end strictly after the start.
		/// </summary>
		async private void cmd_grabar_Click(object sender, EventArgs e)
		{
			if (txt_autorizacion.Text.Length < 10) {
				clscom.msgexcl("Ingrese una autorizacion válida.");
				txt_autorizacion.Focus();
				return;
			}
			
			if (Mycls.toint(txt_estab.Value) == 0 || Mycls.toint(txt_local.Value) == 0) {
				clscom.msgerror("Debe ingresar dato de establecimiento/local.");
				txt_estab.Focus();
				return;
			}
			
			if (Mycls.tolng(txt_num_fin.Value) <= Mycls.tolng(txt_num_ini.Value)) {
				clscom.msgerror("Rango de número inicial y final no es válido.");
				txt_num_fin.Focus();
				return;
			}
			
			if (!Mycls.isdatevalid(txt_fecha_fin.Value) || !Mycls.isdatevalid(txt_fecha_ini.Value) || (Mycls.todate(txt_fecha_fin.Value) <= Mycls.todate(txt_fecha_ini.Value))) {
				clscom.msgerror("Rango de fecha ingresado no válido.");
				txt_fecha_ini.Focus();
				return;
			}
			
			loadcircle.Start();
			try {
				
				mod_fact_autorizaciones rq = new mod_fact_autorizaciones();
				rq.auth_autorizacion = txt_autorizacion.Text;
				rq.auth_doc = "G";
				rq.auth_establecimiento = Mycls.toint(txt_estab.Value);
				rq.auth_local = Mycls.toint(txt_local.Value);
				rq.auth_inicial = Mycls.tolng(txt_num_ini.Value);
				rq.auth_final = Mycls.tolng(txt_num_fin.Value);
				rq.auth_fechaini = Mycls.todate(txt_fecha_ini.Value);
				rq.auth_fechafin = Mycls.todate(txt_fecha_fin.Value);
				// Inverse of the load mapping: index 0 sends 1, FISICA sends 0.
				rq.auth_authelectronica = combo_tipo.SelectedIndex == 0 ? 1 : 0;
				rq.auth_sucursal = Mycls.toint(txt_sucursal.Value);
				
				var argpost = rq;
				// The server tells an insert from an update only through esnuevo: 1 in create
				// mode, 0 in modify mode.
				string argfilter = "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0");
				
				var output = await clscom.Api_Post(argpost, "srv_inv", "inv_mant_authguias_save", argfilter, true, e_servidor.local);
				if (output.valido)
				{
					
					// Not awaited, so the state reset and panel switch below run while the list is
					// still loading; true keeps the scroll position.
					GridLista_Cargar(true);
					m_estado = e_estado.e_estado_none;
					
					Limpiar_Campos();
					
					panel_datos.Visible = false;
					panel_lista.Visible = true;
					panel_comandos.Visible = true;
					
					grid_lista.Focus();
					
				}
				else
				{
					// On a rejected save the form stays in edit mode with the entered data.
					combo_tipo.Focus();
				}
				
			} catch (Exception Ex) {
				clscom.msgerror_ex(Ex);
			}
			
			loadcircle.Stop();
		}
		
		/// <summary>
		/// Discards the edits without confirmation.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			m_estado = e_estado.e_estado_none;
			
			Limpiar_Campos();
			
			panel_datos.Visible = false;
			panel_lista.Visible = true;
			panel_comandos.Visible = true;
			
			grid_lista.Focus();
		}
		
		/// <summary>
		/// Type-ahead search on the grid. Backspace drops the last character of txt_buscar, and
		/// other characters are appended uppercased. The first keystroke of a new search empties
		/// the grid so that old rows don't sit beside a changed filter. Enter reloads only while
		/// pendiente is set. Every key is marked handled.
		/// </summary>
		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			
			int presionado = e.KeyChar;
			
			if (presionado == (int)Keys.Back) {
				
				if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
				pendiente = true;
				
				if (txt_buscar.Text.Length > 1) {
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				} else if (txt_buscar.Text.Length == 1) {
					txt_buscar.Text = "";
				}
				
			} else if ((presionado == (int)Keys.Enter) & pendiente) {
				
				GridLista_Cargar(false);
				pendiente = false;
				
			} else if ((presionado == (int)Keys.Enter) & !pendiente) {
			} else if (presionado == (int)Keys.Escape) {
				cmd_cancelar.PerformClick();
			} else {
				if (pendiente == false) { grid_lista.DataSource = new DataTable(); }
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				pendiente = true;
			}
			
			e.Handled = true;
		}
		
		private void cmd_close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		
		private void GridLista_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Opens the audit for the selected row under the key "G-auth-EEE-LLL".
		/// </summary>
		private void cmd_auditoria_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			
			if (grid_lista.Row > 0) {
				string auth = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
				int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
				int loc = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
				clscom.AuditoriaVer("IN", "AUTORIZACIONES", 0, "G-" + auth + "-" + estab.ToString("000") + "-" + loc.ToString("000"), 0);
			} else {
				sam3_styles.Beep();
			}
		}
		
		private void GridLista_AfterScroll(object sender, RangeEventArgs e)
		{
			AfterScroll();
			
		}
		
		/// <summary>
		/// Colors only the rows from TopRow to BottomRow: black when auth_fechafin is before today,
		/// blue otherwise. Rows scrolled into view later are recolored only when this runs again.
		/// </summary>
		private void AfterScroll()
		{
			
			if (grid_lista.TopRow >= 0 & grid_lista.BottomRow > 0) {
				for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++) {
					if (Mycls.todate(grid_lista[i, "auth_fechafin"]) < System.DateTime.Now.Date) {
						grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
					} else {
						grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
					}
				}
			}
		}
		
		/// <summary>
		/// Accepts only digits and Backspace; every other key is swallowed.
		/// </summary>
		private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
		{
			
			if (e.KeyChar < '0' || e.KeyChar > '9')
			{
				if (e.KeyChar != (char)Keys.Back)
				{
					e.Handled = true;
				}
			}
		}

        /// <summary>
        /// Acts only in create mode, since the combo is disabled while modifying. Electronic sets
        /// and locks ten zeros. Physical clears the field and unlocks it for manual entry.
        /// </summary>
        private void combo_tipo_RowChange(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_crear) {
                if (combo_tipo.SelectedIndex == 0) {
                    txt_autorizacion.Text = "0000000000";
                    txt_autorizacion.Enabled = false;
                }
                else
                {
                    txt_autorizacion.Text = "";
                    txt_autorizacion.Enabled = true;
                }
            }

        }

        /// <summary>
        /// F5 opens the branch picker over dt_sucursales. On encontrado == 1 it stores the number
        /// in both Tag and Value, so Validated doesn't search again, and then tabs on. Any other
        /// key goes to the shared key processor.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 & !e.Alt & !e.Control & !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                mod_mant_sucursales_mini item = new mod_mant_sucursales_mini();
                item = clscom.Lista_SucursalesDT(dt_sucursales);

                if (item.encontrado == 1)
                {
                    txt_sucursal.Tag = item.suc_numero;
                    txt_sucursal.Value = item.suc_numero;
                    txt_sucursal_desc.Text = item.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Searches only when Value differs from Tag, that is, when a new number was typed.
        /// Whatever item comes back overwrites Value, Tag and the description.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini item = new mod_mant_sucursales_mini();
                item = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);

                txt_sucursal.Tag = item.suc_numero;
                txt_sucursal.Value = item.suc_numero;
                txt_sucursal_desc.Text = item.suc_descripcion;

            }
        }
        #endregion
    }
}
