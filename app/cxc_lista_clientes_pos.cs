/*
 * Shows a client list from the "srv_cxc" API, filters it by search text and hands the chosen row
 * back to the caller. The list loads first when the form is shown. After that, a timer reloads it
 * once typing has paused and the text differs from the last search. Keys typed in the search box
 * or the grid both edit `txt_buscar`, with Enter accepting and Escape cancelling. `m_cargando`
 * keeps loads from overlapping, and `m_resetsearch` makes the first key after moving to another
 * row start a new search.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class cxc_lista_clientes_pos : Form
	{
		/// <summary>
		/// When true, the next typed character or Backspace clears the search text first; set on
		/// moving to another data row, cleared by that next key.
		/// </summary>
		bool m_resetsearch = true;
		/// <summary>
		/// True while a request is running; the timer, `GridLista_Cargar` and the row-change
		/// handler all check it.
		/// </summary>
		bool m_cargando;
		/// <summary>
		/// Text sent with the last request; the timer reloads only when `txt_buscar` differs from
		/// it.
		/// </summary>
		string m_lastsearch_string = "";
		System.Windows.Forms.Timer m_timer_search = new System.Windows.Forms.Timer();
		/// <summary>
		/// Time of the last key edit; before any key it is `DateTime.MinValue`, so the idle check
		/// always passes.
		/// </summary>
		DateTime m_lastseach_time;
		sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Filled only by `cmd_ok_Click`, so the caller should read it only after
		/// `DialogResult.OK`.
		/// </summary>
		public SamServer.mod_cxc_clientes_mini m_return = new SamServer.mod_cxc_clientes_mini();

		public cxc_lista_clientes_pos()
		{
			InitializeComponent();
		}

		private void cxc_lista_clientes_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();

			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

			grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
			grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
			grid_lista.Styles.Highlight.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.BackColor = Color.Transparent;
			grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Focus.Border.Width = 1;
			grid_lista.Styles.Focus.Border.Color = Color.Gray;
			grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
			grid_lista.Styles.Highlight.Border.Width = 2;
			grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
			grid_lista.Styles.Highlight.Border.Color = Color.Gray;

			grid_lista.Cols["cliente_num"].StyleNew.BackColor = sam3_styles.ColorBackClientes1;
			sam3_core.GridSeteaColumnas(grid_lista.Cols["cliente_nombre"].Index, grid_lista);
			// The timer starts disabled and is switched on only in `Shown`, after the first load.
			m_timer_search.Interval = sam3_core.m_searchinterval;
			m_timer_search.Tick += new EventHandler(m_timer_search_Tick);
		}

		private void cxc_lista_clientes_pos_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stopping the timer here keeps a tick from starting a load while the form closes.
			m_timer_search.Enabled = false;
		}

		private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cxc_lista_clientes_Shown(object sender, System.EventArgs e)
		{
			// The first load sends an empty search and stores "" as the last search, so the timer
			// does not repeat it.
			txt_buscar.Text = "";
			GridLista_Cargar();
			m_timer_search.Enabled = true;
		}

		private void m_timer_search_Tick(object sender, System.EventArgs e)
		{
			if (m_cargando == false)
			{
				// Reloads only after a pause: a key typed more recently than `m_searchloadtime`
				// milliseconds ago defers the load to a later tick.
				if ((DateTime.Now - m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
				{
					if (txt_buscar.Text != m_lastsearch_string)
					{
						GridLista_Cargar();
					}
				}
			}
		}

		private async void GridLista_Cargar()
		{
			if (m_cargando == false)
			{
				// Set before the await so another call during the request returns at once; `async
				// void`, so errors must be caught here.
				m_cargando = true;
				loadcircle.Start();
				cmd_ok.Enabled = false;
				try
				{
					// Saved before the request, so text typed during the await differs and a later
					// tick loads again.
					m_lastsearch_string = txt_buscar.Text;
					var param = "buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&id=0";
					mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_list_clientes", param);
					if (resp.valido == true)
					{
						JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
						label_registros.Text = data["config"].First["registros"].ToString();
						grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["cxc_clientes"].ToString());
						// Row 0 is the header, so a count above 1 means at least one client came
						// back.
						if (grid_lista.Rows.Count > 1)
						{
							grid_lista.Col = 0;
						}
					}
				}
				catch (Exception ex)
				{
					// Errors are only reported; the flags below still reset so later loads can
					// run. An invalid response leaves the grid unchanged.
					clscom.msgerror_ex(ex, "", "");
				}
				loadcircle.Stop();
				cmd_ok.Enabled = true;
				m_cargando = false;
			}
		}

		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The grid forwards typing to the search box: Backspace drops the last character, and
			// other characters are upper-cased and appended.
			int key = e.KeyChar;
			if (key == (int)Keys.Back)
			{
				e.Handled = true;
				if (m_resetsearch == true)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}
				else if (txt_buscar.Text.Length > 1)
				{
					txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
				}
				else if (txt_buscar.Text.Length == 1)
				{
					txt_buscar.Text = "";
				}
				m_lastseach_time = DateTime.Now;
			}
			else if (key == (int)Keys.Enter)
			{
				e.Handled = true;
				cmd_ok.PerformClick();
			}
			else if (key == (int)Keys.Escape)
			{
				m_timer_search.Enabled = false;
				e.Handled = true;
				cmd_cancelar.PerformClick();
			}
			else if (key != (int)Keys.Enter)
			{
				e.Handled = true;
				if (m_resetsearch == true)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				m_lastseach_time = DateTime.Now;
			}
		}

		private void cmd_cancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, System.EventArgs e)
		{
			// Accepts only a data row whose `cliente_num` is positive; otherwise it beeps and
			// stays open.
			if (grid_lista.Row > 0)
			{
				if (grid_lista[grid_lista.Row, "cliente_num"] != null)
				{
					if (Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]) > 0)
					{
						this.DialogResult = DialogResult.OK;
						m_return.cliente_num = Mycls.tolng(grid_lista[grid_lista.Row, "cliente_num"]);
						m_return.cliente_doc = grid_lista[grid_lista.Row, "cliente_doc"].ToString();
						m_return.cliente_nombre = grid_lista[grid_lista.Row, "cliente_nombre"].ToString();
						m_return.cliente_tdoc = grid_lista[grid_lista.Row, "cliente_tdoc"].ToString();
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
			else
			{
				sam3_styles.Beep();
			}
		}

		private void Grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				// Row moves while loading come from replacing `DataSource` and are not counted as
				// user navigation.
				if (e.NewRange.r1 > 0 && m_resetsearch == false && m_cargando == false)
				{
					m_resetsearch = true;
				}
			}
		}

		private void txt_buscar_KeyPress(object sender, KeyPressEventArgs e)
		{
			int key = e.KeyChar;
			if (key == (int)Keys.Back)
			{
				e.Handled = true;
				// After the reset clears the text, the length checks find it empty, so this
				// Backspace only clears.
				if (m_resetsearch == true)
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
				// Text was replaced in code, so the caret is moved back to the end.
				txt_buscar.SelectionStart = txt_buscar.Text.Length;
				m_lastseach_time = DateTime.Now;
			}
			else if (key == (int)Keys.Enter)
			{
				e.Handled = true;
				cmd_ok.PerformClick();
			}
			else if (key == (int)Keys.Escape)
			{
				m_timer_search.Enabled = false;
				e.Handled = true;
				cmd_cancelar.PerformClick();
			}
			else if (key != (int)Keys.Enter)
			{
				e.Handled = true;
				if (m_resetsearch == true)
				{
					txt_buscar.Text = "";
					m_resetsearch = false;
				}
				txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
				txt_buscar.SelectionStart = txt_buscar.Text.Length;
				m_lastseach_time = DateTime.Now;
			}
		}

		private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
		{
			// Up or Down moves focus to the grid, and later keys there still edit the search
			// through `GridLista_KeyPress`.
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
			{
				grid_lista.Focus();
			}
		}
	}
}
