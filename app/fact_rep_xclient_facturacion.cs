/*
 * A report form that collects filters (client, branch, group, date range, document type, status
 * and printer) and hands them to the report helper. On Shown, one init call fills the branch and
 * group tables, the default dates and the printer list, and then the two fixed combos are filled.
 * The branch and group F5 lists and their Validated searches read those cached tables, so they
 * only find data once the init call has succeeded. Each numeric input uses its Tag to hold the
 * last accepted value, which keeps lookups from rerunning. Printing turns the current field values
 * into a query string plus optional report headings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
	public class fact_rep_xclient_facturacion : Form
	{
		/// <summary>
		/// One helper instance serves the init call, the lookups and the report. The report calls
		/// must run in order on it: Report_Init, then any Report_Addparam, then Report_PrintExt2.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Built from the "mant_sucursales" array of the init response and passed to both the
		/// branch list and the branch search. It is null until Shown's call succeeds.
		/// </summary>
		private System.Data.DataTable dt_sucursales;

		/// <summary>
		/// Built from the "fact_grupos" array of the init response and used the same way by the
		/// group list and the group search.
		/// </summary>
		private System.Data.DataTable dt_grupos;

		private IContainer components = null;

		internal Label Label8;

		internal Label Label7;

		internal sam_spinner loadcircle;

		internal Label Label5;

		internal Label Label6;

		internal C1.Win.C1Input.C1DateEdit txt_fecha2;

		internal C1.Win.C1Input.C1DateEdit txt_fecha1;

		internal C1.Win.C1List.C1Combo combo_documento;

		internal C1.Win.C1List.C1Combo combo_impresora;

		internal Label Label4;

		internal Label Label2;

		internal sam_button cmd_cancelar;

		internal sam_button cmd_imprimir;

		internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

		internal C1.Win.C1Input.C1TextBox txt_grupo_desc;

		internal C1.Win.C1Input.C1NumericEdit txt_grupo;

		internal Label label1;

		internal C1.Win.C1List.C1Combo combo_estado;

		internal Label label10;

		internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;

		internal C1.Win.C1Input.C1NumericEdit txt_cliente;

		public fact_rep_xclient_facturacion()
		{
			InitializeComponent();
		}

		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			// The saved position is read by form Name; the current position is the default when
			// nothing is stored yet.
			base.Left = sam3_core.GetSettingUsrInt(this.Name, "left", base.Left);
			base.Top = sam3_core.GetSettingUsrInt(this.Name, "top", base.Top);
			// The spinner is started only around the print call, so it is stopped here before
			// anything else happens.
			loadcircle.Stop();
		}

		/// <summary>
		/// Writes under the same Name keys that Load reads, so the next opening restores this
		/// position.
		/// </summary>
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", base.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", base.Top);
		}

		/// <summary>
		/// This form-level handler sees keys before the focused control does, because
		/// InitializeComponent sets KeyPreview. Keys pressed with any modifier fall through
		/// untouched.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape closes the form only when neither dropdown is open. Otherwise the key is
				// still swallowed, and the open list just closes.
				if (!combo_documento.DroppedDown && !combo_impresora.DroppedDown)
				{
					cmd_cancelar.PerformClick();
				}
			}
			else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				cmd_imprimir.PerformClick();
			}
		}

		private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
		{
			// If the init call fails, the tables stay null and the dates and printers are not
			// loaded. CargarListas still runs, so the type and status combos are filled either
			// way.
			mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true, e_servidor.local);
			if (x.valido)
			{
				// The response is one object with three keys. mant_sucursales and fact_grupos
				// become tables, and config supplies the date from its first element.
				JObject jobject = JsonConvert.DeserializeObject<JObject>(x.content);
				dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(jobject["mant_sucursales"].ToString());
				dt_grupos = JsonConvert.DeserializeObject<System.Data.DataTable>(jobject["fact_grupos"].ToString());
				// The start and end dates both default to the server's current date, not the
				// client clock. Tag mirrors Value so the first Validated sees no change.
				txt_fecha1.Value = Mycls.todate(jobject["config"].First["FECHAACTUAL"]);
				txt_fecha1.Tag = Mycls.todate(jobject["config"].First["FECHAACTUAL"]);
				txt_fecha2.Value = txt_fecha1.Value;
				txt_fecha2.Tag = txt_fecha1.Value;
				// The printer combo is filled only on the success path, so after a failed init it
				// has no rows.
				clscom.App_CargarImpresoras(combo_impresora);
			}
			// This runs after the await, so the combos are filled only once the form is shown.
			CargarListas();
		}

		private void CargarListas()
		{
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

		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmd_imprimir_Click(object sender, EventArgs e)
		{
			// All top-level controls are disabled for the whole call, which blocks a second click
			// or F10 while the report is sent.
			enablecontrols(value: false);
			loadcircle.Start();
			try
			{
				DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				// Column 1 holds the hidden code that AddItem set after the ";". SelectedIndex is
				// always set to 0 in CargarListas, so a row is selected unless the user clears it.
				string tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
				string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
				int sucursal = Mycls.toint(txt_sucursal.Value);
				int grupo = Mycls.toint(txt_grupo.Value);
				long cliente = Mycls.tolng(txt_cliente.Value);
				// Example: client 0, branch 2, group 0 and type FAC give
				// "tdoc=FAC&client=0&suc=2&grupo=0". Zeros and empty codes are still sent, so the
				// server receives every key.
				string param = "tdoc=" + tdoc + "&client=" + cliente + "&suc=" + sucursal + "&grupo=" + grupo;
				// The query dates use yyyy-MM-dd. The heading below uses dd/MM/yyyy instead, so
				// the two formats must be changed separately.
				param = param + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&estado=" + estado;
				// Init comes first so that the Addparam calls after it attach to this report.
				clscom.Report_Init("srv_fact", "fact_rep_xclient_facturacion", param, "fact_fact_head", "", "", "");
				clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
				// Branch, group and client show up as report headings only when they narrow the
				// result. A value of 0 means all.
				if (sucursal > 0)
				{
					clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
				}
				if (grupo > 0)
				{
					clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
				}
				if (cliente > 0)
				{
					clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
				}
				// The heading shows the visible label (combo Text), while the query carries the
				// hidden code.
				if (tdoc != "")
				{
					clscom.Report_Addparam("tipodoc", combo_documento.Text);
				}
				// Only VALIDAS and ANULADAS add a status heading, because TODAS has an empty code.
				if (estado != "")
				{
					clscom.Report_Addparam("estado", combo_estado.Text);
				}
				// Column 0 of the printer combo is the printer name passed to the report.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
			}
			catch (Exception ex)
			{
				// The error is reported and not rethrown, so execution falls through to the
				// re-enable steps.
				clscom.msgerror_ex(ex, "", "");
			}
			// The spinner stops and the controls are re-enabled after the catch, so the form stays
			// usable after an error.
			loadcircle.Stop();
			enablecontrols(value: true);
		}

		private void enablecontrols(bool value)
		{
			// Only the direct children of the form are toggled. The desc boxes are
			// designer-disabled and come back enabled here.
			foreach (Control control in base.Controls)
			{
				control.Enabled = value;
			}
		}

		/// <summary>
		/// Shared by the date boxes and the three combos. It leaves all key handling to the common
		/// routine.
		/// </summary>
		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			sam3_core.KeysProcessEvent(sender, e, true);
		}

		private void txt_fecha1_Validated(object sender, EventArgs e)
		{
			// Tag holds the last accepted date. Comparing against it means the range end is reset
			// only when the start date actually changes, not on every focus loss. Example:
			// changing 05/03/2024 to 10/04/2024 sets the end to the last day of April.
			if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
			{
				// The value is written back in todate form, so the Tag copy below matches the
				// normalized date the next comparison will read.
				txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
				// txt_fecha2 has no Validated handler of its own, so after this reset the user can
				// still change the end date freely.
				txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
				txt_fecha1.Tag = txt_fecha1.Value;
			}
		}

		/// <summary>
		/// F5 opens a pick list built from the cached branch table. Every other key goes to the
		/// shared routine.
		/// </summary>
		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				SamServer.mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
				// The fields change only when encontrado is 1. Any other result leaves the typed
				// number and the description as they were.
				if (sucursal.encontrado == 1)
				{
					// Tag is set before Value so the Validated handler fired by the TAB sees no
					// change and does not search again.
					txt_sucursal.Tag = sucursal.suc_numero;
					txt_sucursal.Value = sucursal.suc_numero;
					txt_sucursal_desc.Text = sucursal.suc_descripcion;
					// The TAB moves focus on to the next field after a pick from the list.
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
			// Tag keeps the last resolved branch number, so the lookup runs only on a real change.
			// The search result replaces both value and description, so an unknown number ends up
			// as whatever the search returns.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
			{
				SamServer.mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
				txt_sucursal.Tag = sucursal.suc_numero;
				txt_sucursal.Value = sucursal.suc_numero;
				txt_sucursal_desc.Text = sucursal.suc_descripcion;
			}
		}

		/// <summary>
		/// Mirrors the branch handler but uses dt_grupos, with the same Tag-before-Value order and
		/// the same TAB after a pick.
		/// </summary>
		private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				SamServer.mod_fact_grupos_mini grupo = clscom.Lista_GruposDT(dt_grupos);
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
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		/// <summary>
		/// Same change check as the branch field. The group search result overwrites both the
		/// number and the description.
		/// </summary>
		private void txt_grupo_Validated(object sender, EventArgs e)
		{
			if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
			{
				SamServer.mod_fact_grupos_mini grupo = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, false);
				txt_grupo.Tag = grupo.grupo_numero;
				txt_grupo.Value = grupo.grupo_numero;
				txt_grupo_desc.Text = grupo.grupo_descripcion;
			}
		}

		/// <summary>
		/// Unlike branch and group, this F5 also requires the box to be enabled. The client list is
		/// fetched without a cached table, and other keys go to the Enter-only routine instead of
		/// the shared one.
		/// </summary>
		private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				SamServer.mod_cxc_clientes_mini cliente = clscom.Lista_Clientes();
				if (cliente.encontrado == 1)
				{
					txt_cliente.Tag = cliente.cliente_num;
					txt_cliente.Value = cliente.cliente_num;
					txt_cliente_nombre.Text = cliente.cliente_nombre;
					SendKeys.Send("{TAB}");
				}
			}
			else
			{
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}

		private async void txt_cliente_Validated(object sender, EventArgs e)
		{
			// The search is awaited inside an async void handler. Focus may already have moved on
			// when the name is filled in.
			if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
			{
				// The client number is compared and passed as a long, which matches the long used
				// for the client in the print query.
				SamServer.mod_cxc_clientes_mini x = await clscom.Search_Cliente(txt_cliente.Value, true);
				txt_cliente.Tag = x.cliente_num;
				txt_cliente.Value = x.cliente_num;
				txt_cliente_nombre.Text = x.cliente_nombre;
			}
		}

		/// <summary>
		/// Disposes the designer container when one exists, then lets the base form release its
		/// controls.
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
		/// Sets the tab order to client, branch, group, both dates, type, status, printer, print
		/// and cancel. The three description boxes are disabled, read-only and out of the tab
		/// order. Cancel is the form's CancelButton, and every event handler in this class is wired
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_xclient_facturacion));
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
			this.cmd_cancelar = new tormerix.sam_button();
			this.cmd_imprimir = new tormerix.sam_button();
			this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
			this.txt_grupo_desc = new C1.Win.C1Input.C1TextBox();
			this.txt_grupo = new C1.Win.C1Input.C1NumericEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.combo_estado = new C1.Win.C1List.C1Combo();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
			this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_documento).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.combo_estado).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente).BeginInit();
			base.SuspendLayout();
			this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label8.Location = new System.Drawing.Point(12, 37);
			this.Label8.Margin = new System.Windows.Forms.Padding(2);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(92, 20);
			this.Label8.TabIndex = 355;
			this.Label8.Text = "Sucursal:";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label7.Location = new System.Drawing.Point(12, 61);
			this.Label7.Margin = new System.Windows.Forms.Padding(2);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(92, 20);
			this.Label7.TabIndex = 354;
			this.Label7.Text = "Grupo:";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.loadcircle.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.loadcircle.Location = new System.Drawing.Point(427, 4);
			this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
			this.loadcircle.Name = "loadcircle";
			this.loadcircle.Size = new System.Drawing.Size(72, 64);
			this.loadcircle.TabIndex = 353;
			this.loadcircle.TabStop = false;
			this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label5.Location = new System.Drawing.Point(214, 85);
			this.Label5.Margin = new System.Windows.Forms.Padding(2);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(24, 20);
			this.Label5.TabIndex = 352;
			this.Label5.Text = "Al:";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label6.Location = new System.Drawing.Point(12, 85);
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
			this.txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_fecha2.EditMask = "##/##/####";
			this.txt_fecha2.ExitOnLastChar = true;
			this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha2.Location = new System.Drawing.Point(244, 85);
			this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha2.Name = "txt_fecha2";
			this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha2.TabIndex = 4;
			this.txt_fecha2.Tag = null;
			this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha1.AutoSize = false;
			this.txt_fecha1.BackColor = System.Drawing.Color.White;
			this.txt_fecha1.Calendar.DayNameLength = 1;
			this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
			this.txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_fecha1.EditMask = "##/##/####";
			this.txt_fecha1.ExitOnLastChar = true;
			this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_fecha1.Location = new System.Drawing.Point(110, 85);
			this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
			this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
			this.txt_fecha1.Name = "txt_fecha1";
			this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
			this.txt_fecha1.TabIndex = 3;
			this.txt_fecha1.Tag = null;
			this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.txt_fecha1.Validated += new System.EventHandler(txt_fecha1_Validated);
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
			this.combo_documento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_documento.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_documento.Images"));
			this.combo_documento.LimitToList = true;
			this.combo_documento.Location = new System.Drawing.Point(110, 109);
			this.combo_documento.Margin = new System.Windows.Forms.Padding(2);
			this.combo_documento.MatchEntryTimeout = 2000L;
			this.combo_documento.MaxDropDownItems = (short)10;
			this.combo_documento.MaxLength = 32767;
			this.combo_documento.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_documento.Name = "combo_documento";
			this.combo_documento.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_documento.Size = new System.Drawing.Size(180, 20);
			this.combo_documento.SuperBack = true;
			this.combo_documento.TabIndex = 5;
			this.combo_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_documento.PropBag = componentResourceManager.GetString("combo_documento.PropBag");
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
			this.combo_impresora.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_impresora.Images"));
			this.combo_impresora.LimitToList = true;
			this.combo_impresora.Location = new System.Drawing.Point(110, 171);
			this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
			this.combo_impresora.MatchEntryTimeout = 2000L;
			this.combo_impresora.MaxDropDownItems = (short)10;
			this.combo_impresora.MaxLength = 32767;
			this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_impresora.Name = "combo_impresora";
			this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_impresora.Size = new System.Drawing.Size(297, 20);
			this.combo_impresora.SuperBack = true;
			this.combo_impresora.TabIndex = 7;
			this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_impresora.PropBag = componentResourceManager.GetString("combo_impresora.PropBag");
			this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label4.Location = new System.Drawing.Point(12, 171);
			this.Label4.Margin = new System.Windows.Forms.Padding(2);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(92, 20);
			this.Label4.TabIndex = 350;
			this.Label4.Text = "Impresora:";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label2.Location = new System.Drawing.Point(12, 109);
			this.Label2.Margin = new System.Windows.Forms.Padding(2);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(92, 20);
			this.Label2.TabIndex = 349;
			this.Label2.Text = "Tipo documento:";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cancelar.Text = "Cancelar";
			this.cmd_cancelar.ShortCut = "Esc";
			this.cmd_cancelar.Location = new System.Drawing.Point(288, 210);
			this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_cancelar.Name = "cmd_cancelar";
			this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cancelar.TabIndex = 9;
			this.cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
			this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
			this.cmd_imprimir.Text = "Imprimir";
			this.cmd_imprimir.ShortCut = "F10";
			this.cmd_imprimir.Location = new System.Drawing.Point(93, 210);
			this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
			this.cmd_imprimir.Name = "cmd_imprimir";
			this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
			this.cmd_imprimir.TabIndex = 8;
			this.cmd_imprimir.Click += new System.EventHandler(cmd_imprimir_Click);
			this.txt_sucursal_desc.AcceptsEscape = false;
			this.txt_sucursal_desc.AutoSize = false;
			this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_sucursal_desc.DateTimeInput = false;
			this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_sucursal_desc.Enabled = false;
			this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.txt_sucursal.AcceptsEscape = false;
			this.txt_sucursal.AutoSize = false;
			this.txt_sucursal.BackColor = System.Drawing.Color.White;
			this.txt_sucursal.CustomFormat = "0";
			this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_sucursal.EditFormat.CustomFormat = "00";
			this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
			this.txt_sucursal.Value = 0m;
			this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_sucursal_KeyDown);
			this.txt_sucursal.Validated += new System.EventHandler(txt_sucursal_Validated);
			this.txt_grupo_desc.AcceptsEscape = false;
			this.txt_grupo_desc.AutoSize = false;
			this.txt_grupo_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_grupo_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_grupo_desc.DateTimeInput = false;
			this.txt_grupo_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_grupo_desc.Enabled = false;
			this.txt_grupo_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_grupo_desc.Location = new System.Drawing.Point(153, 61);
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
			this.txt_grupo.AcceptsEscape = false;
			this.txt_grupo.AutoSize = false;
			this.txt_grupo.BackColor = System.Drawing.Color.White;
			this.txt_grupo.CustomFormat = "0";
			this.txt_grupo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
			this.txt_grupo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_grupo.EditFormat.CustomFormat = "00";
			this.txt_grupo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_grupo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_grupo.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_grupo.Location = new System.Drawing.Point(110, 61);
			this.txt_grupo.Margin = new System.Windows.Forms.Padding(2);
			this.txt_grupo.MaxLength = 9;
			this.txt_grupo.Name = "txt_grupo";
			this.txt_grupo.NullText = "0";
			this.txt_grupo.Size = new System.Drawing.Size(39, 20);
			this.txt_grupo.TabIndex = 2;
			this.txt_grupo.Tag = null;
			this.txt_grupo.Value = 0m;
			this.txt_grupo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_grupo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_grupo.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_grupo_KeyDown);
			this.txt_grupo.Validated += new System.EventHandler(txt_grupo_Validated);
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label1.Location = new System.Drawing.Point(12, 13);
			this.label1.Margin = new System.Windows.Forms.Padding(2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(92, 20);
			this.label1.TabIndex = 429;
			this.label1.Text = "Cliente:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.combo_estado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.combo_estado.Images.Add((System.Drawing.Image)componentResourceManager.GetObject("combo_estado.Images"));
			this.combo_estado.LimitToList = true;
			this.combo_estado.Location = new System.Drawing.Point(110, 133);
			this.combo_estado.Margin = new System.Windows.Forms.Padding(2);
			this.combo_estado.MatchEntryTimeout = 2000L;
			this.combo_estado.MaxDropDownItems = (short)10;
			this.combo_estado.MaxLength = 32767;
			this.combo_estado.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.combo_estado.Name = "combo_estado";
			this.combo_estado.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.combo_estado.Size = new System.Drawing.Size(180, 20);
			this.combo_estado.SuperBack = true;
			this.combo_estado.TabIndex = 6;
			this.combo_estado.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
			this.combo_estado.PropBag = componentResourceManager.GetString("combo_estado.PropBag");
			this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label10.Location = new System.Drawing.Point(12, 133);
			this.label10.Margin = new System.Windows.Forms.Padding(2);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(92, 20);
			this.label10.TabIndex = 436;
			this.label10.Text = "Estado:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txt_cliente_nombre.AcceptsEscape = false;
			this.txt_cliente_nombre.AutoSize = false;
			this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_cliente_nombre.DateTimeInput = false;
			this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente_nombre.Enabled = false;
			this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_cliente_nombre.Location = new System.Drawing.Point(169, 13);
			this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente_nombre.MaxLength = 240;
			this.txt_cliente_nombre.Name = "txt_cliente_nombre";
			this.txt_cliente_nombre.NumericInput = false;
			this.txt_cliente_nombre.ReadOnly = true;
			this.txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
			this.txt_cliente_nombre.TabIndex = 438;
			this.txt_cliente_nombre.TabStop = false;
			this.txt_cliente_nombre.Tag = null;
			this.txt_cliente_nombre.TextDetached = true;
			this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cliente_nombre.WordWrap = false;
			this.txt_cliente.AcceptsEscape = false;
			this.txt_cliente.AutoSize = false;
			this.txt_cliente.BackColor = System.Drawing.Color.White;
			this.txt_cliente.CustomFormat = "0";
			this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cliente.DisplayFormat.CustomFormat = "0";
			this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_cliente.EditFormat.CustomFormat = "#########";
			this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd);
			this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cliente.Location = new System.Drawing.Point(110, 13);
			this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
			this.txt_cliente.MaxLength = 9;
			this.txt_cliente.Name = "txt_cliente";
			this.txt_cliente.NullText = "0";
			this.txt_cliente.Size = new System.Drawing.Size(55, 20);
			this.txt_cliente.TabIndex = 0;
			this.txt_cliente.Tag = null;
			this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cliente.Value = 0m;
			this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_cliente_KeyDown);
			this.txt_cliente.Validated += new System.EventHandler(txt_cliente_Validated);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.CancelButton = this.cmd_cancelar;
			base.ClientSize = new System.Drawing.Size(500, 252);
			base.Controls.Add(this.loadcircle);
			base.Controls.Add(this.txt_cliente_nombre);
			base.Controls.Add(this.txt_cliente);
			base.Controls.Add(this.combo_estado);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.txt_grupo_desc);
			base.Controls.Add(this.txt_grupo);
			base.Controls.Add(this.txt_sucursal_desc);
			base.Controls.Add(this.txt_sucursal);
			base.Controls.Add(this.Label8);
			base.Controls.Add(this.Label7);
			base.Controls.Add(this.Label5);
			base.Controls.Add(this.Label6);
			base.Controls.Add(this.txt_fecha2);
			base.Controls.Add(this.txt_fecha1);
			base.Controls.Add(this.combo_documento);
			base.Controls.Add(this.combo_impresora);
			base.Controls.Add(this.Label4);
			base.Controls.Add(this.Label2);
			base.Controls.Add(this.cmd_cancelar);
			base.Controls.Add(this.cmd_imprimir);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "fact_rep_xclient_facturacion";
			this.Text = "Ventas: Reporte de facturación por clientes";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(fact_rep_xvend_resfacts_FormClosed);
			base.Load += new System.EventHandler(fact_rep_xvend_resfacts_Load);
			base.Shown += new System.EventHandler(fact_rep_xvend_resfacts_Shown);
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(fact_rep_xvend_resfacts_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_documento).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_impresora).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_sucursal).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_grupo).EndInit();
			((System.ComponentModel.ISupportInitialize)this.combo_estado).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente_nombre).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cliente).EndInit();
			base.ResumeLayout(false);
		}
	}
}
