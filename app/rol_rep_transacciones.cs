/*
 * Collects report filters (transaction type, note type, employee, branch, date range and printer)
 * and sends them as a query string to a remote report, which is then printed. The Shown handler
 * sets both dates to today and makes one server call that returns the branch and note-type tables.
 * Those tables stay cached in fields, and the lookups and the note-type list read from them later.
 * Each lookup field keeps its last resolved value in Tag, so a Validated handler searches again
 * only after a real edit. The window position is restored on load and saved on close.
 */
using C1.Win.C1List;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using tormerix;

namespace sam3_api
{
	/// <summary>
	/// Report screen that builds a query string from the chosen filters and sends the payroll
	/// transaction report to the selected printer.
	/// </summary>
	public class rol_rep_transacciones : Form
	{
		
		/// <summary>
		/// The print handler calls Report_Init, Report_Addparam and Report_PrintExt2 on this same
		/// instance, in that order.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Branch table from the init call, used by both the F5 branch list and the branch search;
		/// it stays null if the init call was not valid.
		/// </summary>
		DataTable dt_sucursales = null;
		/// <summary>
		/// Note-type rows from the init call, filtered by roltnot_tipo in CargarTipoNotas; when
		/// null, only the blank item is added.
		/// </summary>
		DataTable dt_tiponotas = null;
		private System.ComponentModel.IContainer components;
		
