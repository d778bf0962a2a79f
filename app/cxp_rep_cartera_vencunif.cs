/*
 * Collects a supplier type, an optional supplier number and a cut-off date, then builds a payables
 * report on the server in stages that share one session id, and prints it. Load restores the
 * window position and FormClosed saves it. Shown sets the date, loads printers when the init call
 * succeeds, and fills the type list. The supplier field resolves its name either through the F5
 * picker or on validation, and both paths keep Tag, Value and the name in step.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class cxp_rep_cartera_vencunif : Form
	{
		public cxp_rep_cartera_vencunif()
		{
			InitializeComponent();
		}
        
		/// <summary>
		/// Shared API and report helper used by every server call and print step below.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		
		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		        {
			// Position is read from per-user settings keyed by the form Name, and the current
			// position is the fallback.
			this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
			loadcircle.Stop();
		}
		
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		        {
			sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
		}
		
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		        {
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false) {
				e.SuppressKeyPress = true; e.Handled = true;
				// While the printer list is dropped down, Escape is still swallowed but the form
				// stays open.
				if (combo_impresora.DroppedDown == false) { cmd_cancelar.PerformClick(); return; }
			} else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false) {
				e.SuppressKeyPress = true; e.Handled = true;
				cmd_imprimir.PerformClick(); return;
			} 
		}
		
		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		        {
			txt_fecha2.Value = DateTime.Now.Date;
			txt_fecha2.Tag = DateTime.Now.Date;
			
			// Printers are loaded only when this call is valid, while the type list below is
			// filled either way.
			mod_apiresp x = await clscom.Api_Get("srv_cxp", "cxp_rep_proveedores_init", "", true, e_servidor.local);
			if (x.valido == true) {

				var s = JObject.Parse(x.content);
                

				clscom.App_CargarImpresoras(combo_impresora);
			}
			
			CargarListas();
			
		}
		
		private void CargarListas()
		{
			combo_tipoprov.ClearItems();
			combo_tipoprov.AddItem("TODOS;");
			combo_tipoprov.AddItem("LOCALES;L");
			combo_tipoprov.AddItem("EXTERIOR;E");
			combo_tipoprov.AddItem("OTROS;O");
			combo_tipoprov.Splits[0].DisplayColumns[0].Width = 120;
			combo_tipoprov.Splits[0].DisplayColumns[1].Visible = false;
			combo_tipoprov.SelectedIndex = 0;
			
		}
		
		private void cmd_cancelar_Click(object sender, EventArgs e)
		        {
			Close();
		}
		
		private async void cmd_imprimir_Click(object sender, EventArgs e)
		        {
			enablecontrols(false);
			loadcircle.Start();

			try{
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				string sesion = clscom.Report_GetUniqueSesion();
				string reporte = "cxp_reps_cartera_vencunif";
				mod_apiresp x;
				bool error = false;
				string tipoprov = combo_tipoprov.Columns[1].CellValue(combo_tipoprov.SelectedIndex).ToString();
				long proveedor = Mycls.tolng(txt_proveedor.Value);
		        DateTime m_inicio = DateTime.Now;
				
				// For example, type LOCALES and supplier 125 give
				// "tipoprov=L&proveedor=125&fecha2=" followed by the date as yyyy-MM-dd.
				string param = "tipoprov=" + tipoprov + "&proveedor=" + proveedor.ToString() + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
				
				label_mensaje.Text = "PROCESANDO REPORTE: INICIANDO";
				
				// Every stage sends the same sesion and differs only in pos. Each later stage runs
				// only if all earlier ones were valid, so the first failure stops the chain and
				// leaves its stage name in label_mensaje.
				x = await clscom.Api_Get("srv_cxp", reporte, "sesion=" + sesion + "&pos=START&" + param, true, e_servidor.local);
				
				if (x.valido == false) {
					error = true;
				}
				
				if (error == false) {
					label_mensaje.Text = "PROCESANDO REPORTE: PROCESANDO SALDOS";
					x = await clscom.Api_Get("srv_cxp", reporte, "sesion=" + sesion + "&pos=CXP&" + param, true, e_servidor.local);
					
					if (x.valido == false) {
						error = true;
					}
				}
				
				if (error == false) {
					label_mensaje.Text = "PROCESANDO REPORTE: PROCESANDO ANTICIPOS";
					x = await clscom.Api_Get("srv_cxp", reporte, "sesion=" + sesion + "&pos=ANT&" + param, true, e_servidor.local);
					
					if (x.valido == false) {
						error = true;
					}
				}
				
				if (error == false) {
					label_mensaje.Text = "PROCESANDO REPORTE: PROCESANDO N/Cs";
					x = await clscom.Api_Get("srv_cxp", reporte, "sesion=" + sesion + "&pos=N/C&" + param, true, e_servidor.local);
					
					if (x.valido == false) {
						error = true;
					}
				}
				
				if (error == false) {
					// Elapsed time comes from Mycls.datediff in seconds, measured from m_inicio.
					label_mensaje.Text = "REPORTE INICIADO: " + m_inicio.ToString("HH:mm:ss") + "   FINALIZADO: " + DateTime.Now.ToString("HH:mm:ss") + "   TIEMPO: " + Mycls.datediff("S", m_inicio, DateTime.Now).ToString() + "s";
					
					clscom.Report_Init("srv_cxp", reporte, "sesion=" + sesion + "&pos=END&" + param, "tmp_cxc_cartera", "", "", "");
					clscom.Report_Addparam("periodo", " AL " + fecha2.ToString("dd/MM/yyyy"));

					// Header parameters are added only for the filters in use: the supplier name
					// when a number above 0 is set, and the type text when the code is not empty.
					if (proveedor > 0) {
						clscom.Report_Addparam("proveedor", txt_nombre.Text);
					}
					
					if (tipoprov != "") {
						clscom.Report_Addparam("tipoprov", combo_tipoprov.Text);
					}
					
					// The printer name comes from the first column of the selected printer row.
					clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
				}
				
				
								
			}catch(Exception vbex){
				// After an exception the lines below still run, so the spinner stops and the
				// controls are enabled again.
				clscom.msgerror_ex(vbex,"","");
			}
						
			loadcircle.Stop();
			enablecontrols(true);
		}
		
		private void enablecontrols(bool value)
		{
			// Every top-level control is disabled, including both buttons, so neither can be
			// clicked during the awaited stages.
			foreach (var c in this.Controls) {
				((Control)c).Enabled = value;
			}
		}
		
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		        {
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		
		private void txt_fecha1_Validated(object sender, EventArgs e)
		        {
		}
		
		private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
		        {
			// A pick from the list sets Tag, Value and name together, so the later Validated check
			// sees Tag equal to Value and skips a second lookup.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.Enabled == true) {
				e.SuppressKeyPress = true; e.Handled = true;
				
				SamServer.mod_cxp_proveedores_mini x = clscom.Lista_Proveedores();
				if (x.encontrado == 1) {
					txt_proveedor.Tag = x.prov_num;
					txt_proveedor.Value = x.prov_num;
					txt_nombre.Text = x.prov_nombre;
					SendKeys.Send("{TAB}"); return;
				}
			} else {
				sam3_core.KeysProcessEventSoloEnter(e);
			}
			
		}
		
		private async void txt_cliente_Validated(object sender, EventArgs e)
		        {
			// Tag holds the last resolved number, and the search runs only when the typed value
			// differs from it.
			if(Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value)){
				SamServer.mod_cxp_proveedores_mini x = await clscom.Search_Proveedor(txt_proveedor.Value,"",true,false);
				
				txt_proveedor.Tag = x.prov_num;
				txt_proveedor.Value = x.prov_num;
				txt_nombre.Text = x.prov_nombre;
				
			}
		}
	}
}
