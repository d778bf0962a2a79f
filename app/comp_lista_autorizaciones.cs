/*
 * A modal picker: the caller sets the document type and date, Shown fetches the matching
 * authorizations from the local server into the grid, and OK copies the selected row into the
 * return fields. Window position is restored per user on Load and saved on FormClosed.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class comp_lista_autorizaciones : Form
	{
		/// <summary>
		/// Set m_param_fecha and m_param_doc before showing the form, because Load_Data reads them
		/// from Shown.
		/// </summary>
		public DateTime m_param_fecha;
		public string m_return_autorizacion;
		public int m_return_estab;
		public int m_return_local;
		public string m_param_doc = "";
		sam3_apiclass clscom = new sam3_apiclass();

		public comp_lista_autorizaciones()
		{
			InitializeComponent();
		}
		private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
		}
		private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}
		private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
		{
			Load_Data();
		}
		private async void Load_Data()
		{
			try
			{
				// Only "R" and "L" add a suffix to the title.
				Text = "Lista de autorizaciones " + (m_param_doc == "R" ? "RETENCIONES" : m_param_doc == "L" ? "LIQ.COMPRAS" : "");
				loadcircle.Start();
				mod_apiresp ret = await clscom.Api_Get("srv_comp", "comp_list_autorizaciones_docs", "doc=" + m_param_doc + "&fecha=" + m_param_fecha.ToString("yyyy-MM-dd"), true, e_servidor.local);
				if (ret.valido == true)
				{
					var resultado = JsonConvert.DeserializeObject<JObject>(ret.content);
					// If valido is false, nothing is bound and the grid keeps its earlier rows.
					grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(resultado["fact_autorizaciones"].ToString());
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			// This runs after both success and a caught error, so the spinner always stops.
			loadcircle.Stop();
		}

		private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
		{
			int ikey = (int)e.KeyChar;
			if (ikey == (int)Keys.Enter)
			{
				cmd_ok.PerformClick();
			}
			else if (ikey == (int)Keys.Escape)
			{
				cmd_cancelar.PerformClick();
			}
			// Every key is marked handled, so typed characters never reach the grid.
			e.Handled = true;
		}
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmd_ok_Click(object sender, EventArgs e)
		{
			// Row 0 is the header row, so no data row is selected and the dialog stays open.
			if (grid_lista.Row > 0)
			{
				DialogResult = DialogResult.OK;
				m_return_autorizacion = grid_lista[grid_lista.Row, 0].ToString();
				m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, 2]);
				m_return_local = Mycls.toint(grid_lista[grid_lista.Row, 3]);
				Close();
			}
			else
			{
				sam3_styles.Beep();
			}
		}
	}
}
