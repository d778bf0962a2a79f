/*
 * Shows a dialog that gathers filters for a billing report and sends them to a report service for
 * printing. When the form is shown, one init request supplies four lookup tables, both dates and
 * the printer list. The three fixed lists are then filled as label and code pairs. The branch,
 * warehouse, group and cash-account fields resolve typed codes or F5 picks against those cached
 * tables, keeping the last resolved code in Tag so a lookup runs only on a real change. Printing
 * reads the codes, builds a query string, picks one of two report endpoints, adds captions for the
 * filters that are set and prints to the chosen printer.
 */
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
	public class fact_rep_facturacion : Form
	{
		/// <summary>
		/// Lookup tables from the init response, loaded once in the Shown handler. They stay null
		/// if that request is not valid, and the F5 pickers and Validated searches of the matching
		/// field receive them as they are.
		/// </summary>
		private DataTable dt_sucursales;

		private DataTable dt_bodegas;

		private DataTable dt_grupos;

		/// <summary>
		/// Unlike the other three tables, caja rows are searched by the text in txt_caja rather
		/// than by a number.
		/// </summary>
		private DataTable dt_cajas;

		/// <summary>
		/// One helper instance serves the init request, the printer list, every lookup and the
		/// report build. The print handler drives it in a fixed order: one Report_Init, then the
		/// Report_Addparam and Report_AddConfig calls, then Report_PrintExt2.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		internal Label Label8;

		internal Label Label7;

		internal tormerix.sam_spinner loadcircle;

		internal Label Label5;

		internal Label Label6;

		internal C1.Win.C1Input.C1DateEdit txt_fecha2;

		internal C1.Win.C1Input.C1DateEdit txt_fecha1;

		internal C1Combo combo_documento;

		internal C1Combo combo_impresora;

		internal Label Label4;

		internal Label Label2;

		internal Label Label3;

		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

		internal C1.Win.C1Input.C1TextBox txt_grupo_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_grupo;

		internal C1Combo combo_reporte;

		internal System.Windows.Forms.Label label1;

		internal C1.Win.C1Input.C1TextBox txt_bodega_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_bodega;

		internal System.Windows.Forms.Label label9;

		internal C1.Win.C1Input.C1TextBox txt_caja_desc;

		internal C1.Win.C1Input.C1TextBox txt_caja;

		internal C1.Win.C1List.C1Combo combo_estado;

		internal System.Windows.Forms.Label label10;
		/// <summary>
		/// Both buttons can also be reached from the keyboard, because the form's KeyDown handler
		/// calls PerformClick on them for F10 and Escape.
		/// </summary>
		private tormerix.sam_button cmd_imprimir;
		private tormerix.sam_button cmd_cerrar;

		/// <summary>
		/// InitializeComponent wires every event handler; no data is requested until the Shown
		/// event.
		/// </summary>
		public fact_rep_facturacion()
		{
			InitializeComponent();
		}

		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			// The window position is restored per user under the form's Name, and saved again when
			// the form is closed.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// The spinner starts idle; the print handler starts and stops it around each report.
			loadcircle.Stop();
			// Starting with an empty caja Tag makes the first Validated compare "" to "", so no
			// lookup runs until the user types something.
			txt_caja.Tag = "";
		}

		/// <summary>
		/// Uses the same form Name and keys that the Load handler reads, so the next opening
		/// restores this position.
		/// </summary>
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				// KeyPreview is on, so the form sees these keys before the focused control.
				// Suppressing them stops the control from acting on them a second time.
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape is always swallowed. It closes the form only when neither drop-down is
				// open, so closing an open list with Escape does not also close the dialog.
				if (!combo_documento.DroppedDown && !combo_impresora.DroppedDown)
				{
					cmd_cerrar.PerformClick();
				}
			}else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
			}
		}

		/// <summary>
		/// The reference tables and the server's current date load after the form is visible, so
		/// the window does not block while waiting. If the response is not valid, the tables stay
		/// null and the dates stay empty. The report lists are still filled.
		/// </summary>
		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true, e_servidor.local);
			if (x.valido)
			{
				// The response is read under the keys mant_sucursales, inv_bodegas, fact_grupos,
				// caja_cuentas and config, and FECHAACTUAL comes from the first config entry.
				JObject jobject = JsonConvert.DeserializeObject<JObject>(x.content);
				dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jobject["mant_sucursales"].ToString());
				dt_bodegas = JsonConvert.DeserializeObject<DataTable>(jobject["inv_bodegas"].ToString());
				dt_grupos = JsonConvert.DeserializeObject<DataTable>(jobject["fact_grupos"].ToString());
				dt_cajas = JsonConvert.DeserializeObject<DataTable>(jobject["caja_cuentas"].ToString());
				// Both date fields start on the server's current date. Their Tags record that date
				// as the baseline that the Validated handler compares against.
				txt_fecha1.Value = Mycls.todate(jobject["config"].First["FECHAACTUAL"]);
				txt_fecha1.Tag = Mycls.todate(jobject["config"].First["FECHAACTUAL"]);
				txt_fecha2.Value = txt_fecha1.Value;
				txt_fecha2.Tag = txt_fecha1.Value;
				clscom.App_CargarImpresoras(combo_impresora);
			}
			// Runs whether or not the init response was valid, so the three fixed lists are always
			// filled.
			CargarListas();
		}
		private void CargarListas()
		{
			combo_reporte.ClearItems();
			combo_reporte.AddItem("VALORES CONTABLES;CONTABLE");
			combo_reporte.AddItem("VALORES POR IVA;IVA");
			combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
			combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
			combo_reporte.SelectedIndex = 0;
			combo_documento.ClearItems();
			combo_documento.AddItem("TODOS;");
			combo_documento.AddItem("FACTURAS;FAC");
			combo_documento.AddItem("NOTAS DE CREDITO (DEV);DEV");
			combo_documento.AddItem("NOTAS DE DEBITO;N/D");
			combo_documento.Splits[0].DisplayColumns[0].Width = 120;
			combo_documento.Splits[0].DisplayColumns[1].Visible = false;
			combo_documento.SelectedIndex = 0;
			combo_estado.ClearItems();
			combo_estado.AddItem("VALIDAS;V");
			combo_estado.AddItem("ANULADAS;A");
			combo_estado.AddItem("TODAS;");
			combo_estado.Splits[0].DisplayColumns[0].Width = 120;
			combo_estado.Splits[0].DisplayColumns[1].Visible = false;
			combo_estado.SelectedIndex = 0;
		}
        /// <summary>
        /// Closing raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			enablecontrols(value: false);
			loadcircle.Start();
			try
			{
				DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				// Each list combo keeps its code in hidden column 1 and its label in column 0, as
				// filled in CargarListas. Reading column 1 of the selected row sends the code,
				// never the displayed text.
				string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
				string tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
				// This reset comes before the estado code is read, so for IVA the query always
				// carries "V" whatever the user chose.
				if (reporte == "IVA")
				{
					combo_estado.SelectedIndex = 0;
				}
				string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
				int sucursal = Mycls.toint(txt_sucursal.Value);
				int bodega = Mycls.toint(txt_bodega.Value);
				int grupo = Mycls.toint(txt_grupo.Value);
				// An empty tdoc, estado or caja value means "all". Branch, warehouse and group
				// send 0 when unset, because toint of an empty field gives the NullText "0".
				string @params = "tdoc=" + tdoc + "&suc=" + sucursal + "&bod=" + bodega + "&grupo=" + grupo + "&caja=" + txt_caja.Text;
				// Example: FACTURAS with branch 2 and no other filters gives
				// tdoc=FAC&suc=2&bod=0&grupo=0&caja= followed by both dates as yyyy-MM-dd and
				// estado=V.
				@params = @params + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&estado=" + estado;
				// Only "CONTABLE" and "IVA" exist in combo_reporte, so exactly one Report_Init
				// runs. A new report code added to the list also needs its own branch here, or the
				// printing calls would run without an init.
				if (reporte == "CONTABLE")
				{
					clscom.Report_Init("srv_fact", "fact_rep_facturacion_contab", @params, "fact_fact_head");
				}
				if (reporte == "IVA")
				{
					clscom.Report_Init("srv_fact", "fact_rep_facturacion_iva", @params, "fact_fact_head");
				}
				// The period caption is always added, and it uses dd/MM/yyyy rather than the
				// query's date format.
				clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
				// Header parameters are added only for filters that are actually set, so an
				// unfiltered report prints no empty captions.
				if (sucursal > 0)
				{
					clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
				}
				if (bodega > 0)
				{
					clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
				}
				if (grupo > 0)
				{
					clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
				}
				if (txt_caja.Text != "")
				{
					clscom.Report_Addparam("caja", txt_caja_desc.Text);
				}
				if (tdoc != "")
				{
					// The caption uses the combo's visible label, for example FACTURAS, while the
					// query received the code FAC.
					clscom.Report_Addparam("tipodoc", combo_documento.Text);
				}
				if (reporte == "IVA")
				{
					// The IVA report always prints only valid documents. The state combo is forced
					// back to its first row ("VALIDAS") and the "estado" header is fixed to match,
					// whatever the user picked. The "estado" value in the query string was taken
					// from that same first row before the query was built.
					combo_estado.SelectedIndex = 0;
					clscom.Report_Addparam("estado", "VALIDAS");
					// Four configuration entries, iva1 to iva4, are added only for the IVA report,
					// after its header parameters.
					clscom.Report_AddConfig("iva1", "iva1");
					clscom.Report_AddConfig("iva2", "iva2");
					clscom.Report_AddConfig("iva3", "iva3");
					clscom.Report_AddConfig("iva4", "iva4");
				}
				else if (estado != "")
				{
					// Reached only for CONTABLE. The caption is skipped for TODAS because its code
					// is empty.
					clscom.Report_Addparam("estado", combo_estado.Text);
				}
				// The printer combo is filled by App_CargarImpresoras only when the init call
				// succeeded. If it failed, the combo has no selection and this line throws into
				// the catch below.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "");
			}
			catch (Exception ex)
			{
				// Any exception from the conversions, the report calls or the printer lookup ends
				// here, so the method still reaches the lines that restore the form.
				clscom.msgerror_ex(ex);
			}
			// The spinner is stopped and the controls are re-enabled after the catch, so the form
			// is usable again even when printing fails.
			loadcircle.Stop();
			enablecontrols(value: true);
		}

		private void enablecontrols(bool value)
		{
			// Only the form's direct child controls are enabled or disabled here, which also
			// covers both buttons during printing.
			foreach (Control control in Controls)
			{
				control.Enabled = value;
			}
		}

		/// <summary>
		/// Shared KeyDown handler for both date fields and the four list combos. All key handling
		/// is passed to sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void txt_fecha1_Validated(object sender, EventArgs e)
		{
			// Tag holds the last accepted start date. The end date is reset to the end of that
			// month only when the start date really changed. Example: changing the start to
			// 15/03/2024 sets the end to 31/03/2024. Leaving the field unchanged keeps a
			// hand-edited end date.
			if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
			{
				txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
				txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
				// Tag is updated only after both dates are set, so the next Validated compares
				// against this start date and leaves later end-date edits alone.
				txt_fecha1.Tag = txt_fecha1.Value;
			}
		}

		/// <summary>
		/// F5 without modifiers opens the picker, and every other key goes to
		/// sam3_core.KeysProcessEvent. A cancelled pick (encontrado other than 1) leaves the code,
		/// Tag and description unchanged.
		/// </summary>
		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// F5 opens the branch picker on the cached table. A pick fills Tag first, so the
				// Validated handler that fires after the TAB sees no change and does not search
				// again.
				mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
				if (sucursal.encontrado == 1)
				{
					txt_sucursal.Tag = sucursal.suc_numero;
					txt_sucursal.Value = sucursal.suc_numero;
					txt_sucursal_desc.Text = sucursal.suc_descripcion;
					// The TAB moves focus to the next tab stop. The designer's order runs sucursal
					// 1, bodega 2, grupo 3, caja 4.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		private void txt_sucursal_Validated(object sender, EventArgs e)
		{
			// Tag holds the last resolved branch number. The lookup runs only on a real change,
			// and its result is written back to Tag, Value and the description so all three agree.
			// The bodega, grupo and caja validators follow the same pattern.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				// The result replaces the typed number, so the field shows whatever code the
				// search returns rather than what was typed.
				mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
				txt_sucursal.Tag = sucursal.suc_numero;
				txt_sucursal.Value = sucursal.suc_numero;
				txt_sucursal_desc.Text = sucursal.suc_descripcion;
			}
		}

		/// <summary>
		/// Same F5 pattern as the branch field, using the group table and picker.
		/// </summary>
		private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_fact_grupos_mini grupo = clscom.Lista_GruposDT(dt_grupos);
				if (grupo.encontrado == 1)
				{
					txt_grupo.Tag = grupo.grupo_numero;
					txt_grupo.Value = grupo.grupo_numero;
					txt_grupo_desc.Text = grupo.grupo_descripcion;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		private void txt_grupo_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
			{
				mod_fact_grupos_mini grupo = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value);
				txt_grupo.Tag = grupo.grupo_numero;
				txt_grupo.Value = grupo.grupo_numero;
				txt_grupo_desc.Text = grupo.grupo_descripcion;
			}
		}
		/// <summary>
		/// Same F5 pattern again for warehouses. The returned model supplies bod_numero and
		/// bod_nombre.
		/// </summary>
		private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_bodegas bodega = clscom.Lista_BodegasDT(dt_bodegas);
				if (bodega.encontrado == 1)
				{
					txt_bodega.Tag = bodega.bod_numero;
					txt_bodega.Value = bodega.bod_numero;
					txt_bodega_desc.Text = bodega.bod_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		private void txt_bodega_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
			{
				mod_inv_bodegas bodega = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value);
				txt_bodega.Tag = bodega.bod_numero;
				txt_bodega.Value = bodega.bod_numero;
				txt_bodega_desc.Text = bodega.bod_nombre;
			}
		}

		/// <summary>
		/// Differs from the numeric fields: the picker is a dialog built on the caja table,
		/// SuppressKeyPress is not set, and other keys go to sam3_core.KeysProcessEventSoloEnter
		/// with only the event arguments.
		/// </summary>
		private void txt_caja_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.Handled = true;
				// The caja picker is a dialog created on each F5 and disposed after it closes.
				using (caja_lista_cajasdt lista = new caja_lista_cajasdt(dt_cajas, null))
				{
					if (lista.ShowDialog() == DialogResult.OK)
					{
						txt_caja.Tag = lista.m_return.caja_cuenta;
						txt_caja.Text = lista.m_return.caja_cuenta;
						txt_caja_desc.Text = lista.m_return.caja_descripcion;
						SendKeys.Send("{TAB}");
					}
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// The comparison is on text, so any edit of the code, even one character, runs a new
		/// Search_CajaDT and overwrites both the code and its description. The designer sets
		/// txt_caja to upper case, so letters are compared as upper case.
		/// </summary>
		private void txt_caja_Validated(object sender, EventArgs e)
		{
			// A null Tag counts as "", so a field that was never set does not trigger a search.
			if ((Mycls.isstrnullempty(txt_caja.Tag) ? "" : txt_caja.Tag.ToString()) != txt_caja.Text)
			{
				mod_caja_cuentas_mini caja = clscom.Search_CajaDT(dt_cajas, txt_caja.Text);
				txt_caja.Tag = caja.caja_cuenta;
				txt_caja.Text = caja.caja_cuenta;
				txt_caja_desc.Text = caja.caja_descripcion;
			}
		}

		/// <summary>
		/// Disposes the designer container, then lets the base Form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The numeric code fields use the display format "00;00; ", so 3 shows as 03 and zero
		/// shows as blank. KeyPreview is set to true here, and the form's Escape and F10 handling
		/// depends on it. The tab order runs reporte 0, sucursal 1, bodega 2, grupo 3, caja 4, the
		/// two dates 5 and 6, documento 7, estado 8 and impresora 9. The description boxes are
		/// read-only and are not tab stops.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_facturacion));
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.combo_documento = new C1.Win.C1List.C1Combo();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
			this.combo_reporte = new C1.Win.C1List.C1Combo();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_caja = new C1.Win.C1Input.C1TextBox();
			this.combo_estado = new C1.Win.C1List.C1Combo();
			this.label10 = new System.Windows.Forms.Label();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_estado)).BeginInit();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(12, 37);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Sucursal:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(12, 85);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(92, 20);
			this.Label7.TabIndex = 354;
			this.Label7.Text = "Grupo:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.loadcircle.Location = new System.Drawing.Point(427, 4);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			// 
			// Label5
			// 
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(214, 133);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(24, 20);
			this.Label5.TabIndex = 352;
			this.Label5.Text = "Al:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(12, 133);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(92, 20);
			this.Label6.TabIndex = 351;
			this.Label6.Text = "Fecha:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_fecha2
			// 
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTime;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(244, 133);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 6;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			// 
			// txt_fecha1
			// 
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.DateTime;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(110, 133);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 5;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
			// 
			// combo_documento
			// 
			this.combo_documento.AllowColMove = false;
			this.combo_documento.AllowSort = false;
			this.combo_documento.AutoCompletion = true;
			this.combo_documento.AutoDropDown = true;
			this.combo_documento.AutoSize = false;
			this.combo_documento.Caption = "";
			this.combo_documento.CaptionHeight = 17;
			this.combo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_documento.ColumnCaptionHeight = 17;
			this.combo_documento.ColumnFooterHeight = 17;
			this.combo_documento.ColumnHeaders = false;
			this.combo_documento.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_documento.ContentHeight = 14;
			this.combo_documento.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_documento.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_documento.EditorBackColor = System.Drawing.Color.White;
			this.combo_documento.ExtendRightColumn = true;
			this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_documento.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_documento.Images"))));
			this.combo_documento.LimitToList = true;
			this.combo_documento.Location = new System.Drawing.Point(110, 157);
			this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
			this.combo_documento.MatchEntryTimeout = ((long)(2000));
			this.combo_documento.MaxDropDownItems = ((short)(10));
			this.combo_documento.MaxLength = 32767;
			this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_documento.Name = "combo_documento";
			this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_documento.Size = new System.Drawing.Size(180, 20);
			this.combo_documento.SuperBack = true;
			this.combo_documento.TabIndex = 7;
			this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
			// 
			// combo_impresora
			// 
			this.combo_impresora.AllowColMove = false;
			this.combo_impresora.AutoCompletion = true;
			this.combo_impresora.AutoDropDown = true;
			this.combo_impresora.AutoSize = false;
			this.combo_impresora.Caption = "";
			this.combo_impresora.CaptionHeight = 17;
			this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_impresora.ColumnCaptionHeight = 17;
			this.combo_impresora.ColumnFooterHeight = 17;
			this.combo_impresora.ColumnHeaders = false;
			this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_impresora.ContentHeight = 14;
			this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
			this.combo_impresora.ExtendRightColumn = true;
			this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(110, 219);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = ((long)(2000));
			this.combo_impresora.MaxDropDownItems = ((short)(10));
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 9;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.Location = new System.Drawing.Point(12, 219);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(92, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(12, 157);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(92, 20);
			this.Label2.TabIndex = 349;
			this.Label2.Text = "Tipo documento:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.Location = new System.Drawing.Point(12, 109);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(92, 20);
			this.Label3.TabIndex = 358;
			this.Label3.Text = "Caja:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_sucursal_desc
			// 
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal_desc.Location = new System.Drawing.Point(153, 37);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_sucursal_desc.TabIndex = 425;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal_desc.WordWrap = false;
			// 
			// txt_sucursal
			// 
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(110, 37);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 1;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
			// 
			// txt_grupo_desc
			// 
			this.txt_grupo_desc.AcceptsEscape = false;
			this.txt_grupo_desc.AutoSize = false;
			this.txt_grupo_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_grupo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_grupo_desc.DateTimeInput = false;
			this.txt_grupo_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_grupo_desc.Enabled = false;
			this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_grupo_desc.Location = new System.Drawing.Point(153, 85);
			this.txt_grupo_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo_desc.MaxLength = 240;
			this.txt_grupo_desc.Name = "txt_grupo_desc";
			this.txt_grupo_desc.NumericInput = false;
			this.txt_grupo_desc.ReadOnly = true;
			this.txt_grupo_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_grupo_desc.TabIndex = 427;
			this.txt_grupo_desc.TabStop = false;
			this.txt_grupo_desc.Tag = null;
			this.txt_grupo_desc.TextDetached = true;
			this.txt_grupo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo_desc.WordWrap = false;
			// 
			// txt_grupo
			// 
			this.txt_grupo.AcceptsEscape = false;
			this.txt_grupo.AutoSize = false;
			this.txt_grupo.BackColor = System.Drawing.Color.White;
			this.txt_grupo.CustomFormat = "0";
			this.txt_grupo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_grupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_grupo.EditFormat.CustomFormat = "00";
			this.txt_grupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_grupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_grupo.Location = new System.Drawing.Point(110, 85);
			this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo.MaxLength = 9;
			this.txt_grupo.Name = "txt_grupo";
			this.txt_grupo.NullText = "0";
			this.txt_grupo.Size = new System.Drawing.Size(39, 20);
			this.txt_grupo.TabIndex = 3;
			this.txt_grupo.Tag = null;
			this.txt_grupo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_grupo_KeyDown);
			this.txt_grupo.Validated += new System.EventHandler(this.txt_grupo_Validated);
			// 
			// combo_reporte
			// 
			this.combo_reporte.AllowColMove = false;
			this.combo_reporte.AllowSort = false;
			this.combo_reporte.AutoCompletion = true;
			this.combo_reporte.AutoDropDown = true;
			this.combo_reporte.AutoSize = false;
			this.combo_reporte.Caption = "";
			this.combo_reporte.CaptionHeight = 17;
			this.combo_reporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_reporte.ColumnCaptionHeight = 17;
			this.combo_reporte.ColumnFooterHeight = 17;
			this.combo_reporte.ColumnHeaders = false;
			this.combo_reporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_reporte.ContentHeight = 14;
			this.combo_reporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_reporte.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_reporte.EditorBackColor = System.Drawing.Color.White;
			this.combo_reporte.ExtendRightColumn = true;
			this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_reporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_reporte.Images"))));
			this.combo_reporte.LimitToList = true;
			this.combo_reporte.Location = new System.Drawing.Point(110, 13);
			this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
			this.combo_reporte.MatchEntryTimeout = ((long)(2000));
			this.combo_reporte.MaxDropDownItems = ((short)(10));
			this.combo_reporte.MaxLength = 32767;
			this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_reporte.Name = "combo_reporte";
			this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_reporte.Size = new System.Drawing.Size(180, 20);
			this.combo_reporte.SuperBack = true;
			this.combo_reporte.TabIndex = 0;
			this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(12, 13);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 429;
			this.label1.Text = "Reporte:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_bodega_desc
			// 
			this.txt_bodega_desc.AcceptsEscape = false;
			this.txt_bodega_desc.AutoSize = false;
			this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_bodega_desc.DateTimeInput = false;
			this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_bodega_desc.Enabled = false;
			this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_bodega_desc.Location = new System.Drawing.Point(153, 61);
			this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_bodega_desc.MaxLength = 240;
			this.txt_bodega_desc.Name = "txt_bodega_desc";
			this.txt_bodega_desc.NumericInput = false;
			this.txt_bodega_desc.ReadOnly = true;
			this.txt_bodega_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_bodega_desc.TabIndex = 432;
			this.txt_bodega_desc.TabStop = false;
			this.txt_bodega_desc.Tag = null;
			this.txt_bodega_desc.TextDetached = true;
			this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_bodega_desc.WordWrap = false;
			// 
			// txt_bodega
			// 
			this.txt_bodega.AcceptsEscape = false;
			this.txt_bodega.AutoSize = false;
			this.txt_bodega.BackColor = System.Drawing.Color.White;
			this.txt_bodega.CustomFormat = "0";
			this.txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_bodega.EditFormat.CustomFormat = "00";
			this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
			this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_bodega.Location = new System.Drawing.Point(110, 61);
			this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
			this.txt_bodega.MaxLength = 9;
			this.txt_bodega.Name = "txt_bodega";
			this.txt_bodega.NullText = "0";
			this.txt_bodega.Size = new System.Drawing.Size(39, 20);
			this.txt_bodega.TabIndex = 2;
			this.txt_bodega.Tag = null;
			this.txt_bodega.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
			this.txt_bodega.Validated += new System.EventHandler(this.txt_bodega_Validated);
			// 
			// label9
			// 
			this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label9.Location = new System.Drawing.Point(12, 61);
			this.label9.Margin = new System.Windows.Forms.Padding(2);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(92, 20);
			this.label9.TabIndex = 431;
			this.label9.Text = "Bodega:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_caja_desc
			// 
			this.txt_caja_desc.AcceptsEscape = false;
			this.txt_caja_desc.AutoSize = false;
			this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_caja_desc.DateTimeInput = false;
			this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_caja_desc.Enabled = false;
			this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_caja_desc.Location = new System.Drawing.Point(242, 109);
			this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_caja_desc.MaxLength = 240;
			this.txt_caja_desc.Name = "txt_caja_desc";
			this.txt_caja_desc.NumericInput = false;
			this.txt_caja_desc.ReadOnly = true;
			this.txt_caja_desc.Size = new System.Drawing.Size(243, 20);
			this.txt_caja_desc.TabIndex = 434;
			this.txt_caja_desc.TabStop = false;
			this.txt_caja_desc.Tag = null;
			this.txt_caja_desc.TextDetached = true;
			this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_caja_desc.WordWrap = false;
			// 
			// txt_caja
			// 
			this.txt_caja.AcceptsEscape = false;
			this.txt_caja.AutoSize = false;
			this.txt_caja.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
			this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_caja.DateTimeInput = false;
			this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_caja.Location = new System.Drawing.Point(110, 109);
			this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
			this.txt_caja.MaxLength = 49;
			this.txt_caja.Name = "txt_caja";
			this.txt_caja.NumericInput = false;
			this.txt_caja.Size = new System.Drawing.Size(128, 20);
			this.txt_caja.TabIndex = 4;
			this.txt_caja.Tag = null;
			this.txt_caja.TextDetached = true;
			this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_caja.WordWrap = false;
			this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_caja_KeyDown);
			this.txt_caja.Validated += new System.EventHandler(this.txt_caja_Validated);
			// 
			// combo_estado
			// 
			this.combo_estado.AllowColMove = false;
			this.combo_estado.AllowSort = false;
			this.combo_estado.AutoCompletion = true;
			this.combo_estado.AutoDropDown = true;
			this.combo_estado.AutoSize = false;
			this.combo_estado.Caption = "";
			this.combo_estado.CaptionHeight = 17;
			this.combo_estado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_estado.ColumnCaptionHeight = 17;
			this.combo_estado.ColumnFooterHeight = 17;
			this.combo_estado.ColumnHeaders = false;
			this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_estado.ContentHeight = 14;
			this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_estado.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_estado.EditorBackColor = System.Drawing.Color.White;
			this.combo_estado.ExtendRightColumn = true;
			this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.combo_estado.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_estado.Images"))));
			this.combo_estado.LimitToList = true;
			this.combo_estado.Location = new System.Drawing.Point(110, 181);
			this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
			this.combo_estado.MatchEntryTimeout = ((long)(2000));
			this.combo_estado.MaxDropDownItems = ((short)(10));
			this.combo_estado.MaxLength = 32767;
			this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_estado.Name = "combo_estado";
			this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_estado.Size = new System.Drawing.Size(180, 20);
			this.combo_estado.SuperBack = true;
			this.combo_estado.TabIndex = 8;
			this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
			// 
			// label10
			// 
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(12, 181);
			this.label10.Margin = new System.Windows.Forms.Padding(2);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(92, 20);
			this.label10.TabIndex = 436;
			this.label10.Text = "Estado:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.FlatAppearance.BorderSize = 0;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.pdf;
			this.cmd_imprimir.Location = new System.Drawing.Point(100, 255);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Size = new System.Drawing.Size(94, 34);
			this.cmd_imprimir.TabIndex = 437;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.UseVisualStyleBackColor = false;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cerrar.Location = new System.Drawing.Point(295, 253);
			this.cmd_cerrar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 34);
			this.cmd_cerrar.TabIndex = 438;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.UseVisualStyleBackColor = false;
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// fact_rep_facturacion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(500, 296);
			this.Controls.Add(this.cmd_imprimir);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.combo_estado);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.txt_caja_desc);
			this.Controls.Add(this.txt_caja);
			this.Controls.Add(this.txt_bodega_desc);
			this.Controls.Add(this.txt_bodega);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.combo_reporte);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txt_grupo_desc);
			this.Controls.Add(this.txt_grupo);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.txt_fecha2);
			this.Controls.Add(this.txt_fecha1);
			this.Controls.Add(this.combo_documento);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.Label2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_rep_facturacion";
			this.Text = "Ventas: Reporte de facturación";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
			this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);

			((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_reporte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_estado)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
