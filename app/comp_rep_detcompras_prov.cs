/*
 * Collects the filters for a report of purchase and return detail by proveedor, then either prints
 * it or dumps its raw JSON. Shown asks the server for FECHAACTUAL to seed the date range and loads
 * the printers, then CargarListas fills the two code combos. Each numeric filter (proveedor,
 * bodega, línea) has a matching last_* field that the F5 pick list and the Validating search both
 * keep in sync. cmd_imprimir_Click and GenerarJSon build the same query string, so a change to one
 * should be mirrored in the other.
 */
using System;
using System.Windows.Forms;
using tormerix;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class comp_rep_detcompras_prov : Form
	{
		public comp_rep_detcompras_prov()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shared by every API call, report step and lookup on this form.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Restores the position that FormClosed saved under this form's Name.
		/// </summary>
		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			loadcircle.Stop();
		}

		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		/// <summary>
		/// Escape triggers Cancelar only when none of the three combos has its list dropped down.
		/// F10 prints. Ctrl+Shift+G calls GenerarJSon.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (!combo_documento.DroppedDown)
				{
					if (!combo_tipoart.DroppedDown)
					{
						if (!combo_impresora.DroppedDown)
							cmd_cancelar.PerformClick();
					}
				}
			}
			else
			{
				if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					cmd_imprimir.PerformClick();
				}
				else if (e.KeyCode == Keys.G && !e.Alt && e.Shift && e.Control)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
					GenerarJSon();
				}
			}
		}

		/// <summary>
		/// If the init call is not valid, the dates and printers are left untouched, but
		/// CargarListas still runs.
		/// </summary>
		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			var x = await clscom.Api_Get("srv_comp", "comp_reps_general_init", "", true, e_servidor.local);
			if (x.valido)
			{
				var json = JsonConvert.DeserializeObject<JObject>(x.content);
				txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(json["config"].First["FECHAACTUAL"]));
				// lastfecha is given the same value as txt_fecha1, so the first Validating sees no
				// change and keeps txt_fecha2 at FECHAACTUAL instead of replacing it.
				lastfecha = Mycls.datebeginofmonth(Mycls.todate(json["config"].First["FECHAACTUAL"]));
				txt_fecha2.Value = Mycls.todate(json["config"].First["FECHAACTUAL"]);
				clscom.App_CargarImpresoras(combo_impresora);
			}
			CargarListas();
		}

		private void CargarListas()
		{
			combo_documento.ClearItems();
			combo_documento.AddItem("[TODOS];");
			combo_documento.AddItem("COMPRAS;FAC");
			combo_documento.AddItem("DEVOLUCIONES;DEV");
			combo_documento.Splits[0].DisplayColumns[0].Width = 120;
			combo_documento.Splits[0].DisplayColumns[1].Visible = false;
			combo_documento.SelectedIndex = 0;

			combo_tipoart.ClearItems();
			combo_tipoart.AddItem("[TODOS];");
			combo_tipoart.AddItem("MERCADERIA;M");
			combo_tipoart.AddItem("SERVICIOS;S");
			combo_tipoart.Splits[0].DisplayColumns[0].Width = 120;
			combo_tipoart.Splits[0].DisplayColumns[1].Visible = false;
			combo_tipoart.SelectedIndex = 0;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The spinner and the disabled button are restored after the catch, so they come back even
		/// when printing throws.
		/// </summary>
		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			loadcircle.Start();
			cmd_imprimir.Enabled = false;
			try
			{
				var fecha1 = Mycls.todate(txt_fecha1.Value);
				var fecha2 = Mycls.todate(txt_fecha2.Value);
				var doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
				var tipoart = combo_tipoart.Columns[1].CellValue(combo_tipoart.SelectedIndex).ToString();
				// Numeric fields are sent as their value even when it is 0, and dates go as
				// yyyy-MM-dd.
				var param = "doc=" + doc + "&tipoart=" + tipoart;
				param += "&bod=" + txt_bodega.Value.ToString() + "&linea=" + txt_linea.Value.ToString() + "&prov=" + txt_proveedor.Value.ToString();
				param += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				clscom.Report_Init("srv_comp", "comp_rep_detcomprasxprov", param, "comp_compra_head");
				if (doc != "")
				{
					clscom.Report_Addparam("documento", combo_documento.Columns[0].CellValue(combo_documento.SelectedIndex).ToString());
				}

				if (tipoart != "")
				{
					clscom.Report_Addparam("tipoart", combo_tipoart.Columns[0].CellValue(combo_tipoart.SelectedIndex).ToString());
				}

				// Zero (the NullText) means no bodega filter, so the description caption is only
				// added for a positive number.
				if (Mycls.toint(txt_bodega.Value) > 0)
				{
					clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
				}

				if (Mycls.toint(txt_linea.Value) > 0)
				{
					clscom.Report_Addparam("linea", txt_linea_desc.Text);
				}

				clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
				// The printer name is taken from column 0 of the selected printer row.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}

			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		/// <summary>
		/// Hits the same endpoint with the same parameters as printing, writes the response to a
		/// fixed file and opens it with the shell. Because this is async void, the button stays
		/// disabled until the await finishes.
		/// </summary>
		private async void GenerarJSon()
		{
			loadcircle.Start();
			cmd_imprimir.Enabled = false;
			try
			{
				var fecha1 = Mycls.todate(txt_fecha1.Value);
				var fecha2 = Mycls.todate(txt_fecha2.Value);
				var doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
				var tipoart = combo_tipoart.Columns[1].CellValue(combo_tipoart.SelectedIndex).ToString();
				var param = "doc=" + doc + "&tipoart=" + tipoart;
				param += "&bod=" + txt_bodega.Value.ToString() + "&linea=" + txt_linea.Value.ToString() + "&prov=" + txt_proveedor.Value.ToString();
				param += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				var x = await clscom.Api_Get("srv_comp", "comp_rep_detcomprasxprov", param, true, e_servidor.local);
				if (x.valido)
				{
					var sw = new System.IO.StreamWriter("d:\\temp\\json.txt");
					sw.Write(x.content.ToString());
					sw.Close();
					var sf = new System.Diagnostics.Process();
					sf.StartInfo.FileName = "d:\\temp\\json.txt";
					sf.StartInfo.UseShellExecute = true;
					sf.StartInfo.RedirectStandardOutput = false;
					sf.Start();
					sf.Dispose();
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}

			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// Last start date already handled by txt_fecha1_Validating.
		/// </summary>
		DateTime lastfecha;
		private void txt_fecha1_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Only a changed start date resets txt_fecha2 through dateendofmonth, so an end date
		/// edited by hand survives leaving an unchanged txt_fecha1.
		/// </summary>
		private void txt_fecha1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (lastfecha != Mycls.todate(txt_fecha1.Value))
			{
				lastfecha = Mycls.todate(txt_fecha1.Value);
				txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
			}
		}

		/// <summary>
		/// Last línea number that was resolved, by either the F5 list or the search.
		/// </summary>
		int last_linea;
		private void txt_linea_KeyDown(object sender, KeyEventArgs e)
		{
			// last_linea is set before the TAB is sent, so the Validating it triggers sees no
			// change and skips a second lookup.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				var x = clscom.Lista_Lineas();
				if (x.encontrado == 1)
				{
					last_linea = x.linea_num;
					txt_linea.Value = x.linea_num;
					txt_linea_desc.Text = x.linea_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		/// <summary>
		/// Async void, so focus has already moved on when the search returns; the field and
		/// description are then overwritten with whatever Search_Linea returned.
		/// </summary>
		private async void txt_linea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (last_linea != Mycls.toint(txt_linea.Value))
			{
				var rt = await clscom.Search_Linea(txt_linea.Value);
				last_linea = rt.linea_num;
				txt_linea.Value = rt.linea_num;
				txt_linea_desc.Text = rt.linea_nombre;
			}
		}

		/// <summary>
		/// Same caching role as last_linea, for bodega.
		/// </summary>
		int last_bodega;
		private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				var x = clscom.Lista_Bodegas();
				if (x.encontrado == 1)
				{
					last_bodega = x.bod_numero;
					txt_bodega.Value = x.bod_numero;
					txt_bodega_desc.Text = x.bod_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		/// <summary>
		/// Mirrors txt_linea_Validating: runs a search only when the typed number differs from
		/// last_bodega.
		/// </summary>
		private async void txt_bodega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (last_bodega != Mycls.toint(txt_bodega.Value))
			{
				var rt = await clscom.Search_Bodega(txt_bodega.Value);
				last_bodega = rt.bod_numero;
				txt_bodega.Value = rt.bod_numero;
				txt_bodega_desc.Text = rt.bod_nombre;
			}
		}

		/// <summary>
		/// long, unlike the other caches, so the comparison below uses tolng.
		/// </summary>
		long last_proveedor;
		private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
		{
			// When the field is ReadOnly, F5 is not handled here and falls through to
			// KeysProcessEvent.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_proveedor.ReadOnly)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				var rt = clscom.Lista_Proveedores();
				if (rt.encontrado == 1)
				{
					last_proveedor = rt.prov_num;
					txt_proveedor.Value = rt.prov_num;
					txt_proveedor_nombre.Text = rt.prov_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		private async void txt_proveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Searches only when the typed value differs from the cached number, then stores the
			// returned number and name.
			if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
			{
				var rt = await clscom.Search_Proveedor(txt_proveedor.Value);
				last_proveedor = rt.prov_num;
				txt_proveedor.Value = rt.prov_num;
				txt_proveedor_nombre.Text = rt.prov_nombre;
			}
		}
	}
}
