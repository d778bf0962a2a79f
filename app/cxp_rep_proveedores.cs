/*
 * Prints a supplier listing report. On Shown it fills the fixed option lists, loads printers and
 * fetches server init data holding the export permission value. The print button turns the chosen
 * type, record limit and group number into query parameters for the report helper. Window position
 * is restored per user on Load and saved on close. Esc and F10 trigger cancel and print.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using Newtonsoft.Json;
namespace sam3_api
{
	public partial class cxp_rep_proveedores
	{
		
		public cxp_rep_proveedores()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Shared helper used for API calls, the printer list, message boxes and report setup.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Set from the init response in Shown; stays empty if that call is not valid. It is passed
		/// to the permission check when printing.
		/// </summary>
		string m_permiso_exportreps = "";
		
		
		private void cxc_rep_clientes_Load(object sender, EventArgs e)
		{
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			loadcircle.Stop();
		}
		
		private void cxc_rep_clientes_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
		
		private void cxc_rep_clientes_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Esc is always swallowed, but closes the form only when the report, type and
				// printer lists are not dropped down, so Esc on an open list just closes that
				// list.
				if (combo_reporte.DroppedDown == false && combo_tipo.DroppedDown == false && combo_impresora.DroppedDown == false)
				{
					cmd_cancelar.PerformClick();
				}
				
			} else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false) {
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
			
		}
		
		private async void cxc_rep_clientes_Shown(object sender, EventArgs e)
		{
			loadcircle.Start();
			
			// Lists are filled before the await, so every combo has a selection even if the init
			// call fails.
			CargarListas();
			clscom.App_CargarImpresoras(combo_impresora);
			
			mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_rep_proveedores_init", "", true);
			if (resp.valido)
			{
				var aInfo = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
				clscom.App_CargarImpresoras(combo_impresora);
				// Reads the value from the first entry under "config" in the response.
				m_permiso_exportreps = aInfo["config"].First["PERMISO_EXPORTREPS"].ToString();
			}
			loadcircle.Stop();
		}
		
		private void CargarListas()
		{
			combo_reporte.ClearItems();
			combo_reporte.AddItem("LISTADO GENERAL");
			combo_reporte.Splits[0].DisplayColumns[0].Width = 220;
			combo_reporte.SelectedIndex = 0;
			
			combo_tipo.ClearItems();
			// A blank first row gives an empty code in hidden column 1, which means no type
			// filter.
			combo_tipo.AddItem(";");
			combo_tipo.AddItem("LOCALES;L");
			combo_tipo.AddItem("EXTERIOR;E");
			combo_tipo.Splits[0].DisplayColumns[0].Width = 100;
			combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
			combo_tipo.SelectedIndex = 0;
			
			combo_limite.ClearItems();
			// Hidden column 1 holds the numeric limit; 0 means no limit.
			combo_limite.AddItem("TODOS LOS PROVEEDORES ENCONTRADOS;0");
			combo_limite.AddItem("5,000 PROVEEDORES;5000");
			combo_limite.AddItem("10,000 PROVEEDORES;10000");
			combo_limite.AddItem("20,000 PROVEEDORES;20000");
			combo_limite.AddItem("30,000 PROVEEDORES;30000");
			combo_limite.AddItem("40,000 PROVEEDORES;40000");
			combo_limite.AddItem("60,000 PROVEEDORES;60000");
			combo_limite.Splits[0].DisplayColumns[0].Width = 220;
			combo_limite.Splits[0].DisplayColumns[1].Visible = false;
			combo_limite.SelectedIndex = 0;
		}
		
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
		
		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			// For example, "5,000 PROVEEDORES" gives 5000, and then a group of 0 or less stops the
			// print. With limit 0 the group is not checked.
			long m_limit = Mycls.tolng(combo_limite.Columns[1].CellValue(combo_limite.SelectedIndex));
			if (m_limit > 0 && Mycls.toint(txt_grupo.Value) <= 0)
			{
				clscom.msgexcl("# de grupo de registros no puede ser cero o negativo.", ""); return;
			}
			
			
			loadcircle.Start();
			cmd_imprimir.Enabled = false;
			try
			{
				string m_serverfunc = "";
				string apiparams = "";
				string m_tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
				bool permexportreps = sam3_core.PermisoLeerEspecifico(m_permiso_exportreps, e_permiso.e_perm_mod, false);
				
				// Only "LISTADO GENERAL" is loaded, so this branch always runs with the current
				// list.
				if (combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO GENERAL")
				{
					 m_serverfunc = "cxp_rep_proveedores";
				}
				// For example, EXTERIOR, 5000 and group 2 give "tipo=E&limit=5000&offset=2".
				apiparams = "tipo=" + m_tipo + "&limit=" + m_limit.ToString() + "&offset=" + txt_grupo.Value.ToString();
				clscom.Report_Init("srv_cxp", m_serverfunc, apiparams, "cxp_proveedores");
				if (m_tipo != "")
				{
					// The visible type caption is sent as a report parameter only when a type
					// filter is chosen.
					clscom.Report_Addparam("tipo", combo_tipo.Columns[0].CellValue(combo_tipo.SelectedIndex).ToString());
				}
				clscom.Report_AddConfig("resultado", "registros");
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", permexportreps, true);
				
				
			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}
			// Reached after success and after a caught error, so the button and spinner always
			// recover.
			cmd_imprimir.Enabled = true;
			loadcircle.Stop();
		}
		
		private void combo_reporte_RowChange(object sender, EventArgs e)
		{
			
		}
		
		private void combo_limite_RowChange(object sender, EventArgs e)
		{
			// The group field is shown only for a nonzero limit, the same case that print
			// validates.
			if (Mycls.tolng(combo_limite.Columns[1].CellValue(combo_limite.SelectedIndex)) > 0)
			{
				label_grupo.Visible = true;
				txt_grupo.Visible = true;
			} else
			{
				label_grupo.Visible = false;
				txt_grupo.Visible = false;
			}
		}
	}
}
