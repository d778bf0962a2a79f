/*
 * Collects a period (month, year and fortnight), an optional branch and department, an employee
 * name range, a printer and a page layout, and sends them as a query string to a server-side
 * report that it then prints. When the form is shown, it fills the fixed lists and makes one
 * server call that returns the branch and department tables and the last closing date, from which
 * the default period is derived. The branch and department boxes share a pattern: F5 opens a
 * picker over the cached tables, and Validated looks up a typed number, with each box's Tag
 * holding the last accepted value. The employee boxes keep their last validated text in Tag
 * instead. Printing locks every top-level control, builds the parameters, initializes and prints
 * the report, and then unlocks the controls.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	public class rol_rep_sobres : Form
	{
		/// <summary>
		/// One helper instance serves the startup server call, the picker and search dialogs, the
		/// printer list and report printing.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Branch rows from the server, filled in the Shown handler and read by both the F5 picker
		/// and the Validated search on the branch box.
		/// </summary>
		private DataTable dt_sucursales;

		/// <summary>
		/// Department rows loaded together with the branch table and used the same way by the
		/// department box.
		/// </summary>
		private DataTable dt_dptos;

		private IContainer components;

		internal Label Label8;

		internal sam_spinner loadcircle;

		internal Label Label6;

		internal C1.Win.C1List.C1Combo combo_impresora;

		internal Label Label4;

		internal sam_button cmd_cancelar;

		internal sam_button cmd_imprimir;

		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

		internal Label label1;

		internal C1.Win.C1Input.C1TextBox txt_empleado1;

		internal C1.Win.C1Input.C1Label C1Label13;

		internal C1.Win.C1List.C1Combo combo_quincena;

		internal Label label2;

		internal C1.Win.C1Input.C1NumericEdit txt_anio;

		internal C1.Win.C1List.C1Combo combo_periodo;

		internal Label label5;

		internal C1.Win.C1Input.C1TextBox txt_dpto_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_dpto;

		internal Label label3;

		internal C1.Win.C1Input.C1TextBox txt_empleado2;

		internal C1.Win.C1List.C1Combo combo_formato;

		internal Label label7;

		public rol_rep_sobres()
		{
			InitializeComponent();
		}

		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			// Restores the saved window position, falling back to the designer position when none
			// is stored.
			base.Left = sam3_core.GetSettingUsrInt(Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(Name, "top", base.Top);
			// The spinner stays stopped until a print request starts it.
			loadcircle.Stop();
			(txt_sucursal as C1.Win.C1Input.C1TextBox).Tag = 0;
			(txt_dpto as C1.Win.C1Input.C1TextBox).Tag = 0;
			// The designer leaves these Tags null; seeding empty strings lets
			// txt_empleado_Validated call Tag.ToString() without a NullReferenceException.
			txt_empleado1.Tag = "";
			txt_empleado2.Tag = "";
		}

		/// <summary>
		/// Stores the position under the same form Name keys that the Load handler reads back.
		/// </summary>
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", base.Left);
			sam3_core.SaveSettingUsrInt(Name, "top", base.Top);
		}

		/// <summary>
		/// The form receives these keys before the focused control because KeyPreview is set;
		/// Escape and F10 act only when no modifier is held.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				// Escape closes the form only when no dropdown is open, so Escape on an open list
				// just closes the list.
				if (!combo_periodo.DroppedDown && !combo_quincena.DroppedDown && !combo_impresora.DroppedDown)
				{
					e.SuppressKeyPress = true;
					e.Handled = true;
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

		/// <summary>
		/// Being async void, the handler returns to the message loop at the await, so the form is
		/// already visible while the server call runs.
		/// </summary>
		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			// Lists are filled before the await so the combos hold items when SelectedIndex is set
			// below.
			CargarListas();
			DateTime x = DateTime.MinValue;
			DateTime fechacierre = DateTime.MinValue;
			mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.local);
			if (resp.valido)
			{
				JObject json = JsonConvert.DeserializeObject<JObject>(resp.content, new JsonSerializerSettings());
				// If the server response is invalid these tables stay null, and the F5 lookups and
				// validation for branch and department receive null.
				dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString(), new JsonSerializerSettings());
				dt_dptos = JsonConvert.DeserializeObject<DataTable>(json["rol_dptos"].ToString(), new JsonSerializerSettings());
				// The closing date comes from the first element of the config array.
				fechacierre = Mycls.todate(json["config"].First["CIERRE_ROLMENSUAL"]);
				// The printer list is filled only when the server call succeeds.
				clscom.App_CargarImpresoras(combo_impresora);
			}
			// Picks the default fortnight after the last closing: a close on the 15th moves to
			// month end, any other close moves to the 15th of the next day's month. Example:
			// closed 2024-03-15 gives 2024-03-31; closed 2024-03-31 gives 2024-04-15. If the
			// server call failed, fechacierre stays at DateTime.MinValue and the default becomes
			// 15 January of year 1.
			x = ((fechacierre.Day != 15) ? new DateTime(fechacierre.AddDays(1.0).Year, fechacierre.AddDays(1.0).Month, 15) : Mycls.dateendofmonth(fechacierre));
			(txt_sucursal as C1.Win.C1Input.C1TextBox).Value = 0;
			(txt_sucursal as C1.Win.C1Input.C1TextBox).Tag = 0;
			txt_sucursal_desc.Text = "";
			// Month index relies on CargarListas having loaded exactly twelve months in calendar
			// order, which is why it runs first in this handler.
			combo_periodo.SelectedIndex = x.Month - 1;
			(txt_anio as C1.Win.C1Input.C1TextBox).Value = x.Year;
			// Day 15 maps to the first fortnight (index 0) and anything else to the second,
			// matching the rule above.
			combo_quincena.SelectedIndex = ((x.Day != 15) ? 1 : 0);
		}

		/// <summary>
		/// Each AddItem string is a caption and a value separated by a semicolon; the value column
		/// (index 1) is hidden, and the code reads it or the row index instead of the caption.
		/// </summary>
		private void CargarListas()
		{
			combo_periodo.ClearItems();
			combo_periodo.AddItem("ENERO;1");
			combo_periodo.AddItem("FEBRERO;2");
			combo_periodo.AddItem("MARZO;3");
			combo_periodo.AddItem("ABRIL;4");
			combo_periodo.AddItem("MAYO;5");
			combo_periodo.AddItem("JUNIO;6");
			combo_periodo.AddItem("JULIO;7");
			combo_periodo.AddItem("AGOSTO;8");
			combo_periodo.AddItem("SEPTIEMBRE;9");
			combo_periodo.AddItem("OCTUBRE;10");
			combo_periodo.AddItem("NOVIEMBRE;11");
			combo_periodo.AddItem("DICIEMBRE;12");
			// Gives the visible month caption a fixed width.
			combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
			combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
			combo_periodo.SelectedIndex = 0;
			combo_quincena.ClearItems();
			combo_quincena.AddItem("1;1");
			combo_quincena.AddItem("2;2");
			combo_quincena.Splits[0].DisplayColumns[1].Visible = false;
			combo_quincena.SelectedIndex = 0;
			combo_formato.AddItem("MEDIA CARTA;MEDIA_CARTA");
			combo_formato.AddItem("PAGINA ENTERA;ENTERA");
			combo_formato.Splits[0].DisplayColumns[1].Visible = false;
			combo_formato.SelectedIndex = 0;
		}

		/// <summary>
		/// Also reached through Escape in the form's KeyDown handler, and cmd_cancelar is the
		/// form's CancelButton.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			// All top-level controls are disabled while printing so no field changes mid-request;
			// they are re-enabled after the catch, so an exception does not leave the form locked.
			enablecontrols(false);
			loadcircle.Start();
			try
			{
				// Branch and department are sent as plain integers, and 0 is what the boxes hold
				// when nothing is chosen.
				int sucursal = Mycls.toint((txt_sucursal as C1.Win.C1Input.C1TextBox).Value);
				int dpto = Mycls.toint((txt_dpto as C1.Win.C1Input.C1TextBox).Value);
				// Column 1 holds the hidden code (MEDIA_CARTA or ENTERA) sent as the layout, not
				// the visible caption.
				string formato = combo_formato.Columns[1].CellValue(combo_formato.SelectedIndex).ToString();
				// Month and fortnight are sent as index plus one, so the combo item order must
				// stay January to December and 1 then 2.
				string parametros = "suc=" + sucursal + "&anio=" + (txt_anio as C1.Win.C1Input.C1TextBox).Value + "&mes=" + (combo_periodo.SelectedIndex + 1);
				// The num parameter is always sent as 0.
				parametros = parametros + "&quin=" + (combo_quincena.SelectedIndex + 1) + "&dpto=" + dpto + "&num=0";
				// Employee names go into the query string URL-encoded; a name containing & or =
				// does not split into extra parameters.
				parametros = parametros + "&nombre1=" + Uri.EscapeDataString(txt_empleado1.Text) + "&nombre2=" + Uri.EscapeDataString(txt_empleado2.Text) + "&forma=" + formato;
				// Sets up the report from the service, the report method and the parameter string;
				// printing follows on the next line.
				clscom.Report_Init("srv_rol", "rol_trans_pagomensual_print", parametros, "rol_sueldo", "rol_sobre", "", "");
				// The printer is identified by column 0 of the selected printer row.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
			loadcircle.Stop();
			enablecontrols(true);
		}

		/// <summary>
		/// Walks only the form's direct children, which covers every control here because all of
		/// them are added straight to the form.
		/// </summary>
		private void enablecontrols(bool value)
		{
			foreach (object control in Controls)
			{
				((Control)control).Enabled = value;
			}
		}

		/// <summary>
		/// Wired to the combos and the year box, and hands their keys to the shared key handler.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		/// <summary>
		/// F5 with no modifier opens the branch picker, and any other key goes to the shared key
		/// handler.
		/// </summary>
		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
				// A result of 1 means the user picked a row; any other value leaves the box
				// unchanged.
				if (sucursal.encontrado == 1)
				{
					(txt_sucursal as C1.Win.C1Input.C1TextBox).Tag = sucursal.suc_numero;
					(txt_sucursal as C1.Win.C1Input.C1TextBox).Value = sucursal.suc_numero;
					txt_sucursal_desc.Text = sucursal.suc_descripcion;
					// Moves focus on after a pick so Validated runs for the field.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		private void txt_sucursal_Validated(object sender, EventArgs e)
		{
			// Tag keeps the last accepted branch number; a lookup runs only when the typed value
			// differs from it, and its result overwrites both Tag and Value.
			if (Mycls.toint((txt_sucursal as C1.Win.C1Input.C1TextBox).Tag) != Mycls.toint((txt_sucursal as C1.Win.C1Input.C1TextBox).Value))
			{
				// Unlike the department lookup, this result is applied without checking
				// encontrado, so whatever number and description the search returns replace the
				// typed value.
				mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(dt_sucursales, (txt_sucursal as C1.Win.C1Input.C1TextBox).Value, false);
				(txt_sucursal as C1.Win.C1Input.C1TextBox).Tag = sucursal.suc_numero;
				(txt_sucursal as C1.Win.C1Input.C1TextBox).Value = sucursal.suc_numero;
				txt_sucursal_desc.Text = sucursal.suc_descripcion;
			}
		}

		/// <summary>
		/// Shared by both employee boxes; sender tells which box fired, and only the initial box
		/// copies its pick into the final one.
		/// </summary>
		private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// This picker queries employees directly rather than using a cached table.
				mod_rol_empleados_mini empleado = clscom.Lista_Empleados(false, false, 0);
				if (empleado.encontrado == 1)
				{
					C1.Win.C1Input.C1TextBox txt = (C1.Win.C1Input.C1TextBox)sender;
					// Clearing Tag makes the next Validated treat the picked name as a change and
					// record it.
					txt.Tag = "";
					txt.Text = empleado.empl_nombre_comp;
					// Choosing the initial employee from the list also fills the final one, giving
					// a single-employee range that the user can widen.
					if (txt.Name == "txt_empleado1")
					{
						txt_empleado2.Tag = "";
						txt_empleado2.Text = empleado.empl_nombre_comp;
					}
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		private void txt_empleado_Validated(object sender, EventArgs e)
		{
			C1.Win.C1Input.C1TextBox txt = (C1.Win.C1Input.C1TextBox)sender;
			// Tag holds the last validated text; when the initial employee changes, the final
			// employee is set to match so the range defaults to one person.
			if (txt.Tag.ToString() != txt.Text)
			{
				if (txt.Name == "txt_empleado1")
				{
					txt_empleado2.Tag = "";
					txt_empleado2.Text = txt.Text;
				}
				// Recording the text here means tabbing through without edits does not overwrite
				// the final employee again.
				txt.Tag = txt.Text;
			}
		}

		/// <summary>
		/// Same F5 picker flow as the branch box, run over the cached department table.
		/// </summary>
		private void txt_dpto_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_rol_dptos_mini departamento = clscom.Lista_DepartamentosDT(dt_dptos);
				if (departamento.encontrado == 1)
				{
					(txt_dpto as C1.Win.C1Input.C1TextBox).Tag = departamento.dpto_numero;
					(txt_dpto as C1.Win.C1Input.C1TextBox).Value = departamento.dpto_numero;
					txt_dpto_desc.Text = departamento.dpto_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		private void txt_dpto_Validated(object sender, EventArgs e)
		{
			// Example: Tag 3 and typed 7. If department 7 is found, Tag and Value both become 7;
			// if not, Value falls back to 3. If the typed value is 0, Tag becomes 0 and the
			// description is cleared.
			if (Mycls.toint((txt_dpto as C1.Win.C1Input.C1TextBox).Tag) != Mycls.toint((txt_dpto as C1.Win.C1Input.C1TextBox).Value))
			{
				// Zero or less means no department filter: Tag resets to 0 and the description is
				// cleared.
				if (Mycls.toint((txt_dpto as C1.Win.C1Input.C1TextBox).Value) > 0)
				{
					mod_rol_dptos_mini departamento = clscom.Search_DepartamentosDT(dt_dptos, (txt_dpto as C1.Win.C1Input.C1TextBox).Value, false);
					if (departamento.encontrado == 1)
					{
						(txt_dpto as C1.Win.C1Input.C1TextBox).Tag = departamento.dpto_numero;
						(txt_dpto as C1.Win.C1Input.C1TextBox).Value = departamento.dpto_numero;
						txt_dpto_desc.Text = departamento.dpto_nombre;
					}
					else
						(txt_dpto as C1.Win.C1Input.C1TextBox).Value = Mycls.toint((txt_dpto as C1.Win.C1Input.C1TextBox).Tag);
				}
				else
				{
					(txt_dpto as C1.Win.C1Input.C1TextBox).Tag = 0;
					txt_dpto_desc.Text = "";
				}
			}
		}

		/// <summary>
		/// Disposes the components container only when called with disposing true, and the base
		/// disposal always runs in the finally block.
		/// </summary>
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Creates and places every control, loads combo images and property bags from the form's
		/// resources, and wires the Load, Shown, FormClosed and KeyDown handlers. The BeginInit and
		/// EndInit pairs bracket the property setup of the controls that support it.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_sobres));
			this.Label8 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.Label6 = new System.Windows.Forms.Label();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_empleado1 = new C1.Win.C1Input.C1TextBox();
			this.C1Label13 = new C1.Win.C1Input.C1Label();
			this.combo_quincena = new C1.Win.C1List.C1Combo();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
			this.combo_periodo = new C1.Win.C1List.C1Combo();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_dpto_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_dpto = new C1.Win.C1Input.C1NumericEdit();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_empleado2 = new C1.Win.C1Input.C1TextBox();
			this.combo_formato = new C1.Win.C1List.C1Combo();
			this.label7 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_empleado1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dpto_desc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dpto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_empleado2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_formato)).BeginInit();
			this.SuspendLayout();
			// 
			// Label8
			// 
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(12, 61);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Sucursal:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// loadcircle
			// 
			this.loadcircle.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.loadcircle.Location = new System.Drawing.Point(429, 2);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			// 
			// Label6
			// 
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(12, 135);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(92, 20);
			this.Label6.TabIndex = 351;
			this.Label6.Text = "Empleado final:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(110, 160);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = ((long)(2000));
			this.combo_impresora.MaxDropDownItems = ((short)(10));
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 7;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			// 
			// Label4
			// 
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Label4.Location = new System.Drawing.Point(12, 160);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(92, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cmd_cancelar
			// 
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(288, 226);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 10;
			this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
			// 
			// cmd_imprimir
			// 
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Location = new System.Drawing.Point(99, 226);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 9;
			this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
			// 
			// txt_sucursal_desc
			// 
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_sucursal_desc.Location = new System.Drawing.Point(152, 61);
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
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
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
			this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(110, 61);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 3;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = ((System.Nullable<decimal>)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label1.Location = new System.Drawing.Point(12, 111);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 429;
			this.label1.Text = "Empleado inicial:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_empleado1
			// 
			this.txt_empleado1.AcceptsEscape = false;
			this.txt_empleado1.AutoSize = false;
			this.txt_empleado1.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_empleado1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_empleado1.DateTimeInput = false;
			this.txt_empleado1.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_empleado1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_empleado1.Location = new System.Drawing.Point(110, 111);
			this.txt_empleado1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_empleado1.MaxLength = 240;
			this.txt_empleado1.Name = "txt_empleado1";
			this.txt_empleado1.NumericInput = false;
			this.txt_empleado1.Size = new System.Drawing.Size(305, 20);
			this.txt_empleado1.TabIndex = 5;
			this.txt_empleado1.Tag = null;
			this.txt_empleado1.TextDetached = true;
			this.txt_empleado1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
			this.txt_empleado1.WordWrap = false;
			this.txt_empleado1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
			this.txt_empleado1.Validated += new System.EventHandler(this.txt_empleado_Validated);
			// 
			// C1Label13
			// 
			this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.C1Label13.Location = new System.Drawing.Point(265, 2);
			this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label13.Name = "C1Label13";
			this.C1Label13.Size = new System.Drawing.Size(235, 24);
			this.C1Label13.TabIndex = 441;
			this.C1Label13.Tag = null;
			this.C1Label13.Text = ".: Sobres mensuales :.";
			this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.C1Label13.TextDetached = true;
			// 
			// combo_quincena
			// 
			this.combo_quincena.AllowColMove = false;
			this.combo_quincena.AllowSort = false;
			this.combo_quincena.AutoCompletion = true;
			this.combo_quincena.AutoSize = false;
			this.combo_quincena.Caption = "";
			this.combo_quincena.CaptionHeight = 17;
			this.combo_quincena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_quincena.ColumnCaptionHeight = 17;
			this.combo_quincena.ColumnFooterHeight = 17;
			this.combo_quincena.ColumnHeaders = false;
			this.combo_quincena.ContentHeight = 14;
			this.combo_quincena.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_quincena.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_quincena.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.combo_quincena.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_quincena.ExtendRightColumn = true;
			this.combo_quincena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_quincena.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_quincena.Images"))));
			this.combo_quincena.KeepForeColor = true;
			this.combo_quincena.LimitToList = true;
			this.combo_quincena.Location = new System.Drawing.Point(327, 37);
			this.combo_quincena.Margin = new System.Windows.Forms.Padding(2);
			this.combo_quincena.MatchEntryTimeout = ((long)(2000));
			this.combo_quincena.MaxDropDownItems = ((short)(10));
			this.combo_quincena.MaxLength = 32767;
			this.combo_quincena.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_quincena.Name = "combo_quincena";
			this.combo_quincena.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_quincena.Size = new System.Drawing.Size(38, 20);
			this.combo_quincena.SuperBack = true;
			this.combo_quincena.TabIndex = 2;
			this.combo_quincena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_quincena.PropBag = resources.GetString("combo_quincena.PropBag");
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(277, 37);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(44, 20);
			this.label2.TabIndex = 446;
			this.label2.Text = "Quinc:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_anio
			// 
			this.txt_anio.AcceptsEscape = false;
			this.txt_anio.AutoSize = false;
			this.txt_anio.BackColor = System.Drawing.Color.White;
			this.txt_anio.CustomFormat = "####";
			this.txt_anio.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_anio.DisplayFormat.CustomFormat = "####";
			this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_anio.EditFormat.CustomFormat = "####";
			this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_anio.EditMask = "####";
			this.txt_anio.ExitOnLastChar = true;
			this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_anio.Location = new System.Drawing.Point(228, 37);
			this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
			this.txt_anio.MaskInfo.AutoTabWhenFilled = true;
			this.txt_anio.MaxLength = 0;
			this.txt_anio.Name = "txt_anio";
			this.txt_anio.NullText = "0";
			this.txt_anio.Size = new System.Drawing.Size(33, 20);
			this.txt_anio.TabIndex = 1;
			this.txt_anio.Tag = null;
			this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_anio.Value = ((System.Nullable<decimal>)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
			this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			// 
			// combo_periodo
			// 
			this.combo_periodo.AllowColMove = false;
			this.combo_periodo.AllowSort = false;
			this.combo_periodo.AutoCompletion = true;
			this.combo_periodo.AutoSize = false;
			this.combo_periodo.Caption = "";
			this.combo_periodo.CaptionHeight = 17;
			this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_periodo.ColumnCaptionHeight = 17;
			this.combo_periodo.ColumnFooterHeight = 17;
			this.combo_periodo.ColumnHeaders = false;
			this.combo_periodo.ContentHeight = 14;
			this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_periodo.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.combo_periodo.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_periodo.ExtendRightColumn = true;
			this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
			this.combo_periodo.KeepForeColor = true;
			this.combo_periodo.LimitToList = true;
			this.combo_periodo.Location = new System.Drawing.Point(110, 37);
			this.combo_periodo.Margin = new System.Windows.Forms.Padding(2);
			this.combo_periodo.MatchEntryTimeout = ((long)(2000));
			this.combo_periodo.MaxDropDownItems = ((short)(10));
			this.combo_periodo.MaxLength = 32767;
			this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_periodo.Name = "combo_periodo";
			this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_periodo.Size = new System.Drawing.Size(103, 20);
			this.combo_periodo.SuperBack = true;
			this.combo_periodo.TabIndex = 0;
			this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
			// 
			// label5
			// 
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(12, 37);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 20);
			this.label5.TabIndex = 445;
			this.label5.Text = "Periodo:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_dpto_desc
			// 
			this.txt_dpto_desc.AcceptsEscape = false;
			this.txt_dpto_desc.AutoSize = false;
			this.txt_dpto_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_dpto_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_dpto_desc.DateTimeInput = false;
			this.txt_dpto_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_dpto_desc.Enabled = false;
			this.txt_dpto_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_dpto_desc.Location = new System.Drawing.Point(152, 85);
			this.txt_dpto_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dpto_desc.MaxLength = 240;
			this.txt_dpto_desc.Name = "txt_dpto_desc";
			this.txt_dpto_desc.NumericInput = false;
			this.txt_dpto_desc.ReadOnly = true;
			this.txt_dpto_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_dpto_desc.TabIndex = 449;
			this.txt_dpto_desc.TabStop = false;
			this.txt_dpto_desc.Tag = null;
			this.txt_dpto_desc.TextDetached = true;
			this.txt_dpto_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
			this.txt_dpto_desc.WordWrap = false;
			// 
			// txt_dpto
			// 
			this.txt_dpto.AcceptsEscape = false;
			this.txt_dpto.AutoSize = false;
			this.txt_dpto.BackColor = System.Drawing.Color.White;
			this.txt_dpto.CustomFormat = "0";
			this.txt_dpto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_dpto.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_dpto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dpto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_dpto.EditFormat.CustomFormat = "00";
			this.txt_dpto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dpto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
			this.txt_dpto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_dpto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_dpto.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_dpto.Location = new System.Drawing.Point(110, 85);
			this.txt_dpto.Margin = new System.Windows.Forms.Padding(2);
			this.txt_dpto.MaxLength = 9;
			this.txt_dpto.Name = "txt_dpto";
			this.txt_dpto.NullText = "0";
			this.txt_dpto.Size = new System.Drawing.Size(39, 20);
			this.txt_dpto.TabIndex = 4;
			this.txt_dpto.Tag = null;
			this.txt_dpto.Value = ((System.Nullable<decimal>)(new decimal(new int[] {
            0,
            0,
            0,
            0})));
			this.txt_dpto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
			this.txt_dpto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_dpto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dpto_KeyDown);
			this.txt_dpto.Validated += new System.EventHandler(this.txt_dpto_Validated);
			// 
			// label3
			// 
			this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label3.Location = new System.Drawing.Point(12, 85);
			this.label3.Margin = new System.Windows.Forms.Padding(2);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(92, 20);
			this.label3.TabIndex = 448;
			this.label3.Text = "Departamento:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txt_empleado2
			// 
			this.txt_empleado2.AcceptsEscape = false;
			this.txt_empleado2.AutoSize = false;
			this.txt_empleado2.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_empleado2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_empleado2.DateTimeInput = false;
			this.txt_empleado2.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_empleado2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.txt_empleado2.Location = new System.Drawing.Point(110, 135);
			this.txt_empleado2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_empleado2.MaxLength = 240;
			this.txt_empleado2.Name = "txt_empleado2";
			this.txt_empleado2.NumericInput = false;
			this.txt_empleado2.Size = new System.Drawing.Size(305, 20);
			this.txt_empleado2.TabIndex = 6;
			this.txt_empleado2.Tag = null;
			this.txt_empleado2.TextDetached = true;
			this.txt_empleado2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
			this.txt_empleado2.WordWrap = false;
			this.txt_empleado2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
			this.txt_empleado2.Validated += new System.EventHandler(this.txt_empleado_Validated);
			// 
			// combo_formato
			// 
			this.combo_formato.AllowColMove = false;
			this.combo_formato.AutoCompletion = true;
			this.combo_formato.AutoDropDown = true;
			this.combo_formato.AutoSize = false;
			this.combo_formato.Caption = "";
			this.combo_formato.CaptionHeight = 17;
			this.combo_formato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_formato.ColumnCaptionHeight = 17;
			this.combo_formato.ColumnFooterHeight = 17;
			this.combo_formato.ColumnHeaders = false;
			this.combo_formato.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.combo_formato.ContentHeight = 14;
			this.combo_formato.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_formato.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_formato.EditorBackColor = System.Drawing.Color.White;
			this.combo_formato.ExtendRightColumn = true;
			this.combo_formato.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.combo_formato.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_formato.Images"))));
			this.combo_formato.LimitToList = true;
			this.combo_formato.Location = new System.Drawing.Point(110, 184);
			this.combo_formato.MatchEntryTimeout = ((long)(2000));
			this.combo_formato.MaxDropDownItems = ((short)(10));
			this.combo_formato.MaxLength = 32767;
			this.combo_formato.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_formato.Name = "combo_formato";
			this.combo_formato.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_formato.Size = new System.Drawing.Size(151, 20);
			this.combo_formato.SuperBack = true;
			this.combo_formato.TabIndex = 8;
			this.combo_formato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
			this.combo_formato.PropBag = resources.GetString("combo_formato.PropBag");
			// 
			// label7
			// 
			this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label7.Location = new System.Drawing.Point(12, 184);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(93, 20);
			this.label7.TabIndex = 451;
			this.label7.Text = "Formato:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// rol_rep_sobres
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmd_cancelar;
			this.ClientSize = new System.Drawing.Size(500, 271);
			this.Controls.Add(this.combo_formato);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txt_empleado2);
			this.Controls.Add(this.txt_dpto_desc);
			this.Controls.Add(this.txt_dpto);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.combo_quincena);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_anio);
			this.Controls.Add(this.combo_periodo);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.loadcircle);
			this.Controls.Add(this.C1Label13);
			this.Controls.Add(this.txt_empleado1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txt_sucursal_desc);
			this.Controls.Add(this.txt_sucursal);
			this.Controls.Add(this.Label8);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.combo_impresora);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.cmd_cancelar);
			this.Controls.Add(this.cmd_imprimir);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "rol_rep_sobres";
			this.Text = "Nómina: Impresión de sobres mensuales";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
			this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
			this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_empleado1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dpto_desc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_dpto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_empleado2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.combo_formato)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
