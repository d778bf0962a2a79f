/*
 * Creates or edits an internal credit note on receivables, made of a header (branch, date, client,
 * note type), a grid of documents the note is applied to, and a grid of payment lines that balance
 * it. The public entry points are Transacc_Crear and Transacc_Modificar. Each loads config and
 * lookup tables from the srv_cxc service into DataTables that the later branch, note type and cost
 * centre lookups read locally. Choosing a branch, client or note type runs SetTipoNota, which
 * rewrites every payment row from the shared account fields. The two Sumatoria methods keep the
 * totals and the difference box current as rows change. Saving runs VerificarAlGrabar and then
 * posts the header and the filtered rows in one request. Closing is routed through the cancel path
 * unless m_mustclose has been set.
 */
using C1.Win.C1FlexGrid;
using tormerix;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// One instance handles one note. The m_ fields carry header state between events. The two
    /// grids hold the rows, and row 0 of each is the header, so every loop over data rows starts at
    /// 1.
    /// </summary>
    public class cxc_trans_ncs_data : Form
    {
        /// <summary>
        /// Client document identifier copied from the client lookup or from the loaded note. The
        /// save copies it into pag_cliente_id on every payment row, and it is set to empty whenever
        /// the client is cleared or not found.
        /// </summary>
        private string m_clienteid = "";

        /// <summary>
        /// Create or modify mode. It decides the save's esnuevo flag, whether cancel notifies the
        /// server, whether pickers receive the note's own key, and whether printing is offered
        /// after saving.
        /// </summary>
        private e_estado m_estado;

        /// <summary>
        /// Amount in the apagar cell captured when editing starts. AfterEdit writes it back when
        /// the new amount exceeds the row's saldo, so a rejected edit restores the previous amount
        /// and not zero.
        /// </summary>
        private decimal last_abono;

        /// <summary>
        /// Default branch taken from the init config. Transacc_Crear places it in the branch field
        /// and validates it through BuscarSucursal.
        /// </summary>
        private int m_def_sucursal;

        /// <summary>
        /// Set just before the form closes itself after a cancel, a successful save or a failed
        /// load. FormClosing lets the close through only when this is true, apart from shutdown and
        /// Task Manager closes.
        /// </summary>
        private bool m_mustclose;

        /// <summary>
        /// Permission to change the date and time, read from config in both modes. It drives
        /// ReadOnly and TabStop of both fields.
        /// </summary>
        private bool m_permiso_modfecha;

        /// <summary>
        /// Permission to change the branch, read only in create mode. In modify mode the branch
        /// field is always disabled.
        /// </summary>
        private bool m_permiso_modsucursal;

        /// <summary>
        /// Raised around grid pickers and lookup dialogs. While it is true, both grid Leave
        /// handlers skip deleting the current row, because the dialog taking focus would otherwise
        /// fire Leave on a row that is still being filled.
        /// </summary>
        private bool m_browsing;

        /// <summary>
        /// Trimmed account of the current note type. New non-DEV payment rows take it, SetTipoNota
        /// rewrites existing non-DEV rows with it, and it is the fallback when a typed account is
        /// not found.
        /// </summary>
        private string m_cuenta = "";

        /// <summary>
        /// Name of m_cuenta, shown in the cuentadesc column of non-DEV rows.
        /// </summary>
        private string m_cuenta_desc = "";

        /// <summary>
        /// Type code of m_cuenta from the account lookup. Rows copy it into cta_tipo, and the anexo
        /// checks read that value, where 1, 2 and 3 select client, supplier and employee lookups.
        /// </summary>
        private string m_cta_tipo = "";

        /// <summary>
        /// Return account of the selected branch, read from suc_cta_ncxdev in BuscarSucursal. DEV
        /// payment rows use it instead of the note type's account.
        /// </summary>
        private string m_cuentadev = "";

        /// <summary>
        /// Type code of m_cuentadev, copied to cta_tipo on DEV rows.
        /// </summary>
        private string m_cta_tipo_dev = "";

        /// <summary>
        /// Name of m_cuentadev, shown in cuentadesc on DEV rows.
        /// </summary>
        private string m_cuentadev_desc = "";

        /// <summary>
        /// Permission string from config, passed to the client list opened with F5 on the client
        /// field.
        /// </summary>
        private string m_permiso_clientes = "";

        /// <summary>
        /// Branch table from the server response. BuscarSucursal filters it by suc_numero, the
        /// branch pickers list it, and payment rows validate their sucursal against it.
        /// </summary>
        private DataTable dt_sucursales;

        /// <summary>
        /// Note type table from the server response. It is searched by transaction type plus
        /// abbreviation, so a type only matches within the current txt_tipotrans.
        /// </summary>
        private DataTable dt_tiponotas;

        /// <summary>
        /// Documents already in the detail grid, rebuilt before each F5 document picker opens and
        /// handed to the picker.
        /// </summary>
        private DataTable dt_docs;

        /// <summary>
        /// Cost centre table from the server response. Payment rows whose account starts with 4 or
        /// more validate and pick their anexo from it.
        /// </summary>
        private DataTable dt_centros;

        /// <summary>
        /// Helper instance used for every server call, lookup, message box and report on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Client number. Its Tag holds the last number that was looked up or cleared, and
        /// Validating compares the two to decide whether a new lookup is needed.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;

        internal tormerix.sam_spinner loadcircle;

        internal C1.Win.C1Input.C1Label label_estado;

        /// <summary>
        /// Transaction type, CRE on create or the caller's tipo on modify. It filters note types
        /// and is sent as the note's tipo in the save, the cancel and the picker parameters.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;

        /// <summary>
        /// Note number, 0 for a new note. The save sends it as the note number of the header and of
        /// every row.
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
        /// Document rows. Their columns are read and written by name: tipodoc, suc, tipo,
        /// numerosam, linea, fechadoc, referencia, valordoc, saldo, apagar and valido.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;

        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;

        internal System.Windows.Forms.Label Label2;

        /// <summary>
        /// Difference between the two totals, always non-negative. The label beside it is set by
        /// whichever Sumatoria method ran last.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldoanticipo;

        /// <summary>
        /// Payment rows. Their columns are read and written by name, among them tipopago, cuenta,
        /// cta_tipo, anexo, sucursal, documento, fdoc, saldo and valor.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_pagos;

        internal C1.Win.C1Input.C1NumericEdit txt_totaldocumentos;

        internal System.Windows.Forms.Label Label1;

        internal C1.Win.C1Input.C1DateEdit txt_hora;

        internal C1.Win.C1Input.C1DateEdit txt_fecha;

        internal C1.Win.C1Input.C1Label C1Label13;

        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;

        internal tormerix.sam_button cmd_grabar;

        internal tormerix.sam_button cmd_cancelar;

        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;

        /// <summary>
        /// Branch number. Its Tag holds the last accepted branch, which failed lookups restore.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;

        internal C1.Win.C1Input.C1TextBox txt_tiponota_desc;

        /// <summary>
        /// Note type abbreviation. Its Tag holds the last accepted value, which Validated compares
        /// against and restores on an unknown entry.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tiponota;

        internal System.Windows.Forms.Label Label6;

        /// <summary>
        /// Only builds the controls. Data is loaded by Transacc_Crear or Transacc_Modificar.
        /// </summary>
        public cxc_trans_ncs_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved per user under this form's Name, keeping the designer
        /// position when nothing is stored. It also tints the branch field and payment grid and
        /// prepares dt_docs.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_sucursal.BackColor = sam3_styles.ColorBackClientes1;
            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;
            // The combo offers exactly the two texts that Transacc_Modificar produces from the
            // stored codes D and C and that the save reduces back to their first letter.
            grid_detalle.Cols["tipodoc"].ComboList = "DOCUMENTO|CHEQUE";
            // dt_docs is built here with the key columns that identify a document line, for the
            // pickers opened with F5.
            dt_docs = new DataTable("docs");
            // The column order suc, tipo, numerosam, linea must match the positional Rows.Add call
            // in the detail grid's F5 handler.
            dt_docs.Columns.Add("suc", Type.GetType("System.Int16"));
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam", Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", Type.GetType("System.Int16"));
        }

        /// <summary>
        /// Writes the position under the same keys Load reads, so the next instance opens where
        /// this one was closed.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only when not minimized, because a minimized window's Left/Top
            // do not give a usable position.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused unless m_mustclose is set. The close is routed through the cancel
            // button so the user confirms, and an edit also sends its cancel call to the server.
            // Shutdown and Task Manager closes are let through.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                // Because the close is cancelled and the cancel button is clicked, the form only
                // closes when cmd_cancelar_Click sets m_mustclose and calls Close again, which
                // comes back here with the flag set.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so it sees keys before the focused control. Escape and
        /// Ctrl+G are handled here with no modifier keys. Ctrl+G works only while the save button
        /// is enabled, which needs a successful load.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // SuppressKeyPress keeps the Escape from reaching the focused control after it is
                // handled here.
                e.Handled = true; e.SuppressKeyPress = true;
                // While a date dropdown is open, Escape only closes it and does not cancel.
                if (!txt_fecha.DroppedDown && !txt_hora.DroppedDown)
                {
                    // Escape inside the detail grid returns focus to the concept field instead of
                    // cancelling the transaction.
                    if (grid_detalle.Focused)
                    {
                        txt_concepto.Focus();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled) { e.Handled = true; e.SuppressKeyPress = true; cmd_grabar.PerformClick(); }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An async void entry point: it returns to the caller at the first await and carries on
        /// when the init response arrives. Exceptions inside the try are shown with msgerror_ex and
        /// not rethrown. Its steps are init data, branch, permissions, client reset, default note
        /// type, one blank row per grid, and focus.
        /// </summary>
        public async void Transacc_Crear()
        {
            // The spinner runs for the whole setup and is stopped after the try, whether it failed
            // or not.
            loadcircle.Start();
            m_estado = e_estado.e_estado_crear;

            // txt_tipotrans is fixed at CRE for new notes, and every later note type lookup and
            // the save use it.
            Text = "Creando Nota de Crédito (Interna)";
            label_estado.Text = "* Nuevo comprobante *";
            txt_tipotrans.Text = "CRE";

            try
            {
                // If init fails, save and both grids stay disabled, but the rest of the setup
                // still runs with default values.
                mod_apiresp apiresp1 = await clscom.Api_Get("srv_cxc", "cxc_trans_ncs_data_init", "", true, e_servidor.local);
                if (apiresp1.valido) 
                {
                    // config is an array whose first element holds the settings. mant_sucursales,
                    // cxc_tiponotas and cont_centcostos are arrays deserialised straight into
                    // DataTables.
                    var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp1.content);

                    txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
                    m_def_sucursal = Mycls.toint(data["config"].First["DEFAULT_SUCURSAL"]);
                    m_permiso_clientes = data["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_modsucursal = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_cons);
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_cons);

                    // These tables back every later local lookup. If init does not answer with a
                    // valid response they stay unset.
                    dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                    dt_tiponotas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["cxc_tiponotas"].ToString());
                    dt_centros = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["cont_centcostos"].ToString());

                    // The save button and both grids are designer-disabled, and only a valid init
                    // response enables them.
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                    grid_pagos.Enabled = true;
                }

                // The form starts on the user's default branch. The field is editable only with
                // the branch permission.
                txt_sucursal.Value = m_def_sucursal;
                // Awaited so that the branch's return account is in m_cuentadev before the payment
                // row is created below.
                await BuscarSucursal();

                txt_sucursal.Enabled = m_permiso_modsucursal;

                // ReadOnly and TabStop follow the same permission, so without it Tab also skips
                // the date and time.
                txt_fecha.ReadOnly = !m_permiso_modfecha;
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = !m_permiso_modfecha;
                txt_hora.TabStop = m_permiso_modfecha;

                // Tag is reset with Value so Validating sees no change until the user types a
                // different number.
                txt_cliente.Value = 0;
                txt_cliente.Tag = 0;
                txt_cliente_nombre.Text = "";
                m_clienteid = "";

                // New notes default to type CRU. Its account becomes the default for payment rows.
                txt_tiponota.Tag = "CRU";
                txt_tiponota.Text = "CRU";
                // The lookup runs against the local table loaded above, keyed by transaction type
                // and note type.
                SamServer.mod_cxc_tiponotas cxc_tipo_nota = clscom.Search_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text);
                if (cxc_tipo_nota.encontrado == 1)
                {
                    txt_tiponota_desc.Text = cxc_tipo_nota.cxctnot_descripcion;
                    m_cuenta = cxc_tipo_nota.cxctnot_cta.Trim();
                    // When the account is not found, m_cta_tipo and m_cuenta_desc keep their
                    // previous values, which are empty strings on a fresh form.
                    SamServer.mod_cont_cuentas_mini cont_cuenta1 = await clscom.Search_Cuenta(m_cuenta);
                    if (cont_cuenta1.encontrado == 1)
                    {
                        m_cta_tipo = cont_cuenta1.cta_tipo;
                        m_cuenta_desc = cont_cuenta1.cta_nombre;
                    }
                }

                // The detail row must exist before Row/Col are set below, because row 1 is
                // addressed directly.
                GridDetalle_AgregarLinea();

                // Added after m_cuenta is set, so the first payment row starts with the CRU
                // account and its description.
                GridPagos_AgregarLinea();

                // Row 1 is the first data row, because the designer leaves only the header row in
                // each grid.
                grid_detalle.Row = 1;
                grid_detalle.Col = grid_detalle.Cols["numerosam"].Index;
                grid_pagos.Row = 1;
                grid_pagos.Col = grid_pagos.Cols["cuenta"].Index;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();

            // Focus goes to the branch when it is enabled, otherwise to the date, otherwise to the
            // client.
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
            }
            else
            {
                txt_cliente.Focus();
            }
        }

        /// <summary>
        /// tipo, suc and num together identify the saved note. The same three values go to the load
        /// request here and to the cancel request later. Like Transacc_Crear, this is async void
        /// and shows its own exceptions.
        /// </summary>
        public async void Transacc_Modificar(string tipo, int suc, long num)
        {
            m_estado = e_estado.e_estado_modificar;

            Text = "Modificando Nota de crédito (Interna)";
            label_estado.Text = "* Modificando *";

            txt_tipotrans.Text = tipo;
            txt_numero.Value = num;

            try
            {
                // suc and num are numeric, so only tipo adds free text to the query string.
                string urldata = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + num.ToString();
                mod_apiresp apiresp1 = await clscom.Api_Get("srv_cxc", "cxc_trans_ncs_data_mod", urldata, true, e_servidor.local);
                if (apiresp1.valido)
                {
                    var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp1.content);

                    // The header is the first element of the cxc_notas array, while details and
                    // payments are whole arrays. All three use the helper's nullable settings when
                    // deserialising.
                    SamServer.mod_cxc_notas cxc_nota = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_notas>(data["cxc_notas"].First.ToString(), clscom.ApiSettingNullable());

                    System.Collections.Generic.List<SamServer.mod_cxc_notas_det> cxc_notadet = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<SamServer.mod_cxc_notas_det>>(data["cxc_notas_det"].ToString(), clscom.ApiSettingNullable());
                    System.Collections.Generic.List<SamServer.mod_cxc_pagos> cxc_pago = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<SamServer.mod_cxc_pagos>>(data["cxc_pagos"].ToString(), clscom.ApiSettingNullable());

                    // Only the client and date permissions are read here. The branch permission is
                    // not needed because the branch is locked on modification.
                    m_permiso_clientes = data["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_cons);
                    dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                    dt_tiponotas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["cxc_tiponotas"].ToString());
                    dt_centros = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["cont_centcostos"].ToString());

                    txt_sucursal.Value = suc;
                    await BuscarSucursal();
                    // The branch is fixed on modification because the note's key includes it.
                    txt_sucursal.Enabled = false;

                    txt_fecha.Value = cxc_nota.not_fecha;
                    txt_hora.Value = cxc_nota.not_hora;
                    // Tag is set before Value so the client's Validating handler treats the loaded
                    // client as already looked up. The field is then disabled.
                    txt_cliente.Tag = cxc_nota.not_cliente;
                    txt_cliente.Value = cxc_nota.not_cliente;
                    txt_cliente_nombre.Text = cxc_nota.not_cliente_nombre;
                    // The document identifier comes from the stored note, not from a new client
                    // lookup.
                    m_clienteid = cxc_nota.cliente_doc;
                    txt_cliente.Enabled = false;
                    txt_concepto.Text = cxc_nota.not_concepto;
                    txt_tiponota.Tag = cxc_nota.not_tip_crdb;
                    txt_tiponota.Text = cxc_nota.not_tip_crdb;
                    SamServer.mod_cxc_tiponotas cxc_tipo_nota = clscom.Search_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text);
                    if (cxc_tipo_nota.encontrado == 1)
                    {
                        txt_tiponota_desc.Text = cxc_tipo_nota.cxctnot_descripcion;
                        m_cuenta = cxc_tipo_nota.cxctnot_cta.Trim();
                        SamServer.mod_cont_cuentas_mini cont_cuenta1 = await clscom.Search_Cuenta(m_cuenta);
                        if (cont_cuenta1.encontrado == 1)
                        {
                            m_cta_tipo = cont_cuenta1.cta_tipo;
                            m_cuenta_desc = cont_cuenta1.cta_nombre;
                        }
                    }
                    // The note type is locked once loaded, so the payment rows keep the type they
                    // were saved with.
                    txt_tiponota.Enabled = false;

                    // Every loaded detail row gets valido 1, so its apagar stays editable and the
                    // selection and Leave handlers do not delete it.
                    foreach (SamServer.mod_cxc_notas_det det in cxc_notadet)
                    {
                        // Stored codes map to the combo texts: D is DOCUMENTO and C is CHEQUE. The
                        // save takes the first letter back.
                        grid_detalle.AddItem(det.notd_tipodoc == "D" ? "DOCUMENTO" : (det.notd_tipodoc == "C" ? "CHEQUE" : ""));
                        // AddItem appends at the end, so the new row is the last index, Rows.Count
                        // - 1.
                        int row = grid_detalle.Rows.Count - 1;

                        grid_detalle[row, "suc"] = det.notd_cr_doc_suc;
                        grid_detalle[row, "tipo"] = det.notd_cr_doc_tipo;
                        grid_detalle[row, "numerosam"] = det.notd_cr_doc_num;
                        grid_detalle[row, "linea"] = det.notd_cr_doc_linea;
                        grid_detalle[row, "fechadoc"] = det.notd_doc_fecha;
                        grid_detalle[row, "referencia"] = det.notd_doc_ref;
                        grid_detalle[row, "valordoc"] = det.notd_doc_valor;
                        grid_detalle[row, "saldo"] = det.notd_saldoxpagar;
                        grid_detalle[row, "apagar"] = det.notd_cr_aplicar;
                        grid_detalle[row, "valido"] = 1;
                    }

                    // The first cell text passed to AddItem is the payment type. Every column,
                    // including tipopago, is then set by name.
                    foreach (SamServer.mod_cxc_pagos pag in cxc_pago)
                    {
                        grid_pagos.AddItem(pag.pag_tippago);
                        int row = grid_pagos.Rows.Count - 1;

                        grid_pagos[row, "tipopago"] = pag.pag_tippago;
                        grid_pagos[row, "tipodesc"] = pag.cxctnot_descripcion;
                        grid_pagos[row, "cuenta"] = pag.pag_cta_caja;
                        grid_pagos[row, "cuentadesc"] = pag.cta_nombre;
                        grid_pagos[row, "anexo"] = pag.pag_anexo;
                        grid_pagos[row, "sucursal"] = pag.pag_num_suc;
                        grid_pagos[row, "tipodoc"] = pag.pag_num_tipo;
                        grid_pagos[row, "documento"] = pag.pag_num_chdev;
                        grid_pagos[row, "linea"] = pag.pag_num_linea;
                        // fdoc holds dd/MM/yyyy text, or an empty string when the stored date is
                        // not valid. The save turns it back into a date only when isdatevalid
                        // accepts it.
                        grid_pagos[row, "fdoc"] = Mycls.isdatevalid(pag.pag_fdeposito) ? pag.pag_fdeposito.ToString("dd/MM/yyyy") : "";
                        // The saldo column carries pag_ret_base, and the save writes saldo back
                        // into pag_ret_base, so the value passes through unchanged.
                        grid_pagos[row, "saldo"] = pag.pag_ret_base;
                        grid_pagos[row, "valor"] = pag.pag_valor;
                    }

                    // The save button and the grids are enabled only after a valid response, as in
                    // create mode.
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                    grid_pagos.Enabled = true;
                }
                else
                {
                    // If the note could not be loaded, the form closes without asking. m_mustclose
                    // bypasses the cancel prompt.
                    m_mustclose = true;
                    Close();
                    return;
                }

                txt_fecha.ReadOnly = !m_permiso_modfecha;
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = !m_permiso_modfecha;
                txt_hora.TabStop = m_permiso_modfecha;

                // Details are summed first and payments second, so the label and colour of the
                // difference box come from GridPagos_Sumatoria.
                GridDetalle_Sumatoria();
                GridPagos_Sumatoria();

                // A loaded note with no rows still gets one blank entry row in each grid.
                if (grid_detalle.Rows.Count == 1)
                {
                    GridDetalle_AgregarLinea();
                }

                if (grid_pagos.Rows.Count == 1)
                {
                    GridPagos_AgregarLinea();
                }

                grid_detalle.Row = 1;
                grid_detalle.Col = grid_detalle.Cols["numerosam"].Index;
                grid_pagos.Row = 1;
                grid_pagos.Col = grid_pagos.Cols["cuenta"].Index;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The branch is disabled in this mode, so focus lands on the date or, failing that,
            // the client.
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
            }
            else
            {
                txt_cliente.Focus();
            }
        }

        /// <summary>
        /// F5 opens the client list, limited by m_permiso_clientes, unless the field is ReadOnly.
        /// Other keys go to the shared Enter handler.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes f = new cxc_lista_clientes();
                f.m_param_permiso = m_permiso_clientes;
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = f.m_return_cliente;

                    // The lookup fills the name and document identifier for the chosen number.
                    BuscarCliente();

                    // Tag holds the last client that was looked up, so Validating queries again
                    // only when the number changes.
                    txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
                    // DEV payment rows take the client as anexo, so they are rewritten with the
                    // new client.
                    SetTipoNota();
                    // After a pick, a Tab keystroke moves focus on as if the user had pressed it.
                    SendKeys.Send("{TAB}");
                }

                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here whatever the result.
                f.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
                return;
            }

            // Every key other than F5 goes to the shared handler, which gets the key event only.
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Validation runs when the client field loses focus, and it looks the client up only when
        /// the number differs from Tag.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cliente.Value == null)
            {
                // An emptied field counts as 0, so the comparison below sees a number and clears
                // the client.
                txt_cliente.Value = 0;
            }

            // Zero or empty clears the client. Any other new number is looked up.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    this.BuscarCliente();
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                    m_clienteid = "";
                }

                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// A client that is not found resets the field to 0. This also clears the tracking Tag so
        /// the next entry is looked up.
        /// </summary>
        private async void BuscarCliente()
        {
            // Queries the server by client number with bydoc=0. The document identifier, name and
            // Tag are set only from a valid response.
            bool found = false;

            // The field's numeric value is the id parameter of the query.
            mod_apiresp apiresp1 = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", "id=" + txt_cliente.Value.ToString() + "&bydoc=0", true, e_servidor.local);
            if (apiresp1.valido)
            {
                SamServer.mod_cxc_clientes cxc_cliente1 = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(apiresp1.content);

                txt_cliente_nombre.Text = cxc_cliente1.cliente_nombre;
                m_clienteid = cxc_cliente1.cliente_doc;
                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
                // The client number feeds the anexo of DEV rows, so the payment rows are
                // refreshed.
                SetTipoNota();
                found = true;
            }

            if (!found)
            {
                txt_cliente_nombre.Text = "";
                m_clienteid = "";

                txt_cliente.Value = 0;
                txt_cliente.Tag = 0;
            }
        }

        /// <summary>
        /// In modify mode the server is told the edit was abandoned. The list form is then reloaded
        /// in both modes before closing.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // If the user answers no, nothing happens. Since FormClosing has already cancelled the
            // close, the form stays open.
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // The form closes whatever this call returns.
                        mod_apiresp apiresp1 = await clscom.Api_Get("srv_cxc", "cxc_trans_ncs_data_cancel", "tipo=" + txt_tipotrans.Text + "&suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString(), true, e_servidor.local);
                    }

                    // The list form is found by name among open forms and reloaded if present, so
                    // it shows the current state of the notes.
                    cxc_trans_ncs fx = (cxc_trans_ncs)sam3_core.FormaGetObj("cxc_trans_ncs");
                    if (fx != null) { fx.Lista_Cargar(true); }

                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure: client, equal totals, each
        /// applied document, then each payment. The failing row is focused before the message. Any
        /// exception is shown and counts as a failure.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            try
            {
                int sucursal = Mycls.toint(txt_sucursal.Value);

                // The client is checked first. Without one, the document and payment checks are
                // not reached.
                if (Mycls.tolng(txt_cliente.Value) == 0L)
                {
                    clscom.msgexcl("Error en cliente seleccionado.", "");
                    txt_cliente.Focus();
                    return false;
                }

                // The save requires applied documents and payments to match exactly. Any
                // difference blocks it.
                if (Mycls.todec(txt_totaldocumentos.Value) != Mycls.todec(txt_totalabonos.Value))
                {
                    clscom.msgexcl("Total de abonos y documentos no son iguales.", "");
                    return false;
                }

                // Only rows with both a document number and a positive amount are checked. This is
                // the same filter the save loop uses, so rows that are skipped here are also not
                // sent.
                for (int n = 1; n <= grid_detalle.Rows.Count - 1; n++)
                {
                    if (Mycls.tolng(grid_detalle[n, "numerosam"]) > 0L && Mycls.todec(grid_detalle[n, "apagar"]) > 0M)
                    {
                        if (Mycls.tolng(grid_detalle[n, "numerosam"]) == 0L)
                        {
                            grid_detalle.Focus(); grid_detalle.Row = n; clscom.msgexcl("Debe indicar un documento válido para esta operación", ""); return false;
                        }

                        // A document row cannot apply more than its balance. Example: saldo 200.00
                        // and apagar 250.00 stops here on that row.
                        if (Mycls.todec(grid_detalle[n, "apagar"]) > Mycls.todec(grid_detalle[n, "saldo"]))
                        {
                            grid_detalle.Focus(); grid_detalle.Row = n; clscom.msgexcl("Valor a pagar no puede ser mayor al valor del documento", ""); return false;
                        }

                        // Periods are compared by month end, so any date within the same month
                        // passes. Example: a document dated the 15th with a note dated the 2nd of
                        // the same month gives equal month ends and is accepted. A note dated in
                        // the previous month is rejected.
                        if (Mycls.dateendofmonth(Mycls.todate(grid_detalle[n, "fechadoc"])) > Mycls.dateendofmonth(txt_fecha.Value))
                        {
                            grid_detalle.Focus(); grid_detalle.Row = n; clscom.msgexcl("Periodo (fecha) de la N/C no puede ser menor al periodo del documento.", ""); return false;
                        }
                    }
                }

                // Payment rows are checked separately from the document rows, because DEV rows and
                // account rows need different fields.
                for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
                {
                    // Same filter as the save loop: a type must be present and the value must be
                    // positive.
                    if (grid_pagos[n, "tipopago"].ToString().Trim() != "" && Mycls.todec(grid_pagos[n, "valor"]) > 0M)
                    {
                        if (grid_pagos[n, "cuenta"].ToString().Trim() == "")
                        {
                            grid_pagos.Focus(); grid_pagos.Row = n; clscom.msgexcl("Cuenta contable no seleccionada en el abono.", ""); return false;
                        }

                        // A DEV row draws on a return document, so it needs that document, a value
                        // within its balance, and a period check like the one for applied
                        // documents.
                        if (grid_pagos[n, "tipopago"].ToString() == "DEV")
                        {
                            if (Mycls.tolng(grid_pagos[n, "documento"]) == 0L)
                            {
                                grid_pagos.Focus(); grid_pagos.Row = n; clscom.msgexcl("Debe indicar un documento válido para esta operación", ""); return false;
                            }

                            // Example: a return with saldo 80.00 and valor 100.00 is rejected on
                            // this row.
                            if (Mycls.todec(grid_pagos[n, "valor"]) > Mycls.todec(grid_pagos[n, "saldo"]))
                            {
                                grid_pagos.Focus(); grid_pagos.Row = n; clscom.msgexcl("Valor a utilizar/cruzar no puede ser mayor al valor del documento", ""); return false;
                            }

                            if (Mycls.dateendofmonth(Mycls.todate(grid_pagos[n, "fdoc"])) > Mycls.dateendofmonth(txt_fecha.Value))
                            {
                                grid_pagos.Focus(); grid_pagos.Row = n; clscom.msgexcl("Periodo (fecha) del N/C no puede ser menor al periodo del documento.", ""); return false;
                            }
                        }
                        else
                        {
                            // The account's first character decides the class. At 4 or above it is
                            // treated as a result account, which needs both a branch and an
                            // anexo/centre. The empty-account check above ensures Substring has a
                            // character to read.
                            if (Mycls.toint(grid_pagos[n, "cuenta"].ToString().Trim().Substring(0, 1)) >= 4)
                            {
                                // Branch and anexo are checked only for result accounts. Accounts
                                // starting with 1 to 3 pass with both at 0.
                                if (Mycls.toint(grid_pagos[n, "sucursal"]) == 0)
                                {
                                    grid_pagos.Focus(); grid_pagos.Row = n; clscom.msgexcl("Debe especificar sucursal cuando selecciona una cuenta de resultado.", ""); return false;
                                }

                                if (Mycls.tolng(grid_pagos[n, "anexo"]) == 0L)
                                {
                                    grid_pagos.Focus(); grid_pagos.Row = n; clscom.msgexcl("Debe especificar anexo/centro cuando selecciona una cuenta de resultado.", ""); return false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                return false;
            }
        }

        /// <summary>
        /// The user confirms first, validation runs next, and only then is anything sent. Each
        /// early return leaves the form as it was.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The user confirms before validation. Validation messages then point at the offending
            // row.
            if (!clscom.msgyesno("Grabar Nota de crédito?")) {
                return;
            }

            if (!VerificarAlGrabar()) {
                return;
            }

            bool grabadocorrectamente = false;
            // Both buttons stay disabled while the request runs so the note cannot be sent twice.
            // They are re-enabled only if the save did not succeed.
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;

            try
            {
                // One object carries the header, the detail list and the payment list, so the
                // whole note goes to the server in a single request.
                var param = new SamServer.grp_cxc_notas();
                param.cxc_notas = new SamServer.mod_cxc_notas();
                param.cxc_notas_det = new System.Collections.Generic.List<SamServer.mod_cxc_notas_det>();
                param.cxc_pagos = new System.Collections.Generic.List<SamServer.mod_cxc_pagos>();

                loadcircle.Start();

                // The branch is read once and reused for the header and every row.
                int sucursal = Mycls.toint(txt_sucursal.Value);

                param.cxc_notas.not_sucursal = sucursal;
                param.cxc_notas.not_tipo = txt_tipotrans.Text;
                // For a new note this is 0.
                param.cxc_notas.not_numero = Mycls.tolng(txt_numero.Value);
                // These header fields are sent as fixed values, whatever the rows contain.
                param.cxc_notas.not_diario = 0L;
                param.cxc_notas.not_cliente = Mycls.tolng(txt_cliente.Value);
                param.cxc_notas.not_cliente_nombre = txt_cliente_nombre.Text;
                param.cxc_notas.not_fecha = Mycls.todate(txt_fecha.Value);
                param.cxc_notas.not_hora = Mycls.totime_dat(txt_hora.Value);
                param.cxc_notas.not_tip_crdb = txt_tiponota.Text;
                param.cxc_notas.not_usuario = sam3_core.m_usersession.usuario;
                param.cxc_notas.not_cta_caja = "";
                param.cxc_notas.not_concepto = txt_concepto.Text;
                // Both totals are the box values computed by the Sumatoria methods, which
                // VerificarAlGrabar has just found equal.
                param.cxc_notas.not_pagos = Mycls.todec(txt_totalabonos.Value);
                param.cxc_notas.not_facturas = Mycls.todec(txt_totaldocumentos.Value);
                param.cxc_notas.not_ret_fte = 0M;
                param.cxc_notas.not_ret_iva = 0M;
                param.cxc_notas.not_pagado = 1;
                param.cxc_notas.not_anticipo = 0;

                // Only rows with a document number and a positive apagar are sent, the same filter
                // the validation used.
                for (int n = 1; n <= grid_detalle.Rows.Count - 1; n++)
                {
                    if (Mycls.tolng(grid_detalle[n, "numerosam"]) > 0L && Mycls.todec(grid_detalle[n, "apagar"]) > 0M)
                    {
                        var det = new SamServer.mod_cxc_notas_det();
                        // Each detail row repeats the note's own key, branch, type and number, and
                        // the referenced document's key follows.
                        det.notd_doc_suc = sucursal;
                        det.notd_doc_tipo = txt_tipotrans.Text;
                        det.notd_doc_num = Mycls.tolng(txt_numero.Value);
                        // The line number is the grid row index. Rows filtered out above leave
                        // gaps in the numbering.
                        det.notd_doc_linea = n;
                        det.notd_cliente = Mycls.tolng(txt_cliente.Value);
                        det.notd_fecha = Mycls.todate(txt_fecha.Value);
                        det.notd_hora = Mycls.totime_dat(txt_hora.Value);
                        // The first letter of the combo text, D or C, is what the server stores.
                        det.notd_tipodoc = grid_detalle[n, "tipodoc"].ToString().Substring(0, 1);
                        det.notd_cr_doc_suc = Mycls.toint(grid_detalle[n, "suc"]);
                        det.notd_cr_doc_tipo = grid_detalle[n, "tipo"].ToString().Trim();
                        det.notd_cr_doc_num = Mycls.tolng(grid_detalle[n, "numerosam"]);
                        det.notd_cr_doc_linea = Mycls.toint(grid_detalle[n, "linea"]);

                        // The document date is set only when the cell holds a valid date.
                        // Otherwise the field keeps whatever value a new object starts with.
                        if (Mycls.isdatevalid(grid_detalle[n, "fechadoc"]))
                            det.notd_doc_fecha = Mycls.todate(grid_detalle[n, "fechadoc"]);
                        det.notd_doc_ref = grid_detalle[n, "referencia"].ToString().Trim();
                        det.notd_doc_valor = Mycls.todec(grid_detalle[n, "valordoc"]);
                        det.notd_saldoxpagar = Mycls.todec(grid_detalle[n, "saldo"]);
                        det.notd_cr_aplicar = Mycls.todec(grid_detalle[n, "apagar"]);
                        // The applied amount is sent both as notd_cr_aplicar and as notd_abonos.
                        det.notd_abonos = Mycls.todec(grid_detalle[n, "apagar"]);
                        param.cxc_notas_det.Add(det);
                    }
                }

                // Payments are sent only with a type and a positive value, matching the validation
                // filter.
                for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
                {
                    if (grid_pagos[n, "tipopago"].ToString().Trim() != "" && Mycls.todec(grid_pagos[n, "valor"]) > 0M)
                    {
                        var det = new SamServer.mod_cxc_pagos();
                        det.pag_sucursal = sucursal;
                        det.pag_tipo = txt_tipotrans.Text;
                        det.pag_numero = Mycls.tolng(txt_numero.Value);
                        // As with the details, the line number is the grid row index, not a
                        // running count.
                        det.pag_linea = n;
                        det.pag_fecha = Mycls.todate(txt_fecha.Value);
                        det.pag_cliente = Mycls.tolng(txt_cliente.Value);
                        det.pag_usuario = sam3_core.m_usersession.usuario;
                        // Type, account and anexo come from the row. The finance, bank and card
                        // fields below are sent as zeros or empty strings.
                        det.pag_tippago = grid_pagos[n, "tipopago"].ToString();
                        det.pag_cta_caja = grid_pagos[n, "cuenta"].ToString();
                        det.pag_anexo = Mycls.tolng(grid_pagos[n, "anexo"]);
                        det.pag_codfinan = 0;
                        det.pag_banco = 0;
                        det.pag_tarjeta = 0;
                        det.pag_tipocredito = "";
                        det.pag_plazocredit = 0;
                        det.pag_cuenta = "";
                        // The document fields are filled only by the DEV picker. Other rows carry
                        // the empty values that GridPagos_ResetLinea set.
                        det.pag_num_tipo = grid_pagos[n, "tipodoc"].ToString();
                        det.pag_num_suc = Mycls.toint(grid_pagos[n, "sucursal"]);
                        det.pag_num_chdev = Mycls.tolng(grid_pagos[n, "documento"]);
                        det.pag_num_linea = Mycls.toint(grid_pagos[n, "linea"]);

                        if (Mycls.isdatevalid(grid_pagos[n, "fdoc"]))
                            det.pag_fdeposito = Mycls.todate(grid_pagos[n, "fdoc"]);
                        det.pag_posfecha = 0;
                        // Every payment row carries the note's client document identifier.
                        det.pag_cliente_id = m_clienteid;
                        det.pag_ret_base = Mycls.todec(grid_pagos[n, "saldo"]);
                        det.pag_ret_prc = 0M;
                        det.pag_valor = Mycls.todec(grid_pagos[n, "valor"]);
                        det.pag_abonos = Mycls.todec(grid_pagos[n, "valor"]);
                        // pag_pag_dep and pag_procesar are always sent as 1.
                        det.pag_pag_dep = 1;
                        det.pag_procesar = 1;
                        param.cxc_pagos.Add(det);
                    }
                }


                // Starts as an empty summary and is replaced by the server's reply on success.
                // Only the print step reads it.
                var res = new SamServer.mod_fact_trans_fbresumen();

                // esnuevo tells the server whether to insert a new note or replace the one being
                // modified.
                mod_apiresp ret1 = await clscom.Api_Post(param, "srv_cxc", "cxc_trans_ncs_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (ret1.valido)
                {
                    res = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(ret1.content);
                    grabadocorrectamente = true;
                }

                if (grabadocorrectamente)
                {
                    // The list form is reloaded before the print prompt, so it already shows the
                    // saved note.
                    cxc_trans_ncs fx = (cxc_trans_ncs)sam3_core.FormaGetObj("cxc_trans_ncs");
                    if (fx != null) { fx.Lista_Cargar(true); }

                    // Only new notes offer printing. The number returned by the server is used
                    // because a new note has no number on the form.
                    if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?"))
                    {
                        // The print request is keyed by the type, branch and number in the save
                        // reply.
                        string urldata = "tipo=" + res.fbres_tipo + "&suc=" + res.fbres_sucursal.ToString() + "&num=" + res.fbres_numero.ToString();
                        // The report is set up with the print service name and three dataset
                        // names, then printed.
                        clscom.Report_Init("srv_cxc", "cxc_trans_ncs_print", urldata, "cxc_notas", "cxc_notas_det", "cxc_pagos");
                        clscom.Report_PrintExt2("", "", true, true);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // On success the form closes itself. m_mustclose keeps FormClosing from calling the
            // cancel path again.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                this.Close();
            }
            else
            {
                // On failure the spinner stops and both buttons come back, so the user can correct
                // and save again.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// Movement onto the header row passes through. In data rows, a move onto a column that
        /// cannot be selected is cancelled and moved on in the direction of travel. Example: Right
        /// from numerosam onto a locked column goes to the next selectable column, Left goes to the
        /// previous one. Exceptions are ignored.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridDetalle_IsColSelectable(e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridDetalle_SelectNextCol(e.NewRange.c1);
                        }
                        else
                        {
                            GridDetalle_SelectPrevCol(e.NewRange.c1);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Leaving a row that never received a picked document (valido not 1) deletes it, so no
        /// half-entered rows reach the totals or the save.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            // Runs only when the row changes. The old row must still exist and have a numerosam
            // value before valido is checked.
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 1)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "numerosam"] != null)
                            {
                                if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    // The totals are recalculated because the removed row may have
                                    // held an amount.
                                    GridDetalle_Sumatoria();
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Editing is refused for any column GridDetalle_IsColModifiable rejects. When it is
        /// allowed, the current apagar is remembered in last_abono for AfterEdit to restore.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!GridDetalle_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
                else
                {
                    last_abono = Mycls.todec(grid_detalle[e.Row, "apagar"]);
                }
            }
            catch { }
        }

        /// <summary>
        /// Only apagar edits are checked. Example: saldo 100.00, previous apagar 80.00, typed
        /// 120.00. The edit is cancelled, 80.00 goes back into the cell, the totals are
        /// recalculated and a message is shown.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["apagar"].Index)
                {
                    // The amount applied may not exceed the row's balance. A valid edit on the
                    // last row also opens a new blank row.
                    if (Mycls.todec(grid_detalle[grid_detalle.Row, "apagar"]) <= Mycls.todec(grid_detalle[grid_detalle.Row, "saldo"]))
                    {
                        GridDetalle_Sumatoria();
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                        {
                            // Editing the last row within its balance appends a blank row, so
                            // entry can go straight on.
                            GridDetalle_AgregarLinea();
                        }
                    }
                    else
                    {
                        // Rejected amounts are replaced with last_abono.
                        e.Cancel = true;

                        grid_detalle[grid_detalle.Row, "apagar"] = last_abono;
                        GridDetalle_Sumatoria();
                        clscom.msgexcl("Valor de abono no es correcto.", "");
                    }
                }
            }
            catch { }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// Handles keys within the document grid: Escape is consumed, F4 inserts, F5 picks
        /// documents, F3 deletes, and Down and Right extend the grid past a completed last row.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is marked handled here so the grid does not act on it.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a blank DOCUMENTO row at the current position, but only when the
                // current row already holds a document.
                if (Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) > 0L)
                {
                    // Inserting at the current index pushes the current row down, so the blank row
                    // appears above it.
                    GridDetalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["tipodoc"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["numerosam"].Index && Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) == 0L)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Documents can only be listed for a chosen client. Without one, only a message is
                // shown.
                if (Mycls.tolng(txt_cliente.Value) > 0L)
                {
                    // Before opening the picker, dt_docs is refilled with the documents already
                    // entered in rows of the same kind, and the picker receives it.
                    dt_docs.Rows.Clear();
                    for (int n = 1; n <= grid_detalle.Rows.Count - 1; n++)
                    {
                        // Only rows of the same kind as the current one, DOCUMENTO or CHEQUE, go
                        // into dt_docs.
                        if (grid_detalle[n, "tipodoc"].ToString() == grid_detalle[grid_detalle.Row, "tipodoc"].ToString())
                        {
                            dt_docs.Rows.Add(grid_detalle[n, "suc"], grid_detalle[n, "tipo"], grid_detalle[n, "numerosam"], grid_detalle[n, "linea"]);
                        }
                    }

                    // This keeps the Leave handler from deleting the current row while the modal
                    // picker holds focus.
                    m_browsing = true;

                    if (grid_detalle[grid_detalle.Row, "tipodoc"].ToString() == "DOCUMENTO")
                    {
                        // The picker is created with true and filtered by client. It can return
                        // several documents.
                        cxc_lista_deudas f = new cxc_lista_deudas(true);
                        f.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                        // In modify mode the picker receives this note's key.
                        if (m_estado == e_estado.e_estado_modificar)
                        {
                            int sucursal = Mycls.toint(txt_sucursal.Value);
                            f.m_param_mod_suc = sucursal;
                            f.m_param_mod_tipo = txt_tipotrans.Text;
                            f.m_param_mod_num = Mycls.tolng(txt_numero.Value);
                        }

                        f.dt_docs = dt_docs;

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // Once a document is attached, the branch and client are locked
                            // because the document belongs to them.
                            txt_sucursal.Enabled = false;
                            txt_cliente.Enabled = false;
                            // The first returned document fills the current row. Each further one
                            // is added with AddItem and written at yy + xx, and the row is marked
                            // valido.
                            int xx = 0;
                            int yy = grid_detalle.Row;
                            // Example: current row 3 and three documents chosen. The first fills
                            // row 3, the second is inserted at 4 and the third at 5, each with
                            // full balance as apagar and valido 1.
                            foreach (mem_cxc_retsvalores ret in f.m_returns)
                            {
                                if (xx > 0)
                                {
                                    grid_detalle.AddItem("DOCUMENTO", yy + xx);
                                }

                                grid_detalle[yy + xx, "suc"] = ret.return_sucursal;
                                grid_detalle[yy + xx, "tipo"] = ret.return_tipo;
                                grid_detalle[yy + xx, "numerosam"] = ret.return_numero;
                                grid_detalle[yy + xx, "linea"] = ret.return_linea;
                                grid_detalle[yy + xx, "fechadoc"] = ret.return_fechadoc;
                                grid_detalle[yy + xx, "referencia"] = ret.return_ref;
                                grid_detalle[yy + xx, "valordoc"] = ret.return_valor;
                                grid_detalle[yy + xx, "saldo"] = ret.return_saldo;
                                // The amount applied defaults to the document's full balance and
                                // can be lowered in the apagar column.
                                grid_detalle[yy + xx, "apagar"] = ret.return_saldo;
                                grid_detalle[yy + xx, "valido"] = 1;

                                if (xx == 0)
                                {
                                    // Focus goes to the apagar cell of the first filled row, so
                                    // its amount can be lowered at once.
                                    grid_detalle.Select(yy + xx, grid_detalle.Cols["apagar"].Index);
                                }

                                xx++;
                            }
                        }

                        f.Dispose();
                    }
                    else if (grid_detalle[grid_detalle.Row, "tipodoc"].ToString() == "CHEQUE")
                    {
                        // The cheque picker returns one document, which fills the current row
                        // only.
                        cxc_lista_chequesfecha f = new cxc_lista_chequesfecha();
                        f.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                        if (m_estado == e_estado.e_estado_modificar)
                        {
                            int sucursal = Mycls.toint(txt_sucursal.Value);
                            f.m_param_mod_suc = sucursal;
                            f.m_param_mod_tipo = txt_tipotrans.Text;
                            f.m_param_mod_num = Mycls.tolng(txt_numero.Value);
                        }

                        f.dt_docs = dt_docs;

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            txt_sucursal.Enabled = false;
                            txt_cliente.Enabled = false;

                            grid_detalle[grid_detalle.Row, "suc"] = f.m_return_sucursal;
                            grid_detalle[grid_detalle.Row, "tipo"] = f.m_return_tipo;
                            grid_detalle[grid_detalle.Row, "numerosam"] = f.m_return_numero;
                            grid_detalle[grid_detalle.Row, "linea"] = f.m_return_linea;
                            grid_detalle[grid_detalle.Row, "fechadoc"] = f.m_return_fechadoc;
                            grid_detalle[grid_detalle.Row, "referencia"] = f.m_return_ref;
                            grid_detalle[grid_detalle.Row, "valordoc"] = f.m_return_valor;
                            grid_detalle[grid_detalle.Row, "saldo"] = f.m_return_saldo;
                            grid_detalle[grid_detalle.Row, "apagar"] = f.m_return_saldo;
                            // valido 1 unlocks apagar and keeps the row from being removed on
                            // leave.
                            grid_detalle[grid_detalle.Row, "valido"] = 1;

                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["apagar"].Index);
                        }

                        f.Dispose();
                    }

                    // Totals are recalculated even when the picker was cancelled.
                    GridDetalle_Sumatoria();

                    m_browsing = false;
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Only rows that hold a document can be deleted. Blank rows are removed by the
                // selection and Leave handlers.
                if (grid_detalle.Row > 0 && Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) > 0L)
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);

                    // After deleting the last real row, a blank row is recreated and the client is
                    // unlocked, because no document ties the note to it any more.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        // Re-adding at index 1 keeps the grid from staying with only its header
                        // row.
                        GridDetalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["numerosam"].Index);
                        txt_cliente.Enabled = true;
                    }

                    // The total is recalculated after any deletion.
                    GridDetalle_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down arrow adds a row only when it leaves a completed last row. Otherwise the
                // grid moves normally.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    GridDetalle_AgregarLinea();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // At the end of a row, Right moves on: it opens a new row after a completed last
                // row, or jumps to the next row's tipodoc.
                if (!GridDetalle_SelectNextCol(grid_detalle.Col + 1))
                {
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        GridDetalle_AgregarLinea();
                    }
                    else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                    {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["tipodoc"].Index);
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the grid removes an unfilled current row, but never row 1, so one entry row
        /// always remains. m_browsing suppresses this while a picker dialog has taken focus.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1)
                {
                    if (!m_browsing)
                    {
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the first selectable column at or after col and moves to it. A result of 0 is
        /// treated as "none found", so column 0 is never chosen. It returns false when col is
        /// already the last column.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            // The search includes col itself, so callers pass Col + 1 to move past the current
            // column.
            int newcol = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int n = col; n <= grid_detalle.Cols.Count - 1; n++)
                {
                    if (GridDetalle_IsColSelectable(n))
                    {
                        newcol = n;
                        break;
                    }
                }
            }

            // newcol stays 0 when nothing qualifies, and 0 is read as not found.
            if (newcol > 0)
            {
                grid_detalle.Select(grid_detalle.Row, newcol);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Searches backwards from col for a selectable column. On the header row it only moves
        /// Col, because Select on row 0 would select a header cell.
        /// </summary>
        private void GridDetalle_SelectPrevCol(int col)
        {
            // The search also includes col itself and walks down to column 0, so -1 is the only
            // value that means not found.
            int newcol = -1;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int n = col; n >= 0; n--)
                {
                    if (GridDetalle_IsColSelectable(n))
                    {
                        newcol = n;
                        break;
                    }
                }
            }

            if (newcol >= 0)
            {
                if (grid_detalle.Row > 0)
                {
                    grid_detalle.Select(grid_detalle.Row, newcol);
                }
                else
                {
                    grid_detalle.Col = newcol;
                }
            }
        }

        /// <summary>
        /// tipodoc and numerosam are always reachable. apagar becomes reachable only after a
        /// document has been picked and the row is marked valido.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            // Hidden columns are never selectable, whatever their name.
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "tipodoc")
                {
                    return true;
                }

                if (grid_detalle.Cols[col].Name == "numerosam")
                {
                    return true;
                }

                if (grid_detalle.Row > 0 && grid_detalle.Row <= grid_detalle.Rows.Count - 1 && Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1M)
                {
                    if (grid_detalle.Cols[col].Name == "apagar")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The document type may be edited only while no document is chosen. After that, only the
        /// amount can change. numerosam is filled only through the F5 picker.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            // tipodoc can be edited only while numerosam is 0, so the kind cannot change under a
            // picked document.
            if (grid_detalle.Cols[col].Name == "tipodoc" && Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) == 0L)
            {
                return true;
            }

            if (grid_detalle.Cols[col].Visible)
            {
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1M)
                {
                    if (grid_detalle.Cols[col].Name == "apagar")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// row 0 appends at the end. Any other value inserts at that index and moves the rows below
        /// down.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row = 0)
        {
            if (row == 0)
            {
                // The empty append is followed by ResetLinea, which writes the defaults, and then
                // by selection of numerosam, where F5 opens the picker.
                grid_detalle.AddItem("");
                GridDetalle_ResetLinea(grid_detalle.Rows.Count - 1);
                grid_detalle.Row = grid_detalle.Rows.Count - 1;
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["numerosam"].Index);
            }
            else
            {
                // The tab-separated text fills the leading columns of the inserted row, and
                // ResetLinea then sets every column explicitly.
                grid_detalle.AddItem("DOCUMENTO" + sam3_core.vbTab + "0" + sam3_core.vbTab + sam3_core.vbTab + "0" + sam3_core.vbTab + "0", row);
                GridDetalle_ResetLinea(row);
                grid_detalle.Row = row;
                grid_detalle.Select(row, grid_detalle.Cols["numerosam"].Index);
            }
        }

        /// <summary>
        /// Writes a blank DOCUMENTO row. valido 0 keeps apagar locked and marks the row for removal
        /// when the user leaves it. Exceptions are ignored.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "tipodoc"] = "DOCUMENTO";
                grid_detalle[row, "suc"] = 0;
                grid_detalle[row, "tipo"] = "";
                grid_detalle[row, "numerosam"] = 0;
                grid_detalle[row, "linea"] = 0;
                grid_detalle[row, "fechadoc"] = "";
                grid_detalle[row, "referencia"] = "";
                grid_detalle[row, "valordoc"] = 0;
                grid_detalle[row, "saldo"] = 0;
                grid_detalle[row, "apagar"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the documents total from every row's apagar, blank rows included (they hold
        /// 0). It then refreshes the difference box. Example: rows of 120.50 and 79.50 with
        /// payments of 150 show Saldo 50.00.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            txt_totaldocumentos.Value = 0;

            for (int n = 1; n <= grid_detalle.Rows.Count - 1; n++)
            {
                // Each row's apagar is added to the running box value. Example: 120.50 and 79.50
                // give 200.00.
                txt_totaldocumentos.Value = Mycls.todec(txt_totaldocumentos.Value) + Mycls.todec(grid_detalle[n, "apagar"]);
            }

            // This mirrors GridPagos_Sumatoria but labels an excess of payments as "Anticipo".
            // Whichever sum ran last decides the label.
            if (Mycls.todec(txt_totalabonos.Value) > Mycls.todec(txt_totaldocumentos.Value))
            {
                txt_totalsaldoanticipo.Value = Mycls.todec(txt_totalabonos.Value) - Mycls.todec(txt_totaldocumentos.Value);
                label_saldo.Text = "Anticipo:";
                label_saldo.Font = new System.Drawing.Font(label_saldo.Font, System.Drawing.FontStyle.Bold);
                txt_totalsaldoanticipo.BackColor = sam3_styles.ColorBackClientes2;
            }
            else
            {
                txt_totalsaldoanticipo.Value = Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value);
                label_saldo.Text = "Saldo:";
                label_saldo.Font = new System.Drawing.Font(label_saldo.Font, System.Drawing.FontStyle.Regular);
                txt_totalsaldoanticipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            }
        }

        private void grid_pagos_Click(object sender, EventArgs e)
        {
        }

        private void grid_pagos_SetupEditor(object sender, RowColEventArgs e)
        {
            // Type and account codes are typed in upper case to match the codes in the lookup
            // tables.
            if (grid_pagos.Cols[e.Col].Name == "tipopago" || grid_pagos.Cols[e.Col].Name == "cuenta")
            {
                (grid_pagos.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Same redirect as the document grid: a move to a column that cannot be selected is turned
        /// into a move to the next or previous one that can, according to direction.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (!GridPagos_IsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridPagos_SelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        GridPagos_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
        }

        private void grid_pagos_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Leaving a payment row whose value is still 0 deletes it and recalculates the
                // totals.
                if (e.OldRange.r1 > 0)
                {
                    if (e.OldRange.r1 != e.NewRange.r1)
                    {
                        // The old row's type must not be null before its value is read.
                        if (grid_pagos[e.OldRange.r1, "tipopago"] != null)
                        {
                            if (Mycls.todec(grid_pagos[e.OldRange.r1, "valor"]) == 0M)
                            {
                                grid_pagos.RemoveItem(e.OldRange.r1);
                                GridPagos_Sumatoria();
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Editing is refused for any column GridPagos_IsColModifiable rejects. Exceptions are
        /// ignored.
        /// </summary>
        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!GridPagos_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Each edited column locks the note type or branch or both, because the row's account and
        /// anexo depend on them. Exceptions are ignored.
        /// </summary>
        private async void grid_pagos_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_pagos.Cols["tipopago"].Index)
                {
                    txt_sucursal.Enabled = false;
                    // Typed types are normalised to trimmed upper case so comparisons with "DEV"
                    // match.
                    grid_pagos[e.Row, "tipopago"] = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
                    GridPagos_SelectNextCol(e.Col);
                }
                else if (e.Col == grid_pagos.Cols["cuenta"].Index)
                {
                    txt_tiponota.Enabled = false;
                    txt_sucursal.Enabled = false;

                    // The typed code is looked up with two true flags. On a hit it is replaced by
                    // the returned cta_codigo, and cta_tipo and the name come with it.
                    SamServer.mod_cont_cuentas_mini cont_cuenta1 = await clscom.Search_Cuenta(grid_pagos[e.Row, "cuenta"].ToString(), true, true);
                    if (cont_cuenta1.encontrado == 1)
                    {
                        grid_pagos[e.Row, "cuenta"] = cont_cuenta1.cta_codigo;
                        grid_pagos[e.Row, "cta_tipo"] = cont_cuenta1.cta_tipo;
                        grid_pagos[e.Row, "cuentadesc"] = cont_cuenta1.cta_nombre;
                        GridPagos_SelectNextCol(e.Col + 1);
                    }
                    else
                    {
                        // An unknown account falls back to the note type's default account instead
                        // of leaving the cell invalid.
                        grid_pagos[e.Row, "cuenta"] = m_cuenta;
                        grid_pagos[e.Row, "cta_tipo"] = m_cta_tipo;
                        grid_pagos[e.Row, "cuentadesc"] = m_cuenta_desc;
                    }
                }
                else if (e.Col == grid_pagos.Cols["anexo"].Index)
                {
                    txt_tiponota.Enabled = false;
                    txt_sucursal.Enabled = false;

                    // How anexo is validated depends on the account. Class 4 and above checks cost
                    // centres, and cta_tipo 1, 2 and 3 check clients, suppliers and employees. A
                    // value that is not found is reset to 0.
                    if (Mycls.toint(grid_pagos[e.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                    {
                        SamServer.mod_cont_centcostos cont_centro1 = clscom.Search_ContCentrosDT(dt_centros, grid_pagos[e.Row, "anexo"], true);
                        if (cont_centro1.encontrado != 1)
                        {
                            grid_pagos[e.Row, "anexo"] = 0;
                        }
                    }
                    else if (grid_pagos[e.Row, "cta_tipo"].ToString() == "1")
                    {
                        SamServer.mod_cxc_clientes_mini cxc_cliente1 = await clscom.Search_Cliente(Mycls.tolng(grid_pagos[e.Row, "anexo"]), true);
                        if (cxc_cliente1.encontrado != 1)
                        {
                            grid_pagos[e.Row, "anexo"] = 0;
                        }
                    }
                    else if (grid_pagos[e.Row, "cta_tipo"].ToString() == "2")
                    {
                        SamServer.mod_cxp_proveedores_mini cxp_prov1 = await clscom.Search_Proveedor(Mycls.tolng(grid_pagos[e.Row, "anexo"]), "", true, false);
                        if (cxp_prov1.encontrado != 1)
                        {
                            grid_pagos[e.Row, "anexo"] = 0;
                        }
                    }
                    else if (grid_pagos[e.Row, "cta_tipo"].ToString() == "3")
                    {
                        SamServer.mod_rol_empleados_mini rol_empleado1 = await clscom.Search_Empleado(Mycls.tolng(grid_pagos[e.Row, "anexo"]), false, true, 0, true);
                        if (rol_empleado1.encontrado != 1)
                        {
                            grid_pagos[e.Row, "anexo"] = 0;
                        }
                    }
                }
                else if (e.Col == grid_pagos.Cols["sucursal"].Index)
                {
                    txt_tiponota.Enabled = false;
                    txt_sucursal.Enabled = false;

                    // The branch is checked against the local table. A hit moves on to the next
                    // column and a miss resets it to 0.
                    SamServer.mod_mant_sucursales_mini mant_sucursal1 = clscom.Search_SucursalDT(dt_sucursales, grid_pagos[e.Row, "sucursal"], true);
                    if (mant_sucursal1.encontrado == 1)
                    {
                        GridPagos_SelectNextCol(e.Col);
                    }
                    else
                    {
                        grid_pagos[e.Row, "sucursal"] = 0;
                    }
                }
                else if (e.Col == grid_pagos.Cols["valor"].Index)
                {
                    txt_tiponota.Enabled = false;
                    if (grid_pagos[e.Row, "tipopago"].ToString() == "ANT" && Mycls.todec(grid_pagos[e.Row, "valor"]) > Mycls.todec(grid_pagos[e.Row, "baseret"]))
                    {
                        e.Cancel = true;

                        grid_pagos[e.Row, "valor"] = 0;
                        clscom.msgexcl("Valor de abono no es correcto!", "");
                    }

                    // Any value edit recalculates the payment total.
                    GridPagos_Sumatoria();
                }
            }
            catch { }
        }

        private void grid_pagos_CellChanged(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// Handles keys within the payment grid: Escape is consumed, F4 and F3 insert and delete,
        /// F5 opens a lookup that depends on the column and the row's type, and Down and Right
        /// extend the grid.
        /// </summary>
        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a payment row above the current one only when that row already has a
                // value.
                if (Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0M)
                {
                    // Inserts a payment row above the current one and puts the cursor on its type.
                    GridPagos_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["tipopago"].Index;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Only rows with a value can be deleted with F3. A grid left empty gets a fresh
                // row 1.
                if (grid_pagos.Row > 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0M)
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);

                    // When no data row is left, a fresh row 1 is made with the current note type
                    // defaults.
                    if (grid_pagos.Rows.Count == 1)
                    {
                        GridPagos_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["tipopago"].Index);
                    }

                    GridPagos_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["tipopago"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                m_browsing = true;

                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["cuenta"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV")
            {
                e.Handled = true;
                m_browsing = true;
                e.SuppressKeyPress = true;

                // The account list is passed the current cell text. A pick writes the code, type
                // and name and moves on.
                SamServer.mod_cont_cuentas_mini cont_cuenta1 = clscom.Lista_Cuentas(grid_pagos[grid_pagos.Row, "cuenta"].ToString(), "", true);
                if (cont_cuenta1.encontrado == 1)
                {
                    txt_tiponota.Enabled = false;
                    grid_pagos[grid_pagos.Row, "cuenta"] = cont_cuenta1.cta_codigo;
                    grid_pagos[grid_pagos.Row, "cta_tipo"] = cont_cuenta1.cta_tipo;
                    grid_pagos[grid_pagos.Row, "cuentadesc"] = cont_cuenta1.cta_nombre;
                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }

                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["anexo"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The lookup follows the same rules as the anexo check in AfterEdit. Example: an
                // account starting with 5 opens cost centres, while cta_tipo 2 opens suppliers.
                if (Mycls.toint(grid_pagos[grid_pagos.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    m_browsing = true;

                    SamServer.mod_cont_centcostos cont_centro1 = clscom.Lista_ContCentrosDT(dt_centros);
                    if (cont_centro1.encontrado == 1)
                    {
                        txt_tiponota.Enabled = false;
                        grid_pagos[grid_pagos.Row, "anexo"] = cont_centro1.cent_num;
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }

                    m_browsing = false;
                }
                else if (grid_pagos[grid_pagos.Row, "cta_tipo"].ToString() == "1")
                {
                    m_browsing = true;

                    SamServer.mod_cxc_clientes_mini cxc_cliente1 = clscom.Lista_Clientes();
                    if (cxc_cliente1.encontrado == 1)
                    {
                        // Pickers return the number, which is written as text. The save reads it
                        // back with tolng.
                        grid_pagos[grid_pagos.Row, "anexo"] = cxc_cliente1.cliente_num.ToString();
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }

                    m_browsing = false;
                }
                else if (grid_pagos[grid_pagos.Row, "cta_tipo"].ToString() == "2")
                {
                    m_browsing = true;

                    SamServer.mod_cxp_proveedores_mini cxp_prov1 = clscom.Lista_Proveedores();
                    if (cxp_prov1.encontrado == 1)
                    {
                        grid_pagos[grid_pagos.Row, "anexo"] = cxp_prov1.prov_num.ToString();
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }

                    m_browsing = false;
                }
                else if (grid_pagos[grid_pagos.Row, "cta_tipo"].ToString() == "3")
                {
                    m_browsing = true;

                    SamServer.mod_rol_empleados_mini rol_empleado1 = clscom.Lista_Empleados(false, true, 0);
                    if (rol_empleado1.encontrado == 1)
                    {
                        grid_pagos[grid_pagos.Row, "anexo"] = rol_empleado1.empl_numero.ToString();
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }

                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["sucursal"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "DEV")
            {
                e.Handled = true;
                m_browsing = true;
                e.SuppressKeyPress = true;

                // Branches are picked from the local table, and a pick locks the note type.
                SamServer.mod_mant_sucursales_mini mant_sucursal1 = clscom.Lista_SucursalesDT(dt_sucursales);
                if (mant_sucursal1.encontrado == 1)
                {
                    txt_tiponota.Enabled = false;
                    grid_pagos[grid_pagos.Row, "sucursal"] = mant_sucursal1.suc_numero;
                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }

                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "DEV")
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The return picker needs a client number greater than 1.
                if (Mycls.tolng(txt_cliente.Value) > 1L)
                {
                    m_browsing = true;

                    // Returns are listed only for the note's client.
                    cxc_lista_devoluciones f = new cxc_lista_devoluciones();
                    f.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Client and note type are locked once a return is attached, because the
                        // row now refers to that client's document.
                        txt_cliente.Enabled = false;
                        txt_tiponota.Enabled = false;
                        grid_pagos[grid_pagos.Row, "sucursal"] = f.m_return_sucursal;
                        grid_pagos[grid_pagos.Row, "tipodoc"] = f.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "documento"] = f.m_return_numero;
                        grid_pagos[grid_pagos.Row, "linea"] = f.m_return_linea;
                        grid_pagos[grid_pagos.Row, "saldo"] = f.m_return_saldo;
                        // The return document's balance and date are kept so the save checks can
                        // compare value and period.
                        grid_pagos[grid_pagos.Row, "fdoc"] = f.m_return_fechadoc;

                        // For a DEV row, the amount is capped at what is still unallocated.
                        // Example: documents 500.00, payments 200.00, chosen saldo 350.00 gives a
                        // value of min(350, 300) = 300.00. If payments already cover the
                        // documents, the value is 0.
                        if (Mycls.todec(txt_totaldocumentos.Value) > Mycls.todec(txt_totalabonos.Value))
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = f.m_return_saldo <= Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value) ? f.m_return_saldo : Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value);
                        }
                        else
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = 0;
                        }

                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }

                    f.Dispose();
                    GridPagos_Sumatoria();
                    m_browsing = false;
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down adds a row only from a last row that already has a value. Otherwise the
                // grid moves normally.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0M)
                {
                    GridPagos_AgregarLinea();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // At the end of a row, Right adds a row after a last row that has a value, or goes
                // to the next row's account column.
                if (!GridPagos_SelectNextCol(grid_pagos.Col + 1))
                {
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && Mycls.todec(grid_pagos[grid_pagos.Row, "valor"]) > 0M)
                    {
                        GridPagos_AgregarLinea();
                    }
                    else if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                    {
                        grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["cuenta"].Index);
                    }
                }
            }
        }

        private void grid_pagos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Row 1 is kept. A row without a type is removed unless a lookup dialog caused the
                // focus change.
                if (grid_pagos.Row > 1)
                {
                    if (!m_browsing)
                    {
                        if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "")
                        {
                            grid_pagos.RemoveItem(grid_pagos.Row);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as GridDetalle_SelectNextCol for the payment grid. The search includes col, and 0
        /// means none found.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            int newcol = 0;

            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n <= grid_pagos.Cols.Count - 1; n++)
                {
                    if (GridPagos_IsColSelectable(n))
                    {
                        newcol = n;
                        break;
                    }
                }
            }

            if (newcol > 0)
            {
                grid_pagos.Select(grid_pagos.Row, newcol);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same as GridDetalle_SelectPrevCol for the payment grid. On the header row it sets Col
        /// only.
        /// </summary>
        private void GridPagos_SelectPrevCol(int col)
        {
            int newcol = -1;

            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n >= 0; n--)
                {
                    if (GridPagos_IsColSelectable(n))
                    {
                        newcol = n;
                        break;
                    }
                }
            }

            if (newcol >= 0)
            {
                if (grid_pagos.Row > 0)
                {
                    grid_pagos.Select(grid_pagos.Row, newcol);
                }
                else
                {
                    grid_pagos.Col = newcol;
                }
            }
        }

        /// <summary>
        /// DEV rows expose only documento and valor. Other rows expose cuenta, anexo and sucursal.
        /// valor becomes reachable once the row has an account.
        /// </summary>
        private bool GridPagos_IsColSelectable(int col)
        {
            // The type and account are read from the grid's current row. Outside the data rows
            // both stay empty, so every visible column except documento and valor can be selected.
            if (grid_pagos.Cols[col].Visible)
            {
                string tipopago = "";
                string cuenta = "";

                if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                {
                    if (grid_pagos[grid_pagos.Row, "tipopago"] != null)
                    {
                        tipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString().Trim();
                    }

                    if (grid_pagos[grid_pagos.Row, "cuenta"] != null)
                    {
                        cuenta = grid_pagos[grid_pagos.Row, "cuenta"].ToString().Trim();
                    }
                }

                if (tipopago != "DEV")
                {
                    if (grid_pagos.Cols[col].Name == "cuenta")
                    {
                        return true;
                    }

                    if (grid_pagos.Cols[col].Name == "anexo")
                    {
                        return true;
                    }

                    if (grid_pagos.Cols[col].Name == "sucursal")
                    {
                        return true;
                    }
                }

                if (grid_pagos.Cols[col].Name == "documento" && tipopago == "DEV")
                {
                    return true;
                }

                if (grid_pagos.Cols[col].Name == "valor" && cuenta != "")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// documento is never typed. It is filled only by the F5 return picker.
        /// </summary>
        private bool GridPagos_IsColModifiable(int col)
        {
            // valor can be edited on every type of row. cuenta, anexo and sucursal can be edited
            // only on rows whose type is not DEV.
            if (grid_pagos.Cols[col].Visible)
            {
                string tipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString();

                if (grid_pagos.Cols[col].Name == "cuenta" && tipopago != "DEV")
                {
                    return true;
                }

                if (grid_pagos.Cols[col].Name == "anexo" && tipopago != "DEV")
                {
                    return true;
                }

                if (grid_pagos.Cols[col].Name == "sucursal" && tipopago != "DEV")
                {
                    return true;
                }

                if (grid_pagos.Cols[col].Name == "valor")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// row 0 appends. Any other value inserts at that index, as in the document grid.
        /// </summary>
        private void GridPagos_AgregarLinea(int row = 0)
        {
            if (row == 0)
            {
                grid_pagos.AddItem("");
                row = grid_pagos.Rows.Count - 1;
            }
            else
            {
                // The row is inserted empty and filled in by ResetLinea.
                grid_pagos.AddItem("", row);
            }

            GridPagos_ResetLinea(row);

            // DEV rows start on documento because their account is fixed by the branch.
            if (txt_tiponota.Text == "DEV")
            {
                grid_pagos.Select(row, grid_pagos.Cols["documento"].Index);
            }
            else
            {
                grid_pagos.Select(row, grid_pagos.Cols["cuenta"].Index);
            }
        }

        private void GridPagos_ResetLinea(int row)
        {
            try
            {
                // New rows inherit the note's current type and its default account. DEV rows also
                // get the client as anexo.
                grid_pagos[row, "tipopago"] = txt_tiponota.Text;
                grid_pagos[row, "tipodesc"] = txt_tiponota_desc.Text;
                if (txt_tiponota.Text == "DEV")
                {
                    grid_pagos[row, "cuenta"] = m_cuentadev;
                    grid_pagos[row, "cta_tipo"] = m_cta_tipo_dev;
                    grid_pagos[row, "cuentadesc"] = m_cuentadev_desc;
                    grid_pagos[row, "anexo"] = Mycls.tolng(txt_cliente.Value);
                    grid_pagos[row, "anexo"] = Mycls.tolng(txt_cliente.Value);
                }
                else
                {
                    grid_pagos[row, "cuenta"] = m_cuenta;
                    grid_pagos[row, "cta_tipo"] = m_cta_tipo;
                    grid_pagos[row, "cuentadesc"] = m_cuenta_desc;
                    grid_pagos[row, "anexo"] = 0;
                }

                // The return-document fields start empty and are filled only by the DEV picker.
                grid_pagos[row, "tipodoc"] = "";
                grid_pagos[row, "sucursal"] = 0;
                grid_pagos[row, "documento"] = 0;
                grid_pagos[row, "linea"] = 0;
                grid_pagos[row, "fdoc"] = "";
                grid_pagos[row, "saldo"] = 0;
                grid_pagos[row, "valor"] = 0;
            }
            catch { }
        }

        /// <summary>
        /// Each row's value is rounded to 2 decimals before it is added, and the total is rounded
        /// again. This keeps the total in line with the amounts shown per row and with the exact
        /// equality check at save.
        /// </summary>
        private void GridPagos_Sumatoria()
        {
            try
            {
                txt_totalabonos.Value = 0;

                for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
                {
                    // Example: values 10.005 and 20.004 round to 10.01 and 20.00, for a total of
                    // 30.01.
                    txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[n, "valor"], 2);
                }

                txt_totalabonos.Value = Mycls.round(txt_totalabonos.Value, 2);

                // The same difference is shown as "Diferencia" when payments exceed documents and
                // as "Saldo" otherwise. The value is always non-negative. Example: documents 300,
                // payments 350 gives Diferencia 50.
                if (Mycls.todec(txt_totalabonos.Value) > Mycls.todec(txt_totaldocumentos.Value))
                {
                    txt_totalsaldoanticipo.Value = Mycls.todec(txt_totalabonos.Value) - Mycls.todec(txt_totaldocumentos.Value);
                    label_saldo.Text = "Diferencia:";
                    label_saldo.Font = new System.Drawing.Font(label_saldo.Font, System.Drawing.FontStyle.Bold);
                    txt_totalsaldoanticipo.BackColor = sam3_styles.ColorBackClientes2;
                }
                else
                {
                    txt_totalsaldoanticipo.Value = Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value);
                    label_saldo.Text = "Saldo:";
                    label_saldo.Font = new System.Drawing.Font(label_saldo.Font, System.Drawing.FontStyle.Regular);
                    txt_totalsaldoanticipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                }
            }
            catch { }
        }

        /// <summary>
        /// Hands keys from simple fields to the shared handler with the sender and the flag true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the branch list from the local table. After a pick, BuscarSucursal is awaited,
        /// and the Tab keystroke is sent only when it accepts the branch.
        /// </summary>
        private async void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                var mant_sucursal2 = clscom.Lista_SucursalesDT(dt_sucursales);
                if (mant_sucursal2.encontrado == 1)
                {
                    // Tag is set to the picked branch before the lookup, so a failed lookup
                    // restores the same number.
                    txt_sucursal.Tag = mant_sucursal2.suc_numero;
                    txt_sucursal.Value = mant_sucursal2.suc_numero;
                    if (await BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }

                return;
            }

            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// A branch of 0 or less is not accepted and reverts to the last valid one.
        /// </summary>
        private async void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A lookup runs only when the value differs from the last accepted branch.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    await BuscarSucursal();
                }
                else
                {
                    // Zero or a negative number goes back to Tag without a message.
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Looks the branch up in the table loaded at init, not on the server. On a hit it sets Tag
        /// to the accepted value and loads the branch's return account (suc_cta_ncxdev) into
        /// m_cuentadev. It then calls SetTipoNota so DEV rows pick up that account. On a miss or an
        /// exception the value reverts to the last accepted Tag. It returns true only on a hit.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> BuscarSucursal()
        {
            // Lookup failures show a message and restore Tag, so the field never keeps a branch
            // that is not in the table.
            bool found = false;

            try
            {
                // The filter is built from the control's numeric value, so it is always a plain
                // integer comparison.
                DataRow[] rr = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
                if (rr.Length > 0)
                {
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = rr[0]["suc_descripcion"].ToString();
                    // This must be set before SetTipoNota runs below, or DEV rows would keep the
                    // previous branch's account.
                    m_cuentadev = rr[0]["suc_cta_ncxdev"].ToString();
                    var cont_cuenta1 = await clscom.Search_Cuenta(m_cuentadev);
                    if (cont_cuenta1.encontrado == 1)
                    {
                        m_cta_tipo_dev = cont_cuenta1.cta_tipo;
                        m_cuentadev_desc = cont_cuenta1.cta_nombre;
                    }

                    SetTipoNota();
                    found = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida", "");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }

            return found;
        }

        /// <summary>
        /// F5 lists the note types of the current transaction type. A pick sets Tag and text
        /// together, loads the type's account and rewrites all payment rows.
        /// </summary>
        private async void txt_tiponota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Only note types belonging to the current transaction type are offered.
                var cxc3 = clscom.Lista_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text);
                if (cxc3.encontrado == 1)
                {
                    txt_tiponota.Tag = cxc3.cxctnot_abreviacion;
                    txt_tiponota.Text = cxc3.cxctnot_abreviacion;
                    txt_tiponota_desc.Text = cxc3.cxctnot_descripcion;

                    // The account is trimmed before the lookup, as in the other note type paths.
                    m_cuenta = cxc3.cxctnot_cta.Trim();
                    var cont_cuenta1 = await clscom.Search_Cuenta(m_cuenta);
                    m_cta_tipo = cont_cuenta1.cta_tipo;
                    m_cuenta_desc = cont_cuenta1.cta_nombre;

                    // SetTipoNota runs after the account fields are set, so the payment rows get
                    // the new account.
                    SetTipoNota();
                    SendKeys.Send("{TAB}");
                }

                return;
            }

            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// An unknown note type restores the previous one from Tag. A valid one reloads its account
        /// and refreshes all payment rows.
        /// </summary>
        private async void txt_tiponota_Validated(object sender, EventArgs e)
        {
            // A lookup runs only when the text differs from Tag, so leaving the field unchanged
            // costs nothing.
            if (txt_tiponota.Tag.ToString() != txt_tiponota.Text)
            {
                SamServer.mod_cxc_tiponotas cxc_tipo_nota3 = clscom.Search_CxCTipoNotaDT(dt_tiponotas, txt_tipotrans.Text, txt_tiponota.Text);
                if (cxc_tipo_nota3.encontrado == 1)
                {
                    txt_tiponota.Tag = cxc_tipo_nota3.cxctnot_abreviacion;
                    txt_tiponota_desc.Text = cxc_tipo_nota3.cxctnot_descripcion;

                    m_cuenta = cxc_tipo_nota3.cxctnot_cta.Trim();
                    SamServer.mod_cont_cuentas_mini cont_cuenta3 = await clscom.Search_Cuenta(m_cuenta);
                    m_cta_tipo = cont_cuenta3.cta_tipo;
                    m_cuenta_desc = cont_cuenta3.cta_nombre;

                    SetTipoNota();
                }
                else
                {
                    clscom.msgerror("Tipo de nota no es válida.", "");
                    // The previous abbreviation comes back from Tag and the payment rows are left
                    // as they were.
                    txt_tiponota.Text = txt_tiponota.Tag.ToString();
                }
            }
        }

        /// <summary>
        /// Rewrites the type, description and account of every payment row to match the current
        /// note type, so changing the branch, client or note type keeps the rows consistent. DEV
        /// rows take the branch's return account and the client as anexo. Other rows take the note
        /// type's account and keep their existing anexo.
        /// </summary>
        private void SetTipoNota()
        {
            // Only data rows are touched. DEV rows get the return account and the client as anexo,
            // while other rows keep their anexo.
            for (int n = 1; n <= grid_pagos.Rows.Count - 1; n++)
            {
                grid_pagos[n, "tipopago"] = txt_tiponota.Text;
                grid_pagos[n, "tipodesc"] = txt_tiponota_desc.Text;
                if (txt_tiponota.Text == "DEV")
                {
                    grid_pagos[n, "cuenta"] = m_cuentadev;
                    grid_pagos[n, "cta_tipo"] = m_cta_tipo_dev;
                    grid_pagos[n, "cuentadesc"] = m_cuentadev_desc;
                    grid_pagos[n, "anexo"] = Mycls.tolng(txt_cliente.Value);
                }
                else
                {
                    grid_pagos[n, "cuenta"] = m_cuenta;
                    grid_pagos[n, "cta_tipo"] = m_cta_tipo;
                    grid_pagos[n, "cuentadesc"] = m_cuenta_desc;
                }
            }
        }

        /// <summary>
        /// Disposes the container's components when disposing, then lets the base class dispose the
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
        /// Builds and places every control and wires the event handlers named in this class. Both
        /// grids load their column layout from resource strings, so the column names that the code
        /// reads and writes are defined there.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sam3_api.cxc_trans_ncs_data));
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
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
            this.txt_totalabonos = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_totalsaldoanticipo = new C1.Win.C1Input.C1NumericEdit();
            this.grid_pagos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_totaldocumentos = new C1.Win.C1Input.C1NumericEdit();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_tiponota_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_tiponota = new C1.Win.C1Input.C1TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldoanticipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#######";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(93, 55);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 7;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.label_estado.Location = new System.Drawing.Point(689, 31);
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
            this.txt_tipotrans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tipotrans.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipotrans.DateTimeInput = false;
            this.txt_tipotrans.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tipotrans.Enabled = false;
            this.txt_tipotrans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txt_tipotrans.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tipotrans.WordWrap = false;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.txt_numero.CustomFormat = "00";
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.EditFormat.CustomFormat = "00";
            this.txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txt_numero.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.Label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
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
            this.txt_concepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_concepto.Location = new System.Drawing.Point(93, 79);
            this.txt_concepto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_concepto.MaxLength = 160;
            this.txt_concepto.Name = "txt_concepto";
            this.txt_concepto.NumericInput = false;
            this.txt_concepto.Size = new System.Drawing.Size(773, 20);
            this.txt_concepto.TabIndex = 9;
            this.txt_concepto.Tag = null;
            this.txt_concepto.TextDetached = true;
            this.txt_concepto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_concepto.WordWrap = false;
            this.txt_concepto.TextChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.label_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.Label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label4.Location = new System.Drawing.Point(6, 55);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(82, 20);
            this.Label4.TabIndex = 412;
            this.Label4.Text = "Cliente:";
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
            // txt_totalabonos
            // 
            this.txt_totalabonos.AcceptsEscape = false;
            this.txt_totalabonos.AutoSize = false;
            this.txt_totalabonos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalabonos.CustomFormat = "0.00";
            this.txt_totalabonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalabonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalabonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalabonos.Enabled = false;
            this.txt_totalabonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_totalabonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalabonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalabonos.Location = new System.Drawing.Point(731, 437);
            this.txt_totalabonos.Name = "txt_totalabonos";
            this.txt_totalabonos.NullText = "0";
            this.txt_totalabonos.ReadOnly = true;
            this.txt_totalabonos.Size = new System.Drawing.Size(111, 20);
            this.txt_totalabonos.TabIndex = 405;
            this.txt_totalabonos.TabStop = false;
            this.txt_totalabonos.Tag = null;
            this.txt_totalabonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalabonos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalabonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totalabonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Label2.Location = new System.Drawing.Point(6, 31);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 20);
            this.Label2.TabIndex = 411;
            this.Label2.Text = "Fecha:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_totalsaldoanticipo
            // 
            this.txt_totalsaldoanticipo.AcceptsEscape = false;
            this.txt_totalsaldoanticipo.AutoSize = false;
            this.txt_totalsaldoanticipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totalsaldoanticipo.CustomFormat = "0.00";
            this.txt_totalsaldoanticipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totalsaldoanticipo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldoanticipo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldoanticipo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldoanticipo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totalsaldoanticipo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldoanticipo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totalsaldoanticipo.Enabled = false;
            this.txt_totalsaldoanticipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_totalsaldoanticipo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totalsaldoanticipo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totalsaldoanticipo.Location = new System.Drawing.Point(731, 461);
            this.txt_totalsaldoanticipo.Name = "txt_totalsaldoanticipo";
            this.txt_totalsaldoanticipo.NullText = "0";
            this.txt_totalsaldoanticipo.ReadOnly = true;
            this.txt_totalsaldoanticipo.Size = new System.Drawing.Size(111, 20);
            this.txt_totalsaldoanticipo.TabIndex = 406;
            this.txt_totalsaldoanticipo.TabStop = false;
            this.txt_totalsaldoanticipo.Tag = null;
            this.txt_totalsaldoanticipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totalsaldoanticipo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totalsaldoanticipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totalsaldoanticipo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_pagos
            // 
            this.grid_pagos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_pagos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_pagos.AutoClipboard = true;
            this.grid_pagos.AutoGenerateColumns = false;
            this.grid_pagos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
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
            // txt_totaldocumentos
            // 
            this.txt_totaldocumentos.AcceptsEscape = false;
            this.txt_totaldocumentos.AutoSize = false;
            this.txt_totaldocumentos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_totaldocumentos.CustomFormat = "0.00";
            this.txt_totaldocumentos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_totaldocumentos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldocumentos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldocumentos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totaldocumentos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_totaldocumentos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldocumentos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_totaldocumentos.Enabled = false;
            this.txt_totaldocumentos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_totaldocumentos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_totaldocumentos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_totaldocumentos.Location = new System.Drawing.Point(730, 263);
            this.txt_totaldocumentos.Name = "txt_totaldocumentos";
            this.txt_totaldocumentos.NullText = "0";
            this.txt_totaldocumentos.ReadOnly = true;
            this.txt_totaldocumentos.Size = new System.Drawing.Size(111, 20);
            this.txt_totaldocumentos.TabIndex = 404;
            this.txt_totaldocumentos.TabStop = false;
            this.txt_totaldocumentos.Tag = null;
            this.txt_totaldocumentos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_totaldocumentos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_totaldocumentos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_totaldocumentos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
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
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortTime;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(193, 31);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(44, 20);
            this.txt_hora.TabIndex = 5;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText)
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart)
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(93, 31);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(95, 20);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.ValueChanged += new System.EventHandler(this.EventoSimple_TextChanged);
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.C1Label13.Location = new System.Drawing.Point(578, 3);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(297, 23);
            this.C1Label13.TabIndex = 409;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Nota de crédito (Interna) :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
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
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_cliente_nombre.Location = new System.Drawing.Point(157, 55);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(1);
            this.txt_cliente_nombre.MaxLength = 120;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(437, 20);
            this.txt_cliente_nombre.TabIndex = 8;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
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
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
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
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // txt_tiponota_desc
            // 
            this.txt_tiponota_desc.AcceptsEscape = false;
            this.txt_tiponota_desc.AutoSize = false;
            this.txt_tiponota_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tiponota_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota_desc.DateTimeInput = false;
            this.txt_tiponota_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_tiponota_desc.Enabled = false;
            this.txt_tiponota_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
            this.txt_tiponota_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_tiponota_desc.WordWrap = false;
            // 
            // txt_tiponota
            // 
            this.txt_tiponota.AcceptsEscape = false;
            this.txt_tiponota.AutoSize = false;
            this.txt_tiponota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tiponota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tiponota.DateTimeInput = false;
            this.txt_tiponota.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_tiponota.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_tiponota.Location = new System.Drawing.Point(354, 31);
            this.txt_tiponota.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tiponota.MaxLength = 3;
            this.txt_tiponota.Name = "txt_tiponota";
            this.txt_tiponota.NumericInput = false;
            this.txt_tiponota.Size = new System.Drawing.Size(36, 20);
            this.txt_tiponota.TabIndex = 6;
            this.txt_tiponota.Tag = null;
            this.txt_tiponota.TextDetached = true;
            this.txt_tiponota.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            // cxc_trans_ncs_data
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
            this.Controls.Add(this.txt_cliente);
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
            this.Controls.Add(this.txt_totalabonos);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_totalsaldoanticipo);
            this.Controls.Add(this.grid_pagos);
            this.Controls.Add(this.txt_totaldocumentos);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_cliente_nombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxc_trans_ncs_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Creando Nota de crédito (Interna)...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxc_trans_cobros_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_trans_cobros_data_FormClosed);
            this.Load += new System.EventHandler(this.cxc_trans_cobros_data_Load);
            this.Shown += new System.EventHandler(this.cxc_trans_cobros_data_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxc_trans_cobros_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipotrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_concepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalabonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totalsaldoanticipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_pagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_totaldocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tiponota)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
