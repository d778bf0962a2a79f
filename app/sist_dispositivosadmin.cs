/*
 * Runs a device registration window that lists entries fetched from the server and can open a data
 * view to produce an access QR code for a chosen user. The grid never edits: printable keys typed
 * into it build a search string in txt_buscar. m_timer_search then reloads the list through
 * GridLista_Cargar once typing pauses. m_estado records which view is showing, and the form-level
 * key handler, the buttons and the panels all switch on it. Load styles the grid and wires the
 * timer, and Shown performs the first load and only then enables the timer. cmd_nuevo_Click fills
 * m_usuarios, and the F5 picker and the validation of txt_usuario read from that list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using brilevia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static sam3_api.sam3_core;

namespace sam3_api
{
    public class sist_dispositivosadmin : System.Windows.Forms.Form
    {
        #region "FormLoad"
		/// <summary>
		/// e_estado_none means the list view is showing; e_estado_crear and e_estado_modificar mean
		/// the data panel is open. Escape, F3, F4, F10 and F11 change meaning depending on this
		/// value.
		/// </summary>
		private e_estado m_estado;

		/// <summary>
		/// True for the whole of a GridLista_Cargar request. Timer ticks and new load calls skip
		/// while it is set, and it also stops a row reposition during a load from arming the search
		/// reset.
		/// </summary>
		private bool m_cargando;

		/// <summary>
		/// When true, the next key typed into the grid replaces the search text instead of
		/// extending it. It starts true, so the first key after opening begins a new search.
		/// </summary>
		private bool m_resetsearch = true;

		/// <summary>
		/// The search text sent with the most recent load. The timer reloads only when txt_buscar
		/// differs from it.
		/// </summary>
		private string m_lastsearch_string = "";

		private string m_correoactual = "";

		/// <summary>
		/// Updated on every edit to the search text. Until the first key it holds DateTime's
		/// default, so the measured interval is very large, but no reload follows because the text
		/// still matches the last search.
		/// </summary>
		private DateTime m_lastseach_time;

        /// <summary>
        /// Created here but only configured in Load, enabled in Shown after the first load starts,
        /// and disabled in FormClosing.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

		private bool m_enviarclave;

		/// <summary>
		/// Null until cmd_nuevo_Click succeeds. It is the source for both the F5 picker and the
		/// username lookup in txt_usuario_Validating.
		/// </summary>
		private List<mod_mant_usuarios_mini> m_usuarios;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Every server request and message box in this form goes through this single instance.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		#region Metodos
		public sist_dispositivosadmin()
		{
			InitializeComponent();
		}
        #endregion Metodos
        #region "Manejadores"
        /// <summary>
        /// Restores the saved position, using the current coordinates as the default when nothing
        /// has been stored. It then docks both panels to Fill, so the visible one takes the whole
        /// client area.
        /// </summary>
        private void sist_mant_sucursales_Load(object sender, System.EventArgs e)
		{
            loadcircle.Stop();
            loadcircle.Top = 0;
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			// Fixed height shows only the list panel; the data panel sits below it.
			this.Height = 463;
			panel_lista.Dock = DockStyle.Fill;
			panel_datos.Dock = DockStyle.Fill;
			m_estado = e_estado.e_estado_none;
			// Only administrators or supervisors may link new devices.
			cmd_nuevo.Visible = (sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1);
			// MaxSize equal to DefaultSize pins every row at 21 pixels.
			grid_lista.Rows.MaxSize = 21;
			grid_lista.Rows.DefaultSize = 21;
			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			// Transparent until grid_lista_AfterRowColChange copies the selected row's own colours
			// into these styles.
			grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
			// The tick period comes from a shared setting. The debounce threshold checked inside
			// the tick is a separate setting, m_searchloadtime.
			m_timer_search.Interval = sam3_core.m_searchinterval;
			m_timer_search.Tick += m_timer_search_Tick;
		}

		/// <summary>
		/// Any failure of the init request is only reported; the spinner stop, the first list load
		/// and the timer start run either way.
		/// </summary>
		private async void sist_mant_sucursales_Shown(object sender, System.EventArgs e)
		{
			txt_buscar.Text = "";
            loadcircle.Start();
			try
			{
				mod_apiresp x_Res = await clscom.Api_Get("srv_app", "sist_mant_usuarios_init", "", true);
				if (x_Res.valido)
				{
                    JObject objResponse = JsonConvert.DeserializeObject<JObject>(x_Res.content);
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
            loadcircle.Stop();
			// GridLista_Cargar sets m_cargando before its first await, so a tick arriving right
			// after the timer is enabled finds the load already running.
			GridLista_Cargar(recordarrow: false);
			m_timer_search.Enabled = true;
		}
		/// <summary>
		/// Position is not saved while minimized, because the minimized coordinates would place the
		/// window off-screen on the next open.
		/// </summary>
		private void sist_mant_sucursales_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			if (base.WindowState != FormWindowState.Minimized)
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}

		private void sist_mant_sucursales_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Escape is ignored while a grid cell editor is open so it can close the editor.
			// Otherwise it closes the form from the list view or cancels from the data view.
			if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				if (grid_lista.Editor == null)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					if (m_estado == e_estado.e_estado_none)
					{
						cmd_close.PerformClick();
					}
					else
					{
						cmd_cancelar.PerformClick();
					}
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F4 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none && cmd_nuevo.Visible)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F10 && !e.Control && !e.Alt && !e.Shift && m_estado != e_estado.e_estado_none)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F11 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				GridLista_Cargar(recordarrow: false);
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F3 && !e.Control && !e.Alt && !e.Shift && m_estado == e_estado.e_estado_none)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_eliminar.PerformClick();
			}
		}

		private void m_timer_search_Tick(object sender, System.EventArgs e)
		{
			// Skips the tick while a load is running so the search text captured by that load is
			// not overtaken by a second request.
			if (m_cargando)
			{
				return;
			}
			// Debounce: a reload happens only once the user has stopped typing for longer than
			// m_searchloadtime and the text differs from the last loaded search. For example, with
			// m_searchloadtime at 400, a key typed 250 ms ago is held back until a later tick.
			double intervalToDo = (DateTime.Now - m_lastseach_time).TotalMilliseconds;
			if (intervalToDo > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
			{
				GridLista_Cargar(recordarrow: false);
			}
		}

		/// <summary>
		/// Reloads the list from the server; re-entry is blocked by m_cargando so timer ticks, F11
		/// and the refresh button never overlap requests. With recordarrow true, the previous top
		/// row and selected row are restored only if they still fit the new row count and are past
		/// the header row.
		/// </summary>
		private async void GridLista_Cargar(bool recordarrow)
		{
			if (m_cargando)
			{
				return;
			}
			m_cargando = true;
            loadcircle.Start();
			// Captured before DataSource is replaced, because rebinding resets the row and scroll
			// position.
			int lastrow = grid_lista.Row;
			int lasttoprow = grid_lista.TopRow;
			// Recorded before the await. Text typed while the request is running then differs from
			// this value, and a later tick reloads again.
			m_lastsearch_string = txt_buscar.Text;
			// The search text is URL-escaped; for example, "JUAN PEREZ" is sent as
			// "buscar=JUAN%20PEREZ".
			mod_apiresp req = await clscom.Api_Get("srv_mobile", "mob_devices_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text));
			if (req.valido)
			{
				DataSet x_Respuesta = JsonConvert.DeserializeObject<DataSet>(req.content);
				// Binds the table named "mant_usuarios" from the returned DataSet.
				// AutoGenerateColumns is false, so only the columns defined in the designer's
				// ColumnInfo appear.
				grid_lista.DataSource = x_Respuesta.Tables["mant_usuarios"];
				if (recordarrow)
				{
					// Row 0 is the header, and Rows.Count includes it. If the old row was 5 and
					// the new count is 4 (a header plus 3 rows), the check 5 < 4 fails and the
					// selection is not restored.
					if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
					{
						grid_lista.TopRow = lasttoprow;
					}
					if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
					{
						grid_lista.Row = lastrow;
					}
				}
				// The column is reset only when at least one data row exists beyond the header.
				if (grid_lista.Rows.Count > 1)
				{
					grid_lista.Col = 0;
				}
			}
			// When the response is not valid, the grid keeps its previous rows and only focus and
			// the flags are restored.
			grid_lista.Focus();
            loadcircle.Stop();
			m_cargando = false;
		}
        #endregion "Manejadores"
        /// <summary>
        /// Resetting Tag to "" matters because txt_usuario_Validating compares Tag with Text; a
        /// stale Tag would skip the lookup.
        /// </summary>
        private void Limpiar_Campos()
		{
			txt_usuario.Text = "";
			txt_usuario.Tag = "";
			txt_nombre.Text = "";
		}

		/// <summary>
		/// Loads the selectable users into m_usuarios before the data view opens. F5 search and
		/// validation in txt_usuario depend on this list.
		/// </summary>
		private async void cmd_nuevo_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			Limpiar_Campos();
			// The empty usuario parameter returns the full selectable user list under
			// "mant_usuarios". If the response is invalid, the form stays in the list view.
			mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_dispositivos_get", "usuario=");
			if (x.valido)
			{
				JObject jsonResponse2 = JsonConvert.DeserializeObject<JObject>(x.content);
				m_usuarios = JsonConvert.DeserializeObject<List<mod_mant_usuarios_mini>>(jsonResponse2["mant_usuarios"].ToString());
				panel_lista.Visible = false;
				panel_datos.Visible = true;
				m_estado = e_estado.e_estado_crear;
				txt_usuario.Enabled = true;
				txt_usuario.Focus();
			}
		}

		private async void cmd_modificar_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (m_estado != e_estado.e_estado_none)
			{
				sam3_styles.Beep();
				return;
			}
			try
			{
				if (grid_lista.Row > 0)
				{
                    loadcircle.Start();
					Limpiar_Campos();
					string usuario = grid_lista[grid_lista.Row, (object)"user_username"].ToString();
					mod_apiresp x = await clscom.Api_Get("srv_app", "sist_mant_usuarios_get", "usuario=" + usuario);
					if (x.valido)
					{
						grp_mant_usuarios jsonResponse = JsonConvert.DeserializeObject<grp_mant_usuarios>(x.content);
						txt_usuario.Text = usuario;
						txt_nombre.Text = jsonResponse.usuario.user_nombre;
						m_correoactual = jsonResponse.usuario.user_correo;
						panel_lista.Visible = false;
						panel_datos.Visible = true;
						m_estado = e_estado.e_estado_modificar;
						txt_usuario.Enabled = false;
						txt_nombre.Focus();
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
            loadcircle.Stop();
		}

		/// <summary>
		/// Asks for confirmation by name, then deletes by username. The grid row is removed locally
		/// only if the server accepts, so no reload is needed.
		/// </summary>
		private async void cmd_eliminar_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			try
			{
				// A row above 0 is a data row; the header row or an empty grid only beeps.
				if (grid_lista.Row > 0)
				{
					// The name is read null-tolerantly for the prompt, while the username read
					// afterwards uses ToString directly.
					string msg = grid_lista[grid_lista.Row, (object)"user_nombre"]?.ToString();
					if (clscom.msgyesno("Confirme la eliminación del registro: " + msg + "?"))
					{
						string usuario = grid_lista[grid_lista.Row, (object)"user_username"].ToString();
						mod_apiresp x = await clscom.Api_Post(null, "srv_app", "sist_mant_usuarios_eliminar", "usuario=" + usuario);
						if (x.valido)
						{
							// Only the selected row is removed, so the current search text and the
							// other rows stay as they were.
							grid_lista.RemoveItem(grid_lista.Row);
						}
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

		private void cmd_close_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The grid has no editor, so printable keys typed into it are redirected into txt_buscar
		/// to build the incremental search. The first key after the user moves the selection clears
		/// the old search text instead of appending to it.
		/// </summary>
		private void Grid_Lista_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The cases compare character codes: Keys.Back is 8, Keys.Escape is 27 and Keys.Enter
			// is 13, the same codes KeyPress reports for backspace, escape and carriage return.
			switch ((int)e.KeyChar)
			{
				case (int)Keys.Back:
					{
						e.Handled = true;
						// m_resetsearch is set by a row change, so the next backspace starts a
						// fresh search rather than trimming the stale one.
						if (m_resetsearch)
						{
							txt_buscar.Text = "";
							// Near-white marks the search as active again, undoing the grey set in
							// grid_lista_AfterRowColChange.
							txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
							txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
							m_resetsearch = false;
						}
						else if (txt_buscar.Text.Length > 1)
						{
							// For example, "ABC" becomes "AB". The single-character case below
							// clears the text instead of cutting it.
							txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
						}
						else if (txt_buscar.Text.Length == 1)
						{
							txt_buscar.Text = "";
						}
						// Every edit restarts the debounce window that m_timer_search_Tick
						// measures.
						m_lastseach_time = DateTime.Now;
						break;
					}
				// The search timer is stopped before cancelling, and cmd_cancelar then reloads the
				// list itself.
				case (int)Keys.Escape:
					{
						m_timer_search.Enabled = false;
						e.Handled = true;
						cmd_cancelar.PerformClick();
						break;
					}
				// Enter is left unhandled so the grid's MoveAcross action still applies.
				case (int)Keys.Enter:
					break;
				default:
					e.Handled = true;
					if (m_resetsearch)
					{
						txt_buscar.Text = "";
						txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
						txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
						m_resetsearch = false;
					}
					// Appended in upper case to match the CharacterCasing of txt_buscar.
					txt_buscar.Text += e.KeyChar.ToString().ToUpper();
					m_lastseach_time = DateTime.Now;
					break;
			}
		}

		/// <summary>
		/// Used by txt_nombre; the shared key handler receives the sender and the flag true.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void EventoSimpleSoloEnter_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		private void EventoSimple_Editado(object sender, EventArgs e)
		{
		}

		private void chk_tienda_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}

		/// <summary>
		/// Returns to the list view and reloads without restoring the previous row position.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			// The state is reset first, so an Escape right afterwards closes the form instead of
			// cancelling again.
			m_estado = e_estado.e_estado_none;
			Limpiar_Campos();
			panel_datos.Visible = false;
			panel_lista.Visible = true;
			GridLista_Cargar(recordarrow: false);
		}

		/// <summary>
		/// Both fields must be non-blank after trimming. The esnuevo flag tells the server whether
		/// to insert or update. The list view is restored only after a successful save.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{
			if (txt_usuario.Text.Trim() == "")
			{
				clscom.msgerror("Ingrese un usuario válido.");
				txt_usuario.Focus();
				return;
			}
			if (txt_nombre.Text.Trim() == "")
			{
				clscom.msgerror("Ingrese un nombre válido.");
				txt_nombre.Focus();
				return;
			}
            loadcircle.Start();
			bool procesadook = false;
			try
			{
				grp_mant_usuarios userinfo = new grp_mant_usuarios();
				userinfo.usuario = new mod_mant_usuarios();
				userinfo.usuario.user_username = txt_usuario.Text.Trim();
				userinfo.usuario.user_nombre = txt_nombre.Text.Trim();
				mod_apiresp x_Res = await clscom.Api_Post(userinfo, "srv_app", "sist_mant_usuarios_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"));
				if (x_Res.valido)
				{
					procesadook = true;
				}
				// A temporary password is requested only after a successful save.
				if (procesadook && m_enviarclave)
				{
					mod_apiresp x_Res2 = await clscom.Api_Get("srv_app", "sist_mant_enviarclave", "usuario=" + userinfo.usuario.user_username);
					if (x_Res2.valido)
					{
						clscom.msginfo("Contraseña temporal de acceso ha sido envíado.");
					}
				}
				if (procesadook)
				{
					Limpiar_Campos();
					GridLista_Cargar(recordarrow: true);
					m_estado = e_estado.e_estado_none;
					panel_datos.Visible = false;
					panel_lista.Visible = true;
					grid_lista.Focus();
				}
				else
				{
					txt_nombre.Focus();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
            loadcircle.Stop();
		}

		private void cmd_permisos_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (grid_lista.Row > 0)
			{
				string username = grid_lista[grid_lista.Row, (object)"user_username"].ToString();
				sist_mant_usuarios_permisos x = new sist_mant_usuarios_permisos();
				x.Transacc_CargarPermisos(username);
				x.ShowDialog();
				x.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{
		}

		private void panel_lista_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void cmd_sucursales_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (grid_lista.Row > 0)
			{
				string username = grid_lista[grid_lista.Row, (object)"user_username"].ToString();
				sist_mant_usuarios_sucursales x = new sist_mant_usuarios_sucursales();
				x.Transacc_CargarDatos(username);
				if (x.ShowDialog() == DialogResult.OK)
				{
					GridLista_Cargar(recordarrow: true);
				}
				x.Dispose();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		private void panel_datos_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		}

		private void sist_mant_usuarios_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_timer_search.Enabled = false;
		}

		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Runs only when the row actually changes and lands on a data row, since row 0 is the
			// header. Focus and highlight colours copy the row's own style so per-row colouring
			// stays visible under the selection.
			if (e.OldRange.r1 != e.NewRange.r1 && e.NewRange.r1 > 0)
			{
				grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
				grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
				grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
				// Greys the search box to show the current text will be replaced on the next key.
				// This is skipped during a load so that repositioning rows after a reload does not
				// arm the reset.
				if (!m_resetsearch && !m_cargando)
				{
					txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
					txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
					m_resetsearch = true;
				}
			}
		}

		/// <summary>
		/// The button stays disabled after a code is produced so the same user cannot trigger a
		/// second generation. It is re-enabled only when the request fails or throws.
		/// </summary>
		private async void cmd_generar_Click(object sender, EventArgs e)
		{
			// Clearing the search text means that the next list reload, for example on cancel,
			// asks for the unfiltered list.
			txt_buscar.Text = "";
			loadcircle.Start();
			cmd_generar.Enabled = false;
			bool generado = false;
			try
            {
                // Uses the value left in txt_usuario, which txt_usuario_Validating keeps either
                // empty or matched against m_usuarios.
                string upars = "usuario=" + txt_usuario.Text;
                mod_apiresp x_Res = await clscom.Api_Get("srv_mobile", "mob_devices_code", upars);

				if (x_Res.valido)
				{
					// The name field is overwritten with the name the server returns, not the one
					// chosen in the picker.
					mod_mant_usuarios x = JsonConvert.DeserializeObject<mod_mant_usuarios>(x_Res.content);
					txt_nombre.Text = x.user_nombre;
					// The QR image encodes the user_articulo value returned by the server.
					pic_code.Image = clscom.QRCode_Generar(x.user_articulo);
					generado = true;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			if (!generado)
			{
				cmd_generar.Enabled = true;
			}
		}

		private void Label3_Click(object sender, EventArgs e)
		{
		}
		private void txt_empleado_ValueChanged(object sender, EventArgs e)
		{
		}
		private void txt_empleado_nombre_TextChanged(object sender, EventArgs e)
		{
		}

		private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Any text editor that opens on the grid is made read-only, so the grid only ever
			// displays data.
			if (grid_lista.Editor is System.Windows.Forms.TextBox)
			{
				(grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
			}
		}

		/// <summary>
		/// Reloads without restoring the row. If a load is already running, the call returns
		/// immediately.
		/// </summary>
		private void cmd_actualizar_Click(object sender, EventArgs e)
		{
			GridLista_Cargar(false);
		}

		/// <summary>
		/// F5 is only handled when no modifier is held; every other key goes to the Enter-only
		/// shared handler.
		/// </summary>
		private void txt_usuario_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				// F5 opens a picker over m_usuarios. A chosen user fills both fields, and TAB
				// moves focus on.
				mod_mant_usuarios_mini vendrec = clscom.Lista_UsuariosCLS(m_usuarios);
				if (vendrec.encontrado == 1)
				{
					txt_usuario.Tag = vendrec.user_username;
					txt_usuario.Text = vendrec.user_username;
					txt_nombre.Text = vendrec.user_nombre;
					// Tag is set equal to Text before the TAB, so the Validating that follows
					// finds no change and skips the lookup.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Tag holds the last validated username, so an unchanged value skips the lookup. An
		/// unknown username clears both fields instead of blocking focus.
		/// </summary>
		private void txt_usuario_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Tag must not be null here. The designer initialises it to "" and Limpiar_Campos
			// resets it to "".
			if (txt_usuario.Tag.ToString() != txt_usuario.Text)
			{
				// An empty username clears the name without searching.
				if (txt_usuario.Text != "")
				{
					mod_mant_usuarios_mini empleado = clscom.Search_UsuariosCLS(m_usuarios, txt_usuario.Text);
					if (empleado.encontrado == 1)
					{
						txt_nombre.Text = empleado.user_nombre;
					}
					else
					{
						txt_usuario.Text = "";
						txt_nombre.Text = "";
					}
				}
				else
				{
					txt_nombre.Text = "";
				}
			}
			// Stored trimmed so that the next comparison against Text matches the validated value.
			txt_usuario.Tag = txt_usuario.Text.Trim();
		}
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form's own
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds two panels docked to the top, with the data panel hidden. Load later switches
		/// both to Fill, and the handlers choose which one is visible. KeyPreview is on so the
		/// form's KeyDown sees keys before the focused control does. txt_buscar and txt_nombre
		/// start disabled, so their text is set only by code. cmd_nuevo starts hidden until Load
		/// checks the user's role.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(sist_dispositivosadmin));
			this.panel_lista = new System.Windows.Forms.Panel();
			this.cmd_nuevo = new tormerix.sam_button();
			this.cmd_eliminar = new tormerix.sam_button();
			this.cmd_close = new tormerix.sam_button();
			this.cmd_actualizar = new System.Windows.Forms.Button();
			this.txt_buscar = new C1.Win.C1Input.C1TextBox();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.panel_datos = new System.Windows.Forms.Panel();
			this.cmd_generar = new tormerix.sam_button();
			this.pic_code = new System.Windows.Forms.PictureBox();
			this.cmd_cancelar = new tormerix.sam_button();
			this.txt_usuario = new C1.Win.C1Input.C1TextBox();
			this.txt_nombre = new C1.Win.C1Input.C1TextBox();
			this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
			this.panel_lista.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
			this.panel_datos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pic_code).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_usuario).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_nombre).BeginInit();
			base.SuspendLayout();
			this.panel_lista.Controls.Add(this.cmd_nuevo);
			this.panel_lista.Controls.Add(this.cmd_eliminar);
			this.panel_lista.Controls.Add(this.cmd_close);
			this.panel_lista.Controls.Add(this.cmd_actualizar);
			this.panel_lista.Controls.Add(this.loadcircle);
			this.panel_lista.Controls.Add(this.txt_buscar);
			this.panel_lista.Controls.Add(this.grid_lista);
			this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_lista.Location = new System.Drawing.Point(0, 0);
			this.panel_lista.Name = "panel_lista";
			this.panel_lista.Size = new System.Drawing.Size(797, 290);
			this.panel_lista.TabIndex = 195;
			this.panel_lista.Paint += new System.Windows.Forms.PaintEventHandler(panel_lista_Paint);
			this.cmd_nuevo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_nuevo.FlatAppearance.BorderSize = 0;
			this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Text = "Nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
			this.cmd_nuevo.Location = new System.Drawing.Point(5, 250);
			this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.cmd_nuevo.Name = "cmd_nuevo";
			this.cmd_nuevo.ShortCut = "F4";
			this.cmd_nuevo.Size = new System.Drawing.Size(94, 32);
			this.cmd_nuevo.TabIndex = 470;
			this.cmd_nuevo.TabStop = false;
			this.cmd_nuevo.Text = "Conectar";
			this.cmd_nuevo.Visible = false;
			this.cmd_nuevo.Click += new System.EventHandler(cmd_nuevo_Click);
			this.cmd_eliminar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_eliminar.FlatAppearance.BorderSize = 0;
			this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_eliminar.Image = null;
			this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_eliminar.Location = new System.Drawing.Point(103, 250);
			this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.cmd_eliminar.Name = "cmd_eliminar";
			this.cmd_eliminar.ShortCut = "F3";
			this.cmd_eliminar.Size = new System.Drawing.Size(81, 32);
			this.cmd_eliminar.TabIndex = 471;
			this.cmd_eliminar.TabStop = false;
			this.cmd_eliminar.Text = "Eliminar";
			this.cmd_eliminar.Click += new System.EventHandler(cmd_eliminar_Click);
			this.cmd_close.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_close.FlatAppearance.BorderSize = 0;
			this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_close.Image = null;
			this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_close.Location = new System.Drawing.Point(709, 250);
			this.cmd_close.Name = "cmd_close";
			this.cmd_close.ShortCut = "Esc";
			this.cmd_close.Size = new System.Drawing.Size(82, 32);
			this.cmd_close.TabIndex = 469;
			this.cmd_close.TabStop = false;
			this.cmd_close.Text = "Cerrar";
			this.cmd_close.Click += new System.EventHandler(cmd_close_Click);
			this.cmd_actualizar.Image = (System.Drawing.Image)componentResourceManager.GetObject("cmd_actualizar.Image");
			this.cmd_actualizar.Location = new System.Drawing.Point(390, 2);
			this.cmd_actualizar.Name = "cmd_actualizar";
			this.cmd_actualizar.Size = new System.Drawing.Size(37, 30);
			this.cmd_actualizar.TabIndex = 216;
			this.cmd_actualizar.UseVisualStyleBackColor = true;
			this.cmd_actualizar.Click += new System.EventHandler(cmd_actualizar_Click);
			this.txt_buscar.AcceptsEscape = false;
			this.txt_buscar.AutoSize = false;
			this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
			this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_buscar.DateTimeInput = false;
			this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_buscar.Enabled = false;
			this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_buscar.Location = new System.Drawing.Point(5, 5);
			this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
			this.txt_buscar.MaxLength = 20;
			this.txt_buscar.Name = "txt_buscar";
			this.txt_buscar.NumericInput = false;
			this.txt_buscar.Size = new System.Drawing.Size(380, 24);
			this.txt_buscar.TabIndex = 15;
			this.txt_buscar.Tag = null;
			this.txt_buscar.TextDetached = true;
			this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_buscar.WordWrap = false;
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = componentResourceManager.GetString("grid_lista.ColumnInfo");
			this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.grid_lista.ForeColor = System.Drawing.Color.Black;
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(4, 34);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.grid_lista.Size = new System.Drawing.Size(787, 207);
			this.grid_lista.StyleInfo = componentResourceManager.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 0;
			this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(grid_lista_AfterRowColChange);
			this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
			this.grid_lista.Click += new System.EventHandler(grid_lista_Click);
			this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Grid_Lista_KeyPress);
			this.panel_datos.Controls.Add(this.cmd_generar);
			this.panel_datos.Controls.Add(this.pic_code);
			this.panel_datos.Controls.Add(this.cmd_cancelar);
			this.panel_datos.Controls.Add(this.txt_usuario);
			this.panel_datos.Controls.Add(this.txt_nombre);
			this.panel_datos.Controls.Add(this.Label8);
			this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_datos.Location = new System.Drawing.Point(0, 290);
			this.panel_datos.Name = "panel_datos";
			this.panel_datos.Size = new System.Drawing.Size(797, 418);
			this.panel_datos.TabIndex = 196;
			this.panel_datos.Visible = false;
			this.panel_datos.Paint += new System.Windows.Forms.PaintEventHandler(panel_datos_Paint);
			this.cmd_generar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmd_generar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_generar.FlatAppearance.BorderSize = 0;
			this.cmd_generar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_generar.Image = null;
			this.cmd_generar.ImageIcon = tormerix.SamIcon.procesar;
			this.cmd_generar.Location = new System.Drawing.Point(12, 372);
			this.cmd_generar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.cmd_generar.Name = "cmd_generar";
			this.cmd_generar.ShortCut = "F9";
			this.cmd_generar.Size = new System.Drawing.Size(121, 32);
			this.cmd_generar.TabIndex = 1;
			this.cmd_generar.TabStop = false;
			this.cmd_generar.Text = "Generar acceso";
			this.cmd_generar.Click += new System.EventHandler(cmd_generar_Click);
			this.pic_code.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pic_code.BackColor = System.Drawing.Color.White;
			this.pic_code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic_code.Location = new System.Drawing.Point(359, 6);
			this.pic_code.Name = "pic_code";
			this.pic_code.Size = new System.Drawing.Size(434, 404);
			this.pic_code.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pic_code.TabIndex = 515;
			this.pic_code.TabStop = false;
			this.cmd_cancelar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cancelar.FlatAppearance.BorderSize = 0;
			this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cancelar.Image = null;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Location = new System.Drawing.Point(252, 372);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Size = new System.Drawing.Size(91, 32);
			this.cmd_cancelar.TabIndex = 2;
			this.cmd_cancelar.TabStop = false;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
			this.txt_usuario.AcceptsEscape = false;
			this.txt_usuario.AutoSize = false;
			this.txt_usuario.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_usuario.Location = new System.Drawing.Point(87, 9);
			this.txt_usuario.Margin = new System.Windows.Forms.Padding(2);
			this.txt_usuario.MaxLength = 15;
			this.txt_usuario.Name = "txt_usuario";
			this.txt_usuario.NumericInput = false;
			this.txt_usuario.Size = new System.Drawing.Size(147, 20);
			this.txt_usuario.TabIndex = 0;
			this.txt_usuario.Tag = "";
			this.txt_usuario.TextDetached = true;
			this.txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_usuario.WordWrap = false;
			this.txt_usuario.TextChanged += new System.EventHandler(EventoSimple_Editado);
			this.txt_usuario.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_usuario_KeyDown);
			this.txt_usuario.Validating += new System.ComponentModel.CancelEventHandler(txt_usuario_Validating);
			this.txt_nombre.AcceptsEscape = false;
			this.txt_nombre.AutoSize = false;
			this.txt_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_nombre.DateTimeInput = false;
			this.txt_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_nombre.Enabled = false;
			this.txt_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.txt_nombre.Location = new System.Drawing.Point(12, 34);
			this.txt_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_nombre.MaxLength = 30;
			this.txt_nombre.Name = "txt_nombre";
			this.txt_nombre.NumericInput = false;
			this.txt_nombre.Size = new System.Drawing.Size(332, 20);
			this.txt_nombre.TabIndex = 2;
			this.txt_nombre.Tag = null;
			this.txt_nombre.TextDetached = true;
			this.txt_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_nombre.WordWrap = false;
			this.txt_nombre.TextChanged += new System.EventHandler(EventoSimple_Editado);
			this.txt_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(12, 9);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(71, 20);
			this.Label8.TabIndex = 368;
			this.Label8.Text = "Usuario:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.loadcircle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.loadcircle.Location = new System.Drawing.Point(727, 1);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(69, 64);
			this.loadcircle.TabIndex = 192;
			this.loadcircle.TabStop = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(797, 837);
			base.Controls.Add(this.panel_datos);
			base.Controls.Add(this.panel_lista);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.Name = "sist_dispositivosadmin";
			base.ShowInTaskbar = false;
			this.Text = "Registro de dispositivos";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(sist_mant_usuarios_FormClosing);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(sist_mant_sucursales_FormClosed);
			base.Load += new System.EventHandler(sist_mant_sucursales_Load);
			base.Shown += new System.EventHandler(sist_mant_sucursales_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(sist_mant_sucursales_KeyDown);
			this.panel_lista.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
			this.panel_datos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.pic_code).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_usuario).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_nombre).EndInit();
			base.ResumeLayout(false);
		}
        #endregion

        internal System.Windows.Forms.Panel panel_datos;

        internal tormerix.sam_spinner loadcircle;

        internal System.Windows.Forms.Label Label8;

        internal System.Windows.Forms.Panel panel_lista;

        /// <summary>
        /// Disabled, upper-case and capped at 20 characters; its text is written only by
        /// Grid_Lista_KeyPress and by the handlers that clear it.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_buscar;

        /// <summary>
        /// Editing, sorting and dragging are off. The designer leaves only the header row until the
        /// first load binds data.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

        internal C1.Win.C1Input.C1TextBox txt_usuario;

        internal C1.Win.C1Input.C1TextBox txt_nombre;

        private System.Windows.Forms.Button cmd_actualizar;

        private tormerix.sam_button cmd_cancelar;

        private tormerix.sam_button cmd_close;

        private tormerix.sam_button cmd_nuevo;

        private tormerix.sam_button cmd_eliminar;

        /// <summary>
        /// Shows the QR image produced by cmd_generar_Click, zoomed to fit.
        /// </summary>
        private System.Windows.Forms.PictureBox pic_code;

        private tormerix.sam_button cmd_generar;
    }
}
