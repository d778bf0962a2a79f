/*
 * Runs a dialog that creates or modifies an internal debit note in receivables: a header (branch,
 * date, time, customer, note type, concept) plus a grid of lines, each with an account, cost
 * center, branch and value. The caller opens the dialog and calls Transacc_Crear or
 * Transacc_Modificar, which load the config and lookup tables from the srv_cxc service and seed
 * the grid from the chosen note type. Grid events limit which cells can be selected or edited,
 * validate them against the cached tables and keep the total box up to date. Saving validates the
 * grid, posts the header and one line per valued row, refreshes the list form and closes. The
 * m_mustclose flag controls every close.
 */
#pragma warning disable IDE1006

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

	public partial class cxc_trans_nds_data : Form
	{



		#region vars



		/// <summary>
		/// Shared helper used for every server call, message box, lookup dialog and cached-table
		/// search in this form.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Create or modify mode; decides the esnuevo flag on save, whether cancelling notifies the
		/// server, and whether printing is offered.
		/// </summary>
		private e_estado m_estado;

		/// <summary>
		/// Default branch taken from the init config; only assigned in create mode.
		/// </summary>
		int m_def_sucursal = 0;

		/// <summary>
		/// While false, FormClosing turns the close into a cancel click. Every programmatic Close
		/// sets it to true first.
		/// </summary>
		private bool m_mustclose = false;

		/// <summary>
		/// Granted by the config's PERMISO_MODFECHA code; when false, date and time become
		/// read-only and are skipped by Tab.
		/// </summary>
		private bool m_permiso_modfecha = false;

		private bool m_permiso_modsucursal = false;

		/// <summary>
		/// True while a grid lookup dialog is open, so that grid_pagos_Leave, fired when focus
		/// moves to the dialog, does not delete the current row.
		/// </summary>
		private bool m_browsing = false;

		/// <summary>
		/// Account cell value captured in StartEdit; AfterEdit compares against it so an unchanged
		/// account skips the server lookup.
		/// </summary>
		private string last_cuenta = "";

		/// <summary>
		/// Customer document id from the customer lookup; copied into every saved line as
		/// pag_cliente_id.
		/// </summary>
		private string m_clienteid = "";

		/// <summary>
		/// Default account of the current note type. It seeds new and re-typed lines and is the
		/// fallback when a typed account is not found.
		/// </summary>
		private string m_cuenta = "";

		private string m_cuenta_desc = "";

		/// <summary>
		/// Cached lookup tables deserialized from the init or modify response; branch, note-type
		/// and cost-center checks search these locally instead of calling the server.
		/// </summary>
		private DataTable dt_sucursales;

		private DataTable dt_tiponotas;

		private DataTable dt_docs;

		private DataTable dt_centros;

		/// <summary>
		/// Permission string handed to the customer list dialog.
		/// </summary>
		private string m_permiso_clientes = "";


		#endregion



		#region form



		public cxc_trans_nds_data()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Restores the position saved for this user, falling back to the current one, and applies
		/// the customer colors.
		/// </summary>
		private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
			txt_sucursal.BackColor = sam3_styles.ColorBackClientes1;
			grid_pagos.BackColor = sam3_styles.ColorBackClientes1;

			// Schema for a four-column document table: branch, type, number and line.
			dt_docs = new DataTable("docs");
			dt_docs.Columns.Add("suc", System.Type.GetType("System.Int16"));
			dt_docs.Columns.Add("tipo");
			dt_docs.Columns.Add("numerosam", System.Type.GetType("System.Int64"));
			dt_docs.Columns.Add("linea", System.Type.GetType("System.Int16"));

		}


		private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A minimized window reports off-screen coordinates, so the position is saved only
			// when it is not minimized.
			if (!(this.WindowState == FormWindowState.Minimized))
			{
				sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
				sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
			}
		}


		private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A user close (title bar, Alt+F4) is cancelled and routed through the cancel button,
			// so it gets the same confirmation and server notice. Shutdown and Task Manager closes
			// pass through.
			if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && (m_mustclose == false)) {
				e.Cancel = true;
				cmd_cancelar.PerformClick();
			}
		}


		/// <summary>
		/// KeyPreview is on, so this runs before the focused control sees the key.
		/// </summary>
		private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && e.Control == false & e.Shift == false & e.Alt == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				// While a date or time dropdown is open, Escape is consumed without further
				// action. Inside the grid, Escape moves focus to the concept box instead of
				// cancelling.
				if (txt_fecha.DroppedDown == false & txt_hora.DroppedDown == false) {
					if (grid_pagos.Focused == true) {
						txt_concepto.Focus();
					} else {
						cmd_cancelar.PerformClick();
					}
				}

			} else if (e.KeyCode == Keys.G && e.Control == true & e.Shift == false & e.Alt == false) {
				// Ctrl+G acts only while saving is enabled, which is after a successful load and
				// outside a save in progress.
				if (cmd_grabar.Enabled == true) {
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_grabar.PerformClick();
				}
			}
		}


		private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
		{
		}



		#endregion



		#region funciones



		/// <summary>
		/// Sets up a new note. As an async void method it returns to the caller at the first await,
		/// and the rest runs when the init response arrives. Saving and the grid are enabled only
		/// when that response is valid; the steps after it run in either case.
		/// </summary>
		public async void Transacc_Crear()
		{
			loadcircle.Start();
			m_estado = e_estado.e_estado_crear;
			this.Text = "Creando Nota de Débito (Interna)";
			label_estado.Text = "* Nuevo comprobante *";
			txt_tipotrans.Text = "DEB";
			try {

				mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_nds_data_init", "", true);
				if ((resp.valido)) {
					var json = JsonConvert.DeserializeObject<JObject>(resp.content);
					// config is an array; First is its first object, which holds the server's
					// current date and time, the defaults and the permission codes.
					txt_fecha.Value = Mycls.todate(json["config"].First["FECHAACTUAL"]);
					txt_hora.Value = Mycls.todate(json["config"].First["HORAACTUAL"]);
					m_def_sucursal = Mycls.toint(json["config"].First["DEFAULT_SUCURSAL"]);
					m_permiso_clientes = json["config"].First["PERMISO_CLIENTES"].ToString();
					m_permiso_modsucursal = (sam3_core.PermisoLeerEspecifico(json["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mant) == true);
					m_permiso_modfecha = (sam3_core.PermisoLeerEspecifico(json["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant) == true);
					dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString());
					dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(json["cxc_tiponotas"].ToString());
					dt_centros = JsonConvert.DeserializeObject<DataTable>(json["cont_centcostos"].ToString());
					cmd_grabar.Enabled = true;
					grid_pagos.Enabled = true;

				}
				// BuscarSucursal validates this value against dt_sucursales and stores it in Tag
				// as the last accepted branch.
				txt_sucursal.Value = m_def_sucursal;
				BuscarSucursal();
				txt_sucursal.Enabled = m_permiso_modsucursal;
				txt_fecha.ReadOnly = !m_permiso_modfecha;
				txt_fecha.TabStop = m_permiso_modfecha;
				txt_hora.ReadOnly = !m_permiso_modfecha;
				txt_hora.TabStop = m_permiso_modfecha;
				// The customer's Tag holds the last validated number; txt_cliente_Validating looks
				// up only when Value differs from it.
				txt_cliente.Value = 0;
				txt_cliente.Tag = 0;
				txt_cliente_nombre.Text = "";
				m_clienteid = "";
				// The note type's Tag holds the last accepted code, which Validated restores when
				// the typed text is invalid.
				txt_tiponota.Tag = "OTR";
				txt_tiponota.Text = "OTR";

				// Note types are filtered by the transaction type, DEB here, so the OTR code is
				// looked up within debit notes.
				mod_cxc_tiponotas ws = clscom.Search_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text);

				if (ws.encontrado == 1) {
					txt_tiponota_desc.Text = ws.cxctnot_descripcion;
					m_cuenta = ws.cxctnot_cta.Trim();
					mod_cont_cuentas_mini rr = await clscom.Search_Cuenta(m_cuenta, false, true);
					m_cuenta_desc = rr.cta_nombre;
				}

				// Must come after m_cuenta and m_cuenta_desc are set, because the new line copies
				// them as its default account.
				GridPagos_AgregarLinea(0); //Agarga primera línea
				// Row 0 is the header row, so row 1 is the first data line.
				grid_pagos.Row = 1;
				grid_pagos.Col = grid_pagos.Cols["cuenta"].Index;

			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}

			loadcircle.Stop();
			// Focus goes to the first field the user may change: branch, then date, then customer.
			if (txt_sucursal.Enabled == true) {
				txt_sucursal.Focus();
			} else if (txt_fecha.Enabled == true) {
				txt_fecha.Focus();
			} else {
				txt_cliente.Focus();
			}
		}


		/// <summary>
		/// Loads an existing note identified by type, branch and number. Branch, customer and note
		/// type are locked. If the response is invalid, the form closes at once.
		/// </summary>
		public async void Transacc_Modificar(string tipo, int suc, long num)
		{
			m_estado = e_estado.e_estado_modificar;
			this.Text = "Modificando Nota de débito (Interna)";
			label_estado.Text = "* Modificando *";
			txt_tipotrans.Text = tipo;
			txt_numero.Value = num;
			loadcircle.Start();
			try {

				string uri = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString();
				mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_nds_data_mod", uri, true);
				if ((resp.valido)) {
					var json = JsonConvert.DeserializeObject<JObject>(resp.content);
					// cxc_notas holds the header as a one-element array; cxc_pagos holds all
					// lines.
					var tran = JsonConvert.DeserializeObject<mod_cxc_notas>(json["cxc_notas"].First.ToString(), clscom.ApiSettingNullable());
					var pago = JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_cxc_pagos>>(json["cxc_pagos"].ToString(), clscom.ApiSettingNullable());
					m_permiso_clientes = json["config"].First["PERMISO_CLIENTES"].ToString();
					m_permiso_modfecha = (sam3_core.PermisoLeerEspecifico(json["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant) == true);
					dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString());
					dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(json["cxc_tiponotas"].ToString());
					dt_centros = JsonConvert.DeserializeObject<DataTable>(json["cont_centcostos"].ToString());
					txt_sucursal.Value = suc;
					BuscarSucursal();
					txt_sucursal.Enabled = false;
					txt_fecha.Value = tran.not_fecha;
					txt_hora.Value = tran.not_hora;
					txt_cliente.Tag = tran.not_cliente;
					txt_cliente.Value = tran.not_cliente;
					txt_cliente_nombre.Text = tran.not_cliente_nombre;
					m_clienteid = tran.cliente_doc;
					txt_cliente.Enabled = false;
					txt_concepto.Text = tran.not_concepto;
					txt_tiponota.Tag = tran.not_tip_crdb;
					txt_tiponota.Text = tran.not_tip_crdb;

					mod_cxc_tiponotas ws = clscom.Search_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text);
					if (ws.encontrado == 1) {
						txt_tiponota_desc.Text = ws.cxctnot_descripcion;
						m_cuenta = ws.cxctnot_cta.Trim();
						mod_cont_cuentas_mini rr = await clscom.Search_Cuenta(m_cuenta, false, true);
						m_cuenta_desc = rr.cta_nombre;
					}
					txt_tiponota.Enabled = false;

					// Each stored line is appended and then filled by column name; rx is the row
					// AddItem just created.
					foreach (mod_cxc_pagos i in pago) {
						grid_pagos.AddItem(i.pag_tippago);
						int rx = grid_pagos.Rows.Count - 1;
						grid_pagos[rx, "tipopago"] = i.pag_tippago;
						grid_pagos[rx, "tipodesc"] = i.cxctnot_descripcion;
						grid_pagos[rx, "cuenta"] = i.pag_cta_caja;
						grid_pagos[rx, "cuentadesc"] = i.cta_nombre;
						grid_pagos[rx, "anexo"] = i.pag_anexo;
						grid_pagos[rx, "sucursal"] = i.pag_num_suc;
						grid_pagos[rx, "valor"] = i.pag_valor;
					}

					cmd_grabar.Enabled = true;
					grid_pagos.Enabled = true;

				} else {
					// Sets the flag first so FormClosing lets the close through.
					m_mustclose = true;
					Close();
					return;
				}

				txt_fecha.ReadOnly = !m_permiso_modfecha;
				txt_fecha.TabStop = m_permiso_modfecha;
				txt_hora.ReadOnly = !m_permiso_modfecha;
				txt_hora.TabStop = m_permiso_modfecha;

				//Agarga primera línea
				GridPagos_Sumatoria();
				// A count of 1 means only the header row exists because no lines came back, so a
				// default line is added for entry.
				if (grid_pagos.Rows.Count == 1) {
					GridPagos_AgregarLinea(0);
				}
				grid_pagos.Row = 1;
				grid_pagos.Col = grid_pagos.Cols["cuenta"].Index;

			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}

			loadcircle.Stop();
			if (txt_fecha.Enabled == true) {
				txt_fecha.Focus();
			} else {
				txt_concepto.Focus();
			}
		}


		private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false) { //Lista clientes
				// F5 opens the customer list only while the box is editable. On OK the chosen
				// number is loaded, and Tab moves to the next field.
				cxc_lista_clientes frm = new cxc_lista_clientes();
				frm.m_param_permiso = m_permiso_clientes;
				frm.ShowDialog();
				if (frm.DialogResult == DialogResult.OK) {
					txt_cliente.Value = frm.m_return_cliente;
					// BuscarCliente is async void and is not awaited, so the following lines run
					// before its reply. On success it sets the Tag again; on failure it resets the
					// customer to 0.
					BuscarCliente();
					txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
					SetTipoNota();
					SendKeys.Send("{TAB}");
				}
				frm.Dispose();
				e.SuppressKeyPress = true;
				e.Handled = true;
			} else {
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}


		private void txt_cliente_Validating(object sender, CancelEventArgs e)
		{
			// An empty box becomes 0, so the comparisons below always see a number.
			if (txt_cliente.Value == null)
				txt_cliente.Value = 0;
			// Example: Tag 120, typed 135, so a lookup runs. Typed 0, so name and id are cleared.
			// In both cases Tag then takes the new value.
			if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value)) {
				if (Mycls.tolng(txt_cliente.Value) > 0) {
					BuscarCliente();
				} else {
					txt_cliente_nombre.Text = "";
					m_clienteid = "";
				}
				txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
			}
		}


		private async void BuscarCliente()
		{
			bool found = false;
			// Looks up by customer number (bydoc=0). A valid reply fills name and document id and
			// reapplies the note type to the grid lines.
			mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", "id=" + txt_cliente.Value + "&bydoc=0", true);
			if ((resp.valido)) {
				mod_cxc_clientes data = JsonConvert.DeserializeObject<mod_cxc_clientes>(resp.content);
				txt_cliente_nombre.Text = (string)data.cliente_nombre;
				m_clienteid = (string)data.cliente_doc;
				txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
				SetTipoNota();
				found = true;
			}

			// On an invalid reply the customer is cleared back to 0, so saving is blocked until a
			// valid customer is chosen.
			if (!(found)) {
				txt_cliente_nombre.Text = "";
				m_clienteid = "";
				txt_cliente.Value = 0;
				txt_cliente.Tag = 0;
			}
		}


		private async void cmd_cancelar_Click(object sender, EventArgs e)
		{


			try {

				if (clscom.msgyesno("Cancelar la transacción actual?") == true) {

					// Only in modify mode is the server told that this note's edit was abandoned;
					// the reply is not inspected.
					if ((m_estado == e_estado.e_estado_modificar)) {
						mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_nds_data_cancel", "tipo=" + txt_tipotrans.Text + "&suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString(), true);
					}

					// Reloads the note list if that form is open, so it reflects the current
					// state.
					cxc_trans_nds frm = (cxc_trans_nds)sam3_core.FormaGetObj("cxc_trans_nds");
					if (frm != null) {
						frm.Lista_Cargar(true);
					}

					m_mustclose = true;
					Close();
				}


			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
			}

		}


		/// <summary>
		/// Returns true only if every grid row passes. Each failure shows a message, focuses the
		/// offending row and returns false; any exception also gives false.
		/// </summary>
		private bool VerificarAlGrabar()
		{
			try {
				int nsuc = Mycls.toint(txt_sucursal.Value);
				// A customer is required; 0 means none was validated.
				if (Mycls.tolng(txt_cliente.Value) == 0) {
					clscom.msgexcl("Error en cliente seleccionado.");
					txt_cliente.Focus();
					return false;
				}


				for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++) {

					if (grid_pagos[x, "tipopago"].ToString().Trim() != "") {
						if (Mycls.todec(grid_pagos[x, "valor"]) > 0) {
							if (grid_pagos[x, "cuenta"].ToString().Trim() == "") {
								ShowError("Cuenta contable no seleccionada en el abono.", x);
								return false;
							}

							// The first digit of the account selects the rule. For example, 41010
							// gives 4, so branch and cost center are required; 11010 gives 1, so
							// neither is. The account was just checked as non-empty, so
							// Substring(0, 1) has a character to take.
							if (Mycls.toint(grid_pagos[x, "cuenta"].ToString().Trim().Substring(0, 1)) >= 4) {
								if (Mycls.toint(grid_pagos[x, "sucursal"]) == 0) {
									ShowError("Debe especificar sucursal cuando selecciona una cuenta de resultado.", x);
									return false;
								}

								if (Mycls.tolng(grid_pagos[x, "anexo"]) == 0) {
									ShowError("Debe especificar anexo/centro cuando selecciona una cuenta de resultado.", x);
									return false;
								}
							}
						}
					}

					// Negative values are rejected on every row, whatever its type.
					if (Mycls.todec(grid_pagos[x, "valor"]) < 0) {
						ShowError("Valor en abonos no es válido.", x);
						return false;
					}


					// A positive value on a row with no note type cannot be saved.
					if (grid_pagos[x, "tipopago"].ToString().Trim() == "" & Mycls.todec(grid_pagos[x, "valor"]) > 0) {
						ShowError("Tipo de nota en abonos no es válido.", x);
						return false;
					}

				}


				return true;

			} catch (Exception ex) {
				clscom.msgerror_ex(ex);
				return false;
			}
		}


		/// <summary>
		/// Shows the message, then moves the grid to row x and focuses it so the user lands on the
		/// bad line.
		/// </summary>
		private void ShowError(string mensaje, int x)
		{
			clscom.msgexcl(mensaje);
			grid_pagos.Row = x;
			grid_pagos.Focus();
		}


		/// <summary>
		/// Confirms first and validates second. Both buttons are then disabled while the save is
		/// awaited, so a second click or a cancel cannot run during it.
		/// </summary>
		private async void cmd_grabar_Click(object sender, EventArgs e)
		{

			if (clscom.msgyesno("Grabar Nota de débito?") == true) {
				if (!(VerificarAlGrabar())) {
					return;
				}

				bool grabadocorrectamente = false;
				cmd_grabar.Enabled = false;
				cmd_cancelar.Enabled = false;

				try {


					grp_cxc_notas data = new grp_cxc_notas();
					data.cxc_notas = new mod_cxc_notas();
					data.cxc_notas_det = new System.Collections.Generic.List<mod_cxc_notas_det>();
					data.cxc_pagos = new System.Collections.Generic.List<mod_cxc_pagos>();

					loadcircle.Start();

					int suc = Mycls.toint(txt_sucursal.Value);

					data.cxc_notas.not_sucursal = suc;
					data.cxc_notas.not_tipo = txt_tipotrans.Text;
					// In create mode this is still 0; the number assigned on save comes back in
					// the summary used for printing.
					data.cxc_notas.not_numero = Mycls.tolng(txt_numero.Value);
					data.cxc_notas.not_diario = 0;
					data.cxc_notas.not_cliente = Mycls.tolng(txt_cliente.Value);
					data.cxc_notas.not_cliente_nombre = txt_cliente_nombre.Text;
					data.cxc_notas.not_fecha = Mycls.todate(txt_fecha.Value);
					data.cxc_notas.not_hora = Mycls.totime_dat(txt_hora.Value);
					data.cxc_notas.not_tip_crdb = txt_tiponota.Text;
					data.cxc_notas.not_usuario = sam3_core.m_usersession.usuario;
					data.cxc_notas.not_cta_caja = "";
					data.cxc_notas.not_concepto = txt_concepto.Text;
					// The header total is the total box, which GridPagos_Sumatoria keeps equal to
					// the rounded sum of the line values.
					data.cxc_notas.not_pagos = Mycls.todec(txt_totalabonos.Value);
					data.cxc_notas.not_facturas = 0;
					data.cxc_notas.not_ret_fte = 0;
					data.cxc_notas.not_ret_iva = 0;
					data.cxc_notas.not_pagado = 1;
					data.cxc_notas.not_anticipo = 0;


					//PAGOS
					for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++) {
						if (grid_pagos[x, "tipopago"].ToString().Trim() != "") {
							if (Mycls.todec(grid_pagos[x, "valor"]) > 0) {

								mod_cxc_pagos rw = new mod_cxc_pagos();

								rw.pag_sucursal = suc;
								rw.pag_tipo = txt_tipotrans.Text;
								rw.pag_numero = Mycls.tolng(txt_numero.Value);
								rw.pag_linea = x;
								rw.pag_fecha = Mycls.todate(txt_fecha.Value);
								rw.pag_cliente = Mycls.tolng(txt_cliente.Value);
								rw.pag_usuario = sam3_core.m_usersession.usuario;
								rw.pag_tippago = grid_pagos[x, "tipopago"].ToString();
								rw.pag_cta_caja = grid_pagos[x, "cuenta"].ToString();
								rw.pag_anexo = Mycls.tolng(grid_pagos[x, "anexo"]);
								rw.pag_codfinan = 0;
								rw.pag_banco = 0;
								rw.pag_tarjeta = 0;
								rw.pag_tipocredito = "";
								rw.pag_plazocredit = 0;
								rw.pag_cuenta = "";
								rw.pag_num_tipo = "";
								rw.pag_num_suc = Mycls.toint( grid_pagos[x, "sucursal"]);
								rw.pag_num_chdev = 0;
								rw.pag_num_linea = 0;
								rw.pag_posfecha = 0;
								rw.pag_cliente_id = m_clienteid;
								rw.pag_ret_base = 0;
								rw.pag_ret_prc = 0;
								rw.pag_valor = Mycls.todec( grid_pagos[x, "valor"]);
								rw.pag_abonos = Mycls.todec(grid_pagos[x, "valor"]);
								rw.pag_pag_dep = 1;
								rw.pag_procesar = 1;

								data.cxc_pagos.Add(rw);

							}
						}
					}

					mod_fact_trans_fbresumen resumen = new mod_fact_trans_fbresumen();
					// esnuevo=1 asks the server to create the note, 0 to update the one identified
					// by type, branch and number.
					mod_apiresp resp = await clscom.Api_Post(data, "srv_cxc", "cxc_trans_nds_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
					if ((resp.valido)) {
						resumen = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(resp.content);
						grabadocorrectamente = true;
					}

					if (grabadocorrectamente == true) {
						cxc_trans_nds frm = (cxc_trans_nds)sam3_core.FormaGetObj("cxc_trans_nds");
						if (frm != null) {
							frm.Lista_Cargar(true);
						}
						// Printing is offered only for new notes and uses the type, branch and
						// number the server returned.
						if ((m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?"))) {
							string uri = "tipo=" + resumen.fbres_tipo + "&suc=" + resumen.fbres_sucursal + "&num=" + resumen.fbres_numero.ToString();
							clscom.Report_Init("srv_cxc", "cxc_trans_nds_print", uri, "cxc_notas", "cxc_pagos");
							clscom.Report_PrintExt2();
						}
					}



				} catch (Exception ex) {
					clscom.msgerror_ex(ex);
				}




				// On success the form closes. Otherwise the spinner stops and both buttons come
				// back so the user can retry or cancel.
				if (grabadocorrectamente == true) {
					m_mustclose = true;
					Close();
				} else {
					loadcircle.Stop();
					cmd_grabar.Enabled = true;
					cmd_cancelar.Enabled = true;

				}


			}
		}






		private void grid_pagos_Click(object sender, EventArgs e)
		{
		}


		private void grid_pagos_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// The account and type columns are forced to upper case while typing.
			var tb = grid_pagos.Editor as TextBox;
			if (grid_pagos.Cols[e.Col].Name == "tipopago" | grid_pagos.Cols[e.Col].Name == "cuenta") {
				tb.CharacterCasing = CharacterCasing.Upper;
			}
		}


		private void grid_pagos_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// Applies to data rows only. A move onto a column that cannot be selected is cancelled
			// and redirected: a rightward move goes to the next selectable column at or after the
			// target, a leftward move to the previous one.
			if (e.NewRange.r1 > 0) {
				if (!GridPagos_IsColSelectable(e.NewRange.c1)) {
					e.Cancel = true;
					if (e.OldRange.c1 < e.NewRange.c1) {
						GridPagos_SelectNextCol(e.NewRange.c1);
					} else {
						GridPagos_SelectPrevCol(e.NewRange.c1);
					}
				}

			}
		}


		private void grid_pagos_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// When the cursor leaves a data row for another row, that row is deleted if its value
			// is 0 and the total is recomputed. New lines always get a type, so an untouched line
			// disappears once the user moves off it.
			if (e.OldRange.r1 > 0) {
				if (e.OldRange.r1 != e.NewRange.r1) {
					if (grid_pagos[e.OldRange.r1, "tipopago"] != null) {
						if (Mycls.todec(grid_pagos[e.OldRange.r1, "valor"]) == 0) {
							grid_pagos.RemoveItem(e.OldRange.r1);
							GridPagos_Sumatoria();
						}
					}
				}
			}
		}


		private void grid_pagos_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try {
				// Only the four columns allowed by GridPagos_IsColModifiable can be edited. For
				// the account, the old value is kept for comparison in AfterEdit.
				if (GridPagos_IsColModifiable(e.Col)) {
					if (e.Col == grid_pagos.Cols["cuenta"].Index) {
						last_cuenta = grid_pagos[e.Row, "cuenta"].ToString();
					}
				} else {
					e.Cancel = true;
				}
			} catch {
			}
		}


		/// <summary>
		/// Validates the edited cell by column. Editing any detail column locks the header note
		/// type, and most also lock the header branch, because the lines were built from them.
		/// </summary>
		private async void grid_pagos_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (e.Col == grid_pagos.Cols["tipopago"].Index) {
				txt_sucursal.Enabled = false;
				grid_pagos[e.Row, "tipopago"] = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
				GridPagos_SelectNextCol(e.Col);
			} else if (e.Col == grid_pagos.Cols["cuenta"].Index) {
				// The lookup runs only when the account really changed. A found account is
				// replaced by its canonical code and name; an unknown one falls back to the note
				// type's default account.
				if (last_cuenta != grid_pagos[e.Row, "cuenta"].ToString()) {
					txt_tiponota.Enabled = false;
					txt_sucursal.Enabled = false;
					mod_cont_cuentas_mini ws = await clscom.Search_Cuenta(grid_pagos[e.Row, "cuenta"].ToString(), true, true);
					if (ws.encontrado == 1) {
						grid_pagos[e.Row, "cuenta"] = ws.cta_codigo;
						grid_pagos[e.Row, "cuentadesc"] = ws.cta_nombre;
						GridPagos_SelectNextCol(e.Col + 1);
					} else {
						grid_pagos[e.Row, "cuenta"] = m_cuenta;
						grid_pagos[e.Row, "cuentadesc"] = m_cuenta_desc;
					}
				}
			} else if (e.Col == grid_pagos.Cols["anexo"].Index) {
				txt_tiponota.Enabled = false;
				txt_sucursal.Enabled = false;
				// Cost centers are checked against dt_centros; an unknown one is reset to 0, which
				// VerificarAlGrabar rejects for result accounts.
				mod_cont_centcostos ws = clscom.Search_ContCentrosDT(dt_centros, grid_pagos[e.Row, "anexo"], true);
				if (ws.encontrado == 1) {
					GridPagos_SelectNextCol(e.Col);
				} else {
					grid_pagos[e.Row, "anexo"] = 0;
				}
			} else if (e.Col == grid_pagos.Cols["sucursal"].Index) {
				txt_tiponota.Enabled = false;
				txt_sucursal.Enabled = false;
				// An unknown branch falls back to the header branch.
				mod_mant_sucursales_mini ws = clscom.Search_SucursalDT(dt_sucursales, grid_pagos[e.Row, "sucursal"], true);
				if (ws.encontrado == 1) {
					GridPagos_SelectNextCol(e.Col);
				} else {
					grid_pagos[e.Row, "sucursal"] = Mycls.toint(txt_sucursal.Value);
				}
			} else if (e.Col == grid_pagos.Cols["valor"].Index) {
				txt_tiponota.Enabled = false;
				// For ANT lines the value may not exceed the row's baseret cell; a larger value is
				// zeroed with a message. The total is recomputed in every case.
				if (grid_pagos[e.Row, "tipopago"].ToString() == "ANT" & Mycls.todec(grid_pagos[e.Row, "valor"]) > Mycls.todec(grid_pagos[e.Row, "baseret"])) {
					e.Cancel = true;
					grid_pagos[e.Row, "valor"] = 0;
					clscom.msgexcl("Valor de abono no es correcto!");
				}
				GridPagos_Sumatoria();
			}
		}


		private void grid_pagos_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
		}


		private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape is consumed here without action.
			if (e.KeyCode == Keys.Escape && e.Control == false & e.Alt == false & e.Shift == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;

			} else if (e.KeyCode == Keys.F4 && e.Control == false & e.Alt == false & e.Shift == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F4 inserts a new line above the current one, but only when the current line
				// already has a positive value.
				if (Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) {
					GridPagos_AgregarLinea(grid_pagos.Row);
					grid_pagos.Col = grid_pagos.Cols["tipopago"].Index;
				}

			} else if (e.KeyCode == Keys.F3 && e.Control == false & e.Alt == false & e.Shift == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F3 deletes the current line only when it has a positive value. If that leaves
				// only the header row, a fresh default line is added so the grid is never empty.
				if (grid_pagos.Row > 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) {
					grid_pagos.RemoveItem(grid_pagos.Row);
					if (grid_pagos.Rows.Count == 1) {
						GridPagos_AgregarLinea(1);
						grid_pagos.Select(1, grid_pagos.Cols["tipopago"].Index);
					}
					GridPagos_Sumatoria();
				}

			} else if (e.KeyCode == Keys.F5 && e.Control == false & e.Alt == false & e.Shift == false & (grid_pagos.Col == grid_pagos.Cols["tipopago"].Index)) { //Tipos de cobro
				e.Handled = true;
				e.SuppressKeyPress = true;
				m_browsing = true;

				m_browsing = false;

			} else if (e.KeyCode == Keys.F5 && e.Control == false & e.Alt == false & e.Shift == false & (grid_pagos.Col == grid_pagos.Cols["cuenta"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV")) { //Cuentas
				e.Handled = true;
				m_browsing = true;
				e.SuppressKeyPress = true;
				mod_cont_cuentas_mini ws = clscom.Lista_Cuentas(grid_pagos[grid_pagos.Row, "cuenta"].ToString());
				if (ws.encontrado == 1) {
					txt_tiponota.Enabled = false;
					grid_pagos[grid_pagos.Row, "cuenta"] = ws.cta_codigo;
					grid_pagos[grid_pagos.Row, "cuentadesc"] = ws.cta_nombre;
					GridPagos_SelectNextCol(grid_pagos.Col + 1);
				}
				m_browsing = false;

			} else if (e.KeyCode == Keys.F5 && e.Control == false & e.Alt == false & e.Shift == false & (grid_pagos.Col == grid_pagos.Cols["anexo"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV")) { //Centro de costo
				e.Handled = true;
				m_browsing = true;
				e.SuppressKeyPress = true;
				mod_cont_centcostos ws = clscom.Lista_ContCentrosDT(dt_centros);
				if (ws.encontrado == 1) {
					txt_tiponota.Enabled = false;
					grid_pagos[grid_pagos.Row, "anexo"] = ws.cent_num;
					GridPagos_SelectNextCol(grid_pagos.Col + 1);
				}
				m_browsing = false;

			} else if (e.KeyCode == Keys.F5 && e.Control == false & e.Alt == false & e.Shift == false & (grid_pagos.Col == grid_pagos.Cols["sucursal"].Index)) { //Sucursales
				e.Handled = true;
				m_browsing = true;
				e.SuppressKeyPress = true;
				mod_mant_sucursales_mini ws = clscom.Lista_SucursalesDT(dt_sucursales);
				if (ws.encontrado == 1) {
					txt_tiponota.Enabled = false;
					grid_pagos[grid_pagos.Row, "sucursal"] = ws.suc_numero;
					GridPagos_SelectNextCol(grid_pagos.Col + 1);
				}
				m_browsing = false;

			} else if (e.KeyCode == Keys.Down && e.Control == false & e.Alt == false & e.Shift == false) {
				// Down on the last row adds a new line only when that row has a positive value;
				// otherwise the grid handles the key itself.
				if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) {
					GridPagos_AgregarLinea(0);
					e.Handled = true;
					e.SuppressKeyPress = true;
				}

			} else if (e.KeyCode == Keys.Right && e.Control == false & e.Alt == false & e.Shift == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Right moves to the next selectable column. Past the last one it wraps: a new
				// line if this is the last, valued row, otherwise the next row's account cell.
				if (!GridPagos_SelectNextCol(grid_pagos.Col + 1)) {
					if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) {
						GridPagos_AgregarLinea(0);
					} else if (grid_pagos.Row < grid_pagos.Rows.Count - 1) {
						grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["cuenta"].Index);
					}
				}



			}
		}


		private void grid_pagos_Leave(object sender, EventArgs e)
		{
			try {
				// When focus leaves the grid, the current row is removed if it has no note type,
				// unless it is row 1 or a lookup dialog is open.
				if (grid_pagos.Row > 1 && !m_browsing && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "") {
					grid_pagos.RemoveItem(grid_pagos.Row);
				}
			} catch {
			}
		}


		/// <summary>
		/// Searches from col itself to the last column and selects the first selectable column in
		/// the current row. Because ncol 0 means not found, a match at column 0 is treated as no
		/// match. A start at or beyond the last column returns false, which Right uses to wrap.
		/// </summary>
		private bool GridPagos_SelectNextCol(int col)
		{
			int ncol = 0;
			if (col < grid_pagos.Cols.Count - 1) {
				for (int x = col; x <= grid_pagos.Cols.Count - 1; x++) {
					if (GridPagos_IsColSelectable(x)) {
						ncol = x;
						break;
					}
				}
			}

			if (ncol > 0) {
				grid_pagos.Select(grid_pagos.Row, ncol);
				return true;
			}

			return false;

		}


		/// <summary>
		/// Searches leftward from col itself. On a data row it selects the cell; on the header row
		/// it only moves the column.
		/// </summary>
		private void GridPagos_SelectPrevCol(int col)
		{
			int ncol = -1;
			if (col < grid_pagos.Cols.Count - 1) {
				for (int x = col; x >= 0; x -= 1) {
					if (GridPagos_IsColSelectable(x)) {
						ncol = x;
						break;
					}
				}
			}

			if (ncol >= 0) {
				if (grid_pagos.Row > 0) {
					grid_pagos.Select(grid_pagos.Row, ncol);
				} else {
					grid_pagos.Col = ncol;
				}
			}

		}


		/// <summary>
		/// Decides from the current row, not the target row. The account is selectable whenever
		/// visible; cost center, branch and value become selectable only once that row has a
		/// non-empty account. Every other column is never selectable.
		/// </summary>
		private bool GridPagos_IsColSelectable(int col)
		{
			if (grid_pagos.Cols[col].Visible) {
				string v1 = "";
				if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1) {
					if (grid_pagos[grid_pagos.Row, "cuenta"] != null) {
						v1 = (grid_pagos[grid_pagos.Row, "cuenta"]).ToString().Trim();
					}
				}

				if (grid_pagos.Cols[col].Name == "cuenta") {
					return true;
				} else if (v1 != "") {
					if (grid_pagos.Cols[col].Name == "anexo") {
						return true;
					} else if (grid_pagos.Cols[col].Name == "sucursal") {
						return true;
					} else if (grid_pagos.Cols[col].Name == "valor") {
						return true;
					}
				}
			}
			return false;
		}


		private bool GridPagos_IsColModifiable(int col)
		{
			// The same four columns are editable regardless of the account; the type column can
			// only be set by code.
			if (grid_pagos.Cols[col].Visible) {
				if (grid_pagos.Cols[col].Name == "cuenta") {
					return true;
				} else if (grid_pagos.Cols[col].Name == "anexo") {
					return true;
				} else if (grid_pagos.Cols[col].Name == "sucursal") {
					return true;
				} else if (grid_pagos.Cols[col].Name == "valor") {
					return true;
				}
			}

			return false;
		}


		private void GridPagos_AgregarLinea(int row)
		{

			// Row 0 appends at the end; any other value inserts before that row. Either way the
			// selection then goes to the last row's account cell.
			if (row == 0) {
				grid_pagos.AddItem("");
				row = grid_pagos.Rows.Count - 1;
			} else {
				grid_pagos.AddItem("", row);
			}

			GridPagos_ResetLinea(row);

			grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["cuenta"].Index);

		}


		private void GridPagos_ResetLinea(int row)
		{

			try {
				// A new line takes the header note type and its default account, with no cost
				// center, branch 0 and value 0. Errors such as a missing column are ignored.
				grid_pagos[row, "tipopago"] = txt_tiponota.Text;
				grid_pagos[row, "tipodesc"] = txt_tiponota_desc.Text;
				grid_pagos[row, "cuenta"] = m_cuenta;
				grid_pagos[row, "cuentadesc"] = m_cuenta_desc;
				grid_pagos[row, "anexo"] = 0;
				grid_pagos[row, "sucursal"] = 0;
				grid_pagos[row, "saldo"] = 0;
				grid_pagos[row, "valor"] = 0;

			} catch {
			}

		}


		private void GridPagos_Sumatoria()
		{
			try {
				txt_totalabonos.Value = 0;
				// Each value is rounded to 2 decimals before it is added, then the sum is rounded
				// again. Example: 10.236 and 2.101 give 10.24 + 2.10 = 12.34.
				for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++) {
					txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[x, "valor"], 2);
				}
				txt_totalabonos.Value = Mycls.round(txt_totalabonos.Value, 2);
			} catch {
			}
		}


		#endregion



		#region entradas



		private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
		{
			// Shared key handler for the concept, date and time boxes.
			sam3_core.KeysProcessEvent(sender, e, true);
		}


		private void EventoSimple_TextChanged(object sender, EventArgs e)
		{
		}


		#endregion



		#region sucursal



		private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 opens the branch list from dt_sucursales; a valid pick is stored as both Tag and
			// Value, and Tab moves on only if BuscarSucursal accepts it.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false) {
				e.Handled = true;
				mod_mant_sucursales_mini ws = clscom.Lista_SucursalesDT(dt_sucursales);
				if (ws.encontrado == 1) {
					txt_sucursal.Tag = ws.suc_numero;
					txt_sucursal.Value = ws.suc_numero;
					if (BuscarSucursal())
						SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}


		private void txt_sucursal_Validating(object sender, CancelEventArgs e)
		{
			// Runs only when the value differs from the last accepted branch. A positive value is
			// looked up; 0 or below restores the previous branch.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value)) {
				if (Mycls.toint(txt_sucursal.Value) > 0) {
					BuscarSucursal();
				} else {
					txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
				}
			}
		}


		private bool BuscarSucursal()
		{
			bool ws = false;
			try {
				// Example: value 3 gives the filter suc_numero=3. A match updates Tag and
				// description and reapplies the note type to the lines. No match, or any
				// exception, restores the previous branch.
				DataRow[] dr = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
				if (dr.Length > 0) {
					txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
					txt_sucursal_desc.Text = dr[0]["suc_descripcion"].ToString();
					SetTipoNota();
					ws = true;
				} else {
					clscom.msgerror("Sucursal no válida");
					txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
				}
			} catch (Exception ex) {
				txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
				clscom.msgerror_ex(ex);
			}
			return ws;
		}


		#endregion



		#region tipos notas


		private async void txt_tiponota_KeyDown(object sender, KeyEventArgs e)
		{
			// F5 lists the note types of the current transaction type. A pick updates code, Tag,
			// description and default account, then rewrites every grid line.
			if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false) {
				e.Handled = true;
				e.SuppressKeyPress = true;
				mod_cxc_tiponotas ws = clscom.Lista_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text);
				if (ws.encontrado == 1) {
					txt_tiponota.Tag = ws.cxctnot_abreviacion;
					txt_tiponota.Text = ws.cxctnot_abreviacion;
					txt_tiponota_desc.Text = ws.cxctnot_descripcion;
					m_cuenta = ws.cxctnot_cta.Trim();
					mod_cont_cuentas_mini ri = await clscom.Search_Cuenta(m_cuenta, false, true);
					m_cuenta_desc = ri.cta_nombre;
					SetTipoNota();
					SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEventSoloEnter(e);
			}
		}


		private async void txt_tiponota_Validated(object sender, EventArgs e)
		{
			// Runs only when the text differs from the last accepted code. An unknown code shows a
			// message and puts the previous code back.
			if (txt_tiponota.Tag.ToString() != txt_tiponota.Text) {
				mod_cxc_tiponotas ws = clscom.Search_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text);
				if (ws.encontrado == 1) {
					txt_tiponota.Tag = ws.cxctnot_abreviacion;
					txt_tiponota_desc.Text = ws.cxctnot_descripcion;
					m_cuenta = ws.cxctnot_cta.Trim();
					mod_cont_cuentas_mini ri = await clscom.Search_Cuenta(m_cuenta, false, true);
					m_cuenta_desc = ri.cta_nombre;
					SetTipoNota();
				} else {
					clscom.msgerror("Tipo de nota no es válida.");
					txt_tiponota.Text = txt_tiponota.Tag.ToString();
				}
			}
		}


		/// <summary>
		/// Overwrites type, description, account and account name on every data row with the header
		/// values, so accounts typed by the user on any line are replaced.
		/// </summary>
		private void SetTipoNota()
		{
			for (int x = 1; x <= grid_pagos.Rows.Count - 1; x++) {
				grid_pagos[x, "tipopago"] = txt_tiponota.Text;
				grid_pagos[x, "tipodesc"] = txt_tiponota_desc.Text;
				grid_pagos[x, "cuenta"] = m_cuenta;
				grid_pagos[x, "cuentadesc"] = m_cuenta_desc;
			}
		}


		#endregion

	}

}
