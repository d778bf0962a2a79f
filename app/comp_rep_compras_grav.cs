/*
 * Collects filters for a purchases report and sends them to the server: report kind, document
 * type, supplier, support code, warehouse, date range and printer. On Shown the form asks the
 * server for the current date and the support list, fills the dates and printer list, then loads
 * the fixed combo rows. Each code field resolves its description from an F5 pick list or on
 * Validating. The last resolved code is kept so that a lookup runs only when the typed value
 * changes. Print turns the filters into a query string plus header parameters, and Ctrl+Shift+G
 * fetches the same data as raw JSON into a file instead.
 */
using System;
using System.Data;
using System.Diagnostics;
using C1.Win.C1List;
using C1.Win.C1Input;
using SamServer;
using System.IO;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class comp_rep_compras_grav
	{
		#region configuraciones form
		public comp_rep_compras_grav()
		{
			InitializeComponent();
		}
		private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
		{
			Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
			loadcircle.Stop();
            // The Tag starts at 0 so txt_sustento_Validating treats an empty code as already
            // resolved and searches only when a different number is typed.
            txt_sustento.Tag = 0;
        }
        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
		}
		/// <summary>
		/// KeyPreview is on, so these shortcuts reach the form before the focused control. Escape
		/// is always marked handled, but it closes the form only when neither the document nor the
		/// printer list is dropped down.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				if (combo_documento.DroppedDown == false && combo_impresora.DroppedDown == false)
				{
					cmd_cancelar.PerformClick();
					return;
				}
			}
			if (e.KeyCode == System.Windows.Forms.Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
			if (e.KeyCode == System.Windows.Forms.Keys.G && e.Alt == false && e.Shift == true && e.Control == true)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
                GenerarJSon();
            }
        }
		/// <summary>
		/// A current date in mid-month gives a range from the first of that month up to that day.
		/// If the call is not valid, the dates, printers and dt_sustentos stay unset, but the
		/// report and document lists are still filled.
		/// </summary>
		private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
		{
			mod_apiresp api = await clscom.Api_Get("srv_comp", "comp_reps_general_init", "", true);
			if (api.valido == true)
			{
				Newtonsoft.Json.Linq.JObject ret = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(api.content);
				txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(ret["config"].First["FECHAACTUAL"]));
				// Set to the same value as txt_fecha1, so validating the untouched start date does
				// not overwrite the end date shown.
				lastfecha = Mycls.datebeginofmonth(Mycls.todate(ret["config"].First["FECHAACTUAL"]));
				txt_fecha2.Value = Mycls.todate(ret["config"].First["FECHAACTUAL"]);
                dt_sustentos = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(ret["comp_sustentos"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
			}
			CargarListas();
		}
		void CargarListas()
		{
			combo_reporte.ClearItems();
			combo_reporte.AddItem("RESUMEN" + ";" + "R");
			combo_reporte.AddItem("DETALLE" + ";" + "D");
			combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
			combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
			combo_reporte.SelectedIndex = 0;

            combo_documento.ClearItems();
            combo_documento.AddItem("[TODOS]" + ";" + "");
            combo_documento.AddItem("COMPRAS" + ";" + "FAC");
            combo_documento.AddItem("DEVOLUCIONES" + ";" + "DEV");
            combo_documento.Splits[0].DisplayColumns[0].Width = 120;
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;
        }
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion configuraciones form
		#region eventos
		/// <summary>
		/// The query string looks like
		/// rep=R&amp;doc=FAC&amp;prov=0&amp;sust=0&amp;bod=0&amp;fecha1=…&amp;fecha2=…, with unset
		/// codes sent as 0. The spinner and button are restored after the catch, so they reset on
		/// failure too.
		/// </summary>
		private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
		{
			loadcircle.Start();
			cmd_imprimir.Enabled = false;
			try
			{
				var d1 = Mycls.todate(txt_fecha1.Value); var d2 = Mycls.todate(txt_fecha2.Value);
                string rep = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                string doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();

                string par = "rep=" + rep + "&doc=" + doc + "&prov=" + txt_proveedor.Value.ToString();
				par += "&sust=" + txt_sustento.Value.ToString();
                par += "&bod=" + txt_bodega.Value.ToString();
				par += "&fecha1=" + d1.ToString("yyyy-MM-dd") + "&fecha2=" + d2.ToString("yyyy-MM-dd");
				clscom.Report_Init("srv_comp","comp_rep_comprasgrav",par,"comp_compras","","","");

				if (doc != "") { clscom.Report_Addparam("documento", combo_documento.Columns[0].CellValue(combo_documento.SelectedIndex).ToString()); }
                if (Mycls.toint(txt_sustento.Value) > 0) { clscom.Report_Addparam("sustento", txt_sustento_desc.Text); }
                if (Mycls.toint(txt_bodega.Value) > 0) { clscom.Report_Addparam("bodega", txt_bodega_desc.Text); }
				if (Mycls.tolng(txt_proveedor.Value) > 0) { clscom.Report_Addparam("proveedor", txt_proveedor_nombre.Text); }
				// The header shows dd/MM/yyyy, while the query string above uses yyyy-MM-dd.
				clscom.Report_Addparam("periodo", d1.ToString("dd/MM/yyyy") + " AL " + d2.ToString("dd/MM/yyyy"));

				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

        /// <summary>
        /// Sends the doc, prov, bod and date filters, without rep or sust, straight to the API. The
        /// raw response is written to a fixed file, which is then opened with the shell's
        /// associated program.
        /// </summary>
        private async void GenerarJSon
()
		{
			loadcircle.Start();
			cmd_imprimir.Enabled = false;
			try
			{
				var d1 = Mycls.todate(txt_fecha1.Value); var d2 = Mycls.todate(txt_fecha2.Value);
                string doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();

                string par = "doc=" + doc + "&prov=" + txt_proveedor.Value.ToString();
                par += "&bod=" + txt_bodega.Value.ToString();
                par += "&fecha1=" + d1.ToString("yyyy-MM-dd") + "&fecha2=" + d2.ToString("yyyy-MM-dd");
                mod_apiresp api = await clscom.Api_Get("srv_comp", "comp_rep_comprasgrav", par, true);
                if (api.valido == true)
                {
                    // Runs only on a valid response. The StreamWriter replaces the file's previous
                    // contents on each run.
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(@"d:\temp\json.txt");
                    sw.Write(api.content.ToString());
                    sw.Close();
                    Process _Process = new Process()
                    {
                        StartInfo = { FileName = @"d:\temp\json.txt", UseShellExecute = true, RedirectStandardOutput = false }
                    };
                    _Process.Start();
                    _Process.Dispose();
                }
            }
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}
        #endregion eventos  
        /// <summary>
        /// Used by fields that have no F5 lookup, so their keys go through the shared processing.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
		#region control local
		/// <summary>
		/// The last resolved codes let Validating skip the server call when the value has not
		/// changed. Because they start at 0, a code of 0 is never looked up.
		/// </summary>
		private int last_bodega;
		private long last_proveedor;
		private DateTime lastfecha;
		sam3_apiclass clscom = new sam3_apiclass();
        #endregion controles local
        #region cambio campos
        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// A new start date moves the end date to the end of that month. If the start date is
		/// unchanged, an end date the user set by hand is kept.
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
        /// Filled in the Shown handler and searched locally for both the F5 list and Validating,
        /// with no server call.
        /// </summary>
        DataTable dt_sustentos;
        private void txt_sustento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // A result of encontrado == 1 means an entry was picked. Tag and Value are set to
                // the same number before TAB moves focus, so the Validating that follows does no
                // second search.
                mod_comp_sustentos x = clscom.Lista_SustentosDT(dt_sustentos);
                if (x.encontrado == 1)
                {
                    txt_sustento.Tag = x.sust_numero; txt_sustento.Value = x.sust_numero;
                    txt_sustento_desc.Text = x.sust_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private void txt_sustento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_sustento.Tag) != Mycls.toint(txt_sustento.Value))
            {
                // The field takes back the returned number and description, so it shows what the
                // search resolved rather than what was typed.
                mod_comp_sustentos x = clscom.Search_SustentosDT(dt_sustentos, txt_sustento.Value, false);
                txt_sustento.Tag = x.sust_numero; txt_sustento.Value = x.sust_numero;
                txt_sustento_desc.Text = x.sust_descripcion;
            }
        }
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                mod_inv_bodegas x = clscom.Lista_Bodegas();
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
        /// The handler is async void and never sets e.Cancel, so focus moves on at once. The code
        /// and name are filled in when the lookup returns.
        /// </summary>
        private async void txt_bodega_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_bodega != Mycls.toint(txt_bodega.Value))
            {
                mod_inv_bodegas x = await clscom.Search_Bodega(txt_bodega.Value);
                last_bodega = x.bod_numero;
                txt_bodega.Value = x.bod_numero;
                txt_bodega_desc.Text = x.bod_nombre;
            }          
        }
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // When the field is ReadOnly, F5 falls through to the shared key processing.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_proveedor.ReadOnly)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                var x = clscom.Lista_Proveedores();
                if (x.encontrado == 1)
                {
                    last_proveedor = x.prov_num;
                    txt_proveedor.Value = x.prov_num;
                    txt_proveedor_nombre.Text = x.prov_nombre;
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
            // The supplier code is compared as a long, matching last_proveedor, while warehouse
            // and support codes are compared as int.
            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                mod_cxp_proveedores_mini x = await clscom.Search_Proveedor(txt_proveedor.Value,"",false);
                last_proveedor = x.prov_num;
                txt_proveedor.Value = x.prov_num;
                txt_proveedor_nombre.Text = x.prov_nombre;
            }
        }
        #endregion cambio de campos
    }
}
