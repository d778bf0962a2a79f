/*
 * Collects filters for a stock valuation report and has the shared sam3_apiclass instance build
 * and print it. When the form is shown, one server call loads the branch and warehouse tables and
 * a price-per-branch flag, and then the combos and the printer list are filled. F5 in each field
 * opens a picker. Typed codes are resolved on Validating or Validated, and last-resolved values
 * (lastrango1, lastrango2 and the Tag of the warehouse and branch fields) stop repeat lookups.
 * Printing turns the filters into a query string plus report parameters and sends the result to
 * the chosen printer.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// Print dialog for the stock valuation report. It filters by product line range or description
	/// range, by warehouse and by optional branch, and uses one of four price lists. F10 prints and
	/// Esc closes.
	/// </summary>
	public class fact_rep_valorizacion : Form
	{
		/// <summary>
		/// Range code last applied by combo_reporte_RowChange. It starts empty, so the first row
		/// change always differs from it and sets which fields are enabled.
		/// </summary>
		private string lastrango = "";

		/// <summary>
		/// Branch table from the init reply. It stays null until Shown gets a valid reply and is
		/// only passed to the branch picker and the branch search.
		/// </summary>
		private DataTable dt_sucursales;

		/// <summary>
		/// Warehouse table from the init reply, used the same way by the warehouse picker and
		/// search.
		/// </summary>
		private DataTable dt_bodegas;

		/// <summary>
		/// Start line number last resolved. Validating compares the typed value with it and calls
		/// Search_Linea only on a difference; starting at 0, a field left at 0 is never looked up.
		/// </summary>
		private int lastrango1;

		/// <summary>
		/// End line number last resolved, used the same way by txt_rango2_Validating and set by the
		/// start-line handlers too.
		/// </summary>
		private int lastrango2;

		/// <summary>
		/// Stays 0 until the init reply gives a value; only 1 shows the branch field and adds the
		/// branch parameters to the report.
		/// </summary>
		private int config_precios_x_suc;

		/// <summary>
		/// One instance serves the API calls, the pickers and the report, so the Report_Init,
		/// Report_Addparam and Report_PrintExt2 calls in the print handler all go to the same
		/// object.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		private IContainer components;

		internal Label Label1;

		internal C1.Win.C1List.C1Combo combo_rango;

		internal Label Label7;

		/// <summary>
		/// Spinner started while a report is built and stopped again after it.
		/// </summary>
		internal sam_spinner loadcircle;

		internal C1.Win.C1List.C1Combo combo_impresora;

		internal Label Label4;

		internal Label Label3;

		internal tormerix.sam_button cmd_cancelar;

		internal tormerix.sam_button cmd_imprimir;

		internal C1.Win.C1Input.C1TextBox txt_rango2_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_rango2;

		internal C1.Win.C1Input.C1TextBox txt_rango1_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_rango1;

		internal Label label2;

		internal C1.Win.C1Input.C1TextBox txt_bodega_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_bodega;

		internal Label label5;

		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

		internal Label label_sucursal;

		/// <summary>
		/// Column 1 of each row holds the price list number sent to the server, and column 0 holds
		/// the caption printed on the report.
		/// </summary>
		internal C1.Win.C1List.C1Combo combo_precio;

		public fact_rep_valorizacion()
		{
			InitializeComponent();
		}

		private void inv_rep_kardexstock_Load(object sender, EventArgs e)
		{
			// The saved position is restored in Load, before the form is first painted, and it
			// falls back to the designer position when no setting exists.
			Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
			Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
			// Stopping the spinner at load means it only runs during a print.
			loadcircle.Stop();
		}

		/// <summary>
		/// Saves the position under the form Name, the same key that Load reads back.
		/// </summary>
		private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(Name, "left", Left);
			sam3_core.SaveSettingUsrInt(Name, "top", Top);
		}

		/// <summary>
		/// The form sees these keys before the focused control because KeyPreview is set to true in
		/// InitializeComponent.
		/// </summary>
		private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				// Suppressing the key stops it from also reaching the focused control.
				e.SuppressKeyPress = true;
				e.Handled = true;
				// While a dropdown is open, Esc is still swallowed but does not close the form, so
				// the first Esc only closes the list.
				if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
				{
					cmd_cancelar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Going through the button means F10 and a mouse click share cmd_imprimir_Click.
				cmd_imprimir.PerformClick();
			}
		}

		private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
		{
			// The await keeps the form responsive while the init data loads.
			mod_apiresp apiresp = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0");
			if (apiresp.valido)
			{
				JObject data = JsonConvert.DeserializeObject<JObject>(apiresp.content);
				// Each table arrives as a JSON array and is reparsed into a DataTable through its
				// string form.
				dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
				dt_bodegas = JsonConvert.DeserializeObject<DataTable>(data["inv_bodegas"].ToString());
				// Only the first row of the "config" array is read. A value of 1 turns on
				// branch-specific prices and shows the branch field.
				config_precios_x_suc = Mycls.toint(data["config"].First["PRECIOS_X_SUC"]);
				// A warehouse value set before the tables arrived is resolved now, so its
				// description gets filled in. The handler reads only the form state, so it gets a
				// null EventArgs.
				if (Mycls.toint(txt_bodega.Value) > 0)
				{
					txt_bodega_Validated(txt_bodega, null);
				}
			}
			// This runs whether or not the init call succeeded, so the combos and printers are
			// filled even when the tables stay null.
			CargarListas();
			// The print handler reads the printer name from column 0 of the selected row of this
			// combo.
			clscom.App_CargarImpresoras(combo_impresora);
			if (config_precios_x_suc == 1)
			{
				label_sucursal.Visible = true;
				txt_sucursal.Visible = true;
				txt_sucursal_desc.Visible = true;
			}
			combo_rango.Focus();
		}

		/// <summary>
		/// Both combos use a two-column layout with column 1 hidden, and the first row is selected
		/// so that SelectedIndex is never -1 when printing.
		/// </summary>
		private void CargarListas()
		{
			// Clearing first means a second call rebuilds the rows rather than appending to them.
			combo_rango.ClearItems();
			combo_rango.AddItem("LINEA;LINEA");
			combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
			combo_rango.Splits[0].DisplayColumns[0].Width = 120;
			combo_rango.Splits[0].DisplayColumns[1].Visible = false;
			combo_rango.SelectedIndex = 0;
			combo_precio.ClearItems();
			// AddItem splits at the semicolon, so "PRECIO #1" becomes the caption and "1" the
			// value sent to the server.
			combo_precio.AddItem("PRECIO #1;1");
			combo_precio.AddItem("PRECIO #2;2");
			combo_precio.AddItem("PRECIO #3;3");
			combo_precio.AddItem("PRECIO #4;4");
			combo_precio.Splits[0].DisplayColumns[0].Width = 120;
			combo_precio.Splits[0].DisplayColumns[1].Visible = false;
			combo_precio.SelectedIndex = 0;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			// Closing raises FormClosed, which saves the window position.
			Close();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				// The button stays disabled until the report finishes, so a second click cannot
				// start a second report.
				cmd_imprimir.Enabled = false;
				loadcircle.Start();
				// Column 1 of each combo row holds the code sent to the server, and column 0 holds
				// the caption. AddItem splits "LINEA;LINEA" at the semicolon into those two
				// columns.
				string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
				// The price list number, 1 to 4, comes from the hidden column; the visible caption
				// goes to the report header further down.
				string precio = combo_precio.Columns[1].CellValue(combo_precio.SelectedIndex).ToString();
				string param = "rango=" + rango;
				// The numeric and the text limits are both always sent; the server is told which
				// pair applies through "rango".
				param = param + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
				param = param + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
				param = param + "&bod=" + txt_bodega.Value.ToString();
				param = param + "&precio=" + precio;
				// The branch number is sent even while its field is hidden, in which case it stays
				// 0.
				param = param + "&suc=" + txt_sucursal.Value.ToString();
				// Report_Init is called first, then the Report_Addparam calls, and
				// Report_PrintExt2 last.
				clscom.Report_Init("srv_fact", "fact_rep_valorizacion", param, "fact_valorizacion", "", "", "");
				clscom.Report_Addparam("rango", rango);
				if (rango == "LINEA")
				{
					// The format has three sections. Line 7 prints "0007", -7 prints "-0007", and
					// 0 prints a single space, so an empty line number leaves only the
					// description, as in " NAME".
					clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
					clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
				}
				else if (rango == "DESCRIPCION")
				{
					// In description mode the limits are printed as typed, with no code in front.
					clscom.Report_Addparam("desde", txt_rango1_desc.Text);
					clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
				}
				// The warehouse caption is added only when a warehouse number above zero was
				// chosen.
				if (Mycls.toint(txt_bodega.Value) > 0)
				{
					clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
				}
				if (config_precios_x_suc == 1)
				{
					clscom.Report_Addparam("sucursal_label", " SUCURSAL:");
					// When the branch field is shown but left at 0, the report prints "NO
					// ESPECIFICADA" instead of an empty name.
					clscom.Report_Addparam("sucursal", (Mycls.toint(txt_sucursal.Value) > 0) ? txt_sucursal_desc.Text : "NO ESPECIFICADA");
				}
				clscom.Report_Addparam("precio", combo_precio.Columns[0].CellValue(combo_precio.SelectedIndex).ToString());
				// The two true arguments and the printer name from column 0 go to Report_PrintExt2
				// as they stand.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				// After the error is shown, execution goes on to the cleanup lines below.
				clscom.msgerror_ex(ex);
			}
			// These lines run after the catch as well, so a failed report still stops the spinner
			// and re-enables the print button.
			loadcircle.Stop();
			cmd_imprimir.Enabled = true;
		}

		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// Shared by the three combos, so they all follow the common key handling in sam3_core.
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void combo_reporte_RowChange(object sender, EventArgs e)
		{
			// Reads the hidden code column, the same one the print handler sends as "rango".
			string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
			// Re-selecting the same range type keeps the entered limits. Only a real change
			// between LINEA and DESCRIPCION enables the matching fields and clears all four.
			if (lastrango == rango)
			{
				return;
			}
			if (rango == "LINEA")
			{
				txt_rango1.Enabled = true;
				txt_rango2.Enabled = true;
				txt_rango1_desc.Enabled = false;
				txt_rango2_desc.Enabled = false;
			}
			else if (rango == "DESCRIPCION")
			{
				txt_rango1.Enabled = false;
				txt_rango2.Enabled = false;
				txt_rango1_desc.Enabled = true;
				txt_rango2_desc.Enabled = true;
			}
			// Both the numeric and the text limits are cleared, so the pair not in use goes into
			// the query as 0 and empty text.
			txt_rango1.Value = 0;
			txt_rango2.Value = 0;
			txt_rango1_desc.Text = "";
			txt_rango2_desc.Text = "";
			lastrango = rango;
		}

		private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the line picker only while the field is enabled in LINEA mode; other keys
			// go to KeysProcessEventSoloEnter.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_lineas_mini linea = clscom.Lista_Lineas();
				if (linea.encontrado == 1)
				{
					txt_rango1.Value = linea.linea_num;
					txt_rango1_desc.Text = linea.linea_nombre;
					// Setting both last values to the picked line before the TAB fires Validating,
					// so Validating sees no change and skips a second server lookup.
					lastrango1 = linea.linea_num;
					lastrango2 = linea.linea_num;
					// Picking a start line also sets the end line to the same value, so by default
					// the range covers just one line.
					txt_rango2.Value = linea.linea_num;
					txt_rango2_desc.Text = linea.linea_nombre;
					// The TAB moves focus to the next field, which raises Validating on this one.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		/// <summary>
		/// Example: with lastrango1 at 0, typing 12 calls Search_Linea(12), copies the found line
		/// into both limits and moves focus to the end field with its text selected. Because the
		/// handler is async void, e.Cancel is never used and focus is not held here.
		/// </summary>
		private async void txt_rango1_Validating(object sender, CancelEventArgs e)
		{
			// The lookup runs only when the value differs from the last resolved line. The result,
			// even a normalized or empty one, becomes the new baseline.
			if (lastrango1 != Mycls.toint(txt_rango1.Value))
			{
				mod_inv_lineas_mini linea = await clscom.Search_Linea(txt_rango1.Value);
				txt_rango1.Value = linea.linea_num;
				txt_rango1_desc.Text = linea.linea_nombre;
				lastrango1 = linea.linea_num;
				// Resolving the start line also resets the end line to the same value, which
				// overwrites any end line entered earlier.
				lastrango2 = linea.linea_num;
				txt_rango2.Value = linea.linea_num;
				txt_rango2_desc.Text = linea.linea_nombre;
				// Focusing and selecting the end field lets the user type over the copied end
				// value.
				txt_rango2.Focus();
				txt_rango2.SelectAll();
			}
		}

		private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_lineas_mini linea = clscom.Lista_Lineas();
				if (linea.encontrado == 1)
				{
					txt_rango2.Value = linea.linea_num;
					txt_rango2_desc.Text = linea.linea_nombre;
					// Setting the baseline to the picked line lets txt_rango2_Validating skip a
					// lookup after the TAB.
					lastrango2 = linea.linea_num;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private async void txt_rango2_Validating(object sender, CancelEventArgs e)
		{
			// Only a change from the last resolved end line triggers a lookup, and only the end
			// fields are updated.
			if (lastrango2 != Mycls.toint(txt_rango2.Value))
			{
				mod_inv_lineas_mini linea = await clscom.Search_Linea(txt_rango2.Value);
				txt_rango2.Value = linea.linea_num;
				txt_rango2_desc.Text = linea.linea_nombre;
				lastrango2 = linea.linea_num;
			}
		}

		private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Article search fills only the description. The range then compares text limits,
				// not codes.
				mod_inv_articulos_mini articulo = clscom.Lista_ArticulosStock(0, "");
				if (articulo.encontrado == 1)
				{
					txt_rango1_desc.Text = articulo.art_descripcion;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
		{
			// Same as the start description, but the picked text goes into the end limit.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_articulos_mini articulo = clscom.Lista_ArticulosStock(0, "");
				if (articulo.encontrado == 1)
				{
					txt_rango2_desc.Text = articulo.art_descripcion;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
		{
			// The warehouse field has no Enabled check because it is always enabled.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_inv_bodegas bodega = clscom.Lista_BodegasDT(dt_bodegas);
				if (bodega.encontrado == 1)
				{
					// Tag is set together with Value, so txt_bodega_Validated sees no change after
					// the TAB.
					txt_bodega.Tag = bodega.bod_numero;
					txt_bodega.Value = bodega.bod_numero;
					txt_bodega_desc.Text = bodega.bod_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				// Other keys go to KeysProcessEvent with the sender, unlike the line fields, which
				// use KeysProcessEventSoloEnter.
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		private void txt_bodega_Validated(object sender, EventArgs e)
		{
			// Tag holds the last warehouse number that was resolved. The DataTable lookup runs
			// only when the typed value differs from it, and Tag is updated first so the
			// assignments below do not count as a new change.
			if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
			{
				// The lookup runs against the local table loaded in Shown, with no server call.
				mod_inv_bodegas bodega = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value);
				txt_bodega.Tag = bodega.bod_numero;
				txt_bodega.Value = bodega.bod_numero;
				txt_bodega_desc.Text = bodega.bod_nombre;
			}
		}

		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// The branch picker works on the local branch table, and Tag is kept in step with
				// Value as in the warehouse field.
				mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
				if (sucursal.encontrado == 1)
				{
					txt_sucursal.Tag = sucursal.suc_numero;
					txt_sucursal.Value = sucursal.suc_numero;
					txt_sucursal_desc.Text = sucursal.suc_descripcion;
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
			// Same pattern as the warehouse field: Tag holds the last resolved branch number, and
			// only a change of value triggers a search in the branches table.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				// Whatever number the search returns, possibly a different one, replaces both Tag
				// and Value.
				mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
				txt_sucursal.Tag = sucursal.suc_numero;
				txt_sucursal.Value = sucursal.suc_numero;
				txt_sucursal_desc.Text = sucursal.suc_descripcion;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Only the components container is disposed here before the base form disposes its
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets the layout and wires the handlers: RowChange on combo_rango, Validating on the two
		/// line fields, Validated on the warehouse and branch fields, and Load, Shown, KeyDown and
		/// FormClosed on the form with KeyPreview on.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_rep_valorizacion));
			this.Label1 = new System.Windows.Forms.Label();
			this.combo_rango = new C1.Win.C1List.C1Combo();
			this.Label7 = new System.Windows.Forms.Label();
			this.loadcircle = new tormerix.sam_spinner();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
			this.txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
			this.label5 = new System.Windows.Forms.Label();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.label_sucursal = new System.Windows.Forms.Label();
			this.combo_precio = new C1.Win.C1List.C1Combo();
			((System.ComponentModel.ISupportInitialize)this.combo_rango).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango2_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango1_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_bodega_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_bodega).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_precio).BeginInit();
			this.SuspendLayout();
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Location = new System.Drawing.Point(27, 13);
			this.Label1.Margin = new System.Windows.Forms.Padding(2);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(79, 20);
			this.Label1.TabIndex = 364;
			this.Label1.Text = "Rango:";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.combo_rango.AllowColMove = false;
			this.combo_rango.AllowSort = false;
			this.combo_rango.AutoCompletion = true;
			this.combo_rango.AutoSize = false;
			this.combo_rango.Caption = "";
			this.combo_rango.CaptionHeight = 17;
			this.combo_rango.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_rango.ColumnCaptionHeight = 17;
			this.combo_rango.ColumnFooterHeight = 17;
			this.combo_rango.ColumnHeaders = false;
			this.combo_rango.ContentHeight = 14;
			this.combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_rango.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_rango.EditorBackColor = System.Drawing.Color.White;
			this.combo_rango.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_rango.ExtendRightColumn = true;
			this.combo_rango.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_rango.Images.Add((System.Drawing.Image)resources.GetObject("combo_rango.Images"));
			this.combo_rango.KeepForeColor = true;
			this.combo_rango.LimitToList = true;
			this.combo_rango.Location = new System.Drawing.Point(110, 13);
			this.combo_rango.Margin = new System.Windows.Forms.Padding(2);
			this.combo_rango.MatchEntryTimeout = 2000L;
			this.combo_rango.MaxDropDownItems = 10;
			this.combo_rango.MaxLength = 32767;
			this.combo_rango.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_rango.Name = "combo_rango";
			this.combo_rango.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_rango.Size = new System.Drawing.Size(144, 20);
			this.combo_rango.SuperBack = true;
			this.combo_rango.TabIndex = 0;
			this.combo_rango.RowChange += new System.EventHandler(combo_reporte_RowChange);
			this.combo_rango.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(27, 37);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(79, 20);
			this.Label7.TabIndex = 361;
			this.Label7.Text = "Línea inicial:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loadcircle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.loadcircle.Location = new System.Drawing.Point(392, 2);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 360;
			this.loadcircle.TabStop = false;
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
			this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(110, 157);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = 2000L;
			this.combo_impresora.MaxDropDownItems = 10;
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 7;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label4.Location = new System.Drawing.Point(27, 157);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(79, 20);
			this.Label4.TabIndex = 357;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label3.Location = new System.Drawing.Point(27, 61);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(79, 20);
			this.Label3.TabIndex = 356;
			this.Label3.Text = "Línea final:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
			this.cmd_cancelar.Text = "Cerrar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(290, 190);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 11;
			this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Location = new System.Drawing.Point(95, 190);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 10;
			this.cmd_imprimir.Click += new System.EventHandler(cmd_imprimir_Click);
			this.txt_rango2_desc.AcceptsEscape = false;
			this.txt_rango2_desc.AutoSize = false;
			this.txt_rango2_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_rango2_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_rango2_desc.DateTimeInput = false;
			this.txt_rango2_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_rango2_desc.Enabled = false;
			this.txt_rango2_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_rango2_desc.Location = new System.Drawing.Point(169, 61);
			this.txt_rango2_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_rango2_desc.MaxLength = 240;
			this.txt_rango2_desc.Name = "txt_rango2_desc";
			this.txt_rango2_desc.NumericInput = false;
			this.txt_rango2_desc.Size = new System.Drawing.Size(238, 20);
			this.txt_rango2_desc.TabIndex = 4;
			this.txt_rango2_desc.Tag = null;
			this.txt_rango2_desc.TextDetached = true;
			this.txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_rango2_desc.WordWrap = false;
			this.txt_rango2_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_rango2_desc_KeyDown);
			this.txt_rango2.AcceptsEscape = false;
			this.txt_rango2.AutoSize = false;
			this.txt_rango2.BackColor = System.Drawing.Color.White;
			this.txt_rango2.CustomFormat = "0";
			this.txt_rango2.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
			this.txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_rango2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_rango2.EditFormat.CustomFormat = "#########";
			this.txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_rango2.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_rango2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_rango2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_rango2.Location = new System.Drawing.Point(110, 61);
			this.txt_rango2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_rango2.MaxLength = 9;
			this.txt_rango2.Name = "txt_rango2";
			this.txt_rango2.NullText = "0";
			this.txt_rango2.Size = new System.Drawing.Size(55, 20);
			this.txt_rango2.TabIndex = 3;
			this.txt_rango2.Tag = null;
			this.txt_rango2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_rango2.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_rango2.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_rango2_KeyDown);
			this.txt_rango2.Validating += new System.ComponentModel.CancelEventHandler(txt_rango2_Validating);
			this.txt_rango1_desc.AcceptsEscape = false;
			this.txt_rango1_desc.AutoSize = false;
			this.txt_rango1_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_rango1_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_rango1_desc.DateTimeInput = false;
			this.txt_rango1_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_rango1_desc.Enabled = false;
			this.txt_rango1_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_rango1_desc.Location = new System.Drawing.Point(169, 37);
			this.txt_rango1_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_rango1_desc.MaxLength = 240;
			this.txt_rango1_desc.Name = "txt_rango1_desc";
			this.txt_rango1_desc.NumericInput = false;
			this.txt_rango1_desc.Size = new System.Drawing.Size(238, 20);
			this.txt_rango1_desc.TabIndex = 2;
			this.txt_rango1_desc.Tag = null;
			this.txt_rango1_desc.TextDetached = true;
			this.txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_rango1_desc.WordWrap = false;
			this.txt_rango1_desc.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_rango1_desc_KeyDown);
			this.txt_rango1.AcceptsEscape = false;
			this.txt_rango1.AutoSize = false;
			this.txt_rango1.BackColor = System.Drawing.Color.White;
			this.txt_rango1.CustomFormat = "0";
			this.txt_rango1.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
			this.txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_rango1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_rango1.EditFormat.CustomFormat = "#########";
			this.txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_rango1.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_rango1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_rango1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_rango1.Location = new System.Drawing.Point(110, 37);
			this.txt_rango1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_rango1.MaxLength = 9;
			this.txt_rango1.Name = "txt_rango1";
			this.txt_rango1.NullText = "0";
			this.txt_rango1.Size = new System.Drawing.Size(55, 20);
			this.txt_rango1.TabIndex = 1;
			this.txt_rango1.Tag = null;
			this.txt_rango1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_rango1.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_rango1.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_rango1_KeyDown);
			this.txt_rango1.Validating += new System.ComponentModel.CancelEventHandler(txt_rango1_Validating);
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Location = new System.Drawing.Point(27, 109);
			this.label2.Margin = new System.Windows.Forms.Padding(2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(79, 20);
			this.label2.TabIndex = 366;
			this.label2.Text = "Bodega:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_bodega_desc.AcceptsEscape = false;
			this.txt_bodega_desc.AutoSize = false;
			this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_bodega_desc.DateTimeInput = false;
			this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_bodega_desc.Enabled = false;
			this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_bodega_desc.Location = new System.Drawing.Point(153, 109);
			this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_bodega_desc.MaxLength = 240;
			this.txt_bodega_desc.Name = "txt_bodega_desc";
			this.txt_bodega_desc.NumericInput = false;
			this.txt_bodega_desc.ReadOnly = true;
			this.txt_bodega_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_bodega_desc.TabIndex = 411;
			this.txt_bodega_desc.TabStop = false;
			this.txt_bodega_desc.Tag = null;
			this.txt_bodega_desc.TextDetached = true;
			this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_bodega_desc.WordWrap = false;
			this.txt_bodega.AcceptsEscape = false;
			this.txt_bodega.AutoSize = false;
			this.txt_bodega.BackColor = System.Drawing.Color.White;
			this.txt_bodega.CustomFormat = "0";
			this.txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_bodega.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_bodega.EditFormat.CustomFormat = "00";
			this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_bodega.Location = new System.Drawing.Point(110, 109);
			this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
			this.txt_bodega.MaxLength = 9;
			this.txt_bodega.Name = "txt_bodega";
			this.txt_bodega.NullText = "0";
			this.txt_bodega.Size = new System.Drawing.Size(39, 20);
			this.txt_bodega.TabIndex = 5;
			this.txt_bodega.Tag = null;
			this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_bodega_KeyDown);
			this.txt_bodega.Validated += new System.EventHandler(txt_bodega_Validated);
			this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label5.Location = new System.Drawing.Point(27, 133);
			this.label5.Margin = new System.Windows.Forms.Padding(2);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(79, 20);
			this.label5.TabIndex = 412;
			this.label5.Text = "Precio:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_sucursal_desc.Location = new System.Drawing.Point(153, 85);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_sucursal_desc.TabIndex = 423;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal_desc.Visible = false;
			this.txt_sucursal_desc.WordWrap = false;
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)216);
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(110, 85);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 4;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.Visible = false;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(txt_sucursal_Validated);
			this.label_sucursal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_sucursal.Location = new System.Drawing.Point(27, 85);
			this.label_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.label_sucursal.Name = "label_sucursal";
			this.label_sucursal.Size = new System.Drawing.Size(79, 20);
			this.label_sucursal.TabIndex = 422;
			this.label_sucursal.Text = "Sucursal:";
			this.label_sucursal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label_sucursal.Visible = false;
			this.combo_precio.AllowColMove = false;
			this.combo_precio.AllowSort = false;
			this.combo_precio.AutoCompletion = true;
			this.combo_precio.AutoSize = false;
			this.combo_precio.Caption = "";
			this.combo_precio.CaptionHeight = 17;
			this.combo_precio.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.combo_precio.ColumnCaptionHeight = 17;
			this.combo_precio.ColumnFooterHeight = 17;
			this.combo_precio.ColumnHeaders = false;
			this.combo_precio.ContentHeight = 14;
			this.combo_precio.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
			this.combo_precio.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.combo_precio.EditorBackColor = System.Drawing.Color.White;
			this.combo_precio.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
			this.combo_precio.ExtendRightColumn = true;
			this.combo_precio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_precio.Images.Add((System.Drawing.Image)resources.GetObject("combo_precio.Images"));
			this.combo_precio.KeepForeColor = true;
			this.combo_precio.LimitToList = true;
			this.combo_precio.Location = new System.Drawing.Point(110, 133);
			this.combo_precio.Margin = new System.Windows.Forms.Padding(2);
			this.combo_precio.MatchEntryTimeout = 2000L;
			this.combo_precio.MaxDropDownItems = 10;
			this.combo_precio.MaxLength = 32767;
			this.combo_precio.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_precio.Name = "combo_precio";
			this.combo_precio.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_precio.Size = new System.Drawing.Size(144, 20);
			this.combo_precio.SuperBack = true;
			this.combo_precio.TabIndex = 6;
			this.combo_precio.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_precio.PropBag = resources.GetString("combo_precio.PropBag");
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(464, 229);
			base.Controls.Add(this.combo_precio);
			base.Controls.Add(this.txt_sucursal_desc);
			base.Controls.Add(this.txt_sucursal);
			base.Controls.Add(this.label_sucursal);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.txt_bodega_desc);
			base.Controls.Add(this.txt_bodega);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.loadcircle);
			base.Controls.Add(this.txt_rango2_desc);
			base.Controls.Add(this.txt_rango2);
			base.Controls.Add(this.txt_rango1_desc);
			base.Controls.Add(this.txt_rango1);
			base.Controls.Add(this.Label1);
			base.Controls.Add(this.combo_rango);
			base.Controls.Add(this.Label7);
			base.Controls.Add(this.combo_impresora);
			base.Controls.Add(this.Label4);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.cmd_cancelar);
			base.Controls.Add(this.cmd_imprimir);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "fact_rep_valorizacion";
			this.Text = "Ventas: Valorización de mercadería";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(inv_rep_kardexstock_FormClosed);
			base.Load += new System.EventHandler(inv_rep_kardexstock_Load);
			base.Shown += new System.EventHandler(inv_rep_kardexstock_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(inv_rep_kardexstock_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.combo_rango).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango2_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango1_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_rango1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_bodega_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_bodega).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_precio).EndInit();
			this.ResumeLayout(false);
		}
	}
}