		public rol_rep_transacciones()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}
		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			// Restores the position saved on close under this form's Name; the current position is
			// the default when nothing is stored.
			this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
			// The spinner is stopped here so the idle form shows no busy indicator; only printing
			// starts it again.
			loadcircle.Stop();
		}
		
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Saved under the form's Name, the same key that Load reads back.
			sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
		}
		
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so this handler sees Esc and F10 before
			// the focused control, and only when no modifier is held.
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape while a dropdown is open only closes the list; it does not close the
				// form.
				if (combo_transaccion.DroppedDown == false && combo_impresora.DroppedDown == false)
					cmd_cancelar.PerformClick();
			} else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}
		
		/// <summary>
		/// Async so the init call does not block the UI. If the call is not valid, the lookup
		/// tables stay null and no printers are loaded, but the lists are still filled.
		/// </summary>
		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			var x0 = System.DateTime.Now.Date;
			txt_fecha1.Value = x0;
			// Tag holds the last accepted date, so Validated can tell whether the user changed it.
			txt_fecha1.Tag = x0;
			// The end date is copied from the start date, so the default range is a single day.
			txt_fecha2.Value = txt_fecha1.Value;
			txt_fecha2.Tag = txt_fecha1.Value;
			
			mod_apiresp x = default(mod_apiresp);
			// Both cached tables come from the JSON object in this one response, under the keys
			// mant_sucursales and rol_tiponotas.
			x = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.central);
			if (x.valido == true)
			{
				var x1 = JsonConvert.DeserializeObject<JObject>(x.content);
				dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(x1["mant_sucursales"].ToString());
				dt_tiponotas = JsonConvert.DeserializeObject<System.Data.DataTable>(x1["rol_tiponotas"].ToString());
				clscom.App_CargarImpresoras(combo_impresora);
			}
			// Runs even when the init call was not valid, so the transaction list is always
			// filled.
			CargarListas();
			CargarTipoNotas();
		}
		
		/// <summary>
		/// Each AddItem string "text;code" fills two columns, and the code in column 1 is hidden;
		/// for example, "INGRESOS;ING" shows INGRESOS and gives v_tipo "ING" in the print handler.
		/// </summary>
		private void CargarListas()
		{
			combo_transaccion.ClearItems();
			combo_transaccion.AddItem("NOTAS DE DEBITO;DEB");
			combo_transaccion.AddItem("CRUCE DE CUENTAS;CRU");
			combo_transaccion.AddItem("NOTAS DE CREDITO;CRE");
			combo_transaccion.AddItem("INGRESOS;ING");
			combo_transaccion.Splits[0].DisplayColumns[0].Width = 120;
			combo_transaccion.Splits[0].DisplayColumns[1].Visible = false;
			// Setting SelectedIndex can raise RowChange, which reloads the note types; they are
			// also loaded explicitly right after.
			combo_transaccion.SelectedIndex = 0;
		} public void CargarTipoNotas()
		{
			// Any error while reading the selected code or filling the list is shown through
			// msgerror_ex instead of being thrown.
			try
			{ string x1 = combo_transaccion.Columns[1].CellValue(combo_transaccion.SelectedIndex).ToString();
				// Account offsets share the debit note types, so "CRU" lists the same rows as
				// "DEB".
				if (x1 == "CRU")
				{
					x1 = "DEB";
				}
				combo_tiponota.ClearItems();
				// The blank first item stands for "all note types"; its code is empty, which the
				// print step reads as no note-type filter.
				combo_tiponota.AddItem(";");
				if (dt_tiponotas != null)
				{
					foreach (DataRow row1 in   dt_tiponotas.Rows)
					{
						// Only rows whose type equals the selected code are added; for example,
						// "CRE" lists only rows with roltnot_tipo "CRE".
						if (row1["roltnot_tipo"].ToString() == x1)
						{
							// Item text shows "[abbr] description"; the part after ';' becomes the
							// hidden code column sent as tipocrdb.
							combo_tiponota.AddItem("["+row1["roltnot_abreviacion"].ToString()+"] "+  row1["roltnot_descripcion"].ToString()+";"+row1["roltnot_abreviacion"].ToString());
						}
					}
					// ListCount is at least 1 because of the blank item, so the first selection is
					// always "all".
					if (combo_tiponota.ListCount>0)
					{
						combo_tiponota.Splits[0].DisplayColumns[1].Visible = false;
						combo_tiponota.SelectedIndex = 0;
					}
				}
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
				
			}
		private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
			// Closing raises FormClosed, which saves the position.
			Close();
		}
		
		private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
		{
			// Every control is disabled while the report runs, so a second F10 or click cannot
			// start another print.
			enablecontrols(false);
			loadcircle.Start();
			
			try
			{
				var v_fecha1 = Mycls.todate(txt_fecha1.Value);
				var v_fecha2 = Mycls.todate(txt_fecha2.Value);
				// The hidden code column of the selected transaction, such as "DEB", is what the
				// server receives as tipo.
				string v_tipo = combo_transaccion.Columns[1].CellValue(combo_transaccion.SelectedIndex).ToString();
				int v_sucursal = Mycls.toint(txt_sucursal.Value);
				long v_empleado = Mycls.tolng(txt_empleado.Value);
				string v_tiponota = combo_tiponota.Columns[1].CellValue(combo_tiponota.SelectedIndex).ToString();
				var v_name = "rol_reps_transacciones";
				// Zero for branch or employee and an empty note type mean "no filter". Dates use
				// yyyy-MM-dd for the query; for example, 1 to 31 March gives
				// fecha1=2024-03-01&fecha2=2024-03-31.
				var v_params = "tipo=" + v_tipo + "&empl="+v_empleado.ToString() + "&suc="+v_sucursal.ToString()+"&tipocrdb="+v_tiponota;
				v_params = v_params + "&fecha1=" + v_fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + v_fecha2.ToString("yyyy-MM-dd");
				// This call comes before the Addparam calls and the print call below.
				clscom.Report_Init("srv_rol", v_name, v_params, "rol_notas");
				// The period label uses dd/MM/yyyy for display, e.g. "01/03/2024 AL 31/03/2024".
				clscom.Report_Addparam("periodo", v_fecha1.ToString("dd/MM/yyyy") + " AL "+ v_fecha2.ToString("dd/MM/yyyy"));
				// Extra headings are added only for filters that are actually in use.
				if (v_sucursal > 0)
				{ 
					clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
				}
				if (v_empleado > 0)
				{ 
					clscom.Report_Addparam("empleado", txt_empleado_nombre.Text);
				}
				if (v_tiponota != "")
				{ 
					clscom.Report_Addparam("tipocrdb", combo_tiponota.Text);
				}
				// The printer is taken from column 0 of the selected printer row.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				clscom.msgerror_ex(ex);
			}
			
			// This runs after the catch, so the controls are re-enabled even when printing fails.
			loadcircle.Stop();
			enablecontrols(true);
		}
		
		/// <summary>
		/// Walks only the form's direct children; every control in InitializeComponent is added
		/// straight to the form, so this covers all of them.
		/// </summary>
		private void enablecontrols(bool value)
		{
			foreach (Control item in Controls)
				item.Enabled = value;
		}
		
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// Shared handler for controls with no special keys; sam3_core.KeysProcessEvent does
			// all the work.
			sam3_core.KeysProcessEvent(sender, e);
		}
		
		private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
		{
			// This only acts when the start date changed. It sets the end date to the end of that
			// month, so 15/03 gives an end date of 31/03.
			if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
			{
				txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
				txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
				// Tag is updated last, so a later Validated with the same date leaves a manually
				// edited end date alone.
				txt_fecha1.Tag = txt_fecha1.Value;
			}
		}
		
		private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// F5 picks a branch from the cached table rather than the server; other keys go to
				// the shared handler.
				mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);
				if (x.encontrado == 1)
				{
					// Tag is set together with Value, so the Validated that follows the TAB sees
					// no change and skips the search.
					txt_sucursal.Tag = x.suc_numero;
					txt_sucursal.Value = x.suc_numero;
					txt_sucursal_desc.Text = x.suc_descripcion;
					// Moves focus to the next field once a branch is picked from the list.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}
		
		private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
		{
			// Tag is the last resolved branch number; a lookup runs only when the value differs,
			// and the field is overwritten with the number the search returns.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				mod_mant_sucursales_mini x = new mod_mant_sucursales_mini();
				// The search runs on the cached table; whatever number it returns replaces the
				// field value and becomes the new Tag.
				x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
				txt_sucursal.Tag = x.suc_numero;
				txt_sucursal.Value = x.suc_numero;
				txt_sucursal_desc.Text = x.suc_descripcion;
			}
		}
		
		private void txt_cliente_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F5 opens the employee list only while the field is editable.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_empleado.ReadOnly == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				mod_rol_empleados_mini x = clscom.Lista_Empleados(false, false);
				if (x.encontrado == 1)
				{
					// Value and Tag are set together for the same reason as in the branch lookup.
					txt_empleado.Value = x.empl_numero;
					txt_empleado.Tag = x.empl_numero;
					txt_empleado_nombre.Text = x.empl_nombre_comp;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}
		
		private async void txt_cliente_Validated(System.Object sender, System.EventArgs e)
		{
			if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
			{
				mod_rol_empleados_mini x = default(mod_rol_empleados_mini);
				// Awaited, so the UI stays responsive while the employee is looked up remotely.
				x = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);
				txt_empleado.Value = x.empl_numero;
				txt_empleado_nombre.Text = x.empl_nombre_comp;
			}
			// The Tag is always resynced, so a later Validated without any edit skips the remote
			// search.
			txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
		}
		
		private void combo_transaccion_RowChange(object sender, EventArgs e)
		{
			// Every change of transaction type rebuilds the note-type list and resets it to the
			// blank "all" item.
			CargarTipoNotas();
		}
		
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// components is disposed only on explicit disposal; base.Dispose then handles the
			// form's child controls.
			if (disposing)
			{
				if (! (components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

  internal System.Windows.Forms.Label Label8;
  /// <summary>
  /// Busy indicator, running only between the start and end of the print handler.
  /// </summary>
  internal tormerix.sam_spinner loadcircle;
  internal System.Windows.Forms.Label Label5;
  internal System.Windows.Forms.Label Label6;
  internal C1.Win.C1Input.C1DateEdit txt_fecha2;
  internal C1.Win.C1Input.C1DateEdit txt_fecha1;
  internal C1.Win.C1List.C1Combo combo_impresora;
  internal System.Windows.Forms.Label Label4;
  internal tormerix.sam_button cmd_cancelar;
  internal tormerix.sam_button cmd_imprimir;
  internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
  /// <summary>
  /// Branch number; its Tag holds the last resolved number, and zero means no branch filter.
  /// </summary>
  internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
  internal System.Windows.Forms.Label label1;
  internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
  /// <summary>
  /// Employee number; its Tag holds the last resolved number, and zero means no employee filter.
  /// </summary>
  internal C1.Win.C1Input.C1NumericEdit txt_empleado;
  internal C1.Win.C1List.C1Combo combo_transaccion;
  internal System.Windows.Forms.Label label3;
  internal C1.Win.C1List.C1Combo combo_tiponota;
  internal System.Windows.Forms.Label label2;

  /// <summary>
  /// Creates and places every control and wires the events the handlers above rely on: the
  /// Validated handlers on start date, branch and employee, RowChange on the transaction list, and
  /// the form's Load, Shown, KeyDown and FormClosed. CancelButton is cmd_cancelar. The constructor
  /// calls this before any handler can run.
  /// </summary>
  private void InitializeComponent()
  {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_transacciones));
      this.Label8 = new System.Windows.Forms.Label();
      this.loadcircle = new tormerix.sam_spinner();
      this.Label5 = new System.Windows.Forms.Label();
      this.Label6 = new System.Windows.Forms.Label();
      this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
      this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
      this.combo_impresora = new C1.Win.C1List.C1Combo();
      this.Label4 = new System.Windows.Forms.Label();
      this.cmd_cancelar = new tormerix.sam_button();
      this.cmd_imprimir = new tormerix.sam_button();
      this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
      this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
      this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
      this.combo_transaccion = new C1.Win.C1List.C1Combo();
      this.label3 = new System.Windows.Forms.Label();
      this.combo_tiponota = new C1.Win.C1List.C1Combo();
      this.label2 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.combo_transaccion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.combo_tiponota)).BeginInit();
      this.SuspendLayout();
      // 
      // Label8
      // 
      this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Label8.Location = new System.Drawing.Point(12, 59);
      this.Label8.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.Label8.Name = "Label8";
      this.Label8.Size = new System.Drawing.Size(92, 20);
      this.Label8.TabIndex = 355;
      this.Label8.Text = "Sucursal:";
      this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // loadcircle
      // 
      this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.loadcircle.Location = new System.Drawing.Point(427, 4);
      this.loadcircle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.loadcircle.Name = "loadcircle";
      this.loadcircle.Size = new System.Drawing.Size(72, 64);
      this.loadcircle.TabIndex = 353;
      this.loadcircle.TabStop = false;
      // 
      // Label5
      // 
      this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Label5.Location = new System.Drawing.Point(214, 85);
      this.Label5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.Label5.Name = "Label5";
      this.Label5.Size = new System.Drawing.Size(24, 20);
      this.Label5.TabIndex = 352;
      this.Label5.Text = "Al:";
      this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Label6
      // 
      this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Label6.Location = new System.Drawing.Point(12, 85);
      this.Label6.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
      this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
      this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
      this.txt_fecha2.Location = new System.Drawing.Point(244, 85);
      this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
      this.txt_fecha2.Name = "txt_fecha2";
      this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
      this.txt_fecha2.TabIndex = 4;
      this.txt_fecha2.Tag = null;
      this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
      this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
      this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
      this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
      this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
      this.txt_fecha1.Location = new System.Drawing.Point(110, 85);
      this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
      this.txt_fecha1.Name = "txt_fecha1";
      this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
      this.txt_fecha1.TabIndex = 3;
      this.txt_fecha1.Tag = null;
      this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
      this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
      this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
      this.txt_fecha1.Validated += new System.EventHandler(this.txt_fecha1_Validated);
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
      this.combo_impresora.Location = new System.Drawing.Point(110, 133);
      this.combo_impresora.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.combo_impresora.MatchEntryTimeout = ((long)(2000));
      this.combo_impresora.MaxDropDownItems = ((short)(10));
      this.combo_impresora.MaxLength = 32767;
      this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
      this.combo_impresora.Name = "combo_impresora";
      this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
      this.combo_impresora.Size = new System.Drawing.Size(297, 20);
      this.combo_impresora.SuperBack = true;
      this.combo_impresora.TabIndex = 6;
      this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
      this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
      // 
      // Label4
      // 
      this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Label4.Location = new System.Drawing.Point(12, 133);
      this.Label4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
      this.cmd_cancelar.ImageIcon = SamIcon.cancel;
      this.cmd_cancelar.Text = "Cancelar";
      this.cmd_cancelar.ShortCut = "Esc";
      this.cmd_cancelar.Location = new System.Drawing.Point(288, 169);
      this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.cmd_cancelar.Name = "cmd_cancelar";
      this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
      this.cmd_cancelar.TabIndex = 9;
      this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
      // 
      // cmd_imprimir
      // 
      this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
      this.cmd_imprimir.ImageIcon = SamIcon.printer;
      this.cmd_imprimir.Text = "Imprimir";
      this.cmd_imprimir.ShortCut = "F10";
      this.cmd_imprimir.Location = new System.Drawing.Point(99, 169);
      this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.cmd_imprimir.Name = "cmd_imprimir";
      this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
      this.cmd_imprimir.TabIndex = 8;
      this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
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
      this.txt_sucursal_desc.Location = new System.Drawing.Point(153, 59);
      this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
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
      this.txt_sucursal.Location = new System.Drawing.Point(110, 59);
      this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.txt_sucursal.MaxLength = 9;
      this.txt_sucursal.Name = "txt_sucursal";
      this.txt_sucursal.NullText = "0";
      this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
      this.txt_sucursal.TabIndex = 2;
      this.txt_sucursal.Tag = null;
      this.txt_sucursal.Value = new decimal(new int[] {0, 0, 0, 0});
      this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
      this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
      this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
      this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
      // 
      // label1
      // 
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(12, 35);
      this.label1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(92, 20);
      this.label1.TabIndex = 429;
      this.label1.Text = "Empleado:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // txt_empleado_nombre
      // 
      this.txt_empleado_nombre.AcceptsEscape = false;
      this.txt_empleado_nombre.AutoSize = false;
      this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
      this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txt_empleado_nombre.DateTimeInput = false;
      this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_empleado_nombre.Enabled = false;
      this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txt_empleado_nombre.Location = new System.Drawing.Point(169, 35);
      this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.txt_empleado_nombre.MaxLength = 240;
      this.txt_empleado_nombre.Name = "txt_empleado_nombre";
      this.txt_empleado_nombre.NumericInput = false;
      this.txt_empleado_nombre.ReadOnly = true;
      this.txt_empleado_nombre.Size = new System.Drawing.Size(305, 20);
      this.txt_empleado_nombre.TabIndex = 438;
      this.txt_empleado_nombre.TabStop = false;
      this.txt_empleado_nombre.Tag = null;
      this.txt_empleado_nombre.TextDetached = true;
      this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
      this.txt_empleado_nombre.WordWrap = false;
      // 
      // txt_empleado
      // 
      this.txt_empleado.AcceptsEscape = false;
      this.txt_empleado.AutoSize = false;
      this.txt_empleado.BackColor = System.Drawing.Color.White;
      this.txt_empleado.CustomFormat = "0";
      this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
      this.txt_empleado.DisplayFormat.CustomFormat = "0";
      this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
      this.txt_empleado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
      this.txt_empleado.EditFormat.CustomFormat = "#########";
      this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
      this.txt_empleado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
      this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
      this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
      this.txt_empleado.Location = new System.Drawing.Point(110, 35);
      this.txt_empleado.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.txt_empleado.MaxLength = 9;
      this.txt_empleado.Name = "txt_empleado";
      this.txt_empleado.NullText = "0";
      this.txt_empleado.Size = new System.Drawing.Size(55, 20);
      this.txt_empleado.TabIndex = 1;
      this.txt_empleado.Tag = null;
      this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.txt_empleado.Value = new decimal(new int[] {0, 0, 0, 0});
      this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
      this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
      this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
      this.txt_empleado.Validated += new System.EventHandler(this.txt_cliente_Validated);
      // 
      // combo_transaccion
      // 
      this.combo_transaccion.AllowColMove = false;
      this.combo_transaccion.AllowSort = false;
      this.combo_transaccion.AutoCompletion = true;
      this.combo_transaccion.AutoDropDown = true;
      this.combo_transaccion.AutoSize = false;
      this.combo_transaccion.Caption = "";
      this.combo_transaccion.CaptionHeight = 17;
      this.combo_transaccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.combo_transaccion.ColumnCaptionHeight = 17;
      this.combo_transaccion.ColumnFooterHeight = 17;
      this.combo_transaccion.ColumnHeaders = false;
      this.combo_transaccion.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
      this.combo_transaccion.ContentHeight = 14;
      this.combo_transaccion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
      this.combo_transaccion.DeadAreaBackColor = System.Drawing.Color.Empty;
      this.combo_transaccion.EditorBackColor = System.Drawing.Color.White;
      this.combo_transaccion.ExtendRightColumn = true;
      this.combo_transaccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.combo_transaccion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_transaccion.Images"))));
      this.combo_transaccion.LimitToList = true;
      this.combo_transaccion.Location = new System.Drawing.Point(110, 11);
      this.combo_transaccion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.combo_transaccion.MatchEntryTimeout = ((long)(2000));
      this.combo_transaccion.MaxDropDownItems = ((short)(10));
      this.combo_transaccion.MaxLength = 32767;
      this.combo_transaccion.MouseCursor = System.Windows.Forms.Cursors.Default;
      this.combo_transaccion.Name = "combo_transaccion";
      this.combo_transaccion.RowSubDividerColor = System.Drawing.Color.DarkGray;
      this.combo_transaccion.Size = new System.Drawing.Size(152, 20);
      this.combo_transaccion.SuperBack = true;
      this.combo_transaccion.TabIndex = 0;
      this.combo_transaccion.RowChange += new System.EventHandler(this.combo_transaccion_RowChange);
      this.combo_transaccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
      this.combo_transaccion.PropBag = resources.GetString("combo_transaccion.PropBag");
      // 
      // label3
      // 
      this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label3.Location = new System.Drawing.Point(12, 11);
      this.label3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(92, 20);
      this.label3.TabIndex = 440;
      this.label3.Text = "Transaccion:";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // combo_tiponota
      // 
      this.combo_tiponota.AllowColMove = false;
      this.combo_tiponota.AllowSort = false;
      this.combo_tiponota.AutoCompletion = true;
      this.combo_tiponota.AutoDropDown = true;
      this.combo_tiponota.AutoSize = false;
      this.combo_tiponota.Caption = "";
      this.combo_tiponota.CaptionHeight = 17;
      this.combo_tiponota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.combo_tiponota.ColumnCaptionHeight = 17;
      this.combo_tiponota.ColumnFooterHeight = 17;
      this.combo_tiponota.ColumnHeaders = false;
      this.combo_tiponota.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
      this.combo_tiponota.ContentHeight = 14;
      this.combo_tiponota.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
      this.combo_tiponota.DeadAreaBackColor = System.Drawing.Color.Empty;
      this.combo_tiponota.EditorBackColor = System.Drawing.Color.White;
      this.combo_tiponota.ExtendRightColumn = true;
      this.combo_tiponota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.combo_tiponota.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiponota.Images"))));
      this.combo_tiponota.LimitToList = true;
      this.combo_tiponota.Location = new System.Drawing.Point(110, 109);
      this.combo_tiponota.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.combo_tiponota.MatchEntryTimeout = ((long)(2000));
      this.combo_tiponota.MaxDropDownItems = ((short)(10));
      this.combo_tiponota.MaxLength = 32767;
      this.combo_tiponota.MouseCursor = System.Windows.Forms.Cursors.Default;
      this.combo_tiponota.Name = "combo_tiponota";
      this.combo_tiponota.RowSubDividerColor = System.Drawing.Color.DarkGray;
      this.combo_tiponota.Size = new System.Drawing.Size(196, 20);
      this.combo_tiponota.SuperBack = true;
      this.combo_tiponota.TabIndex = 5;
      this.combo_tiponota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
      this.combo_tiponota.PropBag = resources.GetString("combo_tiponota.PropBag");
      // 
      // label2
      // 
      this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(12, 109);
      this.label2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(92, 20);
      this.label2.TabIndex = 442;
      this.label2.Text = "Tipo nota:";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // rol_rep_transacciones
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cmd_cancelar;
      this.ClientSize = new System.Drawing.Size(500, 209);
      this.Controls.Add(this.combo_tiponota);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.combo_transaccion);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.loadcircle);
      this.Controls.Add(this.txt_empleado_nombre);
      this.Controls.Add(this.txt_empleado);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.txt_sucursal_desc);
      this.Controls.Add(this.txt_sucursal);
      this.Controls.Add(this.Label8);
      this.Controls.Add(this.Label5);
      this.Controls.Add(this.Label6);
      this.Controls.Add(this.txt_fecha2);
      this.Controls.Add(this.txt_fecha1);
      this.Controls.Add(this.combo_impresora);
      this.Controls.Add(this.Label4);
      this.Controls.Add(this.cmd_cancelar);
      this.Controls.Add(this.cmd_imprimir);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "rol_rep_transacciones";
      this.Text = "Nómina: Listado de transacciones";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
      this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
      this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
      ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.combo_transaccion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.combo_tiponota)).EndInit();
      this.ResumeLayout(false);

  }
} // end of root class

} // end of namespace sam3_api
