/*
 * Collects filters for a per-salesperson sales detail report and asks the server to build and
 * print it. When the form is first shown, one init request returns the branch, warehouse and group
 * tables and the server's current date, and then the printer list and the fixed report types are
 * filled. Each numeric filter is paired with a read-only description box. F5 opens a picker, and
 * leaving the field looks up the typed number. Each field's Tag holds the last accepted number, so
 * a lookup runs only when the number has changed. Print turns every field into a query string,
 * starts the report, adds captions for the filters above zero and for the period, and sends it to
 * the chosen printer.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Data;
using brilevia;
using tormerix;
using SamServer;

namespace sam3_api
{
	public class fact_rep_xvend_detventas : Form
	{
		/// <summary>
		/// One helper object makes every server call, list picker, lookup and report call on this
		/// form for the form's whole life.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Filled by the Shown handler from the init response and used by the branch picker and
		/// branch validation. It stays null until that call succeeds.
		/// </summary>
		private DataTable dt_sucursales;

		private DataTable dt_bodegas;

		/// <summary>
		/// Filled from the same init response and used by the group picker and group validation. It
		/// stays null if the init call fails.
		/// </summary>
		private DataTable dt_grupos;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Spinner that runs while a report is being built.
		/// </summary>
		internal sam_spinner loadcircle;

		internal Label Label5;

		internal Label Label6;

		internal C1.Win.C1Input.C1DateEdit txt_fecha2;

		internal C1.Win.C1Input.C1DateEdit txt_fecha1;

		internal C1.Win.C1List.C1Combo combo_impresora;

		internal Label Label4;

		internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;

		internal C1.Win.C1Input.C1NumericEdit txt_vendedor;

		internal Label Label3;

		internal C1.Win.C1List.C1Combo combo_reporte;

		internal Label Label2;

		internal Label label1;

		internal C1.Win.C1Input.C1TextBox txt_linea_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_linea;

		internal C1.Win.C1Input.C1TextBox txt_grupo_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_grupo;

		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

		internal Label Label8;

		internal Label Label7;

		private sam_button cmd_imprimir;

		private sam_button cmd_cerrar;

		/// <summary>
		/// Only builds the controls. Server data is fetched later, in the Shown handler.
		/// </summary>
		public fact_rep_xvend_detventas()
		{
			this.InitializeComponent();
		}

		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			// The position is saved per form Name and restored here. The current position is the
			// default when nothing is saved.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			this.loadcircle.Stop();
		}

		/// <summary>
		/// Writes the position under the same form Name and keys that Load reads, so the next
		/// opening starts where this one closed.
		/// </summary>
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}

		/// <summary>
		/// This handler sees keys before the focused control does because KeyPreview is set true in
		/// InitializeComponent. Escape and F10 act only when no modifier key is held.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape only closes the form when neither combo is dropped down, so a first
				// Escape just closes an open list.
				if (!this.combo_reporte.DroppedDown && !this.combo_impresora.DroppedDown)
				{
					this.cmd_cerrar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				this.cmd_imprimir.PerformClick();
			}
		}

		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			mod_apiresp apiresp = await this.clscom.Api_Get("srv_fact", "fact_rep_general_init", "lineas=1&grupos=1");
			if (apiresp.valido)
			{
				// The body is one JSON object. Each named array in it becomes a DataTable, and
				// "config" supplies the date from its first row.
				JObject joinfo = JsonConvert.DeserializeObject<JObject>(apiresp.content);
				this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(joinfo["mant_sucursales"].ToString());
				this.dt_bodegas = JsonConvert.DeserializeObject<DataTable>(joinfo["inv_bodegas"].ToString());
				this.dt_grupos = JsonConvert.DeserializeObject<DataTable>(joinfo["fact_grupos"].ToString());
				// Tag keeps the last accepted date. Setting it to the server date lets
				// txt_fecha1_Validated tell a user edit apart from the initial value.
				this.txt_fecha1.Tag = Mycls.todate(joinfo["config"].First["FECHAACTUAL"]);
				// Both dates start on the server's current date, not the local clock.
				this.txt_fecha1.Value = Mycls.todate(joinfo["config"].First["FECHAACTUAL"]);
				this.txt_fecha2.Value = this.txt_fecha1.Value;
				this.txt_fecha2.Tag = this.txt_fecha1.Value;
				// The printer combo is filled only after a successful init call.
				this.clscom.App_CargarImpresoras(this.combo_impresora);
			}
			// The report choices are filled even when the init call fails. In that case the lookup
			// tables stay null and the printer combo stays empty.
			this.CargarListas();
		}

		private void CargarListas()
		{
			// Clearing first stops a second call from adding the three entries twice.
			this.combo_reporte.ClearItems();
			// Each item is "caption;code". The part after the semicolon fills the hidden second
			// column that the print handler reads.
			this.combo_reporte.AddItem("AGRUPOS VENDEDOR;NORMAL");
			this.combo_reporte.AddItem("AGRUPAR VENDEDOR+LINEAS;LINEAS");
			this.combo_reporte.AddItem("SIN AGRUPACION;ALTERNO");
			this.combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
			// The code column stays hidden so the user sees only the caption, but it still holds
			// the value sent in the query.
			this.combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
			// Selecting row 0 makes NORMAL the default, so print has a row to read without the
			// user touching the combo.
			this.combo_reporte.SelectedIndex = 0;
		}

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			try
			{
				// Print is disabled while a report is built, so F10 or a repeated click cannot
				// start a second one.
				this.cmd_imprimir.Enabled = false;
				this.loadcircle.Start();
				DateTime fecha = Mycls.todate(this.txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
				// The hidden second column of combo_reporte holds the code (NORMAL, LINEAS or
				// ALTERNO) that is sent to the server as "reporte". The visible first column is
				// only the caption.
				string tipo_reporte = this.combo_reporte.Columns[1].CellValue(this.combo_reporte.SelectedIndex).ToString();
				int suc = Mycls.toint(this.txt_sucursal.Value);
				int grupo = Mycls.toint(this.txt_grupo.Value);
				int linea = Mycls.toint(this.txt_linea.Value);
				string strbase = "suc=" + suc.ToString() + "&grupo=" + grupo.ToString() + "&vend=" + this.txt_vendedor.Value.ToString() + "&linea=" + linea;
				// Query dates use yyyy-MM-dd, while the printed period below uses dd/MM/yyyy.
				strbase = strbase + "&art=&fecha1=" + fecha.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&reporte=" + tipo_reporte;
				this.clscom.Report_Init("srv_fact", "fact_rep_xvend_detventa", strbase, "fact_fact_det");
				// A zero filter adds no caption parameter to the report. A value above zero adds
				// the description shown next to the field.
				if (suc > 0)
				{
					this.clscom.Report_Addparam("sucursal", this.txt_sucursal_desc.Text);
				}
				if (grupo > 0)
				{
					this.clscom.Report_Addparam("grupo", this.txt_grupo_desc.Text);
				}
				if (linea > 0)
				{
					this.clscom.Report_Addparam("linea", this.txt_linea_desc.Text);
				}
				// The salesperson is compared as a long, the same type its Validating handler
				// uses.
				if (Mycls.tolng(this.txt_vendedor.Value) > 0L)
				{
					this.clscom.Report_Addparam("vendedor", this.txt_vendedor_nombre.Text);
				}
				// The period caption reads "start AL end", for example "01/03/yyyy AL 31/03/yyyy".
				this.clscom.Report_Addparam("periodo", fecha.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
				this.clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(this.combo_impresora.SelectedIndex).ToString());
			}
			catch (Exception ex)
			{
				// Any exception in the steps above is shown through msgerror_ex rather than
				// escaping the click handler.
				this.clscom.msgerror_ex(ex);
			}
			// The spinner is stopped and the button re-enabled on both success and failure,
			// because the catch reports the error and does not rethrow.
			this.loadcircle.Stop();
			this.cmd_imprimir.Enabled = true;
		}

		/// <summary>
		/// Shared by both dates and both combos. It passes every key on to
		/// sam3_core.KeysProcessEvent.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e);
		}

		private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the salesperson list only while the field is editable. Otherwise the key
			// goes to the shared key handler.
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !this.txt_vendedor.ReadOnly)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				mod_rol_empleados_mini empl = this.clscom.Lista_Empleados();
				if (empl.encontrado == 1)
				{
					this.txt_vendedor.Value = empl.empl_numero;
					this.txt_vendedor.Tag = empl.empl_numero;
					this.txt_vendedor_nombre.Text = empl.empl_nombre_comp;
					// Tab moves focus on and fires validation. Tag already matches Value by then,
					// so no second lookup is made.
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		/// <summary>
		/// Being async void, this handler returns to WinForms at the first await and never sets
		/// e.Cancel. Focus therefore moves on while the search runs, and the number and name are
		/// filled in only when the search completes.
		/// </summary>
		private async void txt_vendedor_Validating(object sender, CancelEventArgs e)
		{
			// Tag holds the last salesperson number that was resolved. The server search runs only
			// when the typed number differs from it.
			if (Mycls.tolng(this.txt_vendedor.Tag) != Mycls.tolng(this.txt_vendedor.Value))
			{
				mod_rol_empleados_mini empl = await this.clscom.Search_Empleado(this.txt_vendedor.Value);
				this.txt_vendedor.Value = empl.empl_numero;
				this.txt_vendedor_nombre.Text = empl.empl_nombre_comp;
			}
			// Tag is stored whether or not a search ran, so leaving the field again without
			// changes does not search again.
			this.txt_vendedor.Tag = Mycls.tolng(this.txt_vendedor.Value);
		}

		private void txt_linea_ValueChanged(object sender, EventArgs e)
		{
		}

		private void txt_linea_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Lines come from a server-side list, whereas branches and groups are picked from
				// tables already loaded.
				mod_inv_lineas_mini li = this.clscom.Lista_Lineas();
				if (li.encontrado == 1)
				{
					this.txt_linea.Tag = li.linea_num;
					this.txt_linea.Value = li.linea_num;
					this.txt_linea_desc.Text = li.linea_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		/// <summary>
		/// Unlike the salesperson field, Tag changes here only when a search has run. Both sides
		/// are compared as ints.
		/// </summary>
		private async void txt_linea_Validating(object sender, CancelEventArgs e)
		{
			if (Mycls.toint(this.txt_linea.Tag) != Mycls.toint(this.txt_linea.Value))
			{
				mod_inv_lineas_mini linea = await this.clscom.Search_Linea(this.txt_linea.Value);
				this.txt_linea.Value = linea.linea_num;
				this.txt_linea_desc.Text = linea.linea_nombre;
				this.txt_linea.Tag = linea.linea_num;
			}
		}

		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Branches are picked from the table loaded in Shown, not from a new server call.
				mod_mant_sucursales_mini suc = this.clscom.Lista_SucursalesDT(this.dt_sucursales);
				if (suc.encontrado == 1)
				{
					this.txt_sucursal.Tag = suc.suc_numero;
					this.txt_sucursal.Value = suc.suc_numero;
					this.txt_sucursal_desc.Text = suc.suc_descripcion;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		/// <summary>
		/// Runs on Validated, after focus has left the field, and searches the loaded branch table
		/// without awaiting anything. The result is therefore in place before the next field gets
		/// input.
		/// </summary>
		private void txt_sucursal_Validated(object sender, EventArgs e)
		{
			// The number is looked up again only when it differs from the last accepted one. The
			// result replaces both the number and its description.
			if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
			{
				mod_mant_sucursales_mini suc = this.clscom.Search_SucursalDT(this.dt_sucursales, this.txt_sucursal.Value);
				this.txt_sucursal.Tag = suc.suc_numero;
				this.txt_sucursal.Value = suc.suc_numero;
				this.txt_sucursal_desc.Text = suc.suc_descripcion;
			}
		}

		/// <summary>
		/// Groups are picked from the table loaded in Shown.
		/// </summary>
		private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				mod_fact_grupos_mini gru = this.clscom.Lista_GruposDT(this.dt_grupos);
				if (gru.encontrado == 1)
				{
					this.txt_grupo.Tag = gru.grupo_numero;
					this.txt_grupo.Value = gru.grupo_numero;
					this.txt_grupo_desc.Text = gru.grupo_descripcion;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEvent(sender, e);
			}
		}

		/// <summary>
		/// Works like the branch check: a synchronous search of the loaded group table, run only
		/// when the number differs from Tag.
		/// </summary>
		private void txt_grupo_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(this.txt_grupo.Tag) != Mycls.toint(this.txt_grupo.Value))
			{
				mod_fact_grupos_mini gru = this.clscom.Search_GruposDT(this.dt_grupos, this.txt_grupo.Value);
				this.txt_grupo.Tag = gru.grupo_numero;
				this.txt_grupo.Value = gru.grupo_numero;
				this.txt_grupo_desc.Text = gru.grupo_descripcion;
			}
		}

		private void txt_fecha1_Validated(object sender, EventArgs e)
		{
			// At startup Tag already holds the server date set in Shown, so the first validation
			// without an edit changes nothing.
			if (Mycls.todate(this.txt_fecha1.Tag) != Mycls.todate(this.txt_fecha1.Value))
			{
				this.txt_fecha1.Value = Mycls.todate(this.txt_fecha1.Value);
				// Any change to the start date moves the end date to the end of that date's month,
				// overwriting what the user typed there.
				this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);
				// Tag is updated last so that later validations compare against the new accepted
				// date.
				this.txt_fecha1.Tag = this.txt_fecha1.Value;
			}
		}

		/// <summary>
		/// Releases the components container only on explicit disposal, then lets Form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and places the controls and wires every handler above. The salesperson and line
		/// fields look up on Validating, while branch and group look up on Validated. Tab order
		/// runs report type, branch, group, line, salesperson, start date, end date, printer, then
		/// the Print and Close buttons. KeyPreview is turned on here so the form-level Escape and
		/// F10 handling works.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.fact_rep_xvend_detventas));
			this.loadcircle = new tormerix.sam_spinner();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
			this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
			this.combo_impresora = new C1.Win.C1List.C1Combo();
			this.Label4 = new System.Windows.Forms.Label();
			this.txt_vendedor_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_vendedor = new C1.Win.C1Input.C1NumericEdit();
			this.Label3 = new System.Windows.Forms.Label();
			this.combo_reporte = new C1.Win.C1List.C1Combo();
			this.Label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txt_linea_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_linea = new C1.Win.C1Input.C1NumericEdit();
			this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.cmd_imprimir = new tormerix.sam_button();
			this.cmd_cerrar = new tormerix.sam_button();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_vendedor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_reporte).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_linea_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_linea).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).BeginInit();
			base.SuspendLayout();
			this.loadcircle.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.loadcircle.Location = new System.Drawing.Point(427, 3);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(222, 132);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(24, 20);
			this.Label5.TabIndex = 352;
			this.Label5.Text = "Al:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(20, 132);
			this.Label6.Margin = new System.Windows.Forms.Padding(2);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(92, 20);
			this.Label6.TabIndex = 351;
			this.Label6.Text = "Fecha:";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_fecha2.AutoSize = false;
			this.txt_fecha2.BackColor = System.Drawing.Color.White;
			this.txt_fecha2.Calendar.DayNameLength = 1;
			this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(252, 132);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 7;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(118, 132);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 6;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha1.Validated += new System.EventHandler(txt_fecha1_Validated);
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
			this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(118, 165);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = 2000L;
			this.combo_impresora.MaxDropDownItems = 10;
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 8;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label4.Location = new System.Drawing.Point(20, 165);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(92, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_vendedor_nombre.AcceptsEscape = false;
			this.txt_vendedor_nombre.AutoSize = false;
			this.txt_vendedor_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_vendedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_vendedor_nombre.DateTimeInput = false;
			this.txt_vendedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_vendedor_nombre.Enabled = false;
			this.txt_vendedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_vendedor_nombre.Location = new System.Drawing.Point(177, 108);
			this.txt_vendedor_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_vendedor_nombre.MaxLength = 240;
			this.txt_vendedor_nombre.Name = "txt_vendedor_nombre";
			this.txt_vendedor_nombre.NumericInput = false;
			this.txt_vendedor_nombre.ReadOnly = true;
			this.txt_vendedor_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_vendedor_nombre.TabIndex = 6;
			this.txt_vendedor_nombre.TabStop = false;
			this.txt_vendedor_nombre.Tag = null;
			this.txt_vendedor_nombre.TextDetached = true;
			this.txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_vendedor_nombre.WordWrap = false;
			this.txt_vendedor.AcceptsEscape = false;
			this.txt_vendedor.AutoSize = false;
			this.txt_vendedor.BackColor = System.Drawing.Color.White;
			this.txt_vendedor.CustomFormat = "0";
			this.txt_vendedor.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_vendedor.DisplayFormat.CustomFormat = "0";
			this.txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_vendedor.EditFormat.CustomFormat = "#########";
			this.txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_vendedor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_vendedor.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_vendedor.Location = new System.Drawing.Point(118, 108);
			this.txt_vendedor.Margin = new System.Windows.Forms.Padding(2);
			this.txt_vendedor.MaxLength = 9;
			this.txt_vendedor.Name = "txt_vendedor";
			this.txt_vendedor.NullText = "0";
			this.txt_vendedor.Size = new System.Drawing.Size(55, 20);
			this.txt_vendedor.TabIndex = 5;
			this.txt_vendedor.Tag = null;
			this.txt_vendedor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_vendedor.Value = 0m;
			this.txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_vendedor.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_vendedor_KeyDown);
			this.txt_vendedor.Validating += new System.ComponentModel.CancelEventHandler(txt_vendedor_Validating);
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label3.Location = new System.Drawing.Point(20, 108);
			this.Label3.Margin = new System.Windows.Forms.Padding(2);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(92, 20);
			this.Label3.TabIndex = 358;
			this.Label3.Text = "Vendedor:";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.combo_reporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.combo_reporte.Images.Add((System.Drawing.Image)resources.GetObject("combo_reporte.Images"));
			this.combo_reporte.LimitToList = true;
			this.combo_reporte.Location = new System.Drawing.Point(118, 11);
			this.combo_reporte.Margin = new System.Windows.Forms.Padding(2);
			this.combo_reporte.MatchEntryTimeout = 2000L;
			this.combo_reporte.MaxDropDownItems = 10;
			this.combo_reporte.MaxLength = 32767;
			this.combo_reporte.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_reporte.Name = "combo_reporte";
			this.combo_reporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_reporte.Size = new System.Drawing.Size(225, 20);
			this.combo_reporte.SuperBack = true;
			this.combo_reporte.TabIndex = 0;
			this.combo_reporte.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_reporte.PropBag = resources.GetString("combo_reporte.PropBag");
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.Label2.Location = new System.Drawing.Point(20, 11);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(92, 20);
			this.Label2.TabIndex = 360;
			this.Label2.Text = "Tipo reporte:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(20, 83);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 362;
			this.label1.Text = "Línea:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_linea_desc.AcceptsEscape = false;
			this.txt_linea_desc.AutoSize = false;
			this.txt_linea_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_linea_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_linea_desc.DateTimeInput = false;
			this.txt_linea_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea_desc.Enabled = false;
			this.txt_linea_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_linea_desc.Location = new System.Drawing.Point(169, 83);
			this.txt_linea_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea_desc.MaxLength = 240;
			this.txt_linea_desc.Name = "txt_linea_desc";
			this.txt_linea_desc.NumericInput = false;
			this.txt_linea_desc.ReadOnly = true;
			this.txt_linea_desc.Size = new System.Drawing.Size(226, 20);
			this.txt_linea_desc.TabIndex = 4;
			this.txt_linea_desc.TabStop = false;
			this.txt_linea_desc.Tag = null;
			this.txt_linea_desc.TextDetached = true;
			this.txt_linea_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_linea_desc.WordWrap = false;
			this.txt_linea.AcceptsEscape = false;
			this.txt_linea.AutoSize = false;
			this.txt_linea.BackColor = System.Drawing.Color.White;
			this.txt_linea.CustomFormat = "0";
			this.txt_linea.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_linea.DisplayFormat.CustomFormat = "0";
			this.txt_linea.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_linea.EditFormat.CustomFormat = "#########";
			this.txt_linea.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_linea.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_linea.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_linea.Location = new System.Drawing.Point(118, 83);
			this.txt_linea.Margin = new System.Windows.Forms.Padding(2);
			this.txt_linea.MaxLength = 9;
			this.txt_linea.Name = "txt_linea";
			this.txt_linea.NullText = "0";
			this.txt_linea.Size = new System.Drawing.Size(46, 20);
			this.txt_linea.TabIndex = 4;
			this.txt_linea.Tag = null;
			this.txt_linea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_linea.Value = 0m;
			this.txt_linea.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_linea.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_linea.ValueChanged += new System.EventHandler(txt_linea_ValueChanged);
			this.txt_linea.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_linea_KeyDown);
			this.txt_linea.Validating += new System.ComponentModel.CancelEventHandler(txt_linea_Validating);
			this.txt_grupo_desc.AcceptsEscape = false;
			this.txt_grupo_desc.AutoSize = false;
			this.txt_grupo_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_grupo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_grupo_desc.DateTimeInput = false;
			this.txt_grupo_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_grupo_desc.Enabled = false;
			this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_grupo_desc.Location = new System.Drawing.Point(161, 59);
			this.txt_grupo_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo_desc.MaxLength = 240;
			this.txt_grupo_desc.Name = "txt_grupo_desc";
			this.txt_grupo_desc.NumericInput = false;
			this.txt_grupo_desc.ReadOnly = true;
			this.txt_grupo_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_grupo_desc.TabIndex = 439;
			this.txt_grupo_desc.TabStop = false;
			this.txt_grupo_desc.Tag = null;
			this.txt_grupo_desc.TextDetached = true;
			this.txt_grupo_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo_desc.WordWrap = false;
			this.txt_grupo.AcceptsEscape = false;
			this.txt_grupo.AutoSize = false;
			this.txt_grupo.BackColor = System.Drawing.Color.White;
			this.txt_grupo.CustomFormat = "0";
			this.txt_grupo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_grupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_grupo.EditFormat.CustomFormat = "00";
			this.txt_grupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_grupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_grupo.Location = new System.Drawing.Point(118, 59);
			this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo.MaxLength = 9;
			this.txt_grupo.Name = "txt_grupo";
			this.txt_grupo.NullText = "0";
			this.txt_grupo.Size = new System.Drawing.Size(39, 20);
			this.txt_grupo.TabIndex = 3;
			this.txt_grupo.Tag = null;
			this.txt_grupo.Value = 0m;
			this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_grupo_KeyDown);
			this.txt_grupo.Validated += new System.EventHandler(txt_grupo_Validated);
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_sucursal_desc.Location = new System.Drawing.Point(161, 35);
			this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal_desc.MaxLength = 240;
			this.txt_sucursal_desc.Name = "txt_sucursal_desc";
			this.txt_sucursal_desc.NumericInput = false;
			this.txt_sucursal_desc.ReadOnly = true;
			this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
			this.txt_sucursal_desc.TabIndex = 438;
			this.txt_sucursal_desc.TabStop = false;
			this.txt_sucursal_desc.Tag = null;
			this.txt_sucursal_desc.TextDetached = true;
			this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal_desc.WordWrap = false;
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
			this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_sucursal.Location = new System.Drawing.Point(118, 35);
			this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
			this.txt_sucursal.MaxLength = 9;
			this.txt_sucursal.Name = "txt_sucursal";
			this.txt_sucursal.NullText = "0";
			this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
			this.txt_sucursal.TabIndex = 1;
			this.txt_sucursal.Tag = null;
			this.txt_sucursal.Value = 0m;
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(txt_sucursal_Validated);
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(20, 35);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 437;
			this.Label8.Text = "Sucursal:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(20, 59);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(92, 20);
			this.Label7.TabIndex = 436;
			this.Label7.Text = "Grupo:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_imprimir.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_imprimir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_imprimir.FlatAppearance.BorderSize = 0;
			this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_imprimir.Image = null;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Location = new System.Drawing.Point(118, 209);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Size = new System.Drawing.Size(94, 32);
			this.cmd_imprimir.TabIndex = 11;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.Click += new System.EventHandler(cmd_imprimir_Click);
			this.cmd_cerrar.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.cmd_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.FlatAppearance.BorderSize = 0;
			this.cmd_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmd_cerrar.Image = null;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.salir;
			this.cmd_cerrar.Location = new System.Drawing.Point(306, 209);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Size = new System.Drawing.Size(90, 32);
			this.cmd_cerrar.TabIndex = 12;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.Click += new System.EventHandler(cmd_cancelar_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(500, 253);
			base.Controls.Add(this.cmd_imprimir);
			base.Controls.Add(this.cmd_cerrar);
			base.Controls.Add(this.txt_grupo_desc);
			base.Controls.Add(this.txt_grupo);
			base.Controls.Add(this.txt_sucursal_desc);
			base.Controls.Add(this.txt_sucursal);
			base.Controls.Add(this.Label8);
			base.Controls.Add(this.Label7);
			base.Controls.Add(this.txt_linea_desc);
			base.Controls.Add(this.txt_linea);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.combo_reporte);
			base.Controls.Add(this.Label2);
			base.Controls.Add(this.txt_vendedor_nombre);
			base.Controls.Add(this.txt_vendedor);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.loadcircle);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.Label6);
			base.Controls.Add(this.txt_fecha2);
			base.Controls.Add(this.txt_fecha1);
			base.Controls.Add(this.combo_impresora);
			base.Controls.Add(this.Label4);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "fact_rep_xvend_detventas";
			this.Text = "Ventas: Detalle de ventas por vendedor";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(fact_rep_xvend_resfacts_FormClosed);
			base.Load += new System.EventHandler(fact_rep_xvend_resfacts_Load);
			base.Shown += new System.EventHandler(fact_rep_xvend_resfacts_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_vendedor_nombre).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_vendedor).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_reporte).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_linea_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_linea).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).EndInit();
			base.ResumeLayout(false);
		}
	}
}
