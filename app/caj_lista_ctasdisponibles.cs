/*
 * Shows a picker dialog that fills a grid with the "cont_cuentas" table from an API response once
 * the form is displayed, running a spinner while the call is in progress. Choosing a data row with
 * OK or Enter copies its "cta_codigo" and "cta_nombre" values into public fields and closes with
 * DialogResult.OK. Cancel or Escape closes with DialogResult.Cancel. The window position is
 * restored from user settings on load and saved again on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using sam3_resources;

namespace sam3_api
{
	public partial class caj_lista_ctasdisponibles : Form
	{
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Set only by cmd_ok_Click; the caller should read it after DialogResult.OK.
		/// </summary>
		public string m_return_cuenta;
		public string m_return_desc;

		private void cxc_lista_clientes_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(base.Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(base.Name, "top", Top);
		}

		private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(base.Name, "left", Left);
			sam3_core.SaveSettingUsrInt(base.Name, "top", Top);
		}

		private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
		{
		}

		private void cxc_lista_clientes_Shown(object sender, EventArgs e)
		{
			// The async void call returns at its first await, so the form stays responsive while
			// loading.
			GridLista_Cargar();
		}

		private async void GridLista_Cargar()
		{
			loadcircle.Start();
			try
			{
				mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_lista_ctasdisponibles", "", true, e_servidor.local);
				// On an invalid response the grid keeps its current rows and no message is shown.
				if (resp.valido)
				{
					JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
					Grid_Lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["cont_cuentas"].ToString());
				}

				Grid_Lista.Focus();
				// Row 0 is the header, so a count above 1 means at least one data row.
				if (Grid_Lista.Rows.Count > 1)
				{
					Grid_Lista.Col = 0;
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}

			loadcircle.Stop();
		}

		private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
		{
			int keyChar = e.KeyChar;
			if (keyChar == (int)Keys.Enter)
			{
				cmd_ok.PerformClick();
			}
			else
			{
				if (keyChar == (int)Keys.Escape)
				{
					cmd_cancelar.PerformClick();
				}
			}

			// Every key is marked handled, so typed characters never reach the grid.
			e.Handled = true;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the header, so only a data row is accepted; anything else beeps.
			if (Grid_Lista.Row > 0)
			{
				m_return_cuenta = Grid_Lista[Grid_Lista.Row, "cta_codigo"].ToString();
				m_return_desc = Grid_Lista[Grid_Lista.Row, "cta_nombre"].ToString();
				base.DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				sam3_styles.Beep();
			}
		}

		public caj_lista_ctasdisponibles()
		{
			InitializeComponent();
		}
	}
}
