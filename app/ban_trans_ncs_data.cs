/*
 * Edits one bank credit note in a Windows Forms dialog. The note has a header (beneficiary, bank
 * account, amount, document number, branch, date, time, classification and concept) and a grid of
 * accounting lines with debit or credit amounts. After construction a caller runs Transacc_Crear
 * for a new note or Transacc_Modificar for a stored one. Both fetch data from the srv_ban service,
 * fill the branch and cost-centre tables used for local lookups, set m_estado, and only then
 * enable the grid and the save button. The grid handlers check accounts with the server, limit
 * which cells can be reached or edited, drop rows left without a valid account, and call
 * Detalle_Sumatoria so the totals follow each change. cmd_grabar_Click re-checks the totals, posts
 * the header with the valid detail rows, refreshes the ban_trans_ncs list and closes the form;
 * every close made by code first sets m_mustclose, because FormClosing otherwise turns a close
 * into a Cancel click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	/// <summary>
	/// Holds one note at a time; a successful save or a confirmed cancel closes the form.
	/// </summary>
	public class ban_trans_ncs_data : Form
	{
		/// <summary>
		/// InitializeComponent builds the controls and wires every event handler. The grid and
		/// cmd_grabar start disabled there, so nothing can be entered or saved until a load method
		/// enables them.
		/// </summary>
		public ban_trans_ncs_data()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set only after a load succeeds. It decides whether the save posts esnuevo=1 or 0,
		/// whether cancel notifies the server, and whether the returned number and the print prompt
		/// are used after saving.
		/// </summary>
		private e_estado m_estado;
		/// <summary>
		/// Branch and cost-centre lists from the load response. AfterEdit and the F5 pickers search
		/// these tables in memory, so the suc and anexo cells are checked without another server
		/// call. Both stay null until a load method fills them.
		/// </summary>
		System.Data.DataTable dt_centros = null;
		System.Data.DataTable dt_sucursales = null;

		/// <summary>
		/// Sums of the grid debit and credit columns only, without the header amount.
		/// Detalle_Sumatoria rewrites both on each call, and cmd_grabar_Click sends them as
		/// banh_debitos and banh_creditos.
		/// </summary>
		private decimal m_totaldebitos = 0.00m;
		private decimal m_totalcreditos = 0.00m;
		/// <summary>
		/// Account code the cell held when editing began, captured by GridDetalle_StartEdit.
		/// AfterEdit compares the new text with it, so confirming an unchanged code makes no lookup
		/// and keeps the row as it was.
		/// </summary>
		private string m_detalle_last_cuenta = "";

		/// <summary>
		/// Raised while a grid picker dialog is open. GridDetalle_Leave checks it, because the
		/// dialog takes focus from the grid and the half-filled row would otherwise be removed.
		/// </summary>
		private bool m_browsing = false;
		/// <summary>
		/// Lets FormClosing pass a close through. Any code path that calls Close sets it first;
		/// while it is false, a close is cancelled and routed to the Cancel button instead.
		/// </summary>
		private bool m_mustclose = false;

		/// <summary>
		/// Helper for server requests, lookups, pickers and message boxes; one instance serves the
		/// whole form.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
        
        /// <summary>
        /// Restores the window position saved per user under this form's name.
        /// </summary>
        private void comp_trans_compras_data_Load(System.Object sender, System.EventArgs e)
        {
            // The load methods start and stop the spinner around their server calls; here it is
            // only put in the stopped state.
            loadcircle.Stop();
            // The amount gets one background colour, and the document number and the note type and
            // number get another, all taken from the shared style set.
            txt_valor.BackColor = sam3_styles.ColorBackCaja2;
            txt_papeleta.BackColor = sam3_styles.ColorBackCaja1;
            txt_ing_tipo.BackColor = sam3_styles.ColorBackCaja1;
            txt_ing_numero.BackColor = sam3_styles.ColorBackCaja1;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void comp_trans_compras_data_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // The position is not saved while minimized, so a minimized position is never
            // restored.
            if (this.WindowState != FormWindowState.Minimized)
            {
                // The keys use this.Name, the same name Load reads with, so the two must stay in
                // step if the form is renamed.
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Any user-initiated close is redirected through the Cancel button so the confirmation and
        /// the server-side cancel always run. Code that really wants to close sets m_mustclose
        /// first. Shutdown and Task Manager closes are let through.
        /// </summary>
        private void comp_trans_compras_data_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && m_mustclose == false)
            {
                // Cancelling first and then clicking Cancel lets cmd_cancelar_Click decide. It
                // closes only after setting m_mustclose, which makes this test false on that
                // second pass, so the close goes through.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
			}
		}
		/// <summary>
		/// Escape first lets an open classification drop-down close itself. Inside the grid it only
		/// moves focus out to the concept field. Anywhere else it behaves like Cancel.
		/// </summary>
		private void comp_trans_compras_data_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so the form sees these keys before the
			// focused control handles them.
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
                if (combo_clasificacion.DroppedDown == true)
                {
                    e.Handled = true;
                    return;
				}
                // Inside the grid, Escape is not treated as Cancel. Focus jumps back to the
                // concept field, which also raises the grid's Leave handler and may drop an
                // invalid current row.
                if (grid_detalle.Focused)
                {
                    txt_concepto.Focus();
                    return;
                }
                else
                {
                    cmd_cancelar.PerformClick();
                    return;
                }
			}
			else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
			{
				// cmd_grabar.Enabled is false until a load succeeds and while a save or cancel is
				// in progress, so Ctrl+G cannot start a second save while one is running.
				e.Handled = true;
				e.SuppressKeyPress = true;
				cmd_grabar.PerformClick();
			}
		}
		/// <summary>
		/// Nothing runs when the form is shown; loading is started by the public Transacc_ methods.
		/// </summary>
		private void comp_trans_compras_data_Shown(System.Object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Prepares a new note of type NC. Branch, date and time defaults come from the server. If
		/// the init call fails, the form closes without asking.
		/// </summary>
		public async void Transacc_Crear()
        {
            // The method is async void, so the caller cannot await it or see its exceptions. This
            // try catches any failure, reports it and closes the form instead.
            try
            {
                loadcircle.Start();
                // The type is fixed as NC. The number stays 0 until the save response supplies the
                // real one.
                txt_ing_tipo.Text = "NC";
                this.Text = "Bancos: Creando Nota de crédito";
                // The response JSON has three parts used below: mant_sucursales, cont_centcostos
                // and config. The first row of config holds the default branch, the current date
                // and time, and the permission name.
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_trans_ncs_data_init", "", true);
                if (resp.valido)
                {
                    JObject init = JsonConvert.DeserializeObject<JObject>(resp.content);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(init["mant_sucursales"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(init["cont_centcostos"].ToString());
                    // Adds the single classification row. Each call appends another row, so it
                    // runs once per form, from whichever load method is used.
                    CargarListas();
                    // The branch code and description come from the server config and cannot be
                    // changed by the user, because both fields are disabled in the designer.
                    txt_sucursal.Value = Mycls.toint(init["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal_desc.Text = init["config"].First["SUCURSAL_DESC"].ToString();
                    txt_fecha.Value = Mycls.todate(init["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(init["config"].First["HORAACTUAL"]);
                    // The grid and save are enabled only after the lists and defaults are in
                    // place, so no suc or anexo cell can be checked before its table exists.
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    // From here on, cmd_grabar_Click posts esnuevo=1 and cmd_cancelar_Click skips
                    // the server cancel.
                    m_estado = e_estado.e_estado_crear;
                    // The date and time can be edited only with the permission named in the server
                    // config. Time follows the date field.
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(init["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_ejec, false);
                    txt_hora.Enabled = txt_fecha.Enabled;
                }
                else
                {
                    // m_mustclose must be set before Close, or FormClosing would cancel the close
                    // and ask for confirmation.
                    m_mustclose = true;
                    Close();
                }
                // Start with one blank detail line so the grid always has an editable row.
                Detalle_AgregarLinea(0);
                // Empty tags mark "nothing validated yet", so the first real value triggers a
                // lookup or counts as changed.
                txt_banco.Tag = "";
                txt_concepto.Tag = "";
                // Entry begins with the beneficiary number, the first field of the header.
                txt_cliente.Focus();
			}
			catch (System.Exception ex)
			{
                // Any exception while parsing or filling, such as a missing JSON key, is shown,
                // and the form then closes past the FormClosing guard.
                clscom.msgerror_ex(ex, "", "");
                m_mustclose = true;
                Close();
			}
            // Reached on success and after the catch; the failure branch above also falls through
            // to here.
            loadcircle.Stop();
		}

		/// <summary>
		/// Loads an existing note for editing. The header comes from the first ban_banco_head row
		/// and the details from ban_banco_det.
		/// </summary>
		public async void Transacc_Modificar(string tipo, long numero)
		{
            // The spinner starts before the request, and the type and number are shown at once
            // from the arguments.
            loadcircle.Start();
            txt_ing_tipo.Text = tipo;
            txt_ing_numero.Value = numero;
            this.Text = "Bancos: Modificando Nota de crédito";
            try
            {
                // Builds the query; for example, tipo "NC" and numero 57 give "tipo=NC&num=57".
                string par = "tipo=" + tipo + "&num=" + numero.ToString();
                // The response holds the same branch, cost-centre and config parts as the create
                // call, plus ban_banco_head and ban_banco_det for the stored note.
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_trans_ncs_data_mod", par, true);
                if (resp.valido)
                {
                    JObject init = JsonConvert.DeserializeObject<JObject>(resp.content);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(init["mant_sucursales"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(init["cont_centcostos"].ToString());
                    CargarListas();
                    // Only the first header row is read. ApiSettingNullable supplies the
                    // deserializer settings for both the header and the detail list.
                    SamServer.mod_ban_banco_head himov = JsonConvert.DeserializeObject<SamServer.mod_ban_banco_head>(init["ban_banco_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<SamServer.mod_ban_banco_det> dimov = JsonConvert.DeserializeObject<List<SamServer.mod_ban_banco_det>>(init["ban_banco_det"].ToString(), clscom.ApiSettingNullable());
                    // A null header leaves the header fields at their defaults, while the detail
                    // rows below are still loaded.
                    if (himov != null)
                    {
                        // The name is loaded as stored and its field stays enabled, so it can be
                        // edited next to the stored number.
                        txt_cliente.Value = himov.banh_proveedor;
                        txt_cliente_nombre.Text = himov.banh_beneficiario;
                        // Looks the classification code up in the hidden second combo column, the
                        // same column cmd_grabar reads back when saving.
                        combo_clasificacion.SelectedIndex = combo_clasificacion.FindStringExact(himov.banh_clasificacion.ToString(), 0, 1);
                        txt_banco.Text = himov.banh_cta_banco;
                        // Setting Tag to the loaded text stops txt_banco_Validated from repeating
                        // the lookup for an untouched account.
                        txt_banco.Tag = himov.banh_cta_banco;
                        txt_banco_desc.Text = himov.cta_descripcion;
                        // The document number is kept in banh_cheque, the same field
                        // cmd_grabar_Click fills from txt_papeleta.
                        txt_papeleta.Text = himov.banh_cheque;
                        txt_sucursal.Value = himov.banh_sucursal;
                        txt_sucursal_desc.Text = himov.suc_descripcion;
                        // Date and time come from the stored note. Whether they can be changed is
                        // decided further down by the same permission check as on create.
                        txt_fecha.Value = himov.banh_fecha;
                        txt_hora.Value = himov.banh_hora;
                        txt_concepto.Text = himov.banh_concepto;
                        txt_concepto.Tag = himov.banh_concepto;
                        // The header amount; Detalle_Sumatoria adds it to the grid debits for the
                        // displayed total.
                        txt_valor.Value = himov.banh_valor;
                        txt_totaldebitos.Value = himov.banh_debitos;
                    }
                    // Each stored detail becomes one grid row, appended after the header row.
                    foreach (SamServer.mod_ban_banco_det regmov in dimov)
                    {
                        // Detail rows without an account are not loaded. Loaded rows are marked
                        // valid because the server already accepted them.
                        if (regmov.band_cuenta != "")
                        {
                            // The tab-separated text fills the account and its name through
                            // AddItem. The other cells are written by column name on the new last
                            // row, Rows.Count - 1.
                            grid_detalle.AddItem(regmov.band_cuenta + sam3_core.vbTab + regmov.cta_nombre);
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = regmov.band_anex_num;
                            grid_detalle[grid_detalle.Rows.Count - 1, "suc"] = regmov.band_suc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "debito"] = regmov.band_debito;
                            grid_detalle[grid_detalle.Rows.Count - 1, "credito"] = regmov.band_credito;
                            // These rows skip AfterEdit, so no account lookup and no first-digit
                            // column reset runs while loading.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                        }
                    }
                    // Recompute after loading so the totals boxes reflect the grid plus amount,
                    // replacing the stored debit figure set above.
                    Detalle_Sumatoria();
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    // From here on, saving posts esnuevo=0 and cancelling sends
                    // ban_trans_ncs_data_cancel for this type and number.
                    m_estado = e_estado.e_estado_modificar;
                    // Place the cursor on the first loaded line. If none were loaded, add a blank
                    // one so the grid is never left with only the header.
                    if (grid_detalle.Rows.Count > 1)
                    {
                        // Row 0 is the header, so row 1 is the first detail line.
                        grid_detalle.Row = 1;
                        grid_detalle.Col = 0;
                    }
                    else
                    {
                        Detalle_AgregarLinea(0);
                    }
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(init["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_ejec, false);
                    txt_hora.Enabled = txt_fecha.Enabled;
                    // Editing resumes at the concept, with its text selected so typing replaces
                    // it.
                    txt_concepto.Focus();
                    txt_concepto.SelectAll();
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    // Returning here skips the spinner stop at the end, since the form is already
                    // closing.
                    return;
                }
            }catch(Exception ex)
            {
                // Errors while reading the response, such as a missing key or an empty
                // ban_banco_head list, are shown and the form closes.
                clscom.msgerror_ex(ex, "", "");
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }
		private async void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
            try
            {
                // Nothing happens unless the user confirms; answering no leaves the form and its
                // data as they were.
                if (clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    loadcircle.Start();
                    // Both buttons are disabled while the server call runs, so a second cancel or
                    // a save cannot start meanwhile.
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    // Only an existing note being modified is reported to the server as cancelled,
                    // since a note being created has nothing stored yet.
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // The response is not checked; the list is refreshed and the form closes
                        // whatever the server answered.
                        await clscom.Api_Get("srv_ban", "ban_trans_ncs_data_cancel", "tipo=" + txt_ing_tipo.Text + "&num=" + txt_ing_numero.Value.ToString(), true);
                    }
                    // Recargar las listas donde está usada esta transacción.
                    ban_trans_ncs qlib = (ban_trans_ncs)sam3_core.FormaGetObj("ban_trans_ncs");
                    if (qlib != null)
                    {
                        qlib.Lista_Cargar(true);
                    }
                    // m_mustclose is set before Close so that FormClosing lets this close through
                    // instead of calling this handler again.
                    m_mustclose = true;
                    Close();
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // These run even after Close. They matter only when the user answers no or the call
            // throws, so that the form stays usable.
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }
		/// <summary>
		/// The single classification row holds a display text and a code. The code column is hidden
		/// but is the value that is saved.
		/// </summary>
		private void CargarListas()
		{
            // In AddItem mode the semicolon splits the text into the two combo columns, the
            // display text and the code.
            combo_clasificacion.AddItem("NOTA CREDITO" + ";" + "N/C");
            combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting index 0 gives the combo a value even on create, so cmd_grabar_Click has a
            // row to read column 1 from.
            combo_clasificacion.SelectedIndex = 0;
            
        }
        #region "TEXT-CONTROL FOCUS AND DATA VALIDATED"

        /// <summary>
        /// F5 opens the bank account picker. A chosen account is still validated through
        /// BuscarBanco, and focus moves on only if that lookup succeeds.
        /// </summary>
        private async void txt_banco_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 without modifiers opens the picker; other keys go to the shared Enter handling
            // below.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Lista_BanCuentas shows the picker and waits for the user. encontrado == 1 means
                // the user chose an account.
                SamServer.mod_ban_bancoctas_mini resultado = clscom.Lista_BanCuentas();
                if (resultado.encontrado == 1)
                {
                    txt_banco.Text = resultado.bancta_cuenta;
                    // BuscarBanco also sets Tag to the chosen code, so the Validated event raised
                    // when TAB moves focus on does not repeat the lookup.
                    bool encontrado = await BuscarBanco();
                    if(encontrado)
                        SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_banco_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the last text that was looked up, so leaving the field without a change
            // makes no server call.
            if (txt_banco.Tag.ToString() != txt_banco.Text)
            {
                await BuscarBanco();
            }
        }
        /// <summary>
        /// An unknown account clears both the code and the description. Either way, Tag is updated
        /// to the resulting text.
        /// </summary>
        private async Task<bool> BuscarBanco()
        {
            bool ret = false;
            // The typed text is sent as it is. encontrado == 1 means the account exists, and only
            // then is its description shown.
            SamServer.mod_ban_bancoctas_mini resultado = await clscom.Search_BanCuentas(txt_banco.Text, true);
            if (resultado.encontrado == 1)
            {
                txt_banco_desc.Text = resultado.bancta_descripcion;
                ret = true;
            }
            else
            {
                // Clearing the code leaves the field empty, which VerificarAlGrabar rejects at
                // save time.
                txt_banco.Text = "";
                txt_banco_desc.Text = "";
            }
            txt_banco.Tag = txt_banco.Text;
            // The result lets the F5 path decide whether to move on with TAB.
            return ret;
        }
        #endregion
        #region "GRID-DETALLE SECTION"

        private void grid_detalle_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Account codes are typed in upper case, matching the casing of the other code fields.
        /// </summary>
        private void GridDetalle_SetupEditor(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "cuenta")
            {
                (grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void grid_detalle_AfterRowColChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                int fila = e.NewRange.r1;
            }
        }

        /// <summary>
        /// Refuses editing of cells the row's state does not allow. For the account column it
        /// remembers the old value, so AfterEdit can tell whether it changed.
        /// </summary>
        private void GridDetalle_StartEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // GridIsColModifiable reads the cursor row, grid_detalle.Row, which is the row
                // being edited.
                if (GridIsColModifiable(e.Col))
                {
                    if (e.Col == grid_detalle.Cols["cuenta"].Index)
                    {
                        // The value is captured only for the account column; the other columns are
                        // checked in AfterEdit without a before value.
                        m_detalle_last_cuenta = grid_detalle[e.Row, "cuenta"].ToString();
                    }
                }
                else
                {
                    // Cancelling here keeps the editor from opening, so the cell keeps its value.
                    e.Cancel = true;
                }
            }
            catch (System.Exception ex)
            {
                // An error while reading the cell, for example a null account value, is reported
                // with the text StartEdit instead of escaping the grid event.
                clscom.msgerror_ex(ex, "StartEdit", "");
            }
        }
        private async void GridDetalle_AfterEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["cuenta"].Index)
            {
                // CR and LF can come in through the cell editor or a paste and would break the
                // account lookup, so they are stripped.
                grid_detalle[e.Row, "cuenta"] = grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(13), "");
                grid_detalle[e.Row, "cuenta"] = grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(10), "");
                // An unchanged account does nothing, keeping the row's existing flags and amounts.
                if (grid_detalle[e.Row, "cuenta"].ToString() != m_detalle_last_cuenta)
                {
                    // An account emptied by the user resets the whole row and clears its amounts,
                    // so a blank line never carries a value.
                    if (grid_detalle[e.Row, "cuenta"].ToString() != "")
                    {
                        // Search_Cuenta asks the server; encontrado == 1 means the code exists.
                        SamServer.mod_cont_cuentas_mini cta = await clscom.Search_Cuenta(grid_detalle[e.Row, "cuenta"].ToString(), true, true);
                        if (cta.encontrado == 1)
                        {
                            // Only auxiliary accounts (cta_auxiliar "A") may carry amounts. Any
                            // other account resets the whole row.
                            if (cta.cta_auxiliar != "A")
                            {
                                clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
                                // The rejected row returns to the blank state with valido = 0, so
                                // leaving it later removes it.
                                Detalle_ResetLinea(e.Row);
                            }
                            else
                            {
                                // valido is set before the cell text is replaced by cta_codigo,
                                // the server's form of the code, with cta_nombre shown beside it.
                                grid_detalle[e.Row, "valido"] = 1;
                                grid_detalle[e.Row, "cuenta"] = cta.cta_codigo;
                                grid_detalle[e.Row, "descripcion"] = cta.cta_nombre;
                                // Accounts whose first digit is below 4 skip the cost-centre and
                                // branch columns and go straight to debit. From 4 upward, both are
                                // reset to 0 and entry continues at anexo.
                                if (Mycls.toint(grid_detalle[e.Row, "cuenta"].ToString().Substring(0, 1)) < 4)
                                {
                                    // For example, 1105 starts with 1 and jumps straight to
                                    // debito, while 5101 starts with 5, gets anexo and suc set to
                                    // 0, and jumps to anexo.
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["debito"].Index);
                                }
                                else
                                {
                                    grid_detalle[e.Row, "anexo"] = 0;
                                    grid_detalle[e.Row, "suc"] = 0;
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["anexo"].Index);
                                }
                            }
                        }
                        else
                        {
                            // An unknown code is erased, and the cursor returns to the account
                            // cell so another code can be entered.
                            grid_detalle[e.Row, "cuenta"] = "";
                            Detalle_ResetLinea(e.Row);
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cuenta"].Index);
                        }
                    }
                    else
                    {
                        Detalle_ResetLinea(e.Row);
                    }
                    // The totals are refreshed after any account change, since a reset row drops
                    // its debit and credit.
                    Detalle_Sumatoria();
                }
            }
            else if (e.Col == grid_detalle.Cols["suc"].Index)
            {
                // A branch or cost-centre number that is not in the lists loaded at start is
                // replaced by 0.
                if (clscom.Search_SucursalDT(dt_sucursales, grid_detalle[e.Row, "suc"], true).encontrado != 1)
                {
                    // Search_SucursalDT searches dt_sucursales in memory, with no server call.
                    grid_detalle[e.Row, "suc"] = 0;
                }
            }
            else if (e.Col == grid_detalle.Cols["anexo"].Index)
            {
                // The same check for the cost centre, against dt_centros.
                if (clscom.Search_ContCentrosDT(dt_centros, grid_detalle[e.Row, "anexo"], true).encontrado != 1)
                {
                    grid_detalle[e.Row, "anexo"] = 0;
                }
            }
            else if (e.Col == grid_detalle.Cols["debito"].Index)
            {
                // Each amount change updates the totals and the difference at once.
                Detalle_Sumatoria();
            }
            else if (e.Col == grid_detalle.Cols["credito"].Index)
            {
                Detalle_Sumatoria();
            }
        }

        /// <summary>
        /// Cancels moves onto cells GridIsColSelectable rejects and redirects in the direction of
        /// travel, so arrow keys and Tab skip closed cells.
        /// </summary>
        private void GridDetalle_BeforeSelChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Moves onto row 0, the header, are not checked.
            if (e.NewRange.r1 > 0)
            {
                if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    // A higher new column index means travel to the right. For example, stepping
                    // right onto descripcion, which GridIsColSelectable never allows, cancels the
                    // step and searches right from there. A move within one column, such as Up or
                    // Down, has equal indexes and searches left instead.
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
        }

        /// <summary>
        /// Leaving a row that has no valid account removes it and refreshes the totals, so
        /// half-filled lines do not stay in the grid.
        /// </summary>
        private void GridDetalle_AfterSelChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // The old row may already be gone, for example after F3 removed it, so its
                    // index is checked against the current count first.
                    if (e.OldRange.r1 >= 0 && (e.OldRange.r1 <= grid_detalle.Rows.Count - 1))
                    {
                        if (grid_detalle[e.OldRange.r1, "cuenta"] != null)
                        {
                            // A row counts as unused when valido is 0 or the account is empty, the
                            // same test GridDetalle_Leave applies.
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) == 0 || grid_detalle[e.OldRange.r1, "cuenta"].ToString() == "")
                            {
                                // Removing the row shifts the rows below it up by one index. The
                                // totals are recomputed because the row may have held amounts.
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_Sumatoria();
                            }
                        }
                    }
                }
            }
            catch (System.Exception)
            {
                // Solo se ejecuta al limpiar toda la grilla y dejar con una linea.
            }
        }

        /// <summary>
        /// Grid keys: F4 inserts a line above a valid row, F5 opens the picker for the current
        /// column, F3 deletes a valid row, and Down on the last valid row appends a new line.
        /// </summary>
        private void GridDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape is consumed here as well, so the grid does not act on it; the form's KeyDown
            // decides what Escape does.
            if (e.KeyCode == Keys.Escape && e.Control == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts only above a valid row. The new blank row takes the current index,
                // and the current row moves down one.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    // The cursor goes to the account column of the new line.
                    grid_detalle.Col = grid_detalle.Cols["cuenta"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_detalle.Col == grid_detalle.Cols["cuenta"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // m_browsing stays true while a picker dialog holds focus, so GridDetalle_Leave
                // does not delete the row being filled.
                m_browsing = true;
                // Lista_Cuentas opens the account picker starting from the code already typed in
                // the cell.
                SamServer.mod_cont_cuentas_mini cta = clscom.Lista_Cuentas(grid_detalle[grid_detalle.Row, "cuenta"].ToString(),"",true);
                if (cta.encontrado == 1)
                {
                    // Unlike AfterEdit, a non-auxiliary pick here leaves the row as it was instead
                    // of resetting it.
                    if (cta.cta_auxiliar != "A")
                    {
                        clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
                    }
                    else
                    {
                        grid_detalle[grid_detalle.Row, "valido"] = 1;
                        // The same column routing as AfterEdit follows: a first digit below 4 goes
                        // to debito, while 4 or higher sets anexo and suc to 0 and goes to anexo.
                        grid_detalle[grid_detalle.Row, "cuenta"] = cta.cta_codigo;
                        grid_detalle[grid_detalle.Row, "descripcion"] = cta.cta_nombre;
                        if (Mycls.toint(cta.cta_codigo.Substring(0, 1)) < 4)
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["debito"].Index);
                        }
                        else
                        {
                            grid_detalle[grid_detalle.Row, "anexo"] = 0;
                            grid_detalle[grid_detalle.Row, "suc"] = 0;
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["anexo"].Index);
                        }
                    }
                }
                // Cleared once the picker closes, whether or not an account was chosen.
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_detalle.Col == grid_detalle.Cols["anexo"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The cost-centre and branch pickers open only for accounts starting with 4 or
                // higher, matching GridIsColModifiable.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    m_browsing = true;
                    // Lista_ContCentrosDT shows the cost centres from dt_centros. On a choice, the
                    // number is written and the cursor moves on to suc.
                    SamServer.mod_cont_centcostos cen = clscom.Lista_ContCentrosDT(dt_centros);
                    if (cen.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "anexo"] = cen.cent_num;
                        grid_detalle.Col = grid_detalle.Cols["suc"].Index;
                    }
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_detalle.Col == grid_detalle.Cols["suc"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The same first-digit rule as the anexo picker applies; a chosen branch moves the
                // cursor on to debito.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    m_browsing = true;
                    SamServer.mod_mant_sucursales_mini suc = clscom.Lista_SucursalesDT(dt_sucursales);
                    if (suc.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "suc"] = suc.suc_numero;
                        grid_detalle.Col = grid_detalle.Cols["debito"].Index;
                    }
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 deletes only valid rows, and asks first.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                {
                    if (clscom.msgyesno("Eliminar detalle?", ""))
                    {
                        // Row 0 is the header and is never removed.
                        if (grid_detalle.Row > 0)
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            // If the delete leaves only the header row, a blank line is added so
                            // the grid always has an editable row.
                            if (grid_detalle.Rows.Count == 1)
                            {
                                // Inserting at index 1 when only the header remains is the same as
                                // appending.
                                Detalle_AgregarLinea(1);
                                grid_detalle.Select(1, grid_detalle.Cols["cuenta"].Index);
                            }
                            // The totals are recomputed because the removed row may have held
                            // amounts.
                            Detalle_Sumatoria();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Down on the last row appends a new line only when that row is valid, so blank
                // rows cannot pile up.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        // Marking the key handled keeps the grid from also moving the cursor;
                        // AgregarLinea already selects the new row's account cell.
                        Detalle_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right skips closed cells through GridSelectNextCol, which at the end of the row
                // may append a line or move to the next row's account cell.
                GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1);
            }
        }
        /// <summary>
        /// When focus leaves the grid, an invalid current row is removed. Row 1 is kept so at least
        /// one line remains, and nothing is removed while a picker is open.
        /// </summary>
        private void GridDetalle_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1)
                {
                    // While a picker dialog holds focus, the grid raises Leave, and this check
                    // keeps the row being filled.
                    if (m_browsing == false)
                    {
                        // The same unused-row test as GridDetalle_AfterSelChange.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0 || grid_detalle[grid_detalle.Row, "cuenta"].ToString() == "")
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            Detalle_Sumatoria();
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Moves to the first selectable column from col onward. Past the last column it either
        /// appends a new line (the last row is valid) or jumps to the next row's account cell. A
        /// result of 0 means nothing on this row qualified.
        /// </summary>
        private void GridSelectNextCol(int row, int col)
        {
            int newcol = 0;
            // When col is already past the last column, as with Right on the last column, the loop
            // does not run and nothing moves.
            if (col <= grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    // The first selectable column ends the search.
                    if (GridIsColSelectable(row, i))
                    {
                        newcol = i;
                        break;
                    }
                    else
                    {
                        // For example, from row 3 of a grid whose last row is 5, a search that
                        // reaches the last column without a match selects the account cell of row
                        // 4. On the last row, a valid row appends a new line instead.
                        if (i >= grid_detalle.Cols.Count - 1)
                        {
                            if (row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                            {
                                Detalle_AgregarLinea(0);
                            }
                            else if (row < grid_detalle.Rows.Count - 1)
                            {
                                grid_detalle.Select(row + 1, grid_detalle.Cols["cuenta"].Index);
                            }
                        }
                    }
                }
            }
            if (newcol > 0)
            {
                grid_detalle.Select(row, newcol);
            }
        }

        /// <summary>
        /// Searches left from col. Row 0 is the header, so there only the column changes.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            // -1 marks nothing found, since column 0 is a valid result when searching left.
            int newcol = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                // Walks left from col down to column 0.
                for (int i = col; i >= 0; i += -1)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        newcol = i;
                        break;
                    }
                }
            }
            if (newcol >= 0)
            {
                if (row > 0)
                {
                    grid_detalle.Select(row, newcol);
                }
                else
                {
                    grid_detalle.Col = newcol;
                }
            }
        }
        /// <summary>
        /// The account cell is always reachable. Other cells need a valid account. Debit and credit
        /// are exclusive: each is reachable only while the other is zero.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            // Hidden columns and the header row are never selectable.
            if (grid_detalle.Cols[col].Visible && row >= 1)
            {
                if (grid_detalle.Cols[col].Name == "cuenta")
                {
                    return true;
                }
                // With a null account cell, only the account column, handled above, can be
                // reached.
                if (grid_detalle[row, "cuenta"] != null)
                {
                    if (grid_detalle.Cols[col].Name == "cuenta")
                    {
                        return true;
                    }
                    else if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                    {
                        // suc and anexo are reachable on any valid row, even for accounts below 4;
                        // GridIsColModifiable is what stops them from being edited there.
                        if (grid_detalle.Cols[col].Name == "suc")
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "anexo")
                        {
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "debito" && Mycls.todec(grid_detalle[row, "credito"]) == 0)
                        {
                            // For example, a row with debito 50.00 and credito 0 keeps debito
                            // reachable, while credito stays closed until debito is set back to 0.
                            return true;
                        }
                        else if (grid_detalle.Cols[col].Name == "credito" && Mycls.todec(grid_detalle[row, "debito"]) == 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Like GridIsColSelectable, but branch and cost centre are editable only for accounts
        /// whose first digit is 4 or higher.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            // Works on the cursor row, grid_detalle.Row, not on a row argument, so callers must
            // have that row selected.
            if (grid_detalle.Cols[col].Visible)
            {
                // The account cell is editable whether the row is valid or not.
                if (grid_detalle.Cols[col].Name == "cuenta" && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                {
                    return true;
                }
                else if (grid_detalle.Cols[col].Name == "cuenta")
			    {
				    return true;
                }
                else if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    // For example, account 4105 has first digit 4 and allows editing suc and
                    // anexo, while 2101 has 2 and keeps both read-only.
                    if(grid_detalle.Cols[col].Name == "suc" && Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0,1)) >= 4)
                    {
                        return true;
                    }
                    else if(grid_detalle.Cols[col].Name == "anexo" && Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0,1)) >= 4)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "debito" && Mycls.todec(grid_detalle[grid_detalle.Row, "credito"]) == 0)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "credito" && Mycls.todec(grid_detalle[grid_detalle.Row, "debito"]) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Recomputes the totals from every grid row after row 0, which is the header. The header
        /// amount (txt_valor) is added to the debit side only, and the grid-only sums are kept in
        /// m_totaldebitos and m_totalcreditos. Example: grid debits 20.00, grid credits 170.00 and
        /// amount 150.00 give shown debits 170.00, credits 170.00 and a difference of 0.00.
        /// </summary>
        private void Detalle_Sumatoria()
        {
            // Both sums restart from 0, so the method can be called after any change.
            m_totaldebitos = 0;
            m_totalcreditos = 0;
            // Row 0 is skipped because it is the header; blank rows add 0.
            for (int fila = 1; fila <= grid_detalle.Rows.Count - 1; fila++)
            {
                m_totaldebitos += Mycls.todec(grid_detalle[fila, "debito"]);
                m_totalcreditos += Mycls.todec(grid_detalle[fila, "credito"]);
            }
            // The displayed debit total is grid debits plus the header amount, while
            // m_totaldebitos stays grid-only.
            txt_totaldebitos.Value = m_totaldebitos + Mycls.todec(txt_valor.Value);
            // The displayed credit total is the grid credits with nothing added.
            txt_totalcreditos.Value = m_totalcreditos;
            // Zero here means the note balances, which is the same test VerificarAlGrabar applies.
            txt_diferencia.Value = m_totaldebitos + Mycls.todec(txt_valor.Value) - m_totalcreditos;
        }

        /// <summary>
        /// True only when no row after the header is marked valid.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                for (int fila = 1; fila <= grid_detalle.Rows.Count - 1; fila++)
                {
                    // Any valid row makes the grid non-empty, even if its amounts are 0.
                    if (Mycls.toint(grid_detalle[fila, "valido"]) == 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // An error while reading the grid counts as not empty.
                return false;
            }
        }
        /// <summary>
        /// row 0 appends a blank line at the end. Any other value inserts the blank line at that
        /// index. In both cases the cursor goes to its account cell.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            if (row==0)
            {
                // A tab-only item adds a row with empty text cells; ResetLinea then fills every
                // column with its blank default.
                grid_detalle.AddItem(sam3_core.vbTab);
                Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["cuenta"].Index);
            }
            else
            {
                // Inserting at row pushes the existing row at that index down. For example, row 3
                // puts the blank line at 3, and the old row 3 becomes row 4.
                grid_detalle.AddItem(sam3_core.vbTab, row);
                Detalle_ResetLinea(row);
                grid_detalle.Select(row, grid_detalle.Cols["cuenta"].Index);
            }
        }
        /// <summary>
        /// Puts a row back to the blank state: empty account, zero amounts and valido = 0, which
        /// the removal logic treats as unused.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            grid_detalle[row, "cuenta"] = "";
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "anexo"] = 0;
            grid_detalle[row, "suc"] = 0;
            grid_detalle[row, "debito"] = 0;
            grid_detalle[row, "credito"] = 0;
            // valido = 0 makes AfterSelChange and GridDetalle_Leave remove the row once it is left
            // empty, and keeps it out of the saved detail.
            grid_detalle[row, "valido"] = 0;
        }
        #endregion
        #region "VALIDACIONES Y EVENTOS DE CONTROLES DEL ENCABEZADO DE LA FORMA"

        private void txt_proveedor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 opens the beneficiary picker only while the number field is enabled.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.Enabled == true)
            {

                SamServer.mod_cxc_clientes_mini resultado = clscom.Lista_Clientes();
                if (resultado.encontrado == 1)
                {
                    // Tag is set to the chosen number before Value, so txt_proveedor_Validating
                    // sees no change and makes no second lookup.
                    txt_cliente.Tag = resultado.cliente_num;
                    txt_cliente.Value = resultado.cliente_num;
                    

                    txt_cliente_nombre.Text = resultado.cliente_nombre;
                    // Disabling the name field locks it to the chosen record's name.
                    txt_cliente_nombre.Enabled = false;
                    // TAB moves focus to the next control.
                    SendKeys.Send("{TAB}");
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Tag holds the last resolved beneficiary number, so the lookup runs only when the number
        /// changes. An unknown or zero number clears the field and unlocks the name for free-text
        /// entry. A found number locks the name to the stored one.
        /// </summary>
        private async void txt_proveedor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // For example, Tag 15 and Value 15 skip the lookup, while changing Value to 22 runs it
            // once. tolng converts both to long before the comparison.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                bool encontrado = false;
                // A number of 0 or less is not looked up and is handled as not found.
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    SamServer.mod_cxc_clientes_mini resultado = await clscom.Search_Cliente(txt_cliente.Value, true);
                    if (resultado.encontrado == 1)
                    {
                        encontrado = true;
                        txt_cliente.Value = resultado.cliente_num;
                        txt_cliente_nombre.Text = resultado.cliente_nombre;
                        txt_cliente_nombre.Enabled = false;
                    }
                }
                if (encontrado == false)
                {
                    if (Mycls.tolng(txt_cliente.Value) > 0)
                        txt_cliente.Focus();
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                    txt_cliente_nombre.Focus();
                }
                // Tag now holds the resolved number, or 0 when the field was cleared, so leaving
                // the field again without a change makes no call.
                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
            }
        }
        #endregion
        #region "GRABACION DE DATOS DE LA TRANSACCION"

        /// <summary>
        /// Checks run in order and stop at the first failure, putting focus on the field to fix.
        /// The totals test compares the displayed text boxes, so Detalle_Sumatoria must have run
        /// after the last edit for the result to be current.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            // The beneficiary name needs at least 5 non-space characters, whether it came from a
            // lookup or was typed.
            if (txt_cliente_nombre.Text.Trim().Length < 5)
            {
                // The user is returned to the beneficiary number, not the name, even when the name
                // was typed.
                clscom.msgexcl("Debe especificar un beneficiario.", "");
                txt_cliente.Focus();
                return false;
            }

            // The bank account is empty when it was never entered or when BuscarBanco did not find
            // it.
            if (txt_banco.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta bancaria.", "");
                txt_banco.Focus();
                return false;
            }

            // Both sides already include the header amount on the debit side. For example, grid
            // credits of 150.00 with a header amount of 150.00 and no grid debits pass.
            if (Mycls.todec(txt_totaldebitos.Value) != Mycls.todec(txt_totalcreditos.Value))
            {
                clscom.msgexcl("Totales de la transacción no coinciden.", "");
                // Focus goes to the amount, the header value that balances the grid.
                txt_valor.Focus();
                return false;
            }
            return true;
        }

        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            // Commits any cell still being edited, so its AfterEdit runs and its value is in the
            // grid before the totals are read.
            grid_detalle.FinishEditing();
            // Takes the amount as typed even if txt_valor still has focus and its Validated event
            // has not run, as when Ctrl+G is pressed there.
            txt_valor.UpdateValueWithCurrentText();
            // The totals are recomputed before the check, so VerificarAlGrabar compares current
            // figures.
            Detalle_Sumatoria();
            if (VerificarAlGrabar() == false)
                return;
            if (clscom.msgyesno("Grabar transacción en curso?", "") == false)
                return;
            // The payload holds one header and a list of detail rows, filled below.
            SamServer.grp_ban_bancos transaccion = new SamServer.grp_ban_bancos();
            transaccion.ban_banco_head = new SamServer.mod_ban_banco_head();
            transaccion.ban_banco_det = new List<SamServer.mod_ban_banco_det>();
            // grabadook decides at the end whether the form closes or the buttons come back.
            bool grabadook = false;
            bool camposok = false;
            try
            {
                if (camposok == false)
                {
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    // Both buttons stay disabled during the request, so another save or cancel
                    // cannot start meanwhile.
                    cmd_grabar.Enabled = false;
                    // Refresh the totals before they are copied into the header, so the saved
                    // figures match the grid as it is now.
                    Detalle_Sumatoria();
                    transaccion.ban_banco_head.banh_tipo = txt_ing_tipo.Text;
                    transaccion.ban_banco_head.banh_numero = Mycls.tolng(txt_ing_numero.Value);
                    transaccion.ban_banco_head.banh_sucursal = Mycls.toint(txt_sucursal.Value);
                    // Fields this form does not edit are sent as empty text or 0.
                    transaccion.ban_banco_head.banh_tipopago = "";
                    // Column 1 is the hidden code column of the combo; with the single row added
                    // by CargarListas, the code is N/C.
                    transaccion.ban_banco_head.banh_clasificacion = combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex).ToString();
                    transaccion.ban_banco_head.banh_localidad = "";
                    transaccion.ban_banco_head.banh_fecha = Mycls.todate(txt_fecha.Value);
                    transaccion.ban_banco_head.banh_hora = Mycls.totime_dat(txt_hora.Value);
                    // The collection date is sent equal to the note date.
                    transaccion.ban_banco_head.banh_fech_cobro = Mycls.todate(txt_fecha.Value);
                    transaccion.ban_banco_head.banh_cta_banco = txt_banco.Text;
                    transaccion.ban_banco_head.banh_referencia = 0;
                    transaccion.ban_banco_head.banh_localidad = "";
                    transaccion.ban_banco_head.banh_cheque = txt_papeleta.Text;
                    transaccion.ban_banco_head.banh_tipoproveedor = "";
                    // This is 0 when the beneficiary was typed without a number.
                    transaccion.ban_banco_head.banh_proveedor = Mycls.tolng(txt_cliente.Value);
                    transaccion.ban_banco_head.banh_beneficiario = txt_cliente_nombre.Text;
                    transaccion.ban_banco_head.banh_es_anticipo = 0;
                    transaccion.ban_banco_head.banh_categoria = 0;
                    // These are the grid-only sums from Detalle_Sumatoria and exclude the header
                    // amount. The amount itself travels separately in banh_valor.
                    transaccion.ban_banco_head.banh_debitos = m_totaldebitos;
                    transaccion.ban_banco_head.banh_creditos = m_totalcreditos;
                    // The header amount is sent separately from the grid sums above.
                    transaccion.ban_banco_head.banh_valor = Mycls.todec(txt_valor.Value);
                    transaccion.ban_banco_head.banh_status_ch = "";
                    transaccion.ban_banco_head.banh_concepto = txt_concepto.Text;
                    transaccion.ban_banco_head.banh_cajauser = "";
                    // Only rows marked valido = 1 are sent, so blank or rejected rows never reach
                    // the server.
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (Mycls.toint(grid_detalle[i, "valido"]) == 1)
                        {
                            SamServer.mod_ban_banco_det midet = new SamServer.mod_ban_banco_det();
                            midet.band_tipo = txt_ing_tipo.Text;
                            // For a new note this is still 0; the number shown afterwards comes
                            // from fbres_numero in the response.
                            midet.band_numero = Mycls.tolng(txt_ing_numero.Value);
                            // The line number comes from the grid row, not a running count. Row 1
                            // becomes line 2, and a skipped invalid row leaves a gap in the
                            // numbering.
                            midet.band_linea = i + 1;
                            // Each detail row copies the branch, date and time of the header.
                            midet.band_sucursal = Mycls.toint(txt_sucursal.Value);
                            midet.band_fecha = Mycls.todate(txt_fecha.Value);
                            midet.band_hora = Mycls.totime_dat(txt_hora.Value);
                            midet.band_cuenta = grid_detalle[i, "cuenta"].ToString();
                            // anexo and suc are sent as they stand in the grid.
                            midet.band_anex_num = Mycls.tolng(grid_detalle[i, "anexo"]);
                            midet.band_suc = Mycls.toint(grid_detalle[i, "suc"]);
                            midet.band_debito = Mycls.todec(grid_detalle[i, "debito"]);
                            midet.band_credito = Mycls.todec(grid_detalle[i, "credito"]);
                            // The detail concept is cut to 90 characters, while the header concept
                            // field allows up to 250.
                            midet.band_concepto = Mycls.stringfix(txt_concepto.Text,90);
                            transaccion.ban_banco_det.Add(midet);
                        }
                    }
                    // Replaced by the parsed response on success; it is read only when the save
                    // succeeded.
                    SamServer.mod_comp_trans_fbresumen resumen = new SamServer.mod_comp_trans_fbresumen();
                    // esnuevo tells the server whether to insert or update. It is derived from
                    // m_estado, which Transacc_Crear or Transacc_Modificar set.
                    mod_apiresp resp = await clscom.Api_Post(transaccion, "srv_ban", "ban_trans_ncs_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                    if (resp.valido)
                    {
                        grabadook = true;
                        resumen = JsonConvert.DeserializeObject<SamServer.mod_comp_trans_fbresumen>(resp.content);
                        // Only a new note gets its number from the server response. When
                        // modifying, the number already shown is kept.
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            // The new number is shown in the number box.
                            txt_ing_numero.Value = resumen.fbres_numero;
                        }
                    }
                    // Refrescamos la lista debajo
                    if (grabadook)
                    {
                        // The list form, when open, reloads so that it shows the saved note.
                        ban_trans_ncs clib = (ban_trans_ncs)sam3_core.FormaGetObj("ban_trans_ncs");
                        if (clib != null)
                        {
                            clib.Lista_Cargar(true);
                        }
                        // Imprimir
                        if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?", ""))
                        {
                            // Uses the number returned by the server; for example, type NC and
                            // number 58 give "tipo=NC&num=58".
                            string par = "tipo=" + txt_ing_tipo.Text + "&num=" + resumen.fbres_numero.ToString();
                            // The report is built from the print request, using the ban_banco_head
                            // and ban_banco_det tables.
                            clscom.Report_Init("srv_ban", "ban_trans_ncs_print", par, "ban_banco_head", "ban_banco_det", "", "");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failure anywhere in building, posting or printing leaves grabadook as it was
                // when the error arose, so a print error after a good save still closes the form.
                clscom.msgerror_ex(ex, "", "");
            }
            // On success the form closes past the FormClosing guard. On failure the spinner stops
            // and both buttons come back, so the user can correct the data and retry.
            if (grabadook)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                this.cmd_grabar.Enabled = true;
                this.cmd_cancelar.Enabled = true;
            }
        }

        #endregion
        /// <summary>
        /// Shared KeyDown handler for the concept, amount, document number, date, time, beneficiary
        /// name and classification fields. The sender tells the helper which control raised the
        /// event.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_valor_Validated(System.Object sender, System.EventArgs e)
        {
            // A committed amount changes the debit total at once. For example, an amount of 150.00
            // with grid credits of 150.00 and no grid debits shows a difference of 0.00.
            Detalle_Sumatoria();
        }
        /// <summary>
        /// Tag keeps the last validated concept so later validations can tell whether it changed.
        /// </summary>
        private void txt_concepto_Validated(System.Object sender, System.EventArgs e)
        {
            if (txt_concepto.Tag.ToString() != txt_concepto.Text)
            {
                for (int fila = 1; fila <= grid_detalle.Rows.Count - 1; fila++)
                {
                    Mycls.toint(grid_detalle[fila, "valido"]);
                }
            }
            txt_concepto.Tag = txt_concepto.Text;
        }

        /// <summary>
        /// Designer container; Dispose releases it when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Note type and number; both are disabled in the designer and set only by code.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_ing_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_numero;
        /// <summary>
        /// Spinner shown while server calls run.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        /// <summary>
        /// Read-only total written by Detalle_Sumatoria, and also by Transacc_Modificar before the
        /// recount.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_totaldebitos;
        /// <summary>
        /// Header amount; Detalle_Sumatoria adds it to the debit side.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        /// <summary>
        /// Classification combo in AddItem mode, with a display column and a hidden code column.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_clasificacion;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        /// <summary>
        /// Beneficiary number; its Tag holds the last resolved number.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcreditos;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Branch of the note; it is disabled in the designer and set from server data.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        /// <summary>
        /// Bank account code, in upper case and at most 17 characters; its Tag holds the last
        /// looked-up text.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal C1.Win.C1Input.C1TextBox txt_banco_desc;
        internal System.Windows.Forms.Label label26;
        /// <summary>
        /// Displayed difference between the debit total, amount included, and the credit total.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
        /// <summary>
        /// Detail grid. Its columns come from the ColumnInfo resource, and row 0 is the header, the
        /// only row at design time.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        /// <summary>
        /// Document number, at most 15 characters, saved as banh_cheque.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_papeleta;
        internal System.Windows.Forms.Label label5;

        /// <summary>
        /// Releases the designer container when disposing, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls, wires every event handler and sets KeyPreview so the
        /// form sees keys first. The grid and cmd_grabar begin disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_trans_ncs_data));
            this.txt_ing_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_ing_numero = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_totaldebitos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.combo_clasificacion = new C1.Win.C1List.C1Combo();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_totalcreditos = new C1.Win.C1Input.C1NumericEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_banco = new C1.Win.C1Input.C1TextBox();
            this.txt_banco_desc = new C1.Win.C1Input.C1TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_diferencia = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_papeleta = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldebitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalcreditos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_papeleta)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_ing_tipo
            // 
            this.txt_ing_tipo.AcceptsEscape = false;
            this.txt_ing_tipo.AutoSize = false;
            this.txt_ing_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ing_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ing_tipo.DateTimeInput = false;
            this.txt_ing_tipo.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ing_tipo.Enabled = false;
            this.txt_ing_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ing_tipo.Location = new System.Drawing.Point(98, 7);
            this.txt_ing_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ing_tipo.MaxLength = 80;
            this.txt_ing_tipo.Name = "txt_ing_tipo";
            this.txt_ing_tipo.NumericInput = false;
            this.txt_ing_tipo.ReadOnly = true;
            this.txt_ing_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_ing_tipo.TabIndex = 0;
            this.txt_ing_tipo.TabStop = false;
            this.txt_ing_tipo.Tag = null;
            this.txt_ing_tipo.TextDetached = true;
            this.txt_ing_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ing_tipo.WordWrap = false;
            // 
            // txt_ing_numero
            // 
            this.txt_ing_numero.AcceptsEscape = false;
            this.txt_ing_numero.AutoSize = false;
            this.txt_ing_numero.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ing_numero.CustomFormat = "0";
            this.txt_ing_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ing_numero.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_ing_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ing_numero.EditFormat.CustomFormat = "#########";
            this.txt_ing_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_ing_numero.Enabled = false;
            this.txt_ing_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ing_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ing_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ing_numero.Location = new System.Drawing.Point(131, 7);
            this.txt_ing_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ing_numero.MaxLength = 9;
            this.txt_ing_numero.Name = "txt_ing_numero";
            this.txt_ing_numero.NullText = "0";
            this.txt_ing_numero.Size = new System.Drawing.Size(73, 20);
            this.txt_ing_numero.TabIndex = 1;
            this.txt_ing_numero.Tag = null;
            this.txt_ing_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ing_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ing_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ing_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(855, 1);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(5, 7);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(89, 20);
            this.Label2.TabIndex = 422;
            this.Label2.Text = "#Transacción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(98, 107);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 250;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(810, 20);
            this.txt_concepto.TabIndex = 12;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_concepto.Validated += new System.EventHandler(this.txt_concepto_Validated);
            // 
            // label_saldo
            // 
            this.label_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(737, 444);
            this.label_saldo.Margin = new System.Windows.Forms.Padding(2);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(65, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Diferencia:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            this.Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Location = new System.Drawing.Point(345, 444);
            this.Label19.Margin = new System.Windows.Forms.Padding(2);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(73, 20);
            this.Label19.TabIndex = 414;
            this.Label19.Text = "T. Débitos:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totaldebitos
            // 
            this.txt_totaldebitos.AcceptsEscape = false;
            this.txt_totaldebitos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_totaldebitos.AutoSize = false;
            this.txt_totaldebitos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totaldebitos.CustomFormat = "0.00";
            this.txt_totaldebitos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totaldebitos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldebitos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebitos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totaldebitos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldebitos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebitos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totaldebitos.Enabled = false;
            this.txt_totaldebitos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totaldebitos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldebitos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totaldebitos.Location = new System.Drawing.Point(424, 444);
            this.txt_totaldebitos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_totaldebitos.Name = "txt_totaldebitos";
            this.txt_totaldebitos.NullText = "0";
            this.txt_totaldebitos.ReadOnly = true;
            this.txt_totaldebitos.Size = new System.Drawing.Size(105, 20);
            this.txt_totaldebitos.TabIndex = 45;
            this.txt_totaldebitos.TabStop = false;
            this.txt_totaldebitos.Tag = null;
            this.txt_totaldebitos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totaldebitos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totaldebitos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totaldebitos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_valor.CustomFormat = "0.00";
            this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(98, 80);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(128, 23);
            this.txt_valor.TabIndex = 8;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_valor.Validated += new System.EventHandler(this.txt_valor_Validated);
            // 
            // combo_clasificacion
            // 
            this.combo_clasificacion.AllowColMove = false;
            this.combo_clasificacion.AllowSort = false;
            this.combo_clasificacion.AutoCompletion = true;
            this.combo_clasificacion.AutoSize = false;
            this.combo_clasificacion.Caption = "";
            this.combo_clasificacion.CaptionHeight = 17;
            this.combo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_clasificacion.ColumnCaptionHeight = 17;
            this.combo_clasificacion.ColumnFooterHeight = 17;
            this.combo_clasificacion.ColumnHeaders = false;
            this.combo_clasificacion.ContentHeight = 14;
            this.combo_clasificacion.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_clasificacion.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_clasificacion.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_clasificacion.ExtendRightColumn = true;
            this.combo_clasificacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_clasificacion.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_clasificacion.Images"))));
            this.combo_clasificacion.LimitToList = true;
            this.combo_clasificacion.Location = new System.Drawing.Point(682, 32);
            this.combo_clasificacion.Margin = new System.Windows.Forms.Padding(2);
            this.combo_clasificacion.MatchEntryTimeout = ((long)(2000));
            this.combo_clasificacion.MaxDropDownItems = ((short)(10));
            this.combo_clasificacion.MaxLength = 32767;
            this.combo_clasificacion.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_clasificacion.Name = "combo_clasificacion";
            this.combo_clasificacion.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_clasificacion.Size = new System.Drawing.Size(146, 20);
            this.combo_clasificacion.SuperBack = true;
            this.combo_clasificacion.TabIndex = 4;
            this.combo_clasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_clasificacion.PropBag = resources.GetString("combo_clasificacion.PropBag");
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(5, 107);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(89, 20);
            this.Label14.TabIndex = 417;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(5, 32);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 20);
            this.Label3.TabIndex = 407;
            this.Label3.Text = "Beneficiario:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(682, 80);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 10;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(162, 32);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 80;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(411, 20);
            this.txt_cliente_nombre.TabIndex = 3;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(98, 32);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 2;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_proveedor_Validating);
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(775, 80);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(53, 20);
            this.txt_hora.TabIndex = 11;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(591, 32);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(86, 20);
            this.Label8.TabIndex = 410;
            this.Label8.Text = "Clasificación:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(591, 80);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(86, 20);
            this.Label7.TabIndex = 409;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(591, -2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(266, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nota de crédito bancaria :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location = new System.Drawing.Point(549, 444);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 20);
            this.label12.TabIndex = 435;
            this.label12.Text = "T. Créditos:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalcreditos
            // 
            this.txt_totalcreditos.AcceptsEscape = false;
            this.txt_totalcreditos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_totalcreditos.AutoSize = false;
            this.txt_totalcreditos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_totalcreditos.CustomFormat = "0.00";
            this.txt_totalcreditos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalcreditos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalcreditos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcreditos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalcreditos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalcreditos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcreditos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalcreditos.Enabled = false;
            this.txt_totalcreditos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_totalcreditos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalcreditos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalcreditos.Location = new System.Drawing.Point(619, 444);
            this.txt_totalcreditos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_totalcreditos.Name = "txt_totalcreditos";
            this.txt_totalcreditos.NullText = "0";
            this.txt_totalcreditos.ReadOnly = true;
            this.txt_totalcreditos.Size = new System.Drawing.Size(101, 20);
            this.txt_totalcreditos.TabIndex = 46;
            this.txt_totalcreditos.TabStop = false;
            this.txt_totalcreditos.Tag = null;
            this.txt_totalcreditos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalcreditos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_totalcreditos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_totalcreditos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label17
            // 
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(5, 80);
            this.label17.Margin = new System.Windows.Forms.Padding(2);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 23);
            this.label17.TabIndex = 440;
            this.label17.Text = "Por $:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = sam3_resources.Properties.Resources.bank48;
            this.pictureBox1.Location = new System.Drawing.Point(865, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 48);
            this.pictureBox1.TabIndex = 442;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(5, 436);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 401;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(101, 436);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 402;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(403, 7);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(174, 20);
            this.txt_sucursal_desc.TabIndex = 447;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(361, 7);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(38, 20);
            this.txt_sucursal.TabIndex = 445;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label25
            // 
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label25.Location = new System.Drawing.Point(266, 7);
            this.label25.Margin = new System.Windows.Forms.Padding(2);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 20);
            this.label25.TabIndex = 446;
            this.label25.Text = "Sucursal:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_banco
            // 
            this.txt_banco.AcceptsEscape = false;
            this.txt_banco.AutoSize = false;
            this.txt_banco.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_banco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco.DateTimeInput = false;
            this.txt_banco.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_banco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco.Location = new System.Drawing.Point(98, 56);
            this.txt_banco.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco.MaxLength = 17;
            this.txt_banco.Name = "txt_banco";
            this.txt_banco.NumericInput = false;
            this.txt_banco.Size = new System.Drawing.Size(128, 20);
            this.txt_banco.TabIndex = 5;
            this.txt_banco.Tag = null;
            this.txt_banco.TextDetached = true;
            this.txt_banco.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_banco.WordWrap = false;
            this.txt_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_banco_KeyDown);
            this.txt_banco.Validated += new System.EventHandler(this.txt_banco_Validated);
            // 
            // txt_banco_desc
            // 
            this.txt_banco_desc.AcceptsEscape = false;
            this.txt_banco_desc.AutoSize = false;
            this.txt_banco_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_banco_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_banco_desc.DateTimeInput = false;
            this.txt_banco_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_banco_desc.Enabled = false;
            this.txt_banco_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_banco_desc.Location = new System.Drawing.Point(230, 56);
            this.txt_banco_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_banco_desc.MaxLength = 240;
            this.txt_banco_desc.Name = "txt_banco_desc";
            this.txt_banco_desc.NumericInput = false;
            this.txt_banco_desc.ReadOnly = true;
            this.txt_banco_desc.Size = new System.Drawing.Size(343, 20);
            this.txt_banco_desc.TabIndex = 6;
            this.txt_banco_desc.TabStop = false;
            this.txt_banco_desc.Tag = null;
            this.txt_banco_desc.TextDetached = true;
            this.txt_banco_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_banco_desc.WordWrap = false;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label26.Location = new System.Drawing.Point(5, 56);
            this.label26.Margin = new System.Windows.Forms.Padding(2);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 20);
            this.label26.TabIndex = 450;
            this.label26.Text = "Cuenta banco:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_diferencia
            // 
            this.txt_diferencia.AcceptsEscape = false;
            this.txt_diferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_diferencia.AutoSize = false;
            this.txt_diferencia.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_diferencia.CustomFormat = "0.00";
            this.txt_diferencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_diferencia.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_diferencia.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diferencia.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_diferencia.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_diferencia.Enabled = false;
            this.txt_diferencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diferencia.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_diferencia.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_diferencia.Location = new System.Drawing.Point(807, 444);
            this.txt_diferencia.Margin = new System.Windows.Forms.Padding(2);
            this.txt_diferencia.Name = "txt_diferencia";
            this.txt_diferencia.NullText = "0";
            this.txt_diferencia.ReadOnly = true;
            this.txt_diferencia.Size = new System.Drawing.Size(101, 20);
            this.txt_diferencia.TabIndex = 453;
            this.txt_diferencia.TabStop = false;
            this.txt_diferencia.Tag = null;
            this.txt_diferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_diferencia.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_diferencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_diferencia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackColor = System.Drawing.Color.White;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 134);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.Rows.MinSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(903, 295);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 15;
            this.grid_detalle.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterRowColChange);
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridDetalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.GridDetalle_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridDetalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.GridDetalle_Leave);
            // 
            // txt_papeleta
            // 
            this.txt_papeleta.AcceptsEscape = false;
            this.txt_papeleta.AutoSize = false;
            this.txt_papeleta.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_papeleta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_papeleta.DateTimeInput = false;
            this.txt_papeleta.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_papeleta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_papeleta.Location = new System.Drawing.Point(385, 81);
            this.txt_papeleta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_papeleta.MaxLength = 15;
            this.txt_papeleta.Name = "txt_papeleta";
            this.txt_papeleta.NumericInput = false;
            this.txt_papeleta.Size = new System.Drawing.Size(146, 20);
            this.txt_papeleta.TabIndex = 9;
            this.txt_papeleta.Tag = null;
            this.txt_papeleta.TextDetached = true;
            this.txt_papeleta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_papeleta.WordWrap = false;
            this.txt_papeleta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(293, 81);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 20);
            this.label5.TabIndex = 473;
            this.label5.Text = "# Documento:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ban_trans_ncs_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 472);
            this.Controls.Add(this.txt_papeleta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_diferencia);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.txt_banco);
            this.Controls.Add(this.txt_banco_desc);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txt_totalcreditos);
            this.Controls.Add(this.txt_ing_tipo);
            this.Controls.Add(this.txt_ing_numero);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_totaldebitos);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.combo_clasificacion);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.C1Label13);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_trans_ncs_data";
            this.ShowInTaskbar = false;
            this.Text = "Bancos: Creando nota de crédito";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new System.EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new System.EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ing_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldebitos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_clasificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalcreditos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_banco_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_diferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_papeleta)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
