/*
 * Drives an entry screen for a payroll credit note: header fields, a grid of employee debt
 * documents with the amount applied to each, and a grid of accounting lines whose total must
 * match. Transacc_Crear or Transacc_Modificar fills it from the srv_rol API. Grid handlers then
 * steer the cursor, drop half-entered rows and recompute the totals after each change.
 * cmd_grabar_Click validates, posts header, kardex and payment lines in one request, and closes on
 * success. m_cuenta, m_cta_tipo and m_cuenta_desc carry the note type's account into payment
 * lines, m_browsing shields rows during lookups, and m_mustclose lets a confirmed close through.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input; // c1textbox
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using tormerix;

namespace sam3_api
{
    using SamServer;

    /// <summary>
    /// Entry form for payroll credit notes. It is opened through Transacc_Crear or
    /// Transacc_Modificar, which load reference tables and set m_estado before the user edits
    /// anything.
    /// </summary>
    public class rol_trans_ncs_data : Form
    {
        #region [ Miembros ]

        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar and read in three places: cmd_cancelar_Click
        /// notifies the server only when modifying, cmd_grabar_Click sends esnuevo=1 only when
        /// creating, and printing is offered only when creating.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Trimmed account code of the current note type. It is refreshed whenever the note type
        /// resolves, copied into new payment lines by GridPagos_ResetLinea and into all lines by
        /// SetTipoNota, and used as the fallback when a typed account is not found. It stays "" if
        /// the type lookup never succeeds.
        /// </summary>
        private string m_cuenta = "";
        /// <summary>
        /// Account type code of m_cuenta. Payment lines copy it into their cta_tipo cell, where
        /// "1", "2" or "3" picks the anexo lookup for non-result accounts.
        /// </summary>
        private string m_cta_tipo = "";
        /// <summary>
        /// Display name of m_cuenta. It is copied into each payment line's cuentadesc together with
        /// the code.
        /// </summary>
        private string m_cuenta_desc = "";
        /// <summary>
        /// Value that grid_detalle_AfterEdit writes back into "apagar" when the entered amount is
        /// larger than the line balance.
        /// </summary>
        decimal last_abono = 0;

        /// <summary>
        /// Single helper instance used for every API call, lookup dialog, message box and report in
        /// this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Default branch read from the server config in Transacc_Crear. If the init call fails it
        /// stays 0, and BuscarSucursal is then asked to validate branch 0.
        /// </summary>
        int m_def_sucursal = 0;

        /// <summary>
        /// Set just before Close() to tell FormClosing that this close was confirmed or forced and
        /// must not be turned into another cancel prompt.
        /// </summary>
        bool m_mustclose = false;
        /// <summary>
        /// Starts false, so the date and time stay read-only unless the server config grants the
        /// permission.
        /// </summary>
        bool m_permiso_modfecha = false;

        /// <summary>
        /// True while a lookup dialog opened from a grid is showing. The grids' Leave handlers read
        /// it so they don't delete the current row when the dialog takes focus.
        /// </summary>
        bool m_browsing = false;

        /// <summary>
        /// Reference tables deserialized from the server response. Branch, note type and cost
        /// centre lookups run against them in memory, and they are null until a Transacc_* call has
        /// loaded them.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_tiponotas;
        /// <summary>
        /// Built in Load with the four key columns of a detail row. It is refilled and handed to
        /// rol_lista_deudas on each F5 in grid_detalle.
        /// </summary>
        DataTable dt_docs;
        DataTable dt_centros;

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tag holds the last accepted employee number, which txt_empleado_Validated compares
        /// against Value to decide whether a lookup is needed.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_estado;
        /// <summary>
        /// Transaction type used as rnot_tipo, rkard_doc_tipo and rpag_tipo when saving and in the
        /// cancel and load queries.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        /// <summary>
        /// Note number. It stays 0 for a new note, and cmd_grabar_Click sends it as is.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label13;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label4;
        /// <summary>
        /// Columns come from the designer resource, and code addresses them by name: suc, tipo,
        /// numerosam, linea, fechadoc, referencia, valordoc, saldo, apagar, valido. Row 0 is the
        /// header, and data rows start at 1.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        /// <summary>
        /// Rounded sum of grid_pagos "valor", kept by GridPagos_Sumatoria and sent as rnot_valor.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        internal System.Windows.Forms.Label Label2;
        /// <summary>
        /// Absolute difference between the two totals. Its label text and colour depend on which
        /// total is larger.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        /// <summary>
        /// Columns addressed by name: tipopago, tipodesc, cuenta, cuentadesc, cta_tipo, anexo,
        /// sucursal, valor, valido, baseret. Row 0 is the header.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;
        /// <summary>
        /// Sum of grid_detalle "apagar", kept by GridDetalle_Sumatoria and sent as rnot_facturas.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_documentos;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Tag holds the last branch number that passed BuscarSucursal. Validating restores it when
        /// the typed value is rejected.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_tiponota_desc;
        /// <summary>
        /// Tag holds the last accepted note type abbreviation. txt_tiponota_Validated compares it
        /// with Text to decide whether to look the type up again.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tiponota;
        internal System.Windows.Forms.Label Label6;

        #endregion [ Miembros ]

        /// <summary>
        /// Builds the controls only. The caller must follow with Transacc_Crear or
        /// Transacc_Modificar: until then the reference tables are null and cmd_grabar keeps the
        /// disabled state set in InitializeComponent.
        /// </summary>
        public rol_trans_ncs_data()
        {
            InitializeComponent();
        }

        #region [ Otros Eventos ]

        /// <summary>
        /// Runs once before the form is first shown. dt_docs is created here, so the F5 debt lookup
        /// in grid_detalle depends on Load having run.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The saved position is stored per user and keyed by the form Name. The current
            // position serves as the default when nothing is saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_sucursal.BackColor = sam3_styles.ColorBackClientes1;
            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;
            // Column types mirror the detail key: branch as Int16, type as String, document number
            // as Int64 and line as Int16.
            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("suc", System.Type.GetType("System.Int16"));
            dt_docs.Columns.Add("tipo", System.Type.GetType("System.String"));
            dt_docs.Columns.Add("numerosam", System.Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", System.Type.GetType("System.Int16"));
        }

        /// <summary>
        /// Pairs with the reads in Load so the form reopens where the user left it.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is saved only when the form is not minimized, because a minimized window
            // reports coordinates that would place it off screen on the next open.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is intercepted unless m_mustclose is set, so the title-bar X and Alt+F4 go
            // through the cancel prompt. Only a system shutdown or Task Manager closes the form
            // directly.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown &&  !m_mustclose == true) {
                // Cancelling here and clicking cmd_cancelar routes the close through the
                // confirmation. If the user confirms, that handler sets m_mustclose and calls
                // Close again, and this time the close passes.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control. Escape and Ctrl+G work from any field.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While a date or time dropdown is open, Escape is left to close the dropdown
                // instead of cancelling the form. Inside grid_detalle, Escape moves focus to the
                // concept field.
                if (!txt_fecha.DroppedDown && !txt_hora.DroppedDown) {
                    if (grid_detalle.Focused) {
                        txt_concepto.Focus();
                        return;
                    }
                    cmd_cancelar.PerformClick();
                    return;
                }
            } else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        #endregion  [ Otros Eventos ]

        #region [ Transac ]

        /// <summary>
        /// Loads defaults and reference tables from the server for a new note. Saving and both
        /// grids are enabled only when that load succeeds.
        /// </summary>
        public async void Transacc_Crear()
        {
            // The method is async void, so the caller regains control at the first await below.
            // The form can already be on screen while the spinner runs and data loads.
            loadcircle.Start();
            // m_estado is set before any await, so handlers that run during the load already see
            // create mode.
            m_estado = e_estado.e_estado_crear;
            this.Text = "Creando Nota de Crédito (Nómina)";
            label_estado.Text = "* Nuevo comprobante *";
            // This value is the transaction type for the note type lookups below and is saved as
            // rnot_tipo.
            txt_tipotrans.Text = "CRE";
            try
            {
                mod_apiresp x;
                // No query parameters are needed for a new note. The response carries the config
                // row and the three reference tables.
                x = await clscom.Api_Get("srv_rol", "rol_trans_ncs_data_init", "");
                // When the response is not valid, the code below still runs, but cmd_grabar stays
                // disabled and the reference tables stay null, so the note cannot be saved.
                if (x.valido)
                {
                    // The "config" element is an array whose first entry holds the current date,
                    // time, default branch and permission value.
                    var jsonData = JObject.Parse(x.content);
                    txt_fecha.Value = Mycls.todate(jsonData["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jsonData["config"].First["HORAACTUAL"]);
                    m_def_sucursal = Mycls.toint(jsonData["config"].First["DEFAULT_SUCURSAL"]);
                    // The permission value decides whether the date and time can be edited (see
                    // the ReadOnly/TabStop lines below).
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(jsonData["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant);
                    // Newtonsoft turns each JSON array into a DataTable whose columns follow the
                    // JSON property names, for example suc_numero and suc_descripcion used by
                    // BuscarSucursal.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonData["mant_sucursales"].ToString());
                    dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(jsonData["rol_tiponotas"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(jsonData["cont_centcostos"].ToString());
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                    grid_pagos.Enabled = true;
                }
                // BuscarSucursal validates the default branch against dt_sucursales. On success it
                // stores the number in Tag and fills the description.
                txt_sucursal.Value = m_def_sucursal;
                BuscarSucursal();
                txt_sucursal.Enabled = true;
                txt_fecha.ReadOnly = !m_permiso_modfecha;
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = !m_permiso_modfecha;
                txt_hora.TabStop = m_permiso_modfecha;
                // Value and Tag are both 0, so txt_empleado_Validated runs no lookup until the
                // user types a different number.
                txt_empleado.Value = 0;
                txt_empleado.Tag = 0;
                txt_empleado_nombre.Text = "";
                // New notes start with note type "CRU" and its default account. Every payment line
                // added later copies that account.
                txt_tiponota.Tag = "CRU";
                txt_tiponota.Text = "CRU";
                // The type is resolved from dt_tiponotas, filtered by the transaction type, to
                // fill the description and the default account.
                mod_rol_tiponotas rolnota = clscom.Search_RolTipoNotaDT(dt_tiponotas, txt_tipotrans.Text,txt_tiponota.Text);
                if (rolnota.encontrado == 1) {
                    txt_tiponota_desc.Text = rolnota.roltnot_descripcion;
                    m_cuenta = rolnota.roltnot_cta.Trim();
                    // If the account is not found, m_cta_tipo and m_cuenta_desc keep their
                    // previous values ("" on a fresh form) while m_cuenta already holds the code.
                    mod_cont_cuentas_mini c = await clscom.Search_Cuenta(m_cuenta, false);
                    if (c.encontrado == 1) {
                        m_cta_tipo = c.cta_tipo;
                        m_cuenta_desc = c.cta_nombre;
                    }
                }
                txt_tiponota.Enabled = true;
                // This runs after the account lookup on purpose: GridPagos_ResetLinea copies
                // m_cuenta, m_cuenta_desc and m_cta_tipo into the first payment line, so running
                // it earlier would leave that line without an account.
                GridDetalle_AgregarLinea(0);
                GridPagos_AgregarLinea(0);
                // final
                grid_detalle.Row = 1;
                grid_detalle.Col = grid_detalle.Cols["numerosam"].Index;
                grid_pagos.Row = 1;
                grid_pagos.Col = grid_pagos.Cols["cuenta"].Index;
            }
            catch (Exception ex)
            {
                // An exception here leaves the form open with whatever was already set. cmd_grabar
                // stays disabled only if the failure came before the valid-response branch.
                clscom.msgerror_ex(ex, "", "");
            }
            // The spinner is stopped on every path, including after an exception.
            loadcircle.Stop();
            // txt_sucursal is enabled earlier in the try, so the fallbacks only matter when an
            // exception stopped the setup before that line.
            if (txt_sucursal.Enabled) {
                txt_sucursal.Focus();
            } else {
                if (txt_fecha.Enabled) {
                    txt_fecha.Focus();
                } else { 
                    txt_empleado.Focus();
                }
            }
        }

        /// <summary>
        /// Loads an existing note and its lines. If the server response is not valid, the form
        /// closes at once without the cancel prompt.
        /// </summary>
        public async void Transacc_Modificar(string tipo, int suc, long num)
        {
            // Unlike Transacc_Crear, no spinner runs during this load.
            m_estado = e_estado.e_estado_modificar;
            this.Text = "Modificando Nota de Crédito (Nómina)";
            label_estado.Text = "* Modificando *";
            txt_tipotrans.Text = tipo;
            txt_numero.Value = num;
            mod_apiresp x;

            // The note key (type, branch, number) is passed as query parameters. The same three
            // values are used by the cancel call.
            x = await clscom.Api_Get("srv_rol", "rol_trans_ncs_data_mod", "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString() );
            if (x.valido) {
                var jsonData = JObject.Parse(x.content);
                // Only the first element of "rol_notas" is read as the header. ApiSettingNullable
                // supplies the serializer settings for nullable fields.
                mod_rol_notas notas = JsonConvert.DeserializeObject<mod_rol_notas>(jsonData["rol_notas"].First.ToString(), clscom.ApiSettingNullable());
                List<mod_rol_kardex> kard = JsonConvert.DeserializeObject<List<mod_rol_kardex>>(jsonData["rol_kardex"].ToString(), clscom.ApiSettingNullable());
                List<mod_rol_pagos> pagos = JsonConvert.DeserializeObject<List<mod_rol_pagos>>(jsonData["rol_pagos"].ToString(), clscom.ApiSettingNullable());
                // Date and time editing follows the same permission value as in create mode,
                // applied after the grids are filled.
                m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(jsonData["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonData["mant_sucursales"].ToString());
                dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(jsonData["rol_tiponotas"].ToString());
                dt_centros = JsonConvert.DeserializeObject<DataTable>(jsonData["cont_centcostos"].ToString());
                // Setting Tag together with Value marks the branch as already validated, so
                // leaving the field does not trigger another lookup.
                txt_sucursal.Tag = suc;
                txt_sucursal.Value = suc;
                txt_sucursal_desc.Text = notas.suc_descripcion;
                txt_fecha.Value = notas.rnot_fecha;
                txt_hora.Value = notas.rnot_hora;
                txt_empleado.Tag = notas.rnot_empleado;
                txt_empleado.Value = notas.rnot_empleado;
                txt_empleado_nombre.Text = notas.rnot_empl_nom;
                txt_concepto.Text = notas.rnot_concepto;
                // The saved note type is restored, and its default account is looked up again so
                // new payment lines copy the right account.
                txt_tiponota.Tag = notas.rnot_tip_crdb;
                txt_tiponota.Text = notas.rnot_tip_crdb;
                mod_rol_tiponotas rolnota = clscom.Search_RolTipoNotaDT(dt_tiponotas, txt_tipotrans.Text,txt_tiponota.Text);
                if (rolnota.encontrado == 1) {
                    txt_tiponota_desc.Text = rolnota.roltnot_descripcion;
                    m_cuenta = rolnota.roltnot_cta.Trim();
                    mod_cont_cuentas_mini c = await clscom.Search_Cuenta(m_cuenta, false);
                    if (c.encontrado == 1) {
                        m_cta_tipo = c.cta_tipo;
                        m_cuenta_desc = c.cta_nombre;
                    }
                }
                txt_tiponota.Enabled = true;
                // On an existing note the employee and branch are locked, because the loaded lines
                // belong to them.
                txt_empleado.Enabled = false;
                txt_sucursal.Enabled = false;
                // Each kardex row becomes a detail line marked valido = 1, so it counts as
                // complete: AfterSelChange and Leave keep it, and its "apagar" column stays
                // editable.
                foreach (mod_rol_kardex c in kard)
                {
                    grid_detalle.AddItem("");
                    int rr = grid_detalle.Rows.Count - 1;
                    grid_detalle[rr, "suc"] = c.rkard_cr_doc_suc;
                    grid_detalle[rr, "tipo"] = c.rkard_cr_doc_tipo;
                    grid_detalle[rr, "numerosam"] = c.rkard_cr_doc_num;
                    grid_detalle[rr, "linea"] = c.rkard_cr_doc_linea;
                    grid_detalle[rr, "fechadoc"] = c.rkard_doc_fecha;
                    grid_detalle[rr, "referencia"] = c.rkard_tipodeb;
                    grid_detalle[rr, "valordoc"] = c.rkard_doc_valor;
                    grid_detalle[rr, "saldo"] = c.rkard_saldoxpagar;
                    grid_detalle[rr, "apagar"] = c.rkard_cr_aplicar;
                    grid_detalle[rr, "valido"] = 1;
                }
                // The payment type is passed as the new row's text instead of being set by column
                // name as the other cells are.
                foreach (mod_rol_pagos c in pagos)
                {
                    grid_pagos.AddItem(c.rpag_tippago);
                    int rr = grid_pagos.Rows.Count - 1;
                    grid_pagos[rr, "tipodesc"] = c.roltnot_descripcion;
                    grid_pagos[rr, "cuenta"] = c.rpag_cta_caja;
                    grid_pagos[rr, "cuentadesc"] = c.cta_nombre;
                    grid_pagos[rr, "anexo"] = c.rpag_anexo;
                    grid_pagos[rr, "sucursal"] = c.rpag_num_suc;
                    grid_pagos[rr, "valor"] = c.rpag_valor;
                    grid_pagos[rr, "valido"] = 1;
                }
                cmd_grabar.Enabled = true;
                grid_detalle.Enabled = true;
                grid_pagos.Enabled = true;
            } else {
                // m_mustclose lets this close skip the cancel prompt in FormClosing, and the
                // return skips the rest of the setup.
                m_mustclose = true;
                Close();
                return;
            }
            txt_fecha.ReadOnly = !m_permiso_modfecha;
            txt_fecha.TabStop = m_permiso_modfecha;
            txt_hora.ReadOnly = !m_permiso_modfecha;
            txt_hora.TabStop = m_permiso_modfecha;
            // Both totals are computed once after loading. GridPagos_Sumatoria runs last, so its
            // label wording is the one shown.
            GridDetalle_Sumatoria();
            GridPagos_Sumatoria();
            // A note with no lines would leave the grid with just its header, so one blank
            // editable line is always added.
            if (grid_detalle.Rows.Count == 1) {
                GridDetalle_AgregarLinea(0);
            }
            if (grid_pagos.Rows.Count == 1) {
                GridPagos_AgregarLinea(0);
            }
            // final
            grid_detalle.Row = 1;
            grid_detalle.Col = grid_detalle.Cols["numerosam"].Index;
            grid_pagos.Row = 1;
            grid_pagos.Col = grid_pagos.Cols["cuenta"].Index;
            if (txt_sucursal.Enabled) {
                txt_sucursal.Focus();
            } else {
                if (txt_fecha.Enabled) { 
                    txt_fecha.Focus();
                } else { 
                    txt_empleado.Focus();
                }
            }
        }
        #endregion [ Transac ]

        #region [ Ultilitarios ]

        private void txt_empleado_KeyDown(object sender, KeyEventArgs e) {
            // F5 opens the employee list unless the field is read-only. Any other key goes to the
            // shared key processing.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini empleado = clscom.Lista_Empleados(false, false, 0);
                if (empleado.encontrado == 1) {
                    // Tag is set together with Value, so the following Validated sees them equal
                    // and does not look the employee up a second time.
                    txt_empleado.Tag = empleado.empl_numero;
                    txt_empleado.Value = empleado.empl_numero;
                    txt_empleado_nombre.Text = empleado.empl_nombre_comp;
                    // Tab moves focus to the next control once an employee is chosen.
                    SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_empleado_Validated(object sender, EventArgs e) {
            // Tag holds the last accepted employee number. The lookup runs only when the value has
            // changed, and 0 is rejected.
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value)) {
                if (Mycls.tolng(txt_empleado.Value) == 0) {
                    clscom.msgerror("Código de empleado no es válido.","");
                    txt_empleado.Value = 0;
                    txt_empleado_nombre.Text = "";
                } else {
                    // EncontrarEmpleado is not awaited, so the Tag assignment below runs before
                    // the lookup result arrives and stores the typed number.
                    EncontrarEmpleado();
                }
            }
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }

        /// <summary>
        /// Looks up the typed employee number. A match writes back the number as returned and the
        /// full name; a miss resets the number to 0 and clears the name.
        /// </summary>
        private async void EncontrarEmpleado() {
            mod_rol_empleados_mini e = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);
            if (e.encontrado == 1) {
                txt_empleado.Value = e.empl_numero;
                txt_empleado_nombre.Text = e.empl_nombre_comp;
            } else {
                txt_empleado.Value = 0;
                txt_empleado_nombre.Text = "";
            }
        }

        /// <summary>
        /// Escape, the title-bar close and the Cancelar button all end up here through
        /// PerformClick.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?","") == true)
                {
                    // When modifying, the server is told the edit is being abandoned before the
                    // form closes.
                    if (m_estado == e_estado.e_estado_modificar) {
                        // The server call is awaited before the form closes. Its response is not
                        // checked, so the form closes even when the call reports a failure.
                        await clscom.Api_Get("srv_rol", "rol_trans_ncs_data_cancel", "tipo=" + txt_tipotrans.Text + "&suc=" + txt_sucursal.Value.ToString()  + "&num=" + txt_numero.Value.ToString());
                    }
                    // The list form, if it is open, is reloaded so it reflects any change.
                    rol_trans_ncs omant = (rol_trans_ncs)sam3_core.FormaGetObj("rol_trans_ncs");
                    if (omant != null) {
                        omant.Lista_Cargar(true);
                    }
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        #endregion [ Ultilitarios ]

        #region [ Grabar ]

        /// <summary>
        /// Runs every save rule in order and stops at the first failure, focusing the offending
        /// control or row. Any exception counts as a failure.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            try
            {
                int sucursal = Mycls.toint(txt_sucursal.Value);
                // An employee of 0 means none was selected or the lookup failed.
                if (Mycls.tolng(txt_empleado.Value) == 0) {
                    clscom.msgexcl("Error en empleado seleccionado.","");
                    txt_empleado.Focus();
                    return false;
                }
                // The note is only saved when the documents total and the accounting lines total
                // match exactly. Any difference left in txt_saldo blocks the save.
                if (Mycls.todec(txt_documentos.Value) != Mycls.todec(txt_abonos.Value)) {
                    clscom.msgexcl("Total de abonos y documentos no son iguales.","");
                    return false;
                }
                // Row 0 is the header, so data rows run from 1 to Rows.Count - 1.
                for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
                {
                    // Only rows with a document and a positive amount are checked. These are the
                    // same rows that cmd_grabar_Click sends to the server.
                    if (Mycls.tolng(grid_detalle[f, "numerosam"]) > 0 && Mycls.todec(grid_detalle[f, "apagar"]) > 0)
                    {
                        if (Mycls.tolng(grid_detalle[f, "numerosam"]) == 0) {
                            grid_detalle.Focus();
                            grid_detalle.Row = f;
                            clscom.msgexcl("Debe indicar un documento válido para esta operación","");
                            return false;
                        }
                        // grid_detalle_AfterEdit already blocks typed amounts above the balance.
                        // This check also covers lines filled by F5 or loaded from the server
                        // without an edit.
                        if (Mycls.todec(grid_detalle[f, "apagar"]) > Mycls.todec(grid_detalle[f, "saldo"])) {
                            grid_detalle.Focus();
                            grid_detalle.Row = f;
                            clscom.msgexcl("Valor a pagar no puede ser mayor al valor del documento","");
                            return false;
                        }
                        // Both dates are moved to the end of their month, so only the period is
                        // compared. A document dated 15 March passes with a note dated 2 March
                        // (both become 31 March), but a note dated 28 February fails.
                        if (Mycls.dateendofmonth(Mycls.todate(grid_detalle[f, "fechadoc"])) > Mycls.dateendofmonth(txt_fecha.Value)) {
                            grid_detalle.Focus();
                            grid_detalle.Row = f;
                            clscom.msgexcl("Periodo (fecha) de la N/C no puede ser menor al periodo del documento.","");
                            return false;
                        }
                    }
                }
                // Abonos Cobros
                for (int f = 1; f <= grid_pagos.Rows.Count - 1; f++)
                {
                    // Only payment lines with a type and a positive value are checked. This is the
                    // same filter used when building rol_pagos.
                    if (grid_pagos[f, "tipopago"].ToString().Trim() != "" && Mycls.todec(grid_pagos[f, "valor"]) > 0)
                    {
                        // An empty account is rejected before the digit test below.
                        if (grid_pagos[f, "cuenta"].ToString().Trim() == "") { 
                            grid_pagos.Focus();
                            grid_pagos.Row = f;
                            clscom.msgexcl("Cuenta contable no seleccionada en el abono.","");
                            return false;
                        }
                        // An account code whose first digit is 4 or higher is treated as a result
                        // (income/expense) account. Those lines also need a branch and an
                        // anexo/centro. The empty check just above runs first, so Substring(0, 1)
                        // always has a character to read here.
                        if (Mycls.toint(grid_pagos[f, "cuenta"].ToString().Trim().Substring(0, 1)) >= 4)
                        {
                            // A branch of 0 is what grid_pagos_AfterEdit writes when the typed
                            // branch is not in dt_sucursales.
                            if (Mycls.toint(grid_pagos[f, "sucursal"]) == 0) {
                                grid_pagos.Focus();
                                grid_pagos.Row = f;
                                clscom.msgexcl("Debe especificar sucursal cuando selecciona una cuenta de resultado.","");
                                return false;
                            }
                            // An anexo of 0 is also what the anexo lookups write when nothing was
                            // found.
                            if (Mycls.tolng(grid_pagos[f, "anexo"]) == 0) { 
                                grid_pagos.Focus();
                                grid_pagos.Row = f;
                                clscom.msgexcl("Debe especificar anexo/centro cuando selecciona una cuenta de resultado.","");
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception text is shown, and the save is refused.
                clscom.msgerror_ex(ex, "", "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the note header, the kardex lines from grid_detalle and the payment lines from
        /// grid_pagos, then posts them in a single request.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Answering no ends the handler with nothing changed.
            if (!clscom.msgyesno("Grabar Nota de crédito?","")) return;
            // Confirmation comes before validation, so the user answers the prompt even when the
            // data then fails validation.
            if (!VerificarAlGrabar()) return;
            bool grabadocorrectamente = false;
            // Both buttons are disabled while the request is in flight, which blocks a second save
            // or a cancel. The failure path below re-enables them.
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;
            try
            {
                // grp_rol_notas groups the header and both line lists, so the server receives the
                // whole note in one request.
                var objgrupo = new grp_rol_notas();
                objgrupo.rol_nota = new mod_rol_notas();
                objgrupo.rol_pagos = new List<mod_rol_pagos>();
                objgrupo.rol_kardex = new List<mod_rol_kardex>();
                loadcircle.Start();
                // The same branch value is stamped on the header, on every kardex line and on
                // every payment line.
                int sucursal = Mycls.toint(txt_sucursal.Value); // Sucursal
                objgrupo.rol_nota.rnot_sucursal = sucursal;
                objgrupo.rol_nota.rnot_tipo = txt_tipotrans.Text;
                // For a new note this is 0. The number that is finally stored comes back in the
                // server's summary.
                objgrupo.rol_nota.rnot_numero = Mycls.tolng(txt_numero.Value);
                objgrupo.rol_nota.rnot_diario = 0; // Diario
                objgrupo.rol_nota.rnot_fecha = Mycls.todate(txt_fecha.Value);
                objgrupo.rol_nota.rnot_hora = Mycls.totime_dat(txt_hora.Value);
                objgrupo.rol_nota.rnot_tip_crdb = txt_tiponota.Text;
                objgrupo.rol_nota.rnot_ctacontra = "";
                objgrupo.rol_nota.rnot_empleado = (long)Mycls.tolng(txt_empleado.Value);
                objgrupo.rol_nota.rnot_empl_nom = txt_empleado_nombre.Text;
                objgrupo.rol_nota.rnot_concepto = txt_concepto.Text;
                // After VerificarAlGrabar these two totals are equal. rnot_valor takes the payment
                // side and rnot_facturas the document side.
                objgrupo.rol_nota.rnot_valor = Mycls.todec(txt_abonos.Value);
                objgrupo.rol_nota.rnot_facturas = Mycls.todec(txt_documentos.Value);
                // The due fields are filled with the note date for both start and due date, with
                // zero instalments and an empty unit.
                objgrupo.rol_nota.rnot_venc_inicio = Mycls.todate(txt_fecha.Value);
                objgrupo.rol_nota.rnot_venc_cuotas = 0;
                objgrupo.rol_nota.rnot_venc_unidad = "";
                objgrupo.rol_nota.rnot_venc_periodo = 0;
                objgrupo.rol_nota.rnot_venc_vence = Mycls.todate(txt_fecha.Value);
                // Detalle: rol_kardex
                mod_apiresp x;
                // This filter matches the one in VerificarAlGrabar, so only validated rows are
                // sent.
                for (int f = 1; f <= grid_detalle.Rows.Count -1; f++)
                {
                    if (Mycls.tolng(grid_detalle[f, "numerosam"]) > 0 && Mycls.todec(grid_detalle[f, "apagar"]) > 0)
                    {
                        var it = new mod_rol_kardex();
                        it.rkard_doc_tipo = txt_tipotrans.Text;
                        it.rkard_doc_suc = sucursal;
                        // The first four fields key the line to this note. The rkard_cr_doc_*
                        // fields below identify the debt document the amount is applied to.
                        it.rkard_doc_num = Mycls.tolng(txt_numero.Value);
                        // The line number saved is the grid row number, so lines that are skipped
                        // (no document or zero amount) leave gaps in the numbering.
                        it.rkard_doc_linea = f;
                        it.rkard_empleado = Mycls.tolng(txt_empleado.Value);
                        it.rkard_fecha = Mycls.todate(txt_fecha.Value);
                        it.rkard_hora = Mycls.totime_dat(txt_hora.Value);
                        it.rkard_cr_doc_suc = Mycls.toint(grid_detalle[f, "suc"]);
                        it.rkard_cr_doc_tipo = grid_detalle[f, "tipo"].ToString().Trim();
                        it.rkard_cr_doc_num = (long)Mycls.tolng(grid_detalle[f, "numerosam"]);
                        it.rkard_cr_doc_linea = Mycls.toint(grid_detalle[f, "linea"]);
                        // The document date is sent only when the cell holds a valid date.
                        // Otherwise rkard_doc_fecha keeps its default value.
                        if (Mycls.isdatevalid(grid_detalle[f, "fechadoc"]))
                        {
                            it.rkard_doc_fecha = Mycls.todate(grid_detalle[f, "fechadoc"]);
                        }
                        it.rkard_tipodeb = grid_detalle[f, "referencia"].ToString().Trim();
                        it.rkard_doc_valor = Mycls.todec(grid_detalle[f, "valordoc"]);
                        it.rkard_saldoxpagar = Mycls.todec(grid_detalle[f, "saldo"]);
                        it.rkard_cr_aplicar = Mycls.todec(grid_detalle[f, "apagar"]);
                        // The amount applied is sent both as rkard_cr_aplicar and as rkard_abonos.
                        it.rkard_abonos = Mycls.todec(grid_detalle[f, "apagar"]);
                        objgrupo.rol_kardex.Add(it);
                    }
                }
                // Detalle: rol_pagos
                for (int f = 1; f <= grid_pagos.Rows.Count - 1; f++)
                {
                    if (grid_pagos[f, "tipopago"].ToString().Trim() != "" && Mycls.todec(grid_pagos[f, "valor"]) > 0)
                    {
                        var it = new mod_rol_pagos();
                        it.rpag_sucursal = sucursal;
                        it.rpag_tipo = txt_tipotrans.Text;
                        it.rpag_numero = (long)Mycls.tolng(txt_numero.Value);
                        // As with the kardex lines, the saved line number is the grid row, so
                        // skipped rows leave gaps.
                        it.rpag_linea = f;
                        it.rpag_fecha = Mycls.todate(txt_fecha.Value);
                        it.rpag_empleado = (long)Mycls.tolng(txt_empleado.Value);
                        it.rpag_tippago = grid_pagos[f, "tipopago"].ToString();
                        it.rpag_cta_caja = grid_pagos[f, "cuenta"].ToString();
                        // The anexo may hold a number or a string set by the F5 lookups. tolng
                        // converts either form.
                        it.rpag_anexo = (long)Mycls.tolng(grid_pagos[f, "anexo"]);
                        it.rpag_cuenta = "";
                        it.rpag_num_suc = Mycls.toint(grid_pagos[f, "sucursal"]);
                        it.rpag_num_chdev = 0;
                        it.rpag_valor = Mycls.todec(grid_pagos[f, "valor"]);
                        objgrupo.rol_pagos.Add(it);
                    }
                }
                // resumen is only read after a valid response has filled it.
                mod_fact_trans_fbresumen resumen = new mod_fact_trans_fbresumen();
                // esnuevo tells the server whether to insert or update. When creating, txt_numero
                // is still 0, so the print below uses the type, branch and number returned in the
                // server's summary.
                x = await clscom.Api_Post(objgrupo, "srv_rol", "rol_trans_ncs_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1":"0"));
                if (x.valido)
                {
                    // The summary returned by the server carries the stored type, branch and
                    // number used for printing.
                    resumen = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(x.content);
                    grabadocorrectamente = true;
                }
                if (grabadocorrectamente == true)
                {
                    // The list form is reloaded after both creating and modifying.
                    rol_trans_ncs omant = (rol_trans_ncs)sam3_core.FormaGetObj("rol_trans_ncs");
                    if (omant != null) {
                        omant.Lista_Cargar(true);
                    }
                    // Printing is only offered for new notes, not after a modification.
                    if (m_estado == e_estado.e_estado_crear) {
                        if (clscom.msgyesno("Imprimir transacción?", "")) {
                            string rparams = "tipo=" + resumen.fbres_tipo + "&suc=" + resumen.fbres_sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            // The report is fetched from srv_rol with the note key and fills the
                            // three named datasets before Report_PrintExt2 prints it.
                            clscom.Report_Init("srv_rol", "rol_trans_ncs_print", rparams, "rol_notas", "rol_pagos", "rol_kardex", "");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception during building or posting leaves grabadocorrectamente false, so
                // the form stays open through the branch below.
                clscom.msgerror_ex(ex, "", "");
            }
            // The form closes only after a successful save. On a failed response or an exception,
            // the spinner stops and both buttons are enabled again so the user can retry or
            // cancel.
            if (grabadocorrectamente) {
                m_mustclose = true;
                Close();
            } else {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }
        #endregion [ Grabar ]

        #region [ Detalle ]

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// Runs before every cursor move in the detail grid, including moves made by the arrow
        /// keys, Enter and mouse clicks.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Row 0 is the header, so selection changes there are not filtered. Otherwise a
                // move onto a blocked column is cancelled and redirected to the next or previous
                // allowed column, depending on the direction of travel.
                if (e.NewRange.r1 > 0) {
                    if (!GridDetalle_IsColSelectable(e.NewRange.c1)){
                        e.Cancel = true;
                        // The move is redirected by comparing the old and new columns. For
                        // example, moving right from numerosam onto a blocked column lands on
                        // "apagar" when the row is valid. When no allowed column exists to the
                        // right, the cancelled move simply leaves the cursor where it was.
                        if (e.OldRange.c1 < e.NewRange.c1) {
                            GridDetalle_SelectNextCol(e.NewRange.c1);
                        } else { 
                            GridDetalle_SelectPrevCol(e.NewRange.c1);
                        }
                        return;
                    }
                }
            }
            catch 
            {
            }
        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try {
                // The check runs only when the cursor left a data row for a different row. The
                // range test guards against a row index that earlier removals have pushed out of
                // range.
                if (e.OldRange.r1 > 0) {
                    if (e.OldRange.r1 != e.NewRange.r1)
                    {
                        if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "numerosam"] != null) {
                                if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1) {
                                    // When the cursor leaves a row that never received a valid
                                    // document (valido is not 1), the row is dropped and the
                                    // totals are recomputed. This keeps half-entered lines out of
                                    // the grid.
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    GridDetalle_Sumatoria();
                                }
                            }
                        }
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// StartEdit vetoes editing any cell that GridDetalle_IsColModifiable does not allow.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!this.GridDetalle_IsColModifiable(e.Col)){
                    e.Cancel = true;
                    return;
                }
                // The current amount is saved before editing starts, so grid_detalle_AfterEdit can
                // restore it when the new value is rejected.
                last_abono = Mycls.todec(grid_detalle[e.Row, "apagar"]);
            }
            catch
            {
            }
        }

        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try{
                // Only the amount column is handled here. A number typed into numerosam is not
                // looked up, so the row keeps valido = 0 until a document is chosen with F5.
                if (e.Col == grid_detalle.Cols["apagar"].Index) {
                    // An amount above the line's open balance is rejected, the previous value is
                    // restored and the totals are left untouched. An accepted amount on the last
                    // row opens a new blank line.
                    if (Mycls.todec(grid_detalle[grid_detalle.Row, "apagar"]) <= Mycls.todec(grid_detalle[grid_detalle.Row, "saldo"]))
                    {
                        // Example: saldo 80.00 with 50.00 typed is accepted and the documents
                        // total is recomputed. If 90.00 is typed instead, the last_abono value
                        // comes back and a message is shown.
                        GridDetalle_Sumatoria();
                        if (grid_detalle.Row == grid_detalle.Rows.Count -1) {
                            this.GridDetalle_AgregarLinea(0);
                        }
                    } else {
                        e.Cancel = true;
                        grid_detalle[grid_detalle.Row, "apagar"] = last_abono;
                        clscom.msgexcl("Valor de abono no es correcto.","");
                    }
                }
            } catch {
            }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is consumed inside the grid, so an open cell editor does not cancel the form.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            } 
            // F4 inserts a blank line at the current row when that row already holds a document,
            // pushing it down one row, and puts the cursor on the new line's document column.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) > 0)
                {
                    GridDetalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["numerosam"].Index;
                    return;
                }
            } else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["numerosam"].Index &&
                       Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) == 0) 
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The debt list is filtered by employee, so an employee must be chosen first.
                if (Mycls.tolng(txt_empleado.Value) > 0)
                {
                    // dt_docs is rebuilt from the grid so the debt list dialog receives every
                    // document already on the note. This lets it exclude documents that are
                    // already applied.
                    dt_docs.Rows.Clear();
                    // Every data row is copied, including the current empty one, whose keys are
                    // zeros.
                    for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
                    {
                        dt_docs.Rows.Add(new object[] { grid_detalle[f, "suc"], grid_detalle[f, "tipo"], grid_detalle[f, "numerosam"], grid_detalle[f, "linea"] });
                    }
                    // m_browsing is set before the dialog opens, because focus leaving the grid
                    // fires grid_detalle_Leave, which would otherwise delete the current row while
                    // its valido is still 0.
                    m_browsing = true;
                    rol_lista_deudas o = new rol_lista_deudas();
                    // m_param_suc is 0, so the list is not restricted to one branch.
                    o.m_param_empleado = Mycls.tolng(txt_empleado.Value);
                    o.m_param_suc = 0;
                    o.dt_docs = dt_docs;
                    if (o.ShowDialog() == DialogResult.OK)
                    {
                        // Once a debt is chosen, branch and employee are locked, because the lines
                        // belong to that employee's debts. Pressing F3 until the grid is empty
                        // unlocks the employee again.
                        txt_sucursal.Enabled = false;
                        this.txt_empleado.Enabled = false;
                        grid_detalle[grid_detalle.Row, "suc"] = o.m_return_sucursal;
                        grid_detalle[grid_detalle.Row, "tipo"] = o.m_return_tipo;
                        grid_detalle[grid_detalle.Row, "numerosam"] = o.m_return_numero;
                        grid_detalle[grid_detalle.Row, "linea"] = o.m_return_linea;
                        grid_detalle[grid_detalle.Row, "fechadoc"] = o.m_return_fechadoc;
                        grid_detalle[grid_detalle.Row, "referencia"] = o.m_return_ref;
                        grid_detalle[grid_detalle.Row, "valordoc"] = o.m_return_valor;
                        grid_detalle[grid_detalle.Row, "saldo"] = o.m_return_saldo;
                        // The amount to apply defaults to the document's full open balance. The
                        // user can lower it in the "apagar" column.
                        grid_detalle[grid_detalle.Row, "apagar"] = o.m_return_saldo;
                        grid_detalle[grid_detalle.Row, "valido"] = 1;
                        // The cursor lands on "apagar" so the user can lower the proposed amount
                        // at once.
                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["apagar"].Index);
                    }
                    // The dialog is disposed after its return values are copied, and totals are
                    // recomputed whether or not a debt was chosen.
                    o.Dispose();
                    GridDetalle_Sumatoria();
                    m_browsing = false;
                } else {
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción","");
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_detalle.Row > 0 && Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) > 0) 
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    if (grid_detalle.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["numerosam"].Index);
                        // Removing the last document leaves the grid with only its header, so a
                        // blank line is added back and the employee becomes editable again.
                        this.txt_empleado.Enabled = true;
                    }
                    // Totals are recomputed after the removal, so the deleted amount leaves
                    // txt_documentos.
                    GridDetalle_Sumatoria();
                    return;
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row appends a new blank line only when that row holds a valid
                // document. Otherwise the key keeps its normal grid behaviour.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1) {
                    this.GridDetalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {   
                // Right always skips to the next allowed column. When none is left, the cursor
                // wraps: it appends a line after a valid last row, or jumps to the next row's
                // document column.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!GridDetalle_SelectNextCol(grid_detalle.Col + 1))
                {
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1) {
                        this.GridDetalle_AgregarLinea(0);
                        return;
                    } else if (grid_detalle.Row < grid_detalle.Rows.Count - 1) {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["numerosam"].Index);
                    }
                }
            }
        }

        /// <summary>
        /// Leave also fires when focus moves to another control on the form.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // Row 1 is never removed here, so the grid always keeps at least one line. The
                // m_browsing check stops the current row being dropped while a lookup dialog has
                // focus.
                if (grid_detalle.Row > 1) {
                    if (!m_browsing && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0) { 
                        grid_detalle.RemoveItem(grid_detalle.Row);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when a selectable column was found at or after col and selected in the
        /// current row.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            int selr = 0;
            // The last column is never used as a starting point. selr stays 0 when nothing
            // qualifies, and the method returns false so the caller can move to the next row.
            if (col < grid_detalle.Cols.Count - 1) {
                // The search includes col itself, so callers pass col + 1 to move on and col to
                // snap to the first allowed column from there.
                for (int c = col; c <= grid_detalle.Cols.Count - 1; c++) {
                    if (GridDetalle_IsColSelectable(c)) {
                        selr = c;
                        break;
                    }
                }
            }
            if (selr > 0) {
                grid_detalle.Select(grid_detalle.Row, selr);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of GridDetalle_SelectNextCol towards the left. On the header row it only sets
        /// Col, because Select with row 0 would select the header cell.
        /// </summary>
        private void GridDetalle_SelectPrevCol(int col)
        {
            int selr = -1;
            // Searches leftwards from col. selr stays -1 when no column qualifies, and then
            // nothing is selected.
            if (col < grid_detalle.Cols.Count - 1) {
                for (int c = col; c >= 0; c--) {
                    if (GridDetalle_IsColSelectable(c)) {
                        selr = c;
                        break;
                    }
                }
            }
            if (selr >= 0) {
                if (grid_detalle.Row > 0) {
                    grid_detalle.Select(grid_detalle.Row, selr);
                } else {
                    grid_detalle.Col = selr;
                }
            }
        }

        /// <summary>
        /// Decides reachability for the current row, not for the row in the pending selection, so
        /// during a vertical move the old row's valido still applies.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                // "numerosam" can always be reached. "apagar" can only be reached once the row
                // holds a valid document, so the cursor skips every other column.
                if (grid_detalle.Cols[col].Name == "numerosam") {
                    return true;
                } else if (grid_detalle.Row > 0 && grid_detalle.Row <= grid_detalle.Rows.Count - 1 && Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1 &&
                           grid_detalle.Cols[col].Name == "apagar") {
                        return true;
                }
            }
            return false;
        }

        private bool GridDetalle_IsColModifiable(int col)
        {
            // The document number can only be typed while the row is still empty (0). After that
            // the document is fixed, and only the amount stays editable.
            if (grid_detalle.Cols[col].Name== "numerosam" && Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) == 0) {
                return true;
            } else if (grid_detalle.Cols[col].Visible) {
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1 && grid_detalle.Cols[col].Name == "apagar") {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Row 0 means append at the end. Any other value inserts a new line at that index and
        /// selects it.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0) {
                grid_detalle.AddItem("");
                GridDetalle_ResetLinea(grid_detalle.Rows.Count - 1);
                grid_detalle.Row = grid_detalle.Rows.Count - 1;
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["numerosam"].Index);
                return;
            }
            // Inserting at a given row places a tab-separated row there. GridDetalle_ResetLinea
            // then sets every column to its empty default anyway.
            grid_detalle.AddItem("0" + sam3_core.vbTab + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
            GridDetalle_ResetLinea(row);
            grid_detalle.Row = row;
            grid_detalle.Select(row, grid_detalle.Cols["numerosam"].Index);
        }

        /// <summary>
        /// Returns a line to its empty state. valido = 0 marks it incomplete, so the selection and
        /// Leave handlers remove it when left unfilled.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "suc"] = 0;
                grid_detalle[row, "tipo"] = "";
                grid_detalle[row, "numerosam"] = 0;
                grid_detalle[row, "linea"] = 0;
                // fechadoc is set to an empty string, not a date, so cmd_grabar_Click sends the
                // document date only when isdatevalid accepts the cell.
                grid_detalle[row, "fechadoc"] = "";   
                grid_detalle[row, "referencia"] = "";
                grid_detalle[row, "valordoc"] = 0;     
                grid_detalle[row, "saldo"] = 0;   
                grid_detalle[row, "apagar"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes txt_documentos as the sum of "apagar" over every data row (row 0 is the
        /// header), then refreshes the difference against txt_abonos.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            // The total is reset and summed again from scratch on each call, so removed rows drop
            // out automatically. Unlike GridPagos_Sumatoria, amounts are not rounded here.
            txt_documentos.Value = 0;
            for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
            {
                txt_documentos.Value = Mycls.todec(txt_documentos.Value) + Mycls.todec(grid_detalle[f, "apagar"]);
            }
            // Same absolute-difference display as GridPagos_Sumatoria, except that an excess of
            // abonos is labelled "Anticipo:" here. Whichever sum ran last sets the label.
            if (Mycls.todec(txt_abonos.Value) > Mycls.todec(txt_documentos.Value)) {
                // Example: documentos 100.00 and abonos 130.00 give 30.00 labelled "Anticipo:".
                // Documentos 130.00 and abonos 100.00 give 30.00 labelled "Saldo:".
                txt_saldo.Value = Mycls.todec(txt_abonos.Value) - Mycls.todec(txt_documentos.Value);
                label_saldo.Text = "Anticipo:";
                label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                txt_saldo.BackColor = sam3_styles.ColorBackClientes2;
            } else {
                txt_saldo.Value = Mycls.todec(txt_documentos.Value) - Mycls.todec(txt_abonos.Value);
                label_saldo.Text = "Saldo:";
                label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                txt_saldo.BackColor = Color.FromArgb(255,255,254);
            }
        }


        #endregion [ Detalle ]

        #region [ Pagos ]

        private void grid_pagos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the in-cell editor in upper case for the type and account columns, so typed codes
        /// arrive in upper case.
        /// </summary>
        private void grid_pagos_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_pagos.Cols[e.Col].Name == "tipopago" || grid_pagos.Cols[e.Col].Name == "cuenta")
            {
                (grid_pagos.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Unlike the detail handler, this one has no try/catch, so an exception from the selection
        /// checks reaches the grid.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, RangeEventArgs e)
        {
            // Same column filtering as grid_detalle_BeforeSelChange, using the payment grid's own
            // rules.
            if (e.NewRange.r1 > 0) {
                if (!GridPagos_IsColSelectable(e.NewRange.c1)){
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1) {
                        GridPagos_SelectNextCol(e.NewRange.c1);
                    } else { 
                        GridPagos_SelectPrevCol(e.NewRange.c1);
                    }
                    return;
                }
            }
        }

        private void grid_pagos_AfterSelChange(object sender, RangeEventArgs e)
        {
            try {
                // Only a change of data row counts. A zero-value row is dropped and the total
                // recomputed, so the grid keeps only lines with an amount.
                if (e.OldRange.r1 > 0) {
                    if (e.OldRange.r1 != e.NewRange.r1)
                    {
                        if (grid_pagos[e.OldRange.r1, "tipopago"] != null) {
                            if (Mycls.todec(grid_pagos[e.OldRange.r1, "valor"]) == 0){
                                // Payment rows left with a zero value are removed when the cursor
                                // moves to another row, and the abonos total is recomputed.
                                grid_pagos.RemoveItem(e.OldRange.r1);
                                GridPagos_Sumatoria();
                            }
                        }
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Vetoes editing in any column that GridPagos_IsColModifiable does not allow.
        /// </summary>
        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!this.GridPagos_IsColModifiable(e.Col)){
                    e.Cancel = true;
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each branch below handles one column. Any edit to type, account, anexo or branch locks
        /// txt_sucursal, because the lines now refer to that branch.
        /// </summary>
        private async void grid_pagos_AfterEdit(object sender, RowColEventArgs e)
        {
            try{
                // The type is stored trimmed and upper-cased, and the cursor moves to the next
                // allowed column starting from this one.
                if (e.Col == grid_pagos.Cols["tipopago"].Index) {
                    txt_sucursal.Enabled = false;
                    grid_pagos[e.Row, "tipopago"] = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
                    GridPagos_SelectNextCol(e.Col);
                } else if (e.Col == grid_pagos.Cols["cuenta"].Index) {
                    txt_sucursal.Enabled = false;
                    mod_cont_cuentas_mini c;
                    // The typed code is searched on the server. A match replaces it with the code
                    // as stored and fills its type and name.
                    c = await clscom.Search_Cuenta(grid_pagos[e.Row, "cuenta"].ToString(), true, true);
                    if (c.encontrado == 1) {
                        grid_pagos[e.Row, "cuenta"] = c.cta_codigo;
                        grid_pagos[e.Row, "cta_tipo"] = c.cta_tipo;
                        grid_pagos[e.Row, "cuentadesc"] = c.cta_nombre;
                        GridPagos_SelectNextCol(e.Col + 1);
                    } else {
                        // When the typed account isn't found, the line falls back to the account
                        // of the current note type instead of keeping an unknown code.
                        grid_pagos[e.Row, "cuenta"] = m_cuenta;
                        grid_pagos[e.Row, "cta_tipo"] = m_cta_tipo;
                        grid_pagos[e.Row, "cuentadesc"] = m_cuenta_desc;
                    }
                }  else if (e.Col == grid_pagos.Cols["anexo"].Index) {
                    txt_sucursal.Enabled = false;

                    // ingresos, gastos 
                    if (Mycls.toint(grid_pagos[e.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                    {
                        // A centre not found in dt_centros resets the anexo to 0.
                        mod_cont_centcostos center = clscom.Search_ContCentrosDT(dt_centros, grid_pagos[e.Row, "anexo"], true);
                        if (center.encontrado != 1)
                        {
                            grid_pagos[e.Row, "anexo"] = 0;
                        }
                    }
                    else
                    {
                        // cta_tipo "1", "2" and "3" select the customer, supplier and employee
                        // lookups. An anexo that isn't found is reset to 0, which the save check
                        // then catches for result accounts.
                        if (grid_pagos[e.Row, "cta_tipo"].ToString() == "1") {
                            mod_cxc_clientes_mini cliente = await clscom.Search_Cliente(Mycls.tolng(grid_pagos[e.Row, "anexo"]), true);
                            if (cliente.encontrado != 1) {
                                grid_pagos[e.Row, "anexo"] = 0;
                            }
                        }
                        else if (grid_pagos[e.Row, "cta_tipo"].ToString() == "2") {
                            mod_cxp_proveedores_mini proveedor = await clscom.Search_Proveedor(Mycls.tolng(grid_pagos[e.Row, "anexo"]), "", true);
                            if (proveedor.encontrado != 1) {
                                grid_pagos[e.Row, "anexo"] = 0;
                            }
                        }
                        else if (grid_pagos[e.Row, "cta_tipo"].ToString() == "3") {
                            // An anexo of cta_tipo "3" is checked as an employee number.
                            mod_rol_empleados_mini empleado = await clscom.Search_Empleado(Mycls.tolng(grid_pagos[e.Row, "anexo"]), false, true, 0, true);
                            if (empleado.encontrado != 1) {
                                grid_pagos[e.Row, "anexo"] = 0;
                            }
                        }
                    }
                }
                else if (e.Col == grid_pagos.Cols["sucursal"].Index) {
                    txt_sucursal.Enabled = false;
                    // The typed branch is checked against dt_sucursales. A miss resets it to 0,
                    // and a hit moves the cursor on.
                    mod_mant_sucursales_mini s = clscom.Search_SucursalDT(dt_sucursales,grid_pagos[e.Row, "sucursal"], true);
                    if (s.encontrado == 1) {
                        GridPagos_SelectNextCol(e.Col);
                    } else {
                        grid_pagos[e.Row, "sucursal"] = 0;
                    }
                } else if (e.Col == grid_pagos.Cols["valor"].Index) {
                    // Validar monto
                    if (grid_pagos[e.Row, "tipopago"].ToString() == "ANT" && Mycls.todec(grid_pagos[e.Row, "valor"]) > Mycls.todec(grid_pagos[e.Row, "baseret"])) {
                        e.Cancel = true;
                        grid_pagos[e.Row, "valor"] = 0;
                        clscom.msgexcl("Valor de abono no es correcto!","");
                    }
                    GridPagos_Sumatoria();
                }  
            } catch {
            }
        }

        private void grid_pagos_CellChanged(object sender, RowColEventArgs e)
        {
        }

        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is consumed so it does not reach the grid's editor handling.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            // F4 inserts a blank payment line at the current row when that row has a value, then
            // puts the cursor on the type column.
            if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0)
                {
                    GridPagos_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["tipopago"].Index;
                    return;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_pagos.Row > 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) 
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridPagos_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["tipopago"].Index);
                    }
                    GridPagos_Sumatoria();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) {
                if (grid_pagos.Col == grid_pagos.Cols["tipopago"].Index) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F5 on the type column opens no lookup. The flag is set and cleared straight
                    // away.
                    m_browsing = true;
                    m_browsing = false;
                    return;
                    
                } else  if (grid_pagos.Col == grid_pagos.Cols["cuenta"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV") {
                    e.Handled = true;
                    m_browsing = true;
                    e.SuppressKeyPress = true;
                    // The account list opens with the current code passed in. The chosen account
                    // replaces code, type and name.
                    mod_cont_cuentas_mini cuenta = clscom.Lista_Cuentas(grid_pagos[grid_pagos.Row, "cuenta"].ToString(), "", true);
                    if (cuenta.encontrado == 1)
                    {
                        grid_pagos[grid_pagos.Row, "cuenta"] = cuenta.cta_codigo;
                        grid_pagos[grid_pagos.Row, "cta_tipo"] = cuenta.cta_tipo;
                        grid_pagos[grid_pagos.Row, "cuentadesc"] = cuenta.cta_nombre;
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    m_browsing = false;
                    return;

                } else if (grid_pagos.Col == grid_pagos.Cols["anexo"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV") {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // The same first-digit test as in AfterEdit picks the cost centre list for
                    // result accounts.
                    if (Mycls.toint(grid_pagos[grid_pagos.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                    {
                        m_browsing = true;
                        mod_cont_centcostos m = clscom.Lista_ContCentrosDT(dt_centros);
                        if (m.encontrado == 1)
                        {
                            grid_pagos[grid_pagos.Row, "anexo"] = m.cent_num;
                            GridPagos_SelectNextCol(grid_pagos.Col + 1);
                        }
                        m_browsing = false;
                        return;
                    }
                    else
                    {
                        if (grid_pagos[grid_pagos.Row, "cta_tipo"].ToString() == "1") {
                            m_browsing = true;
                            mod_cxc_clientes_mini cliente = clscom.Lista_Clientes();
                            if (cliente.encontrado == 1)
                            {
                                // The chosen number is stored as text. Later reads convert it with
                                // tolng.
                                grid_pagos[grid_pagos.Row, "anexo"] = cliente.cliente_num.ToString();
                                GridPagos_SelectNextCol(grid_pagos.Col + 1);
                            }
                            m_browsing = false;
                            return;
                        } else if (grid_pagos[grid_pagos.Row, "cta_tipo"].ToString() == "2") {
                            m_browsing = true;
                            mod_cxp_proveedores_mini proveedor = clscom.Lista_Proveedores();
                            if (proveedor.encontrado == 1)
                            {
                                grid_pagos[grid_pagos.Row, "anexo"] = proveedor.prov_num.ToString();
                                GridPagos_SelectNextCol(grid_pagos.Col + 1);
                            }
                            m_browsing = false;
                            return;
                        } else if (grid_pagos[grid_pagos.Row, "cta_tipo"].ToString() == "3") {
                            m_browsing = true;
                            mod_rol_empleados_mini empleado = clscom.Lista_Empleados(false, true, 0);
                            if (empleado.encontrado == 1)
                            {
                                grid_pagos[grid_pagos.Row, "anexo"] = empleado.empl_numero.ToString();
                                GridPagos_SelectNextCol(grid_pagos.Col + 1);
                            }
                            m_browsing = false;
                            return;
                        }
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["sucursal"].Index  && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV") {
                    e.Handled = true;
                    m_browsing = true;
                    e.SuppressKeyPress = true;
                    mod_mant_sucursales_mini s = clscom.Lista_SucursalesDT(dt_sucursales);
                    if (s.encontrado == 1)
                    {
                        grid_pagos[grid_pagos.Row, "sucursal"] = s.suc_numero;
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    m_browsing = false;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last line appends a new line only when that line has a value.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) {
                    this.GridPagos_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                // As in the detail grid, Right skips to the next allowed column, then appends a
                // line or wraps to the next row's account column.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!GridPagos_SelectNextCol(grid_pagos.Col + 1))
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0) {
                        this.GridPagos_AgregarLinea(0);
                        return;
                    }
                    if (grid_pagos.Row < grid_pagos.Rows.Count - 1) {
                        grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["cuenta"].Index);
                    }
                }
            }
        }

        private void grid_pagos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rule as grid_detalle_Leave: keep row 1, and don't remove anything while a
                // lookup dialog is open.
                if (grid_pagos.Row > 1) {
                    // Payment lines are judged by an empty type here, while AfterSelChange removes
                    // lines by zero value.
                    if (!m_browsing && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "") { 
                        grid_pagos.RemoveItem(grid_pagos.Row);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same search as GridDetalle_SelectNextCol, using the payment grid's selectable columns.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            int selr = 0;
            if (col < grid_pagos.Cols.Count - 1) {
                for (int c = col; c <= grid_pagos.Cols.Count - 1; c++) {
                    if (GridPagos_IsColSelectable(c)) {
                        selr = c;
                        break;
                    }
                }
            }
            if (selr > 0) {
                grid_pagos.Select(grid_pagos.Row, selr);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of GridPagos_SelectNextCol towards the left. On the header row only Col is set.
        /// </summary>
        private void GridPagos_SelectPrevCol(int col)
        {
            int selr = -1;
            if (col < grid_pagos.Cols.Count - 1) {
                for (int c = col; c >= 0; c--) {
                    if (GridPagos_IsColSelectable(c)) {
                        selr = c;
                        break;
                    }
                }
            }
            if (selr >= 0) {
                if (grid_pagos.Row > 0) {
                    grid_pagos.Select(grid_pagos.Row, selr);
                } else {
                    grid_pagos.Col = selr;
                }
            }
        }

        private bool GridPagos_IsColSelectable(int col)
        {
            if (grid_pagos.Cols[col].Visible)
            {
                string rtipo = "";
                string rctapago = "";

                // Outside a data row both strings stay "", so account, anexo and branch remain
                // reachable but "valor" does not.
                if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1) {
                    if (grid_pagos[grid_pagos.Row, "tipopago"] != null) {
                        rtipo = grid_pagos[grid_pagos.Row, "tipopago"].ToString().Trim();
                    }
                    if (grid_pagos[grid_pagos.Row, "cuenta"] != null) {
                        rctapago = grid_pagos[grid_pagos.Row, "cuenta"].ToString().Trim();
                    }
                }

                // On "DEV" lines the account, anexo and branch cannot be reached. "valor" can only
                // be reached once the line has an account.
                if (rtipo != "DEV"){ 
                    if (grid_pagos.Cols[col].Name == "cuenta") {
                        return true;
                    } else if (grid_pagos.Cols[col].Name == "anexo") {
                        return true;
                    } else if (grid_pagos.Cols[col].Name == "sucursal") {
                        return true;
                    }
                }
                if (grid_pagos.Cols[col].Name == "valor" && rctapago != "") {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Editability does not depend on the line's type: the four visible input columns are
        /// always editable, and every other column is not.
        /// </summary>
        private bool GridPagos_IsColModifiable(int col)
        {
            if (grid_pagos.Cols[col].Visible) {
                string rtipo = grid_pagos[grid_pagos.Row, "tipopago"].ToString();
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

        /// <summary>
        /// Row 0 appends at the end. Any other value inserts at that index, and the new line is
        /// filled with the current note type's defaults.
        /// </summary>
        private void GridPagos_AgregarLinea(int row)
        {
            if (row == 0) {
                grid_pagos.AddItem("");
                row = grid_pagos.Rows.Count - 1;
            } else {
                grid_pagos.AddItem("", row);
            }
            GridPagos_ResetLinea(row);
            // The selection goes to the account column of the last row.
            grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["cuenta"].Index);
        }

        private void GridPagos_ResetLinea(int row)
        {
            try
            {
                // A new payment line starts with the note type and that type's default account.
                // The user normally only fills in the value, and any other account is picked per
                // line.
                grid_pagos[row, "tipopago"] = txt_tiponota.Text;
                grid_pagos[row, "tipodesc"] = txt_tiponota_desc.Text;
                grid_pagos[row, "cuenta"] = m_cuenta;
                grid_pagos[row, "cuentadesc"] = m_cuenta_desc;
                grid_pagos[row, "cta_tipo"] = m_cta_tipo;
                grid_pagos[row, "anexo"] = 0;
                grid_pagos[row, "sucursal"] = 0;
                grid_pagos[row, "valor"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes txt_abonos from the "valor" column and refreshes the balance display. Any
        /// exception is swallowed so a bad cell never interrupts editing.
        /// </summary>
        private void GridPagos_Sumatoria()
        {
            try {
                // The total starts from 0 and is rebuilt on each call, so removed lines drop out.
                txt_abonos.Value = 0;
                for (int f = 1; f <= grid_pagos.Rows.Count - 1; f++)
                {
                    // Each line is rounded to two decimals before it is added, and the total is
                    // rounded again, so the total matches the two-decimal display. An unrounded
                    // sum could leave a tiny difference that fails the equality check at save.
                    txt_abonos.Value = Mycls.todec(txt_abonos.Value) + Mycls.round(grid_pagos[f, "valor"],2);
                }
                txt_abonos.Value = Mycls.round(txt_abonos.Value,2);
                // Example: abonos 120.00 and documentos 100.00 show 20.00 labelled "Diferencia:"
                // in bold. Abonos 80.00 show 20.00 labelled "Saldo:". Either way txt_saldo holds
                // the absolute difference.
                if (Mycls.todec(txt_abonos.Value) > Mycls.todec(txt_documentos.Value)) {
                    txt_saldo.Value = Mycls.todec(txt_abonos.Value) - Mycls.todec(txt_documentos.Value);
                    label_saldo.Text = "Diferencia:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                    txt_saldo.BackColor = sam3_styles.ColorBackClientes2;
                } else {
                    txt_saldo.Value = Mycls.todec(txt_documentos.Value) - Mycls.todec(txt_abonos.Value);
                    label_saldo.Text = "Saldo:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                    txt_saldo.BackColor = Color.FromArgb(255, 255, 254);
                }
            } catch {
            }
        }

        #endregion [ Pagos ]

        #region [ Comunes ]
        
        /// <summary>
        /// Shared key handler for the concept, date and time fields. Navigation keys are handled by
        /// KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
        }


        #endregion [Comunes]

        #region [ Comunes (sucursal, tiponota, vendedor) ]

        /// <summary>
        /// F5 opens the branch list from dt_sucursales. Tag and Value are set together, and Tab is
        /// sent only when BuscarSucursal confirms the branch.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
                if (sucursal.encontrado == 1) {
                    txt_sucursal.Tag = sucursal.suc_numero;
                    txt_sucursal.Value = sucursal.suc_numero;
                    if (BuscarSucursal()) {
                        SendKeys.Send("{TAB}");
                    }
                }
            } else {
                // Other keys go to the handler that only processes Enter.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_sucursal_Validating(object sender, CancelEventArgs e) {
            // Tag holds the last valid branch. Zero or a branch that isn't found restores it
            // instead of leaving an invalid number.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value)) {
                if (Mycls.toint(txt_sucursal.Value) > 0) {
                    BuscarSucursal();
                } else {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Returns true only when the branch exists in dt_sucursales. It is used at create time,
        /// after F5, and on Validating.
        /// </summary>
        private bool BuscarSucursal() {
            bool eresok = false;
            try {
                DataRow[] foundRows;
                // The filter compares suc_numero with the numeric value of the field. A branch not
                // found in dt_sucursales restores the previous value and returns false.
                foundRows = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
                if (foundRows.Length > 0) {
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = foundRows[0]["suc_descripcion"].ToString();
                    eresok = true;
                } else {
                    clscom.msgerror("Sucursal no válida", "");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            } catch (Exception ex) {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex, "", "");
            }
            return eresok;
        }

        /// <summary>
        /// F5 lists note types for the "CRE" transaction type. The chosen type's account is looked
        /// up, its name and type are taken from the result, and SetTipoNota rewrites the payment
        /// lines.
        /// </summary>
        private async void txt_tiponota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_tiponotas tiponota = clscom.Lista_RolTipoNotaDT(dt_tiponotas, "CRE");
                if (tiponota.encontrado == 1) {
                    txt_tiponota.Tag = tiponota.roltnot_abreviacion;
                    txt_tiponota.Text = tiponota.roltnot_abreviacion;
                    txt_tiponota_desc.Text = tiponota.roltnot_descripcion;
                    m_cuenta = tiponota.roltnot_cta.Trim();
                    mod_cont_cuentas_mini c = await clscom.Search_Cuenta(m_cuenta, false);
                    m_cuenta_desc = c.cta_nombre;
                    m_cta_tipo = c.cta_tipo;
                    SetTipoNota();
                    SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_tiponota_Validated(object sender, EventArgs e) {
            // Tag holds the last accepted note type. An unknown type shows an error and restores
            // it.
            if (txt_tiponota.Tag.ToString() != txt_tiponota.Text) {
                // The typed type is searched in dt_tiponotas under the same "CRE" filter as the F5
                // list.
                mod_rol_tiponotas tiponota = clscom.Search_RolTipoNotaDT(dt_tiponotas, "CRE", txt_tiponota.Text,false);
                if (tiponota.encontrado == 1) {
                    txt_tiponota.Tag = tiponota.roltnot_abreviacion;
                    txt_tiponota_desc.Text = tiponota.roltnot_descripcion;
                    m_cuenta = tiponota.roltnot_cta.Trim();
                    mod_cont_cuentas_mini c = await clscom.Search_Cuenta(m_cuenta, false);
                    m_cuenta_desc = c.cta_nombre;
                    m_cta_tipo = c.cta_tipo;
                    SetTipoNota();
                } else {
                    clscom.msgerror("Tipo de nota no es válida.", "");
                    txt_tiponota.Text = txt_tiponota.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Changing the note type rewrites type, account and account data on every existing payment
        /// line, replacing any account chosen by hand.
        /// </summary>
        private void SetTipoNota() {
            // Data rows run from 1. The header row 0 is left untouched.
            for (int f = 1; f <= grid_pagos.Rows.Count - 1; f++) {
                grid_pagos[f, "tipopago"] = txt_tiponota.Text;
                grid_pagos[f, "tipodesc"] = txt_tiponota_desc.Text;
                grid_pagos[f, "cuenta"] = m_cuenta;
                grid_pagos[f, "cuentadesc"] = m_cuenta_desc;
                grid_pagos[f, "cta_tipo"] = m_cta_tipo;
            }
            return;
        }
        #endregion

        #region [ Diseño ]

        /// <summary>
        /// Releases the designer components before the base form disposes its controls.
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
        /// Designer code. It builds the controls, loads both grids' columns and styles from
        /// resources, and wires every event handler above. It sets KeyPreview so the form sees keys
        /// first, and starts cmd_grabar disabled with the totals read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_ncs_data));
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.label_estado = new C1.Win.C1Input.C1Label();
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_documentos = new C1.Win.C1Input.C1NumericEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).BeginInit();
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
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(93, 55);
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
            this.loadcircle.Location = new System.Drawing.Point(817, 4);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(55, 52);
            this.loadcircle.TabIndex = 420;
            this.loadcircle.TabStop = false;
            // 
            // label_estado
            // 
            this.label_estado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estado.Location = new System.Drawing.Point(689, 27);
            this.label_estado.Margin = new System.Windows.Forms.Padding(1);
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
            this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipotrans.Location = new System.Drawing.Point(354, 7);
            this.txt_tipotrans.Margin = new System.Windows.Forms.Padding(1);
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
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_numero.Location = new System.Drawing.Point(389, 7);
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
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new System.Drawing.Point(291, 7);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(59, 20);
            this.Label16.TabIndex = 418;
            this.Label16.Text = "Número:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(6, 262);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(131, 21);
            this.Label13.TabIndex = 417;
            this.Label13.Text = "Pagos/Abonos:";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_concepto
            // 
            this.txt_concepto.AcceptsEscape = false;
            this.txt_concepto.AutoSize = false;
            this.txt_concepto.BackColor = System.Drawing.Color.White;
            this.txt_concepto.DateTimeInput = false;
            this.txt_concepto.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_concepto.Location = new System.Drawing.Point(93, 79);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(773, 20);
            this.txt_concepto.TabIndex = 9;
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
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 79);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(82, 20);
            this.Label14.TabIndex = 416;
            this.Label14.Text = "Concepto:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_saldo.Location = new System.Drawing.Point(637, 461);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(89, 20);
            this.label_saldo.TabIndex = 415;
            this.label_saldo.Text = "Saldo:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(637, 437);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(89, 20);
            this.Label12.TabIndex = 414;
            this.Label12.Text = "Total abonos:";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(614, 263);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(112, 20);
            this.Label11.TabIndex = 413;
            this.Label11.Text = "Total documentos:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(6, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(82, 20);
            this.Label4.TabIndex = 412;
            this.Label4.Text = "Empleado:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 106);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.Rows.MinSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Size = new System.Drawing.Size(862, 154);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 21;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_abonos
            // 
            this.txt_abonos.AcceptsEscape = false;
            this.txt_abonos.AutoSize = false;
            this.txt_abonos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_abonos.CustomFormat = "0.00";
            this.txt_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_abonos.Enabled = false;
            this.txt_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_abonos.Location = new System.Drawing.Point(731, 437);
            this.txt_abonos.Name = "txt_abonos";
            this.txt_abonos.NullText = "0";
            this.txt_abonos.ReadOnly = true;
            this.txt_abonos.Size = new System.Drawing.Size(111, 20);
            this.txt_abonos.TabIndex = 405;
            this.txt_abonos.TabStop = false;
            this.txt_abonos.Tag = null;
            this.txt_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(6, 31);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldo
            // 
            this.txt_saldo.AcceptsEscape = false;
            this.txt_saldo.AutoSize = false;
            this.txt_saldo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_saldo.CustomFormat = "0.00";
            this.txt_saldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_saldo.Enabled = false;
            this.txt_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldo.Location = new System.Drawing.Point(731, 461);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.NullText = "0";
            this.txt_saldo.ReadOnly = true;
            this.txt_saldo.Size = new System.Drawing.Size(111, 20);
            this.txt_saldo.TabIndex = 406;
            this.txt_saldo.TabStop = false;
            this.txt_saldo.Tag = null;
            this.txt_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
            this.grid_pagos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_pagos.ColumnInfo = resources.GetString("grid_pagos.ColumnInfo");
            this.grid_pagos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_pagos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_pagos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_pagos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_pagos.Location = new System.Drawing.Point(5, 291);
            this.grid_pagos.Name = "grid_pagos";
            this.grid_pagos.Rows.Count = 1;
            this.grid_pagos.Rows.DefaultSize = 19;
            this.grid_pagos.Rows.MaxSize = 19;
            this.grid_pagos.Rows.MinSize = 19;
            this.grid_pagos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_pagos.Size = new System.Drawing.Size(863, 142);
            this.grid_pagos.StyleInfo = resources.GetString("grid_pagos.StyleInfo");
            this.grid_pagos.TabIndex = 22;
            this.grid_pagos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_BeforeSelChange);
            this.grid_pagos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_pagos_AfterSelChange);
            this.grid_pagos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_StartEdit);
            this.grid_pagos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_AfterEdit);
            this.grid_pagos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_SetupEditor);
            this.grid_pagos.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_pagos_CellChanged);
            this.grid_pagos.Click += new System.EventHandler(this.grid_pagos_Click);
            this.grid_pagos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_pagos_KeyDown);
            this.grid_pagos.Leave += new System.EventHandler(this.grid_pagos_Leave);
            // 
            // txt_documentos
            // 
            this.txt_documentos.AcceptsEscape = false;
            this.txt_documentos.AutoSize = false;
            this.txt_documentos.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_documentos.CustomFormat = "0.00";
            this.txt_documentos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_documentos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_documentos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_documentos.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_documentos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_documentos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_documentos.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_documentos.Enabled = false;
            this.txt_documentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_documentos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_documentos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_documentos.Location = new System.Drawing.Point(730, 263);
            this.txt_documentos.Name = "txt_documentos";
            this.txt_documentos.NullText = "0";
            this.txt_documentos.ReadOnly = true;
            this.txt_documentos.Size = new System.Drawing.Size(111, 20);
            this.txt_documentos.TabIndex = 404;
            this.txt_documentos.TabStop = false;
            this.txt_documentos.Tag = null;
            this.txt_documentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_documentos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_documentos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_documentos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(6, 7);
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
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(193, 31);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(44, 20);
            this.txt_hora.TabIndex = 5;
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
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(93, 31);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(578, 3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(297, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nota de crédito (Nómina) :.";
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
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empleado_nombre.Location = new System.Drawing.Point(157, 55);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(1);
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
            this.cmd_grabar.Location = new System.Drawing.Point(6, 445);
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
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 445);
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
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.txt_tiponota_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tiponota_desc.Location = new System.Drawing.Point(394, 31);
            this.txt_tiponota_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota_desc.MaxLength = 240;
            this.txt_tiponota_desc.Name = "txt_tiponota_desc";
            this.txt_tiponota_desc.NumericInput = false;
            this.txt_tiponota_desc.ReadOnly = true;
            this.txt_tiponota_desc.Size = new System.Drawing.Size(200, 20);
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
            this.txt_tiponota.Enabled = false;
            this.txt_tiponota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tiponota.Location = new System.Drawing.Point(354, 31);
            this.txt_tiponota.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota.MaxLength = 3;
            this.txt_tiponota.Name = "txt_tiponota";
            this.txt_tiponota.NumericInput = false;
            this.txt_tiponota.Size = new System.Drawing.Size(36, 20);
            this.txt_tiponota.TabIndex = 6;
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
            this.Label6.Location = new System.Drawing.Point(291, 31);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(59, 20);
            this.Label6.TabIndex = 435;
            this.Label6.Text = "Tipo nota:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_trans_ncs_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 486);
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
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.txt_concepto);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_abonos);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_saldo);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.txt_documentos);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_empleado_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_trans_ncs_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nómina: Creando Nota de crédito";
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
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
