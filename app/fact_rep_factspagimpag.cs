/*
 * Collects report filters (branch, group, client, seller, document type, balance type, date range
 * and printer) and prints the paid/unpaid invoices report through the report service. On Shown the
 * form fetches the branch and group tables and the current date from the server, then fills the
 * fixed lists. Each lookup field keeps its last confirmed value in Tag. Its Validated or
 * Validating handler runs a search only when Value differs from Tag, and the search result then
 * overwrites both. Printing disables the form, builds the query string and caption parameters, and
 * sends the job to the chosen printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
public partial class fact_rep_factspagimpag : System.Windows.Forms.Form
{
	
	public fact_rep_factspagimpag()
	{
		InitializeComponent();
	}
	
	 sam3_apiclass clscom = new sam3_apiclass();
	 /// <summary>
	 /// Filled by the Shown handler and passed to the branch and group lookups; they stay null if
	 /// the init call is not valid.
	 /// </summary>
	 private DataTable dt_sucursales, dt_grupos;
	
	/// <summary>
	/// The spinner is stopped here so it only spins while a print is running.
	/// </summary>
	private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
	{
		//Restaura configuraciones
		this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
		this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		
		loadcircle.Stop();
	}
	
	private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
	{
		//Guarda Configuraciones
		sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
		sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		
		
	}
	
	/// <summary>
	/// KeyPreview is on, so these keys reach the form first. Escape is always consumed, but it
	/// closes the form only when neither the balance list nor the printer list is dropped down.
	/// </summary>
	private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
		{
			e.SuppressKeyPress = true;
			e.Handled =true;
			if (combo_tiposaldo.DroppedDown == false && combo_impresora.DroppedDown == false)
			{
				cmd_cerrar.PerformClick();
			}


		}
		else if (e.KeyCode == Keys.F10 & e.Alt == false & e.Shift == false & e.Control == false)
		{
			e.SuppressKeyPress = true;
			e.Handled =true;
			cmd_imprimir.PerformClick();

		}
	}
	
	/// <summary>
	/// Both date fields start at the FECHAACTUAL value of the first config row, and each Tag gets
	/// the same date so the start-date handler does not see a change. The fixed lists are loaded
	/// even when the init call fails.
	/// </summary>
	private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
	{
		mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1",true,e_servidor.local);
		
		if (x.valido == true)
		{
			JObject jsonresult = JsonConvert.DeserializeObject<JObject>(x.content);
			
			dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonresult["mant_sucursales"].ToString());
			dt_grupos = JsonConvert.DeserializeObject<DataTable>(jsonresult["fact_grupos"].ToString());
			
			txt_fecha1.Value = Mycls.todate(jsonresult["config"].First["FECHAACTUAL"]);
			txt_fecha1.Tag = Mycls.todate(jsonresult["config"].First["FECHAACTUAL"]);
			
			txt_fecha2.Value = txt_fecha1.Value;
			txt_fecha2.Tag = txt_fecha1.Value;
			
			clscom.App_CargarImpresoras(combo_impresora);
		}
		
		CargarListas();
		
	}
	
	/// <summary>
	/// Each item is "caption;code", which splits into two columns. Column 1 is hidden and holds the
	/// code that printing reads. TODAS has an empty code, which sends an empty saldo filter and
	/// skips the saldo caption.
	/// </summary>
	private void CargarListas()
	{
		combo_documento.ClearItems();
		combo_documento.AddItem("FACTURAS"+";"+"FAC");
		combo_documento.AddItem("NOTAS DE DEBITO"+";"+"N/D");
		combo_documento.Splits[0].DisplayColumns[0].Width = Convert.ToInt32(120);
		combo_documento.Splits[0].DisplayColumns[1].Visible = false;
		combo_documento.SelectedIndex = 0;
		
		combo_tiposaldo.ClearItems();
		combo_tiposaldo.AddItem("TODAS"+";"+"");
		combo_tiposaldo.AddItem("PAGADAS"+";"+"PAGADAS");
		combo_tiposaldo.AddItem("IMPAGAS"+";"+"IMPAGAS");
		combo_tiposaldo.Splits[0].DisplayColumns[0].Width = Convert.ToInt32(120);
		combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
		combo_tiposaldo.SelectedIndex = 0;
	}




	private void cmd_cancelar_Click(object sender, EventArgs e)
	{
		
		this.Close();
		
	}

	/// <summary>
	/// Query example: FACTURAS with branch 2 and every other filter at zero gives
	/// "tdoc=FAC&amp;suc=2&amp;grupo=0&amp;cliente=0&amp;vend=0&amp;fecha1=…&amp;fecha2=…&amp;saldo="
	/// with dates in yyyy-MM-dd. Caption parameters are added only for filters that are actually
	/// set. The spinner stop and the re-enable sit after the catch, so they run whether printing
	/// succeeds or shows an error.
	/// </summary>
	private void cmd_imprimir_Click(object sender, EventArgs e)
	{
		enablecontrols(false);;
		loadcircle.Start();
		
		
		try
		{
			DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
			DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
			
			var tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
			var saldo = combo_tiposaldo.Columns[1].CellValue(combo_tiposaldo.SelectedIndex).ToString();
			var suc = Mycls.toint(txt_sucursal.Value);
			var grupo = Mycls.toint(txt_grupo.Value);
			
			var urlparams = "tdoc=" + tdoc + "&suc=" + suc.ToString() + "&grupo=" + grupo.ToString();
			urlparams =  urlparams + "&cliente=" +  txt_cliente.Value.ToString()+ "&vend=" + txt_vendedor.Value.ToString();
			urlparams =  urlparams + "&fecha1=" +  fecha1.ToString("yyyy-MM-dd")+ "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
			urlparams = urlparams + "&saldo=" + saldo;
			
			clscom.Report_Init("srv_fact", "fact_rep_facturas_pagimpg" , urlparams,"fact_fact_head" ,"","","");
			
			clscom.Report_Addparam("tipodoc", combo_documento.Text);
			
			if (suc > 0)
			{
				clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
			}
			
			if (grupo > 0)
			{
				clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
			}
			
			if (Mycls.tolng(txt_cliente.Value)>0)
			{
				clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
			}
			
			if (Mycls.tolng(txt_vendedor.Value)>0)
			{
				clscom.Report_Addparam("vendedor", txt_nombre.Text);
			}
			
			if (saldo != "")
			{
				clscom.Report_Addparam("saldo",combo_tiposaldo.Text);
			}
			
			
			clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") +" AL "+ fecha2.ToString("dd/MM/yyyy"));


			// The printer name is read from column 0 of the selected printer row.
			clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(),"",true,true);
			
			
		}
		catch (Exception ex)
		{
			//Display the exception.
			clscom.msgerror_ex(ex,"","");
		}
		
		loadcircle.Stop();;
		enablecontrols(true);
	}

	/// <summary>
	/// Walks only the form's direct children, which here covers every control.
	/// </summary>
	private void enablecontrols(bool value)
	{
		foreach (Control ctrol in this.Controls)
		{
			ctrol.Enabled = value;
		}
	}

	/// <summary>
	/// F5 opens the employee picker. A pick fills the number, Tag and name together, so the
	/// Validating check that follows sees no change and skips a second search. Other keys go to the
	/// shared key handler.
	/// </summary>
	private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false & txt_vendedor.ReadOnly == false)
		{
			e.Handled = true;
			e.SuppressKeyPress = true;
			
			SamServer.mod_rol_empleados_mini x =  clscom.Lista_Empleados();
			if (x.encontrado == 1)
			{
				txt_vendedor.Value = x.empl_numero;
				txt_vendedor.Tag = x.empl_numero;
				txt_nombre.Text = x.empl_nombre_comp;
				SendKeys.Send("{TAB}");
			}
		}
		else
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

	}
	/// <summary>
	/// The search runs only when the number differs from the last confirmed value. The returned
	/// employee number replaces what was typed.
	/// </summary>
	private async void txt_vendedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
		{
			SamServer.mod_rol_empleados_mini x = await clscom.Search_Empleado(txt_vendedor.Value);
			txt_vendedor.Value = x.empl_numero;
			txt_nombre.Text = x.empl_nombre_comp;
		}
		
		txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
	}

	/// <summary>
	/// Changing the start date moves the end date to the last day of that month. For example, a
	/// start on the 10th sets the end to the 30th or 31st of the same month.
	/// </summary>
	private void txt_fecha1_Validated(object sender, EventArgs e)
	{
		if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
		{
			txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
			txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
			
			txt_fecha1.Tag = txt_fecha1.Value;
		}
	}
	
	#region Busquedas
	
	/// <summary>
	/// F5 opens a picker over the branch table loaded at Shown, and a pick fills the number, Tag
	/// and description.
	/// </summary>
	private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			
			SamServer.mod_mant_sucursales_mini x =  clscom.Lista_SucursalesDT(dt_sucursales);
			
			if (x.encontrado == 1)
			{
				txt_sucursal.Tag = x.suc_numero;
				txt_sucursal.Value = x.suc_numero;
				txt_sucursal_desc.Text = x.suc_descripcion;
				SendKeys.Send("{TAB}");
			}
			
		}
		else
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
	}
	
	/// <summary>
	/// A typed number is looked up in the loaded branch table. The returned number and description
	/// replace the input.
	/// </summary>
	private void txt_sucursal_Validated(object sender, EventArgs e)
	{
		if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
		{
			SamServer.mod_mant_sucursales_mini x = clscom.Search_SucursalDT(dt_sucursales,txt_sucursal.Value);
			
			txt_sucursal.Tag = x.suc_numero;
			txt_sucursal.Value = x.suc_numero;
			txt_sucursal_desc.Text = x.suc_descripcion;
		}
	}

	/// <summary>
	/// Same flow as the branch field, but over the group table.
	/// </summary>
	private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			
			SamServer.mod_fact_grupos_mini x =  clscom.Lista_GruposDT(dt_grupos);
			
			if (x.encontrado == 1)
			{
				txt_grupo.Tag = x.grupo_numero;
				txt_grupo.Value = x.grupo_numero;
				txt_grupo_desc.Text = x.grupo_descripcion;
				SendKeys.Send("{TAB}");
			}
			
		}
		else
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}
	}
	
	private void txt_grupo_Validated(object sender, EventArgs e)
	{
		if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
		{
			SamServer.mod_fact_grupos_mini x = clscom.Search_GruposDT(dt_grupos,txt_grupo.Value);
			
			txt_grupo.Tag = x.grupo_numero;
			txt_grupo.Value = x.grupo_numero;
			txt_grupo_desc.Text = x.grupo_descripcion;
		}
	}

	/// <summary>
	/// Acts only while the field is enabled. Other keys go to the Enter-only handler instead of the
	/// shared one.
	/// </summary>
	private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false & txt_cliente.Enabled == true)
		{
			e.SuppressKeyPress = true;
			e.Handled = true;
			
			SamServer.mod_cxc_clientes_mini x =  clscom.Lista_Clientes();
			
			if (x.encontrado == 1)
			{
				txt_cliente.Tag = x.cliente_num;
				txt_cliente.Value = x.cliente_num;
				txt_cliente_nombre.Text = x.cliente_nombre;
				
				SendKeys.Send("{TAB}");
			}
			
		}
		else
		{
			sam3_core.KeysProcessEventSoloEnter(e);
		}
	}
	
	/// <summary>
	/// Awaits the client search, then stores the returned number in both Tag and Value with the
	/// client's name.
	/// </summary>
	private async void txt_cliente_Validated(object sender, EventArgs e)
	{
		if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
		{
			SamServer.mod_cxc_clientes_mini x = await clscom.Search_Cliente(txt_cliente.Value);
			
			txt_cliente.Tag = x.cliente_num;
			txt_cliente.Value = x.cliente_num;
			txt_cliente_nombre.Text = x.cliente_nombre;
		}
	}
	
	#endregion

	/// <summary>
	/// Shared by the date fields and the three lists.
	/// </summary>
	private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
	{
		sam3_core.KeysProcessEvent(sender, e,true);
	}

	
}
}
