/*
 * A report dialog for client account statements. When shown, it fills the dates, requests branch
 * data and the printer list from the server, and fills the report-type and portfolio lists. The
 * client and branch boxes look up their names on F5 or when their value changes; each Tag holds
 * the last accepted value so a lookup runs only on change. Print reads every field, builds a query
 * string, and hands it to the shared sam3_apiclass report calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
	public partial class cxc_rep_estadocta : Form
	{
		public cxc_rep_estadocta()
		{

			InitializeComponent();
		}


		sam3_apiclass clscom = new sam3_apiclass();


		System.Data.DataTable dt_sucursales;

		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			// The position is stored per form Name, so it returns where FormClosed left it.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			loadcircle.Stop();
		}


		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}


		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape goes first to the open list of tiporeporte or impresora; the form closes
				// only when neither is dropped down.
				if (combo_tiporeporte.DroppedDown == false && combo_impresora.DroppedDown == false)
				{
					cmd_cancelar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}


		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			txt_fecha2.Value = System.DateTime.Now.Date;
			// Setting Tag equal to Value keeps the Validated handlers from treating these defaults
			// as user edits.
			txt_fecha2.Tag = System.DateTime.Now.Date;
			txt_fecha1.Value = Mycls.datebeginofmonth(System.DateTime.Now.Date);
			txt_fecha1.Tag = Mycls.datebeginofmonth(System.DateTime.Now.Date);

            mod_apiresp x_dp = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.local);
			// If the response is not valid, dt_sucursales stays null and the printer list stays
			// unfilled, but the fixed lists are still loaded.
			if (x_dp.valido == true)
			{
				JObject o1 = JsonConvert.DeserializeObject<JObject>(x_dp.content);

				dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(o1["mant_sucursales"].ToString());

                clscom.App_CargarImpresoras(combo_impresora);
			}

			CargarListas();
		}


		private void CargarListas()
		{
			combo_tiporeporte.ClearItems();
			// Each item is "display;code". Column 1 is hidden, and cmd_imprimir_Click reads the
			// code from it.
			combo_tiporeporte.AddItem("RESUMIDA;RESUMIDA");
			combo_tiporeporte.AddItem("DETALLADA;DETALLADA");
			combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
			combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
			combo_tiporeporte.SelectedIndex = 0;

			combo_cartera.ClearItems();
			combo_cartera.AddItem("CARTERA;CARTERA");
			combo_cartera.AddItem("ANTICIPOS;ANTICIPOS");
			combo_cartera.AddItem("VOUCHERS;VOUCHERS");
			combo_cartera.Splits[0].DisplayColumns[0].Width = 120;
			combo_cartera.Splits[0].DisplayColumns[1].Visible = false;
			combo_cartera.SelectedIndex = 0;
		}



		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			// Every control is disabled, including the buttons, until the report call returns or
			// fails.
			enablecontrols(false);
			loadcircle.Start();

			try {
				System.DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				System.DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				string reporte = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();
				string cartera = combo_cartera.Columns[1].CellValue(combo_cartera.SelectedIndex).ToString();
				int suc = Mycls.toint(txt_sucursal.Value);
				long cliente = Mycls.tolng(txt_cliente.Value);

				string servidor_metodo = "";

				// Only these two codes are ever added to combo_tiporeporte, so one branch always
				// matches.
				if (reporte == "RESUMIDA") {
					servidor_metodo = "cxc_reps_estadocta_res";
				} else if (reporte == "DETALLADA") {
					servidor_metodo = "cxc_reps_estadocta_det";
				}
				// Example: ANTICIPOS, client 150, branch 3 gives
				// "cartera=ANTICIPOS&cliente=150&suc=3", then both dates in yyyy-MM-dd form.
				string url_param = "cartera=" + cartera + "&cliente=" + cliente + "&suc=" + suc;
				url_param += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

				clscom.Report_Init("srv_cxc", servidor_metodo, url_param, "tmp_cxc_estadocta", "", "", "");
				clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

				// A zero branch or client adds no label parameter, so the report shows no branch
				// or client caption.
				if (suc > 0)
				{
					clscom.Report_Addparam("sucursal", (txt_sucursal_desc.Text));
				}
				if (cliente > 0)
				{
					clscom.Report_Addparam("cliente", (txt_cliente_nombre.Text));
				}

				// The printer name is read from column 0 of the selected row.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			} catch (Exception ex) {
				clscom.msgerror_ex(ex, "", "");
			}

			// This runs after both success and a caught error, so the form is always re-enabled.
			loadcircle.Stop();
			enablecontrols(true);
		}

		private void enablecontrols(bool value)
		{
			foreach (object c_obj in this.Controls) {
				(c_obj as Control).Enabled = value;
			}
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}



		private void txt_fecha1_Validated(object sender, EventArgs e)
		{
			if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value)) {
				txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
				// Changing the start date moves the end date to Mycls.dateendofmonth of the new
				// start. The end date itself has no Validated handler.
				txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
				txt_fecha1.Tag = txt_fecha1.Value;
			}
		}


		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_mant_sucursales_mini s1 = clscom.Lista_SucursalesDT(dt_sucursales);
				if (s1.encontrado == 1) {
					// Tag is set with Value so the Validated handler that follows sees no change
					// and skips a second search.
					txt_sucursal.Tag = s1.suc_numero;
					txt_sucursal.Value = s1.suc_numero;
					txt_sucursal_desc.Text = s1.suc_descripcion;
					// Tab moves focus past the box once a branch is picked.
					SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}


		private void txt_sucursal_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value)) {
				// Whatever the search returns, including a failed match, becomes the new value,
				// Tag and description.
				mod_mant_sucursales_mini s1 = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
				txt_sucursal.Tag = s1.suc_numero;
				txt_sucursal.Value = s1.suc_numero;
				txt_sucursal_desc.Text = s1.suc_descripcion;
			}
		}


		private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the client list only while the box is enabled; other keys go through the
			// Enter-only key handling.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.Enabled == true) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_cxc_clientes_mini x = clscom.Lista_Clientes();
				if (x.encontrado == 1) {
					txt_cliente.Tag = x.cliente_num;
					txt_cliente.Value = x.cliente_num;
					txt_cliente_nombre.Text = x.cliente_nombre;
					SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}


		private async void txt_cliente_Validated(object sender, EventArgs e)
		{
			if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value)) {
				// The handler awaits the server search, so the name fills in after focus has
				// already left the box.
				mod_cxc_clientes_mini x = await clscom.Search_Cliente(txt_cliente.Value, true);
				txt_cliente.Tag = x.cliente_num;
				txt_cliente.Value = x.cliente_num;
				txt_cliente_nombre.Text = x.cliente_nombre;
			}
		}

	}
}
