/*
 * Shows a provider picker dialog. When shown, it queries the "cxp_list_proveedores" API with the
 * current search text and binds the returned table to the grid. Keys typed in either the text box
 * or the grid edit the search text and stamp m_lastseach_time. A timer then reloads the grid once
 * the text differs from the last loaded string and typing has paused long enough. m_cargando
 * prevents overlapping loads, and accepting copies the selected row into m_return before closing
 * with OK.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using brilevia;
using Newtonsoft.Json;
using System.ComponentModel;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class cxp_lista_proveedores_pos : Form
	{
		private IContainer components;
		internal C1.Win.C1Input.C1TextBox txt_buscar;
		internal tormerix.sam_spinner loadcircle;
		internal C1.Win.C1Input.C1Label label_registros;
		internal C1FlexGrid grid_lista;
		private tormerix.sam_button cmd_ok;
		private tormerix.sam_button cmd_cancelar;

		/// <summary>
		/// Sent as the "tipo" query parameter exactly as set, without escaping, so the caller must
		/// assign it before the form is shown.
		/// </summary>
		public string m_param_tipo = "";
		/// <summary>
		/// The caller reads this after an OK result; encontrado stays 0 unless a row with a
		/// positive prov_num is accepted.
		/// </summary>
		public SamServer.mod_cxp_proveedores_mini m_return = new SamServer.mod_cxp_proveedores_mini { encontrado = 0, prov_num = 0, prov_nombre = "" };

		// Variables para el buscador interno
		private bool m_resetsearch = true;
		/// <summary>
		/// Each timer tick compares the search text with this value, so the same text is never
		/// reloaded twice in a row.
		/// </summary>
		private string m_lastsearch_string = "";
		private Timer m_timer_search = new Timer();
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Stays true from the start of a load until the API call and binding finish. The timer,
		/// GridLista_Cargar and AfterRowColChange all check it.
		/// </summary>
		private bool m_cargando = false;
		/// <summary>
		/// Starts at the default DateTime, so until a key is pressed the elapsed-time test on each
		/// tick always passes.
		/// </summary>
		private DateTime m_lastseach_time;

		public cxp_lista_proveedores_pos()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only sets the timer interval here; the timer starts in Shown, after the first load has
		/// begun.
		/// </summary>
		private void cxp_lista_proveedores_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.loadcircle.Stop();
			// Cargar la posición guardada de la ventana
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			// Configuración de la cuadrícula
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

			// Configurar el timer de búsqueda
			m_timer_search.Interval = sam3_core.m_searchinterval;
			m_timer_search.Tick += m_timer_search_Tick;
		}

		/// <summary>
		/// The timer is stopped and disposed first so no tick can start a load on a closed form.
		/// </summary>
		private void cxp_lista_proveedores_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
		{
			m_timer_search.Enabled = false;
			m_timer_search.Dispose();
			// Guardar posición de la ventana
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}

		private void cxp_lista_proveedores_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
		{
		}

		private void cxp_lista_proveedores_Shown(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Iniciar búsqueda y timer
			txt_buscar.Text = "";
			// Loads with empty text, which also sets m_lastsearch_string to "" so ticks stay idle
			// until the user types.
			GridLista_Cargar();
			m_timer_search.Enabled = true;
		}

		/// <summary>
		/// If the user types "AB" and pauses, this reloads once the time since the last key exceeds
		/// m_searchloadtime and "AB" differs from the last loaded string.
		/// </summary>
		private void m_timer_search_Tick(object sender, EventArgs e)
		{
			if (!m_cargando)
			{
				// Verificar si hay algo para buscar y si ha pasado suficiente tiempo
				if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime && txt_buscar.Text != m_lastsearch_string)
				{
					GridLista_Cargar();
				}
			}
		}

		/// <summary>
		/// Because this method is async void, callers regain control at the first await. m_cargando
		/// is set before that await, so calls made in the meantime do nothing.
		/// </summary>
		private async void GridLista_Cargar()
		{
			if (!m_cargando)
			{
				m_cargando = true;
				loadcircle.Start();
				cmd_ok.Enabled = false;
				try
				{
					// Actualiza la última cadena buscada
					m_lastsearch_string = txt_buscar.Text;

					// Consulta a la API
					mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_list_proveedores", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&tipo=" + m_param_tipo, true);

					// On an invalid response the grid keeps its previous rows and count.
					if (resp.valido)
					{
						// Parseo del JSON
						JObject dynObj = JsonConvert.DeserializeObject<JObject>(resp.content);

						// Actualizamos el contador de registros
						this.label_registros.Text = dynObj["config"].First["registros"].ToString();

						// Asignamos la tabla al grid
						this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(dynObj["cxp_proveedores"].ToString());

						// Ir a la primera columna si hay resultados
						if (this.grid_lista.Rows.Count > 1)
						{
							// Rows.Count includes the single header row, so a value above 1 means
							// at least one data row was returned.
							this.grid_lista.Col = 0;
						}
					}
				}
				catch (Exception ex)
				{
					// Errors are reported and swallowed, and the lines below still stop the
					// spinner and clear m_cargando.
					clscom.msgerror_ex(ex);
				}
				loadcircle.Stop();
				cmd_ok.Enabled = true;
				m_cargando = false;
			}
		}

		/// <summary>
		/// Lets the user keep typing while the grid has focus. Keys edit txt_buscar directly, and a
		/// backspace on empty text leaves it empty.
		/// </summary>
		private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
				case (char)Keys.Back: // Backspace
					{
						e.Handled = true;

						// After the user moves to another row, the next key starts a fresh search
						// instead of appending to the old text.
						if (m_resetsearch)
						{
							txt_buscar.Text = "";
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
						// Refreshing the timestamp on every key delays the reload until typing
						// pauses.
						m_lastseach_time = DateTime.Now;
						break;
					}

				case (char)Keys.Enter: // Enter
					{
						e.Handled = true;
						cmd_ok.PerformClick();
						break;
					}

				case (char)Keys.Escape: // Escape
					{
						// The timer is stopped before cancelling so no reload starts while the
						// form closes.
						m_timer_search.Enabled = false;
						e.Handled = true;
						cmd_cancelar.PerformClick();
						break;
					}

				default: // Caracters regulares
					{
						e.Handled = true;
						if (m_resetsearch)
						{
							txt_buscar.Text = "";
							m_resetsearch = false;
						}
						txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
						m_lastseach_time = DateTime.Now;
						break;
					}
			}
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the header, so this requires a data row to be selected; otherwise the
			// dialog beeps and stays open.
			if (grid_lista.Row > 0)
			{
				// Only rows whose prov_num converts to a value above zero are accepted.
				if (Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]) > 0)
				{
					this.m_return.encontrado = 1;
					this.m_return.prov_num = Mycls.tolng(grid_lista[grid_lista.Row, "prov_num"]);
					this.m_return.prov_nombre = grid_lista[grid_lista.Row, "prov_nombre"].ToString();
					this.m_return.prov_tdoc = grid_lista[grid_lista.Row, "prov_tdoc"].ToString();
					this.m_return.prov_ruc = grid_lista[grid_lista.Row, "prov_ruc"].ToString();
					this.m_return.prov_parterel = grid_lista[grid_lista.Row, "prov_parterel"].ToString();
					this.m_return.prov_ciudad = grid_lista[grid_lista.Row, "prov_ciudad"].ToString();
					DialogResult = DialogResult.OK;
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

		private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Only a move to a different data row re-arms the reset. It is ignored while loading
			// so rebinding the grid does not discard the text being typed.
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				if (e.NewRange.r1 > 0)
				{
					// Reinicia el buscador del campo de texto
					if (!m_resetsearch)
					{
						if (!m_cargando)
						{
							m_resetsearch = true;
						}
					}
				}
			}
		}

		private void grid_lista_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Mirrors the grid handler. Because the code replaces Text, the caret is moved to the end
		/// after each edit.
		/// </summary>
		private void txt_buscar_KeyPress(object sender, KeyPressEventArgs e)
		{
			switch (e.KeyChar)
			{
				case (char)Keys.Back: // Backspace
					{
						e.Handled = true;

						if (m_resetsearch)
						{
							txt_buscar.Text = "";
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

						txt_buscar.SelectionStart = txt_buscar.Text.Length;

						m_lastseach_time = DateTime.Now;
						break;
					}

				case (char)Keys.Enter: // Enter
					{
						e.Handled = true;
						cmd_ok.PerformClick();
						break;
					}

				case (char)Keys.Escape: // Escape
					{
						m_timer_search.Enabled = false;
						e.Handled = true;
						cmd_cancelar.PerformClick();
						break;
					}

				default: // Caracters regulares
					{
						e.Handled = true;
						if (m_resetsearch)
						{
							txt_buscar.Text = "";
							m_resetsearch = false;
						}
						txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
						txt_buscar.SelectionStart = txt_buscar.Text.Length;
						m_lastseach_time = DateTime.Now;
						break;
					}
			}
		}

		/// <summary>
		/// Up and Down hand focus to the grid, where later arrow keys move between rows.
		/// </summary>
		private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
		{
			// Las flechas pasan el foco al grid
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				grid_lista.Focus();
			}
		}
	}
}
