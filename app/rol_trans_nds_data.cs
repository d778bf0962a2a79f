/*
 * Provides a dialog that creates or edits a payroll debit note for one employee and posts it to
 * the "srv_rol" service. The caller builds the form and then calls Transacc_Crear or
 * Transacc_Modificar, which fetch the branch table, the note-type table and the defaults or the
 * stored note, and record the mode in m_estado. Lookup fields keep their last accepted value in
 * the control's Tag, and each Validated or Validating handler compares Text or Value against that
 * Tag before it searches again. CalculaVencimiento recomputes the final due date whenever the
 * start date, the instalment count or the unit changes. Saving, cancelling and load failures set
 * m_mustclose before they call Close, because FormClosing blocks every other close.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// The mode is set only by Transacc_Crear or Transacc_Modificar. It decides the esnuevo flag
    /// sent on save, whether cancelling also calls the server, and whether printing is offered
    /// after a save.
    /// </summary>
    public class rol_trans_nds_data : Form
    {
        /// <summary>
        /// Every server call, lookup helper, picker list and message box in this form goes through
        /// this single instance.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Holds e_estado_crear or e_estado_modificar. cmd_grabar_Click and cmd_cancelar_Click both
        /// branch on it.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Default branch number read from the init response. Only create mode uses it.
        /// </summary>
        private int m_def_sucursal;
        /// <summary>
        /// Stays false until a confirmed cancel, a successful save or a failed create load. While
        /// it is false, FormClosing cancels ordinary close requests.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Result of the PERMISO_MODFECHA permission check. It enables or disables both the date
        /// field and the time field.
        /// </summary>
        private bool m_permiso_modfecha;
        /// <summary>
        /// Set to true in create mode. Edit mode leaves the branch disabled whatever this value
        /// holds.
        /// </summary>
        private bool m_permiso_modsucursal;
        /// <summary>
        /// Branch rows from the server. BuscarSucursal and the F5 branch picker read this table,
        /// and it is null until a load completes.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Note-type rows from the server. The type lookups filter them by the transaction type in
        /// txt_tipotrans.
        /// </summary>
        private DataTable dt_tiponotas;

        /// <summary>
        /// Builds the controls only. No data is loaded until Transacc_Crear or Transacc_Modificar
        /// runs.
        /// </summary>
        public rol_trans_nds_data()
        {
            InitializeComponent();
        }

        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            // Stops the spinner. Transacc_Crear and Transacc_Modificar start it again while they
            // wait on the server.
            this.loadcircle.Stop();
            // The saved position is stored per user under the form's Name and is written back in
            // FormClosed.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The branch field takes its background colour from the shared style class.
            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;
        }

        /// <summary>
        /// The position is not saved while the form is minimized, because Left and Top would then
        /// hold off-screen values.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                // These keys match the ones Load reads, so the dialog reopens where the user last
                // left it.
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Any close that is not a shutdown is cancelled and routed through the cancel button, so
        /// the user confirms and the list is refreshed. Code that really closes the form must set
        /// m_mustclose first.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes caused by a Windows shutdown or by Task Manager skip the m_mustclose gate, so
            // the form cannot hold up those closes.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown)
            {
                // m_mustclose is set only after a confirmed cancel, a successful save or a failed
                // load.
                if ((m_mustclose == false))
                {
                    // Cancelling the close and clicking cancel runs the confirmation prompt. If
                    // the user answers no, the form stays open.
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Escape is ignored while a date or time drop-down is open, so it closes the calendar
        /// instead of starting a cancel. Ctrl+G acts only while the save button is enabled.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape counts only without Ctrl, Shift or Alt. KeyPreview is on, so the form sees
            // the key before the focused control does.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // Marking the key handled and suppressed keeps it from reaching the focused
                // control as well.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (((txt_fecha.DroppedDown == false)
                            && (txt_hora.DroppedDown == false)))
                { cmd_cancelar.PerformClick(); }
            }
            else if (e.KeyCode == Keys.G && ((e.Control == true) && (e.Shift == false && e.Alt == false && cmd_grabar.Enabled == true)))
            {
                // Same suppression as Escape, so the save shortcut does not also type into the
                // field that has focus.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Wired to Shown but contains no code.
        /// </summary>
        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        // modo nuevo
        public async void Transacc_Crear()
        {
            // The spinner keeps running until the load finishes. On a failed load the form closes
            // instead.
            loadcircle.Start();

            // The mode must be set before any save, because cmd_grabar_Click derives the esnuevo
            // flag from it.
            m_estado = e_estado.e_estado_crear;
            this.Text = "Nómina: Creando Nota de Débito";
            label_estado.Text = "* Nuevo comprobante *";
            // "DEB" is the transaction type sent as rnot_tipo, and it filters the note types
            // offered in the lookups.
            txt_tipotrans.Text = "DEB";

            // localizar datos por default
            try
            {
                // The init call returns three parts: "config" for defaults and permissions,
                // "mant_sucursales" for branches and "rol_tiponotas" for note types.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_nds_data_init", "", true);
                // An invalid response closes the form straight away. m_mustclose is set first so
                // FormClosing lets the close through.
                if (resp.valido)
                {
                    JObject j_data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The "config" array is read from its first element only. The note date and
                    // the debt start both take the server's current date.
                    txt_fecha.Value = Mycls.todate(j_data["config"].First["FECHAACTUAL"]);
                    txt_iniciodeuda.Value = Mycls.todate(j_data["config"].First["FECHAACTUAL"]);
                    // Only the time of day from HORAACTUAL matters, because the field shows HH:mm.
                    txt_hora.Value = Mycls.todate(j_data["config"].First["HORAACTUAL"]);

                    m_def_sucursal = Mycls.toint(j_data["config"].First["DEFAULT_SUCURSAL"]);
                    m_permiso_modsucursal = true;
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(j_data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_ejec, false);

                    // Both tables are kept for the whole session, so branch and note-type lookups
                    // work without another server call.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j_data["mant_sucursales"].ToString());
                    dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(j_data["rol_tiponotas"].ToString());

                    // The account, employee and save controls start disabled in the designer and
                    // are enabled only after a successful init.
                    txt_cuenta.Enabled = true;
                    txt_empleado.Enabled = true;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    return;
                }

                // Assigning the value and then calling BuscarSucursal fills the branch name and
                // the Tag. If the default branch is missing from the table, an error is shown and
                // the value is restored.
                txt_sucursal.Value = m_def_sucursal;
                BuscarSucursal();
                txt_sucursal.Enabled = m_permiso_modsucursal;
                txt_fecha.Enabled = m_permiso_modfecha;
                txt_hora.Enabled = m_permiso_modfecha;

                // Employee Value and Tag are both reset to 0. This way the first real entry
                // differs from the Tag and triggers a lookup.
                txt_empleado.Value = 0;
                txt_empleado.Tag = 0;
                txt_empleado_nombre.Text = "";
                // An empty account Tag means any account text typed later is searched on
                // validation.
                txt_cuenta.Tag = "";

                // Tag and Text both hold "ANT", so txt_tiponota_Validated sees no change and does
                // not search again.
                txt_tiponota.Tag = "ANT";
                txt_tiponota.Text = "ANT";

                // The account fields are filled only if "ANT" exists among the debit note types.
                // Otherwise they stay empty.
                SamServer.mod_rol_tiponotas tipon = clscom.Search_RolTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text, false);
                if (tipon.encontrado == 1)
                {
                    txt_tiponota_desc.Text = tipon.roltnot_descripcion;
                    txt_cuenta.Tag = tipon.roltnot_cta.Trim();
                    txt_cuenta.Text = tipon.roltnot_cta.Trim();
                }

                // The account name is looked up even when the account is still empty because "ANT"
                // was not found.
                SamServer.mod_cont_cuentas_mini cc = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta_desc.Text = cc.cta_nombre;

                // Together these give one half-month instalment by default. For example, a server
                // date of the 10th yields a due date on the 15th of the same month.
                CargarPeriodos();
                txt_cuotas.Value = 1;
                CalculaVencimiento();
            }
            catch (Exception ex)
            {
                // Any exception during the create load shows the error and closes the form.
                // m_mustclose is set so the close is not blocked.
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
                return;
            }

            loadcircle.Stop();
            // The branch field gets focus first, because in create mode it is the first editable
            // field.
            txt_sucursal.Focus();
            txt_sucursal.SelectAll();
        }

        // modo modificar
        public async void Transacc_Modificar(string tipo, int suc, long num)
        {
            // The key fields are shown before the request. The cancel handler later rebuilds its
            // request from these same fields.
            m_estado = e_estado.e_estado_modificar;
            this.Text = "Nómina: Modificando Nota de débito";
            label_estado.Text = "* Modificando *";
            txt_tipotrans.Text = tipo;
            txt_numero.Value = num;

            // The spinner starts only after the header fields are set.
            loadcircle.Start();

            // localizar datos por default
            try
            {
                // Builds the note key as a query string. For example, type DEB, branch 2 and
                // number 15 give "tipo=DEB&suc=2&num=15".
                string url_param = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_nds_data_mod", url_param, true);
                if (resp.valido)
                {
                    JObject j_data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first element of "rol_notas" is read. It is deserialized with the
                    // nullable settings from clscom.
                    SamServer.mod_rol_notas k = JsonConvert.DeserializeObject<SamServer.mod_rol_notas>(j_data["rol_notas"].First.ToString(), clscom.ApiSettingNullable());
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(j_data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_ejec, false);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j_data["mant_sucursales"].ToString());
                    dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(j_data["rol_tiponotas"].ToString());

                    // The branch value is set directly without BuscarSucursal. Its name comes from
                    // the note, and the field is disabled, so branch validation never runs in edit
                    // mode.
                    txt_sucursal.Value = suc;
                    txt_sucursal_desc.Text = k.suc_descripcion;
                    txt_sucursal.Enabled = false;

                    txt_fecha.Value = k.rnot_fecha;
                    txt_hora.Value = k.rnot_hora;

                    // The Tag is assigned before the Value, so the Tag already matches the number
                    // and no employee lookup is triggered.
                    txt_empleado.Tag = k.rnot_empleado;
                    txt_empleado.Value = k.rnot_empleado;
                    txt_empleado_nombre.Text = k.rnot_empl_nom;

                    txt_concepto.Text = k.rnot_concepto;

                    // Tag equal to Text matters here. A mismatch would make txt_tiponota_Validated
                    // replace the stored account with the type's default account.
                    txt_tiponota.Tag = k.rnot_tip_crdb;
                    txt_tiponota.Text = k.rnot_tip_crdb;
                    txt_tiponota_desc.Text = k.roltnot_descripcion;

                    // The account Tag also matches its text, so txt_cuenta_Validated does not
                    // search again and replace the stored code.
                    txt_cuenta.Tag = k.rnot_ctacontra.Trim();
                    txt_cuenta.Text = k.rnot_ctacontra.Trim();
                    txt_cuenta_desc.Text = k.cta_nombre;

                    txt_valor.Value = k.rnot_valor;

                    // CargarPeriodos resets the unit to the first row, so it must run before the
                    // stored unit is selected. The due date is assigned last so that the stored
                    // value wins over any recalculation fired by the combo row change.
                    CargarPeriodos();
                    txt_iniciodeuda.Value = k.rnot_venc_inicio;
                    // Values assigned from code do not raise Validated, so neither assignment
                    // recomputes the due date by itself.
                    txt_cuotas.Value = k.rnot_venc_cuotas;
                    // The stored unit is a code ("Q" or "M"), so the search runs over the hidden
                    // code column (column 1), not the displayed text.
                    combo_unidad.SelectedIndex = combo_unidad.FindStringExact(k.rnot_venc_unidad, 0, 1);
                    txt_vencimiento.Value = k.rnot_venc_vence;

                    // In edit mode the employee is locked, while the note type and the account can
                    // still be changed.
                    txt_tiponota.Enabled = true;
                    txt_cuenta.Enabled = true;
                    txt_empleado.Enabled = false;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // An invalid response closes the edit form the same way a failed create load
                    // does.
                    m_mustclose = true;
                    Close();
                    return;
                }

                txt_sucursal.Enabled = false;
                // The date and time follow the permission read from the edit response.
                txt_fecha.Enabled = m_permiso_modfecha;
                txt_hora.Enabled = m_permiso_modfecha;
            }
            catch (Exception ex)
            {
                // In edit mode an exception only shows the error. The form stays open with
                // whatever fields were filled before the failure.
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            // Focus goes to the date when the permission allows editing it, otherwise to the
            // employee field.
            if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            }
            else
            {
                txt_empleado.Focus();
                txt_empleado.SelectAll();
            }
        }

        /// <summary>
        /// Fills the unit combo with two columns: the visible name and the hidden code that the
        /// save and the due-date calculation read. The rows must stay in step with the "Q" and "M"
        /// checks in CalculaVencimiento.
        /// </summary>
        private void CargarPeriodos()
        {
            this.combo_unidad.ClearItems();
            // In AddItem mode each string is split on ';' into the two columns. For example,
            // "MESES;M" puts "MESES" in column 0 and "M" in column 1.
            combo_unidad.AddItem("QUINCENAS" + ";" + "Q");
            combo_unidad.AddItem("MESES" + ";" + "M");
            // Hides column 1, so the user sees only the unit names while the code reads the "Q" or
            // "M" codes.
            combo_unidad.Splits[0].DisplayColumns[1].Visible = false;
            combo_unidad.Splits[0].DisplayColumns[0].Width = 60;
            // Row 0 makes QUINCENAS the default unit after every reload.
            combo_unidad.SelectedIndex = 0;
        }

        /// <summary>
        /// F5 opens the employee picker unless the field is read-only. TAB is then sent so
        /// validation and focus move on.
        /// </summary>
        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_empleado.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Opens the employee picker list. Nothing changes unless a row is chosen.
                SamServer.mod_rol_empleados_mini empl = clscom.Lista_Empleados(false, false);
                if (empl.encontrado == 1)
                {
                    // The Tag is set together with the Value, so the Validated handler after the
                    // TAB sees no change and does not search again.
                    txt_empleado.Tag = empl.empl_numero;
                    txt_empleado.Value = empl.empl_numero;
                    txt_empleado_nombre.Text = empl.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Any other key goes to the shared key processing used by the other fields.
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// The Tag holds the last accepted employee number, so the lookup runs only when the value
        /// changed. Afterwards the Tag is updated to whatever value ends up in the field.
        /// </summary>
        private void txt_empleado_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                // Zero is rejected with a message instead of being searched.
                if (Mycls.tolng(txt_empleado.Value) == 0)
                {
                    clscom.msgerror("Código de empleado no es válido.");
                    txt_empleado.Value = 0;
                    txt_empleado_nombre.Text = "";
                }
                else
                {
                    // Any non-zero number that differs from the Tag is looked up on the server.
                    EncontrarEmpleado();
                }
            }

            // EncontrarEmpleado is async and not awaited, so this Tag may be written before the
            // lookup replaces or clears the value.
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }

        /// <summary>
        /// Replaces the typed number with the number the search returns and fills the name. When
        /// the search finds nothing, it resets both fields to 0 and blank.
        /// </summary>
        private async void EncontrarEmpleado()
        {
            // The search uses whatever value is in the field when the handler starts.
            SamServer.mod_rol_empleados_mini empl = await clscom.Search_Empleado(txt_empleado.Value, false, false);
            if (empl.encontrado == 1)
            {
                txt_empleado.Value = empl.empl_numero;
                txt_empleado_nombre.Text = empl.empl_nombre_comp;
            }
            else
            {
                txt_empleado.Value = 0;
                txt_empleado_nombre.Text = "";
            }
        }

        /// <summary>
        /// After the user confirms, an edit also sends the cancel call to the server with the same
        /// type, branch and number key. Then the parent list reloads if it is open.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // verificar
            try
            {
                // Answering no leaves the form open and sends nothing to the server.
                if (clscom.msgyesno("Cancelar la transacción actual?") == true)
                {
                    if ((m_estado == e_estado.e_estado_modificar))
                    {
                        // Only edit mode sends this call, keyed by the same type, branch and
                        // number used to load the note. The form closes once the call returns.
                        await clscom.Api_Get("srv_rol", "rol_trans_nds_data_cancel", "tipo=" + txt_tipotrans.Text + "&suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString(), true);
                    }

                    // FormaGetObj returns the open list form by name, or null when that list is
                    // not open.
                    rol_trans_nds w = (rol_trans_nds)sam3_core.FormaGetObj("rol_trans_nds");
                    if (w != null)
                    {
                        w.Lista_Cargar(true);
                    }

                    // m_mustclose is set before Close, so FormClosing lets the close through
                    // instead of calling this handler again.
                    m_mustclose = true;
                    Close();
                }
            }
            catch (System.Exception ex)
            {
                // An exception shows the error and leaves the form open, because m_mustclose is
                // not set on that path.
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Returns false and moves focus to the employee field when no employee is chosen. An
        /// exception counts as failure.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            // verificar
            try
            {
                int suc = Mycls.toint(txt_sucursal.Value);
                // verificar que se tenga un empleado adecuado
                if (Mycls.tolng(txt_empleado.Value) == 0)
                {
                    // The form stays open and focus lands on the employee field so the user can
                    // fix the entry.
                    clscom.msgexcl("Error en cliente seleccionado.");
                    txt_empleado.Focus();
                    return false;
                }

                // todo bien
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception is reported and treated as a failed check, so the save does not
                // proceed.
                clscom.msgerror_ex(ex);
                return false;
            }
        }

        /// <summary>
        /// Confirms, checks the fields, then posts the header to the server. Buttons stay disabled
        /// until the outcome is known so a second click cannot send the note twice.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the field check, so declining never shows a validation
            // message.
            if (clscom.msgyesno("Grabar Nota de débito?") == false)
            {
                return;
            }
            if (VerificarAlGrabar() == false)
            {
                return;
            }

            // Stays false unless the server accepts the save. It decides below whether the form
            // closes or the buttons come back.
            bool grabadocorrectamente = false;

            // Both buttons are disabled before any await. Ctrl+G checks cmd_grabar.Enabled, so the
            // shortcut is blocked as well.
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;

            // grabar
            try
            {
                // The group carries the note header plus a payment list, which this form always
                // sends empty.
                SamServer.grp_rol_notas grp_nota = new SamServer.grp_rol_notas();
                grp_nota.rol_nota = new SamServer.mod_rol_notas();
                grp_nota.rol_pagos = new System.Collections.Generic.List<SamServer.mod_rol_pagos>();

                loadcircle.Start();

                // grabar cabecera
                int suc = Mycls.toint(txt_sucursal.Value);
                grp_nota.rol_nota.rnot_sucursal = suc;
                grp_nota.rol_nota.rnot_tipo = txt_tipotrans.Text;
                // Edit mode sends the number loaded from the server. Create mode sends the field's
                // starting value.
                grp_nota.rol_nota.rnot_numero = Mycls.tolng(txt_numero.Value);
                // rnot_diario, rnot_facturas and rnot_venc_periodo are always sent as 0 from this
                // form.
                grp_nota.rol_nota.rnot_diario = 0;
                grp_nota.rol_nota.rnot_fecha = Mycls.todate(txt_fecha.Value);
                // The time goes through totime_dat, while the dates go through todate.
                grp_nota.rol_nota.rnot_hora = Mycls.totime_dat(txt_hora.Value);
                grp_nota.rol_nota.rnot_tip_crdb = txt_tiponota.Text;
                // The account code is trimmed, matching the trimmed codes put into the field by
                // the lookups.
                grp_nota.rol_nota.rnot_ctacontra = txt_cuenta.Text.Trim();
                grp_nota.rol_nota.rnot_empleado = Mycls.tolng(txt_empleado.Value);
                grp_nota.rol_nota.rnot_empl_nom = txt_empleado_nombre.Text;
                grp_nota.rol_nota.rnot_concepto = txt_concepto.Text;
                // The amount is sent as entered. This form does not check it for zero or a
                // negative value.
                grp_nota.rol_nota.rnot_valor = Mycls.todec(txt_valor.Value);
                grp_nota.rol_nota.rnot_facturas = 0;
                grp_nota.rol_nota.rnot_venc_inicio = Mycls.todate(txt_iniciodeuda.Value);
                grp_nota.rol_nota.rnot_venc_cuotas = Mycls.toint(txt_cuotas.Value);
                // Saves the hidden code column ("Q" or "M"), not the displayed name. This requires
                // a selected row.
                grp_nota.rol_nota.rnot_venc_unidad = combo_unidad.Columns[1].CellValue(combo_unidad.SelectedIndex).ToString();
                grp_nota.rol_nota.rnot_venc_periodo = 0;
                // The due date is sent exactly as CalculaVencimiento last displayed it.
                grp_nota.rol_nota.rnot_venc_vence = Mycls.todate(txt_vencimiento.Value);

                // Starts as an empty summary. A successful response replaces it with the type,
                // branch and number assigned by the server.
                SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
                // The esnuevo flag tells the server whether to create the note or update the one
                // keyed by type, branch and number.
                mod_apiresp resp = await clscom.Api_Post(grp_nota, "srv_rol", "rol_trans_nds_data_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true);
                if (resp.valido)
                {
                    // The response body is read as the save summary and is used only for printing.
                    resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(resp.content);
                    grabadocorrectamente = true;
                }

                // refrescar si ok
                if (grabadocorrectamente == true)
                {
                    // The open list is reloaded so it shows the new or changed note.
                    rol_trans_nds w = (rol_trans_nds)sam3_core.FormaGetObj("rol_trans_nds");
                    if (w != null)
                    {
                        w.Lista_Cargar(true);
                    }

                    // Printing is offered only after creating a note, never after an edit.
                    if ((m_estado == e_estado.e_estado_crear))
                    {
                        // pregunta imprimir
                        if (clscom.msgyesno("Imprimir transacción?") == true)
                        {
                            // Printing uses the type, branch and number returned by the server,
                            // not the form fields, because a new note is sent with number 0.
                            string url_params = "tipo=" + resumen.fbres_tipo + "&suc=" +
                                                   resumen.fbres_sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            // Report_Init sets up the print request for this note.
                            // Report_PrintExt2 then prints it.
                            clscom.Report_Init("srv_rol", "rol_trans_nds_print", url_params, "rol_notas", "", "", "");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                // On an exception grabadocorrectamente stays false, so the code below re-enables
                // the buttons.
                clscom.msgerror_ex(ex);
            }

            // On success the form closes without asking. On failure or exception the spinner stops
            // and both buttons are enabled again so the user can retry.
            if ((grabadocorrectamente == true))
            {
                // m_mustclose is set first so FormClosing does not turn this close into a cancel
                // prompt.
                m_mustclose = true;
                this.Close();

            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the KeyDown of the concept, amount, date, time, start-date, instalment and
            // unit fields, which have no picker.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Wired to the concept TextChanged and to the date and time ValueChanged, but contains no
        /// code.
        /// </summary>
        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the branch picker from the loaded table. Focus moves on only when the chosen
        /// branch is found.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // Only Handled is set here, unlike the other F5 handlers, which also suppress the
                // key press.
                e.Handled = true;

                // The picker lists the branches already held in dt_sucursales.
                SamServer.mod_mant_sucursales_mini suc = clscom.Lista_SucursalesDT(dt_sucursales);
                if (suc.encontrado == 1)
                {
                    // The Tag and Value are set before BuscarSucursal. BuscarSucursal then
                    // confirms the choice and fills the name.
                    txt_sucursal.Tag = suc.suc_numero;
                    txt_sucursal.Value = suc.suc_numero;
                    if (BuscarSucursal() == true)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// The Tag keeps the last valid branch. A zero or empty entry restores it instead of
        /// raising a lookup error.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            // This runs on Validating and never sets e.Cancel, so focus moves on even after a
            // rejected branch.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // A positive value is searched. Zero or an empty entry falls back to the last
                // accepted branch without a message.
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    BuscarSucursal();
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Looks the branch up in the table loaded at start. On a miss or an exception the value
        /// goes back to the Tag, so the field always shows a branch that was accepted before.
        /// Returns true only when a row matched.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool retorno = false;
            try
            {
                // dt_sucursales must already be loaded. Before the init call it is null, and the
                // catch below restores the previous value.
                DataRow[] dr = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString() + "");
                if (((dr.Length > 0)))
                {
                    // Only a matching branch updates the Tag, so the Tag always holds a branch
                    // that was found.
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    // The name comes from the first matching row.
                    txt_sucursal_desc.Text = dr[0]["suc_descripcion"].ToString();
                    retorno = true;
                }
                else
                {
                    // A miss shows a message and puts back the last accepted branch.
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                // Restores the previous branch before showing the error, so the field is not left
                // holding a rejected value.
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Choosing a type also loads its default account and looks up the account name before
        /// moving on.
        /// </summary>
        private async void txt_tiponota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The picker lists only the types that belong to the current transaction type in
                // txt_tipotrans.
                SamServer.mod_rol_tiponotas tip = clscom.Lista_RolTipoNotaDT(dt_tiponotas, txt_tipotrans.Text);
                if (tip.encontrado == 1)
                {
                    // Tag and Text are set to the same abbreviation, so txt_tiponota_Validated
                    // does nothing when focus leaves.
                    txt_tiponota.Tag = tip.roltnot_abreviacion;
                    txt_tiponota.Text = tip.roltnot_abreviacion;
                    txt_tiponota_desc.Text = tip.roltnot_descripcion;
                    // Picking a type overwrites any account entered before with that type's
                    // default account.
                    txt_cuenta.Tag = tip.roltnot_cta.Trim();
                    txt_cuenta.Text = tip.roltnot_cta.Trim();
                    // The account name is looked up before the TAB, so the description is filled
                    // when focus moves on.
                    SamServer.mod_cont_cuentas_mini cc = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                    txt_cuenta_desc.Text = cc.cta_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// The Tag holds the accepted note type. An unknown code is rejected and the old text is
        /// put back. A valid one also replaces the ledger account with the note type's default
        /// account.
        /// </summary>
        private async void txt_tiponota_Validated(object sender, EventArgs e)
        {
            if (txt_tiponota.Tag.ToString() != txt_tiponota.Text)
            {
                // The search is limited to note types of the current transaction type, so a code
                // from another type is rejected.
                SamServer.mod_rol_tiponotas tip = clscom.Search_RolTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text, false);
                if (tip.encontrado == 1)
                {
                    // The Tag takes the abbreviation returned by the search, while Text keeps what
                    // was typed.
                    txt_tiponota.Tag = tip.roltnot_abreviacion;
                    txt_tiponota_desc.Text = tip.roltnot_descripcion;
                    txt_cuenta.Tag = tip.roltnot_cta.Trim();
                    txt_cuenta.Text = tip.roltnot_cta.Trim();
                    SamServer.mod_cont_cuentas_mini cc = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                    txt_cuenta_desc.Text = cc.cta_nombre;
                }
                else
                {
                    clscom.msgerror("Tipo de nota no es válida.");
                    // Restoring the Tag text undoes the invalid entry without clearing the field.
                    txt_tiponota.Text = txt_tiponota.Tag.ToString();
                }
            }
        }

        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The current text is passed to the account picker as its starting value.
                SamServer.mod_cont_cuentas_mini cta = clscom.Lista_Cuentas(txt_cuenta.Text, "", true);
                if (cta.encontrado == 1)
                {
                    // The Tag takes the chosen code, so txt_cuenta_Validated finds no change when
                    // focus leaves.
                    txt_cuenta.Tag = cta.cta_codigo;
                    txt_cuenta.Text = cta.cta_codigo;
                    txt_cuenta_desc.Text = cta.cta_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Whatever the search returns replaces both the code and the Tag, so the field always
        /// shows the code the lookup resolved.
        /// </summary>
        private async void txt_cuenta_Validated(object sender, EventArgs e)
        {
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                // The code and name are both taken from the search result, even when the search
                // found no account.
                SamServer.mod_cont_cuentas_mini cta = await clscom.Search_Cuenta(txt_cuenta.Text, false, true);
                txt_cuenta.Tag = cta.cta_codigo;
                txt_cuenta.Text = cta.cta_codigo;
                txt_cuenta_desc.Text = cta.cta_nombre;
            }
        }

        /// <summary>
        /// Changing the note date also moves the debt start date to match and recomputes the due
        /// date, so any start date entered earlier is overwritten.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            txt_iniciodeuda.Value = txt_fecha.Value;
            CalculaVencimiento();
        }

        /// <summary>
        /// Works out the final due date by stepping forward one instalment at a time from
        /// txt_iniciodeuda, using the hidden code ("Q" or "M") of the selected unit. With zero
        /// instalments the start date is returned unchanged, and nothing is written while no unit
        /// is selected.
        /// </summary>
        private void CalculaVencimiento()
        {
            int periodoactivo;
            periodoactivo = combo_unidad.SelectedIndex;
            // SelectedIndex is -1 when no row is selected, which leaves the due date unchanged.
            if (periodoactivo >= 0)
            {
                DateTime fvence;
                fvence = Mycls.todate(txt_iniciodeuda.Value);
                // The hidden column 1 holds the code, so the loop tests "Q" or "M" rather than the
                // displayed name.
                string tipo = combo_unidad.Columns[1].CellValue(combo_unidad.SelectedIndex).ToString();
                // A count of zero or below runs no iterations, so the due date equals the start
                // date.
                int cuotas = Mycls.toint(txt_cuotas.Value);
                // Each iteration moves the date forward by one instalment. A unit code other than
                // "Q" or "M" leaves the date unchanged.
                for (int i = 1; i <= cuotas; i++)
                {
                    // A half-month step moves to the 15th, then to month end, then to the 15th of
                    // the next month. For example, starting on 10 Jan with 3 instalments gives 15
                    // Jan, then 31 Jan, then 15 Feb.
                    if (tipo == "Q")
                    {
                        // For example, a start of 15 Mar with 3 half-month instalments gives 31
                        // Mar, then 15 Apr, then 30 Apr.
                        if (fvence.Day < 15)
                        {
                            fvence = new DateTime(fvence.Year, fvence.Month, 15);
                        }
                        else if (fvence.Day >= 15 && fvence.Day < Mycls.dateendofmonth(fvence).Day)
                        {
                            // Dates from the 15th up to the day before month end move to the last
                            // day of that same month.
                            fvence = Mycls.dateendofmonth(fvence);
                        }
                        else if (fvence.Day == Mycls.dateendofmonth(fvence).Day)
                        {
                            // Adding one day to a month-end date lands in the next month, so the
                            // year rolls over too: 31 Dec becomes 15 Jan of the next year.
                            fvence = new DateTime(fvence.AddDays(1).Year, fvence.AddDays(1).Month, 15);
                        }
                    }
                    else if (tipo == "M")
                    {
                        // A monthly step goes to the end of the current month, or to the end of
                        // the next month if the date already is a month end. For example, 10 Jan
                        // with 2 instalments gives 31 Jan, then the end of February.
                        if (fvence == Mycls.dateendofmonth(fvence))
                        {
                            // Adding one day to a month-end date moves into the next month, and
                            // dateendofmonth then gives that month's last day.
                            fvence = Mycls.dateendofmonth(fvence.AddDays(1));
                        }
                        else
                        {
                            fvence = Mycls.dateendofmonth(fvence);
                        }
                    }
                }
                // The computed date is written into the read-only due-date field, and the save
                // sends that value.
                txt_vencimiento.Value = fvence;
            }
        }

        private void combo_periodo_RowChange(object sender, EventArgs e)
        {
            // A change of unit recomputes the due date, including the row change made while
            // CargarPeriodos loads the combo.
            CalculaVencimiento();
        }

        private void txt_cuotas_Validated(object sender, EventArgs e)
        {
            // Editing the instalment count recomputes the due date when focus leaves the field.
            CalculaVencimiento();
        }

        private void txt_iniciodeuda_Validated(object sender, EventArgs e)
        {
            // Editing the start date by hand recomputes the due date. A later change to the note
            // date overwrites the start date again.
            CalculaVencimiento();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls and wires the event handlers. KeyPreview is on so the
        /// form-level Escape and Ctrl+G handling sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_nds_data));
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.Label16 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tiponota_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_tiponota = new C1.Win.C1Input.C1TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cuenta_desc = new C1.Win.C1Input.C1TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_iniciodeuda = new C1.Win.C1Input.C1DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.combo_unidad = new C1.Win.C1List.C1Combo();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_vencimiento = new C1.Win.C1Input.C1DateEdit();
            this.txt_cuotas = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iniciodeuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_unidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuotas)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_empleado
            // 
            this.txt_empleado.AcceptsEscape = false;
            this.txt_empleado.AutoSize = false;
            this.txt_empleado.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_empleado.EditFormat.CustomFormat = "#######";
            this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_empleado.Enabled = false;
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(93, 79);
            this.txt_empleado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado.MaxLength = 9;
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.NullText = "0";
            this.txt_empleado.Size = new System.Drawing.Size(61, 20);
            this.txt_empleado.TabIndex = 7;
            this.txt_empleado.Tag = null;
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
            this.txt_empleado.Validated += new System.EventHandler(this.txt_empleado_Validated);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(728, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.TabIndex = 420;
            this.loadcircle.TabStop = false;
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label_estado.Location = new System.Drawing.Point(598, 23);
            this.label_estado.Margin = new System.Windows.Forms.Padding(2);
            this.label_estado.Name = "label_estado";
            this.label_estado.Size = new System.Drawing.Size(188, 19);
            this.label_estado.TabIndex = 429;
            this.label_estado.Tag = null;
            this.label_estado.Text = "* Nuevo comprobante *";
            this.label_estado.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label_estado.TextDetached = true;
            // 
            // txt_tipotrans
            // 
            this.txt_tipotrans.AcceptsEscape = false;
            this.txt_tipotrans.AutoSize = false;
            this.txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipotrans.DateTimeInput = false;
            this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipotrans.Enabled = false;
            this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_tipotrans.Location = new System.Drawing.Point(354, 7);
            this.txt_tipotrans.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipotrans.MaxLength = 240;
            this.txt_tipotrans.Name = "txt_tipotrans";
            this.txt_tipotrans.NumericInput = false;
            this.txt_tipotrans.ReadOnly = true;
            this.txt_tipotrans.Size = new System.Drawing.Size(32, 20);
            this.txt_tipotrans.TabIndex = 1;
            this.txt_tipotrans.TabStop = false;
            this.txt_tipotrans.Tag = null;
            this.txt_tipotrans.TextDetached = true;
            this.txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipotrans.WordWrap = false;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(389, 7);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_numero.MaxLength = 3;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(72, 20);
            this.txt_numero.TabIndex = 2;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label16.Location = new System.Drawing.Point(291, 7);
            this.Label16.Margin = new System.Windows.Forms.Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(59, 20);
            this.Label16.TabIndex = 418;
            this.Label16.Text = "Número:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_concepto.Location = new System.Drawing.Point(93, 103);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(678, 20);
            this.txt_concepto.TabIndex = 8;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label14.Location = new System.Drawing.Point(6, 103);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(82, 20);
            this.Label14.TabIndex = 416;
            this.Label14.Text = "Concepto:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label12.Location = new System.Drawing.Point(6, 127);
            this.Label12.Margin = new System.Windows.Forms.Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(82, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Valor:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label4.Location = new System.Drawing.Point(6, 79);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(82, 20);
            this.Label4.TabIndex = 412;
            this.Label4.Text = "Empleado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_valor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(93, 127);
            this.txt_valor.Margin = new System.Windows.Forms.Padding(2);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.Size = new System.Drawing.Size(95, 20);
            this.txt_valor.TabIndex = 9;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label2.Location = new System.Drawing.Point(6, 31);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Label1.Location = new System.Drawing.Point(6, 7);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(82, 20);
            this.Label1.TabIndex = 410;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.White;
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.EditFormat.CustomFormat = "HH:mm";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(193, 31);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(44, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.White;
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(93, 31);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha.Validated += new System.EventHandler(this.txt_fecha_Validated);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.C1Label13.Location = new System.Drawing.Point(487, 0);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(297, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nómina: Nota de débito :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.AcceptsEscape = false;
            this.txt_empleado_nombre.AutoSize = false;
            this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.DateTimeInput = false;
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_empleado_nombre.Location = new System.Drawing.Point(157, 79);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado_nombre.MaxLength = 120;
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.NumericInput = false;
            this.txt_empleado_nombre.ReadOnly = true;
            this.txt_empleado_nombre.Size = new System.Drawing.Size(437, 20);
            this.txt_empleado_nombre.TabIndex = 8;
            this.txt_empleado_nombre.TabStop = false;
            this.txt_empleado_nombre.Tag = null;
            this.txt_empleado_nombre.TextDetached = true;
            this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empleado_nombre.WordWrap = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(6, 250);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 23;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 250);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 24;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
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
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_sucursal_desc.Location = new System.Drawing.Point(136, 7);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(145, 20);
            this.txt_sucursal_desc.TabIndex = 431;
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
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(93, 7);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // txt_tiponota_desc
            // 
            this.txt_tiponota_desc.AcceptsEscape = false;
            this.txt_tiponota_desc.AutoSize = false;
            this.txt_tiponota_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tiponota_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota_desc.DateTimeInput = false;
            this.txt_tiponota_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tiponota_desc.Enabled = false;
            this.txt_tiponota_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_tiponota_desc.Location = new System.Drawing.Point(132, 55);
            this.txt_tiponota_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota_desc.MaxLength = 240;
            this.txt_tiponota_desc.Name = "txt_tiponota_desc";
            this.txt_tiponota_desc.NumericInput = false;
            this.txt_tiponota_desc.ReadOnly = true;
            this.txt_tiponota_desc.Size = new System.Drawing.Size(149, 20);
            this.txt_tiponota_desc.TabIndex = 436;
            this.txt_tiponota_desc.TabStop = false;
            this.txt_tiponota_desc.Tag = null;
            this.txt_tiponota_desc.TextDetached = true;
            this.txt_tiponota_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tiponota_desc.WordWrap = false;
            // 
            // txt_tiponota
            // 
            this.txt_tiponota.AcceptsEscape = false;
            this.txt_tiponota.AutoSize = false;
            this.txt_tiponota.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_tiponota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota.DateTimeInput = false;
            this.txt_tiponota.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_tiponota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_tiponota.Location = new System.Drawing.Point(93, 55);
            this.txt_tiponota.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota.MaxLength = 3;
            this.txt_tiponota.Name = "txt_tiponota";
            this.txt_tiponota.NumericInput = false;
            this.txt_tiponota.Size = new System.Drawing.Size(36, 20);
            this.txt_tiponota.TabIndex = 5;
            this.txt_tiponota.Tag = null;
            this.txt_tiponota.TextDetached = true;
            this.txt_tiponota.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tiponota.WordWrap = false;
            this.txt_tiponota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tiponota_KeyDown);
            this.txt_tiponota.Validated += new System.EventHandler(this.txt_tiponota_Validated);
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(6, 55);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(82, 20);
            this.Label6.TabIndex = 435;
            this.Label6.Text = "Tipo nota:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_cuenta.Location = new System.Drawing.Point(354, 55);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 240;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(122, 20);
            this.txt_cuenta.TabIndex = 6;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validated += new System.EventHandler(this.txt_cuenta_Validated);
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(291, 55);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 20);
            this.label5.TabIndex = 438;
            this.label5.Text = "Cuenta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta_desc
            // 
            this.txt_cuenta_desc.AcceptsEscape = false;
            this.txt_cuenta_desc.AutoSize = false;
            this.txt_cuenta_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cuenta_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta_desc.DateTimeInput = false;
            this.txt_cuenta_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta_desc.Enabled = false;
            this.txt_cuenta_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_cuenta_desc.Location = new System.Drawing.Point(480, 55);
            this.txt_cuenta_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta_desc.MaxLength = 120;
            this.txt_cuenta_desc.Name = "txt_cuenta_desc";
            this.txt_cuenta_desc.NumericInput = false;
            this.txt_cuenta_desc.Size = new System.Drawing.Size(259, 20);
            this.txt_cuenta_desc.TabIndex = 439;
            this.txt_cuenta_desc.Tag = null;
            this.txt_cuenta_desc.TextDetached = true;
            this.txt_cuenta_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta_desc.WordWrap = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(6, 168);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 20);
            this.label3.TabIndex = 441;
            this.label3.Text = "Inicio deuda:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_iniciodeuda
            // 
            this.txt_iniciodeuda.AutoSize = false;
            this.txt_iniciodeuda.BackColor = System.Drawing.Color.White;
            this.txt_iniciodeuda.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_iniciodeuda.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_iniciodeuda.EditMask = "##/##/####";
            this.txt_iniciodeuda.ExitOnLastChar = true;
            this.txt_iniciodeuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_iniciodeuda.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_iniciodeuda.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_iniciodeuda.Location = new System.Drawing.Point(93, 168);
            this.txt_iniciodeuda.Margin = new System.Windows.Forms.Padding(2);
            this.txt_iniciodeuda.MaskInfo.AutoTabWhenFilled = true;
            this.txt_iniciodeuda.Name = "txt_iniciodeuda";
            this.txt_iniciodeuda.Size = new System.Drawing.Size(95, 20);
            this.txt_iniciodeuda.TabIndex = 10;
            this.txt_iniciodeuda.Tag = null;
            this.txt_iniciodeuda.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_iniciodeuda.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_iniciodeuda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_iniciodeuda.Validated += new System.EventHandler(this.txt_iniciodeuda_Validated);
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(280, 168);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 20);
            this.label7.TabIndex = 443;
            this.label7.Text = "# Cuotas:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_unidad
            // 
            this.combo_unidad.AllowColMove = false;
            this.combo_unidad.AllowSort = false;
            this.combo_unidad.AutoCompletion = true;
            this.combo_unidad.AutoDropDown = true;
            this.combo_unidad.AutoSize = false;
            this.combo_unidad.Caption = "";
            this.combo_unidad.CaptionHeight = 17;
            this.combo_unidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_unidad.ColumnCaptionHeight = 17;
            this.combo_unidad.ColumnFooterHeight = 17;
            this.combo_unidad.ColumnHeaders = false;
            this.combo_unidad.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_unidad.ContentHeight = 14;
            this.combo_unidad.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_unidad.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_unidad.EditorBackColor = System.Drawing.Color.White;
            this.combo_unidad.ExtendRightColumn = true;
            this.combo_unidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.combo_unidad.Images.Add((System.Drawing.Image)resources.GetObject("combo_unidad.Images"));
            this.combo_unidad.LimitToList = true;
            this.combo_unidad.Location = new System.Drawing.Point(405, 168);
            this.combo_unidad.MatchEntryTimeout = 2000;
            this.combo_unidad.MaxDropDownItems = 10;
            this.combo_unidad.MaxLength = 32767;
            this.combo_unidad.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_unidad.Name = "combo_unidad";
            this.combo_unidad.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_unidad.Size = new System.Drawing.Size(100, 20);
            this.combo_unidad.SuperBack = true;
            this.combo_unidad.TabIndex = 12;
            this.combo_unidad.RowChange += new System.EventHandler(this.combo_periodo_RowChange);
            this.combo_unidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_unidad.PropBag = resources.GetString("combo_unidad.PropBag");
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(607, 168);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 20);
            this.label9.TabIndex = 448;
            this.label9.Text = "Vence:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_vencimiento
            // 
            this.txt_vencimiento.AutoSize = false;
            this.txt_vencimiento.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_vencimiento.Calendar.DayNameLength = 1;
            this.txt_vencimiento.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_vencimiento.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_vencimiento.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_vencimiento.EditMask = "##/##/####";
            this.txt_vencimiento.Enabled = false;
            this.txt_vencimiento.ExitOnLastChar = true;
            this.txt_vencimiento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_vencimiento.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_vencimiento.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_vencimiento.Location = new System.Drawing.Point(664, 168);
            this.txt_vencimiento.Margin = new System.Windows.Forms.Padding(2);
            this.txt_vencimiento.MaskInfo.AutoTabWhenFilled = true;
            this.txt_vencimiento.Name = "txt_vencimiento";
            this.txt_vencimiento.ReadOnly = true;
            this.txt_vencimiento.Size = new System.Drawing.Size(95, 20);
            this.txt_vencimiento.TabIndex = 14;
            this.txt_vencimiento.TabStop = false;
            this.txt_vencimiento.Tag = null;
            this.txt_vencimiento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_vencimiento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txt_cuotas
            // 
            this.txt_cuotas.AcceptsEscape = false;
            this.txt_cuotas.AutoSize = false;
            this.txt_cuotas.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cuotas.CustomFormat = "0";
            this.txt_cuotas.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_cuotas.DisplayFormat.CustomFormat = "0;0; ";
            this.txt_cuotas.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cuotas.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cuotas.EditFormat.CustomFormat = "##0";
            this.txt_cuotas.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cuotas.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cuotas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txt_cuotas.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cuotas.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cuotas.Location = new System.Drawing.Point(366, 168);
            this.txt_cuotas.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuotas.MaxLength = 9;
            this.txt_cuotas.Name = "txt_cuotas";
            this.txt_cuotas.NullText = "0";
            this.txt_cuotas.Size = new System.Drawing.Size(35, 20);
            this.txt_cuotas.TabIndex = 11;
            this.txt_cuotas.Tag = null;
            this.txt_cuotas.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cuotas.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuotas.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cuotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_cuotas.Validated += new System.EventHandler(this.txt_cuotas_Validated);
            // 
            // rol_trans_nds_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(782, 290);
            this.Controls.Add(this.txt_cuotas);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_vencimiento);
            this.Controls.Add(this.combo_unidad);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_iniciodeuda);
            this.Controls.Add(this.txt_cuenta_desc);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_tiponota_desc);
            this.Controls.Add(this.txt_tiponota);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_empleado);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_estado);
            this.Controls.Add(this.txt_tipotrans);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_empleado_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_trans_nds_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nómina: Creando Nota de débito";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_iniciodeuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_unidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuotas)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer component container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The Tag holds the last accepted employee number, which txt_empleado_Validated compares
        /// against.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        /// <summary>
        /// Spinner shown while server calls are pending.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_estado;
        /// <summary>
        /// Holds the transaction type that is sent on save and used to filter note types.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        /// <summary>
        /// Read-only note number. It is filled only in edit mode.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label Label16;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// The Tag holds the last branch that was found in dt_sucursales.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_tiponota_desc;
        /// <summary>
        /// The Tag holds the accepted note-type code.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tiponota;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// The Tag holds the last resolved account code.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_iniciodeuda;
        internal System.Windows.Forms.Label label7;
        /// <summary>
        /// Read-only field whose value comes only from CalculaVencimiento or from a loaded note.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_vencimiento;
        /// <summary>
        /// Two-column unit combo: the visible name and the hidden code, "Q" or "M".
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_unidad;
        internal System.Windows.Forms.Label label9;
        /// <summary>
        /// Instalment count that drives the loop in CalculaVencimiento.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cuotas;
    }
}
