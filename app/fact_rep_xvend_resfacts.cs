/*
 * Collects report filters (document type, branch, group, date range and output printer) and asks
 * the "srv_fact" service to print the "fact_rep_xvend_resfacts" report. On Shown it fetches init
 * data, fills the branch and group lists, sets both dates to the server's current date and lists
 * the printers. The document list is filled even when that request fails. The print button turns
 * the selections into a query string and caption parameters, then sends the report to the chosen
 * output. The window position is kept through sam3_core settings under the form's Name.
 */
using System;
using System.Windows.Forms;
using brilevia;
using System.Drawing.Printing;

namespace sam3_api
{
	public partial class fact_rep_xvend_resfacts : Form
	{
		/// <summary>
		/// Start date last seen, so txt_fecha1_Validated resets the end date only on a real change;
		/// cmd_imprimir_Click uses a local of the same name instead.
		/// </summary>
		private DateTime fecha1;

		private sam3_apiclass clscom = new sam3_apiclass();
		public fact_rep_xvend_resfacts()
		{
			InitializeComponent();
		}
		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// The indicator runs only while cmd_imprimir_Click builds and sends a report.
			loadcircle.Stop();
		}
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape with no modifier closes the form unless one of the four combo lists is open;
			// F10 prints.
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (!combo_documento.DroppedDown && !combo_sucursal.DroppedDown && !combo_grupo.DroppedDown && !combo_impresora.DroppedDown)
				{
					cmd_cancelar.PerformClick();
					return;
				}
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}
		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "lineas=0&grupos=1");
			// When the response is not valid, the dates, branches, groups and printers stay
			// unloaded.
			if (x.valido)
			{
				Newtonsoft.Json.Linq.JObject data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
				CargarSucursales((Newtonsoft.Json.Linq.JArray)data["mant_sucursales"]);
				CargarGrupos((Newtonsoft.Json.Linq.JArray)data["fact_grupos"]);
				// Both dates start at FECHAACTUAL from the first config row, and the field is
				// synced so the first Validated does not move the end date.
				txt_fecha1.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
				fecha1 = Mycls.todate(txt_fecha1.Value);
				txt_fecha2.Value = txt_fecha1.Value;
				CargarImpresoras();
			}
			CargarListas();
		}
		private void CargarListas()
		{
			combo_documento.ClearItems();
			combo_documento.AddItem("TODOS;");
			combo_documento.AddItem("FACTURAS;FAC");
			combo_documento.AddItem("DEVOLUCIONES;DEV");
			combo_documento.AddItem("N/D;N/D");
			combo_documento.Splits[0].DisplayColumns[0].Width = 120;
			combo_documento.Splits[0].DisplayColumns[1].Visible = false;
			combo_documento.SelectedIndex = 0;
		}
		private void CargarSucursales(Newtonsoft.Json.Linq.JArray sucursales)
		{
			try
			{
				combo_sucursal.ClearItems();
				// The blank first row has key 0, meaning no branch filter; branch 3 named CENTRO
				// shows as "03 - CENTRO" with key "3". Any error leaves the list as far as it got.
				combo_sucursal.AddItem(";0");
				foreach (Newtonsoft.Json.Linq.JToken sucursale in sucursales)
				{
					combo_sucursal.AddItem(Mycls.toint(sucursale["suc_numero"]).ToString("00") + " - " + sucursale["suc_descripcion"].ToString() + ";" + sucursale["suc_numero"].ToString());
				}
				combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
				combo_sucursal.SelectedIndex = 0;
			}
			catch
			{
			}
		}
		private void CargarGrupos(Newtonsoft.Json.Linq.JArray grupos)
		{
			try
			{
				combo_grupo.ClearItems();
				// Same layout as the branches: the blank row with key 0 means no group filter.
				combo_grupo.AddItem(";0");
				foreach (Newtonsoft.Json.Linq.JToken item in grupos)
				{
					combo_grupo.AddItem(Mycls.toint(item["grupo_numero"]).ToString("00") + " - " + item["grupo_descripcion"].ToString() + ";" + item["grupo_numero"].ToString());
				}
				combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
				combo_grupo.SelectedIndex = 0;
			}
			catch
			{
			}
		}
		private void CargarImpresoras()
		{
			combo_impresora.ClearItems();
			combo_impresora.AddItem("[VISTA PRELIMINAR];V");
			foreach (string text in PrinterSettings.InstalledPrinters)
			{
				combo_impresora.AddItem(text + ";G");
			}
			combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
			combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
			// Sorting happens after "[VISTA PRELIMINAR]" is added, so the preview row is then
			// selected by its V key, wherever a printer name sorts.
			combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
			combo_impresora.SelectedIndex = 0;
			combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
		}
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				// Controls and the indicator are restored after the try/catch, so a failed request
				// still re-enables the form.
				enablecontrols(value: false);
				loadcircle.Start();
				DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				string tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
				int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
				int grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
				// For example, "suc=0&grupo=0&tdoc=FAC&fecha1=…&fecha2=…", with the dates as
				// yyyy-MM-dd.
				string parametros = "suc=" + sucursal + "&grupo=" + grupo + "&tdoc=" + tdoc;
				parametros = parametros + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				clscom.Report_Init("srv_fact", "fact_rep_xvend_resfacts", parametros, "fact_fact_head");
				// Captions are added only for chosen filters; the period is always added, in
				// dd/MM/yyyy.
				if (tdoc != "")
				{
					clscom.Report_Addparam("tipodoc", combo_documento.Text);
				}
				if (sucursal > 0)
				{
					clscom.Report_Addparam("sucursal", combo_sucursal.Text);
				}
				if (grupo > 0)
				{
					clscom.Report_Addparam("grupo", combo_grupo.Text);
				}
				clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "");
			}
			catch (Exception error)
			{
				clscom.msgerror_ex(error);
			}
			loadcircle.Stop();
			enablecontrols(value: true);
		}
		private void enablecontrols(bool value)
		{
			// Only direct children of the form are toggled; nested controls follow their
			// container's Enabled.
			foreach (object control in base.Controls)
			{
				((Control)control).Enabled = value;
			}
		}
		private void ControlesComunes_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}
		private void txt_fecha1_Validated(object sender, EventArgs e)
		{
			// A new start date moves the end date to the last day of that month, so revalidating
			// the same date keeps a hand-edited end date.
			if (fecha1 != Mycls.todate(txt_fecha1.Value))
			{
				fecha1 = Mycls.todate(txt_fecha1.Value);
				txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
			}
		}
	}
}
