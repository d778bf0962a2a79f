/*
 * Runs a client sales-detail report. The user picks filters, including branch, client type,
 * client, cash account, date range and printer, and the form asks the server to print it. When the
 * form is shown, one server call loads the branch list, the cash account list and the current
 * date, and then the client-type combo is filled. Each lookup field keeps its last accepted value
 * in Tag. Its Validated handler searches only when the field differs from Tag, and F5 opens a
 * picker that sets Tag, value and description together. The print step builds a query string from
 * the fields, adds readable headings and sends the report to the chosen printer. The window
 * position is saved per user on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1List;

namespace sam3_api
{
	public class fact_rep_xclient_detalle_asoc : Form
	{
		/// <summary>
		/// Shared helper for every server call, picker, search and report step. The print handler
		/// calls Report_Init first, then Report_Addparam, then Report_PrintExt2.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();
		/// <summary>
		/// Stays null until the init call in Shown succeeds. The branch picker and the branch
		/// search both read it.
		/// </summary>
		private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
		/// <summary>
		/// Cash accounts from the init response. The cash picker and search both read it, and it
		/// stays null if the init call fails.
		/// </summary>
		private DataTable dt_cajas;
		private System.ComponentModel.IContainer components;
		
		public fact_rep_xclient_detalle_asoc()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Restores the saved position under this.Name, which InitializeComponent sets to
		/// "fact_rep_ventas_detasoc", so settings are keyed by that name and not by the class name.
		/// The spinner is stopped so it stays idle until printing starts.
		/// </summary>
		private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
		{
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			loadcircle.Stop();
		}

		/// <summary>
		/// Writes the position that the Load handler reads back on the next open.
		/// </summary>
		private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}

		/// <summary>
		/// InitializeComponent sets KeyPreview to true, so this handler sees keys before the
		/// focused control does. Only the plain keys count; with Alt, Shift or Control held they
		/// fall through untouched.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				// Escape only closes the form when neither dropdown is open. Either way the key is
				// swallowed, so an open dropdown does not receive it as a keypress.
				if ((combo_tipocliente.DroppedDown == false) && (combo_impresora.DroppedDown == false))
				{
                    cmd_cancelar.PerformClick();
                    return;
                }
			}
			else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
			{
                // F10 goes through the same click path as the button, so it also disables the
                // button and shows the spinner.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
			}
		}

        /// <summary>
        /// This handler is async void, so the form stays responsive while the init call is pending.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Tags are set before the awaited call because the Validated handlers compare against
            // them. txt_caja.Tag must be a string because txt_caja_Validated calls ToString on it.
            txt_caja.Tag = "";
            txt_cliente.Tag = 0;
            // If the init call fails, the branch and cash lists and the printer combo stay
            // unloaded, but the client-type list is still filled.
            mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true, e_servidor.local);
            if (resp.valido == true)
            {
                JObject jsonresp = JsonConvert.DeserializeObject<JObject>(resp.content);
                m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(jsonresp["mant_sucursales"].ToString());
                dt_cajas = JsonConvert.DeserializeObject<DataTable>(jsonresp["caja_cuentas"].ToString());
                // The server's current date seeds both dates, and Tag records it so leaving
                // txt_fecha1 unchanged does not reset the end date.
                txt_fecha1.Tag = Mycls.todate(jsonresp["config"].First["FECHAACTUAL"]);
                txt_fecha1.Value = Mycls.todate(jsonresp["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;
                // Printers are loaded only when the init call succeeds; otherwise the printer
                // combo stays empty.
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
        }

        /// <summary>
        /// Each AddItem string is split on ';' into the combo's two columns.
        /// </summary>
        private void CargarListas()
        {
            combo_tipocliente.ClearItems();
            // The first row is blank in both columns and is selected by default; the report is
            // then requested with an empty tipocliente.
            combo_tipocliente.AddItem(";");
            combo_tipocliente.AddItem("COLEGIOS Y ASOCIADOS" + ";" + "COLEGIOS");
            combo_tipocliente.AddItem("PROFESORES CON CREDITO" + ";" + "PROFESORES");
            // Only the visible text column gets a fixed width.
            combo_tipocliente.Splits[0].DisplayColumns[0].Width = 120;
            // Column 1 holds the code sent to the server and is hidden; column 0 is the text the
            // user sees.
            combo_tipocliente.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipocliente.SelectedIndex = 0;
        }
        
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                //-------------------------
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
				DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
				// The client-type code comes from hidden column 1 of the selected row, not from
				// the displayed text.
				string tipocliente = combo_tipocliente.Columns[1].CellValue(combo_tipocliente.SelectedIndex).ToString();
                // A value of 0 is sent unchanged. Only positive branch and client numbers add a
                // heading parameter below.
                int suc = Mycls.toint(txt_sucursal.Value);
                long cli = Mycls.toint(txt_cliente.Value);
                //-------------------------
                string NombreImpresora = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString();
                //-------------------------
                string param_e = "suc=" + suc.ToString() + "&cliente=" + cli.ToString() + "&caja=" + txt_caja.Text;
                param_e += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&tipocliente=" + tipocliente;

                clscom.Report_Init("srv_fact", "fact_rep_xclient_detalle_asoc", param_e, "fact_fact_det", "", "", "");
                //-------------------------
                if (suc > 0) { clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text); }
                if (cli > 0) { clscom.Report_Addparam("cliente", txt_cliente_nombre.Text); }
                if (txt_caja.Text != "") { clscom.Report_Addparam("caja", txt_caja_desc.Text); }
                // The heading period uses the display format, as in "dd/MM/yyyy AL dd/MM/yyyy",
                // while the query above uses yyyy-MM-dd.
                clscom.Report_Addparam("periodo",fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                //-------------------------
                clscom.Report_PrintExt2(NombreImpresora, "", true, true);
                //-------------------------
                
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These lines run after the catch as well, so the button is re-enabled and the spinner
            // stopped even when printing throws.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Fields with no picker of their own pass keys to the shared key processing.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_linea_ValueChanged(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// F5 opens the branch picker over m_sucursales. Tag is set with Value, so the Validated
        /// that follows the sent Tab finds them equal and skips a second search. Other keys go to
        /// the shared processing.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini item = clscom.Lista_SucursalesCLS(m_sucursales);
                if (item.encontrado == 1)
                {
                    txt_sucursal.Tag = item.suc_numero;
                    txt_sucursal.Value = item.suc_numero;
                    txt_sucursal_desc.Text = item.suc_descripcion;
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
            // A change in branch number is resolved against the branch list loaded in Shown; the
            // result overwrites Tag, Value and description together.
            if ((Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value)))
            {
                SamServer.mod_mant_sucursales_mini item = clscom.Search_SucursalCLS(this.m_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = item.suc_numero;
                txt_sucursal.Value = item.suc_numero;
                txt_sucursal_desc.Text = item.suc_descripcion;
            }
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Tag holds the last accepted start date. When the start date changes, the end date is
            // moved to the end of that month, so any end date typed earlier is lost. For example,
            // a start of 10/03 gives an end of 31/03 of the same year. Editing only the end date
            // never triggers this.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                // Writing the normalized date back keeps the stored value as a DateTime before it
                // is copied into Tag.
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        /// <summary>
        /// Same pattern as the branch field: a pick sets Tag with Text so the later Validated skips
        /// the search. Other keys use the Enter-only processing.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The cash account list is restricted to the branch currently typed.
                SamServer.mod_caja_cuentas_mini item = clscom.Lista_CajasDT(dt_cajas, Mycls.toint(txt_sucursal.Value));
                if (item.encontrado == 1)
                {
                    txt_caja.Tag = item.caja_cuenta;
                    txt_caja.Text = item.caja_cuenta;
                    txt_caja_desc.Text = item.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_caja_Validated(object sender, EventArgs e)
        {
            // Tag holds the last accepted cash account text. Unknown text is cleared to empty,
            // which the print step treats as no cash filter. Tag is always resynced afterwards, so
            // a later Validated with the same text skips the lookup.
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                SamServer.mod_caja_cuentas_mini item = clscom.Search_CajaDT(this.dt_cajas, txt_caja.Text, false);
                if (item.encontrado != 1)
                {
                    txt_caja.Text = "";
                }
                txt_caja_desc.Text = item.caja_descripcion;
            }
            txt_caja.Tag = txt_caja.Text;
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the client list only while the field is enabled.
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false & txt_cliente.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_cxc_clientes_mini item = clscom.Lista_Clientes();
                if (item.encontrado == 1)
                {
                    // Tag is set first so the Validated raised by the Tab sees no change and makes
                    // no server call.
                    txt_cliente.Tag = item.cliente_num;
                    txt_cliente.Value = item.cliente_num;
                    txt_cliente_nombre.Text = item.cliente_nombre;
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
            // Tag holds the last client number that was resolved, so the server lookup runs only
            // when the typed number differs. After the lookup, Tag, Value and name are all
            // overwritten with the result. A number that is not found leaves whatever client
            // number the search returns, and focus goes back to the field only when a positive
            // number was typed; 0 means all clients.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // While this search is awaited, the handler yields to the message loop, so focus
                // can already have moved on when the result arrives.
                SamServer.mod_cxc_clientes_mini item_cli = await clscom.Search_Cliente(txt_cliente.Value, true);
                if ((item_cli.encontrado != 1) && (Mycls.tolng(txt_cliente.Value) > 0))
                {
                    txt_cliente.Focus();
                }
                txt_cliente.Tag = item_cli.cliente_num;
                txt_cliente.Value = item_cli.cliente_num;
                txt_cliente_nombre.Text = item_cli.cliente_nombre;
            }
        }
        
        /// <summary>
        /// Disposes the designer component container, if one exists, before the base form cleanup.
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
        /// Builds the layout. The tab order runs branch, client type, client, cash, start date, end
        /// date, printer, print, then cancel. Only the date fields, printer combo and client-type
        /// combo share EventoSimple_KeyDown. CancelButton points at cmd_cancelar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_rep_xclient_detalle_asoc));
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
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tipocliente = new C1.Win.C1List.C1Combo();
            this.Label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(427, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(192, 107);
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
            this.Label6.Location = new System.Drawing.Point(11, 107);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(73, 20);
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
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(222, 107);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 7;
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
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(88, 107);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 6;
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
            this.combo_impresora.Location = new System.Drawing.Point(88, 140);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 12;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(11, 140);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(73, 20);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(303, 179);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 14;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(108, 179);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 13;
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(132, 11);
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
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(89, 11);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {0,0,0,0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 11);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(73, 20);
            this.Label8.TabIndex = 437;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(12, 59);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(73, 20);
            this.Label7.TabIndex = 436;
            this.Label7.Text = "Cliente:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.White;
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(88, 83);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(1);
            this.txt_caja.MaxLength = 17;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(138, 20);
            this.txt_caja.TabIndex = 4;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja.WordWrap = false;
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_caja_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_caja_Validated);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.White;
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(231, 83);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(1);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(255, 20);
            this.txt_caja_desc.TabIndex = 5;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja_desc.WordWrap = false;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(11, 83);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 20);
            this.label9.TabIndex = 442;
            this.label9.Text = "Caja:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(147, 59);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_cliente_nombre.TabIndex = 3;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(88, 59);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(55, 20);
            this.txt_cliente.TabIndex = 2;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {0,0,0,0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validated += new System.EventHandler(this.txt_cliente_Validated);
            // 
            // combo_tipocliente
            // 
            this.combo_tipocliente.AllowColMove = false;
            this.combo_tipocliente.AllowSort = false;
            this.combo_tipocliente.AutoCompletion = true;
            this.combo_tipocliente.AutoDropDown = true;
            this.combo_tipocliente.AutoSize = false;
            this.combo_tipocliente.Caption = "";
            this.combo_tipocliente.CaptionHeight = 17;
            this.combo_tipocliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipocliente.ColumnCaptionHeight = 17;
            this.combo_tipocliente.ColumnFooterHeight = 17;
            this.combo_tipocliente.ColumnHeaders = false;
            this.combo_tipocliente.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tipocliente.ContentHeight = 14;
            this.combo_tipocliente.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipocliente.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipocliente.EditorBackColor = System.Drawing.Color.White;
            this.combo_tipocliente.ExtendRightColumn = true;
            this.combo_tipocliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipocliente.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipocliente.Images"))));
            this.combo_tipocliente.LimitToList = true;
            this.combo_tipocliente.Location = new System.Drawing.Point(89, 35);
            this.combo_tipocliente.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipocliente.MatchEntryTimeout = ((long)(2000));
            this.combo_tipocliente.MaxDropDownItems = ((short)(10));
            this.combo_tipocliente.MaxLength = 32767;
            this.combo_tipocliente.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipocliente.Name = "combo_tipocliente";
            this.combo_tipocliente.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipocliente.Size = new System.Drawing.Size(256, 20);
            this.combo_tipocliente.SuperBack = true;
            this.combo_tipocliente.TabIndex = 1;
            this.combo_tipocliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipocliente.PropBag = resources.GetString("combo_tipocliente.PropBag");
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(12, 35);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(73, 20);
            this.Label2.TabIndex = 360;
            this.Label2.Text = "Tipo cliente:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_rep_xclient_detalle_asoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 220);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.combo_tipocliente);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.loadcircle);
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
            this.Name = "fact_rep_ventas_detasoc";
            this.Text = "Ventas: Detalle de ventas a asociados";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipocliente)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Spinner shown while the print handler runs.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Tag holds the end date seeded by Shown; the start-date handler overwrites only the
        /// value.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        /// <summary>
        /// Tag holds the last accepted start date. It is null until Shown's init call succeeds.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Tag holds the last resolved branch number, compared by the Validated handler.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        /// <summary>
        /// Tag holds the last accepted text as a string; an empty text means no cash filter.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        /// <summary>
        /// Tag holds the last resolved client number, and 0 means all clients.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        /// <summary>
        /// Column 0 is the visible text and column 1 is the hidden code sent as tipocliente.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipocliente;
        internal Label Label2;
    }
}
