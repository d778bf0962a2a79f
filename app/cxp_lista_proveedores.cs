/*
 * A modal picker that loads suppliers from a server API into a grid, narrows them by type-ahead
 * text, and hands the chosen row back through m_proveedor with DialogResult.OK. Keys typed on the
 * grid build the text in the disabled txt_buscar. A timer reloads the grid once typing has paused
 * and the text differs from the last search. GridLista_Cargar runs one load at a time, guarded by
 * m_cargando. The New, Consult and Modify buttons open other forms gated by m_param_permiso, and a
 * successful save reloads the list at the same position.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;


namespace sam3_api
{
	public partial class cxp_lista_proveedores : Form
	{
		public cxp_lista_proveedores()
		{
			InitializeComponent();
		}

		/// <summary>
		/// True while a load is in flight; it blocks timer reloads, overlapping loads and the
		/// search-box reset in grid_lista_AfterRowColChange.
		/// </summary>
		bool m_cargando;
		/// <summary>
		/// Time of the last edit to the search text; the timer waits for this to age before
		/// reloading.
		/// </summary>
		DateTime m_lastseach_time;
		public string m_param_tipo = "";
		public string m_param_permiso = "";

		/// <summary>
		/// Result for the caller; encontrado stays 0 unless Aceptar picks a row whose prov_num is
		/// above 0.
		/// </summary>
		public SamServer.mod_cxp_proveedores_mini m_proveedor = new SamServer.mod_cxp_proveedores_mini() { encontrado = 0, prov_num = 0, prov_nombre = "", prov_ruc = "", prov_tdoc = "" };
		/// <summary>
		/// When true, the next typed key clears the search text first, so typing after moving
		/// through rows starts a new search instead of appending.
		/// </summary>
		bool m_resetsearch = true;
		string m_lastsearch_string = "";
		System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();

		sam3_apiclass clscom = new sam3_apiclass();

		private void cxp_lista_proveedores_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

			m_timer_search.Interval = sam3_core.m_searchinterval;
			// The handler is attached here but the timer is only enabled in Shown, after the first
			// load has started.
			m_timer_search.Tick += m_timer_search_Tick;

			sam3_core.GridSeteaColumnas(grid_lista.Cols["prov_nombre"].Index, grid_lista);
		}


		private void cxp_lista_proveedores_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stopped before disposal so no tick reaches controls of a closed form.
			m_timer_search.Enabled = false;
			m_timer_search.Dispose();
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}


		/// <summary>
		/// The form has KeyPreview on, so it sees F4, F5 and F6 before the grid; SuppressKeyPress
		/// keeps the grid from also acting on them.
		/// </summary>
		private void cxp_lista_proveedores_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_nuevo.PerformClick();
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_consultar.PerformClick();
			}
			else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_modificar.PerformClick();
			}
		}


		private void cxp_lista_proveedores_Shown(object sender, EventArgs e)
		{
			txt_buscar.Text = "";
			GridLista_Cargar(false);
			m_timer_search.Enabled = true;
		}

	
		private void m_timer_search_Tick(object sender, EventArgs e)
		{
			if (m_cargando == false)
			{
				// Example: with m_searchloadtime at 500 and the last key at 0 ms, a tick at 300 ms
				// does nothing and a tick at 600 ms reloads if the text changed.
				if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
				{
					GridLista_Cargar(false);
				}
			}
		}

		/// <summary>
		/// Being async void, callers do not wait; control returns at the await while m_cargando
		/// stays true until the load ends. With recordarrow, the previous row and top row are
		/// restored.
		/// </summary>
		async void GridLista_Cargar(bool recordarrow)
		{
			if (!m_cargando)
			{
				m_cargando = true;
				loadcircle.Start();
				cmd_ok.Enabled = false;

				try
				{
					// Captured before DataSource is replaced, since rebinding moves the selection.
					int lastrow = grid_lista.Row;
					int lasttoprow = grid_lista.TopRow;
					// Recorded before the request, so text typed while it runs differs and
					// triggers another load on a later tick.
					m_lastsearch_string = txt_buscar.Text;

					mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_list_proveedores", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&tipo=" + m_param_tipo, true, e_servidor.local);
					if (resp.valido)
					{
						JObject content = JsonConvert.DeserializeObject<JObject>(resp.content);
						// The response carries a record count in the first element of config and
						// the rows in cxp_proveedores, read into a DataTable.
						label_registros.Text = content["config"].First["registros"].ToString();
						grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(content["cxp_proveedores"].ToString());


						if (recordarrow)
						{
							// Old positions are only restored when they still fall inside the new
							// rows; e.g. lastrow 5 with only 3 rows returned keeps the default
							// selection.
							if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
							{
								grid_lista.TopRow = lasttoprow;
							}
							if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
							{
								grid_lista.Row = lastrow;
							}
						}

						if (grid_lista.Rows.Count > 1)
						{
							grid_lista.Col = 0;
						}
					}

					grid_lista.Focus();
				}
				catch (Exception ex)
				{
					clscom.msgerror_ex(ex, "", "");
				}

				// Reached after the catch as well, so the spinner and Aceptar are restored even
				// when the request fails.
				loadcircle.Stop();
				cmd_ok.Enabled = true;
				m_cargando = false;
			}
		}


		private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			var ch = e.KeyChar;

			// Backspace drops the last character; if a reset is pending the text is cleared first,
			// leaving it empty.
			if (ch == (char)Keys.Back)
			{
				e.Handled = true;

				if (m_resetsearch)
				{
					txt_buscar.Text = "";
					txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
					txt_buscar.DisabledForeColor = Color.Black;
					m_resetsearch = false;
				}


				if (txt_buscar.Text.Length > 1)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}

				m_lastseach_time = DateTime.Now;
			}
			else
			{
				if (ch == (char)Keys.Enter)
				{
					e.Handled = true;
					cmd_ok.PerformClick();

				}
				else if (ch == (char)Keys.Escape)
				{
					// The timer is stopped so no reload starts while the form closes.
					m_timer_search.Enabled = false;
					e.Handled = true;
					cmd_cancelar.PerformClick();

				}
				else if (ch != (char)Keys.Enter)
				{
					e.Handled = true;


					if (m_resetsearch)
					{
						txt_buscar.Text = "";
						txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
						txt_buscar.DisabledForeColor = Color.Black;
						m_resetsearch = false;
					}

					// Characters are appended upper-cased, matching the box's upper-case casing.
					txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
					m_lastseach_time = DateTime.Now;
				}
			}
		}


		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the header row; a header selection or a row without a positive prov_num
			// only beeps.
			if (grid_lista.Row > 0)
			{
				if (Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]) > 0)
				{
					m_proveedor.encontrado = 1;
					m_proveedor.prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
					m_proveedor.prov_ruc = grid_lista[grid_lista.Row, "prov_ruc"].ToString();
					m_proveedor.prov_nombre = grid_lista[grid_lista.Row, "prov_nombre"].ToString();
					m_proveedor.prov_parterel = grid_lista[grid_lista.Row, "prov_parterel"].ToString();
					m_proveedor.prov_ciudad = grid_lista[grid_lista.Row, "prov_ciudad"].ToString();
					m_proveedor.prov_tdoc = grid_lista[grid_lista.Row, "prov_tdoc"].ToString();
					DialogResult = System.Windows.Forms.DialogResult.OK;
					Close();
				}
				else
				{
					sam3_styles.Beep();
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}


		private void cmd_nuevo_Click(object sender, EventArgs e)
		{
			grid_lista.Focus();
			if (sam3_core.PermisoLeerEspecifico(m_param_permiso, e_permiso.e_perm_crear, false) == false)
			{
			}
			else
			{
				cxp_mant_proveedores_data f1 = new cxp_mant_proveedores_data();
				f1.Transacc_Crear("", "", "", m_param_permiso);
				if (f1.ShowDialog() == DialogResult.OK)
				{
					// Reloads keeping the row so the list reflects the saved supplier.
					GridLista_Cargar(true);
				}
				f1.Dispose();
			}
		}


		private void cmd_consultar_Click(object sender, EventArgs e)
		{
			if (grid_lista.Row > 0)
			{
				grid_lista.Focus();
				if (sam3_core.PermisoLeerEspecifico(m_param_permiso, e_permiso.e_perm_cons, false) == false)
				{
				}
				else
				{
					long prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
					cxp_mant_proveedores_ver f1 = new cxp_mant_proveedores_ver();
					f1.Transacc_Consultar(prov_num);
					f1.ShowDialog();
					f1.Dispose();
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}


		private void cmd_modificar_Click(object sender, EventArgs e)
		{
			if (grid_lista.Row > 0)
			{
				grid_lista.Focus();
				if (sam3_core.PermisoLeerEspecifico(m_param_permiso, e_permiso.e_perm_mod, false) == false)
				{
				}
				else
				{
					long prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
					cxp_mant_proveedores_data f1 = new cxp_mant_proveedores_data();
					f1.Transacc_Modificar(prov_num, m_param_permiso);
					if (f1.ShowDialog() == DialogResult.OK)
					{
						GridLista_Cargar(true);
					}
					f1.Dispose();
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		/// <summary>
		/// When the user moves to another data row outside a load, the search box turns gray and
		/// the next typed key starts a fresh search.
		/// </summary>
		private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0 && !m_resetsearch && !m_cargando)
				{
					txt_buscar.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
					txt_buscar.DisabledForeColor = Color.Gray;
					m_resetsearch = true;
				}
			}
		}

	}
}
