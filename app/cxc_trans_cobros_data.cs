/*
 * Drives a Windows Forms window that creates or edits a receivable collection note. It loads data
 * from the central server through `clscom` and fills two grids: one for the documents being
 * settled and one for the payments received. The constructor picks create or modify mode from the
 * number passed in. `Shown` then runs the matching async loader, which fetches permissions and
 * lookup tables, enables the grids and the save button, and sets the starting focus. The branch
 * and cash-account boxes share one pattern: each control's `Tag` holds the last accepted value,
 * and the `KeyDown` (F5 list) and `Validating` handlers compare against it before running
 * `BuscarSucursal` or `BuscarCaja`.
 */
using brilevia;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        /// <summary>
        /// Set by the constructor: create mode when the note number is 0, modify mode otherwise.
        /// `Shown` reads it to choose the loader.
        /// </summary>
        e_estado m_estado;
        decimal last_abono = 0;
        /// <summary>
        /// Default branch taken from the server config in create mode. It stays 0 when the init
        /// call fails.
        /// </summary>
        int m_def_sucursal = 0;
        /// <summary>
        /// Default cash account from the server config. When not empty, it overrides the account
        /// that `BuscarSucursal` copies from the branch.
        /// </summary>
        string m_def_caja = "";
        /// <summary>
        /// Client document identifier. Cleared in create mode and loaded from `cliente_doc` in
        /// modify mode.
        /// </summary>
        string m_clienteid = "";
        /// <summary>
        /// Lets `FormClosing` pass through. Without it, a programmatic `Close` would be cancelled
        /// and routed to the cancel button.
        /// </summary>
        bool m_mustclose = false;
        /// <summary>
        /// Raw client permission string from the config. It is stored as is and not parsed here.
        /// </summary>
        string m_permiso_clientes = "";
        /// <summary>
        /// Permission to change date and time. When false, both date boxes become read-only and
        /// leave the tab order.
        /// </summary>
        bool m_permiso_modfecha = false;
        bool m_permiso_modsucursal = false;
        bool m_permiso_modcaja = false;
        bool m_browsing = false;
        /// <summary>
        /// Branches the user may pick, from `mant_sucursales`. `BuscarSucursal` reports an error
        /// while this is still null.
        /// </summary>
        List<mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Lookup tables filled by either loader from the server JSON. `dt_cajas` is also passed to
        /// the cash-account list dialog.
        /// </summary>
        DataTable dt_cajas;
        DataTable dt_tippagos;
        DataTable dt_tippagsub;
        DataTable dt_bancos;
        DataTable dt_tarjetas;
        /// <summary>
        /// Empty table keyed by branch, type, SAM number and line. It is built on `Load` and is not
        /// filled anywhere in this code.
        /// </summary>
        DataTable dt_docs;
        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_estado;
        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_subtotal;
        internal System.Windows.Forms.Label label_factura_subt;
        internal C1.Win.C1Input.C1TextBox txt_fact_auth;
        internal System.Windows.Forms.Label label_factura_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_secuencial;
        internal System.Windows.Forms.Label label_factura;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_punto;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_ret_emision;
        internal C1.Win.C1Input.C1TextBox txt_ret_auth;
        internal System.Windows.Forms.Label label_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_secuencial;
        internal System.Windows.Forms.Label label_mod_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_punto;
        internal System.Windows.Forms.Button cmd_cargarxml;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label13;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_totalabonos;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_totalsaldoanticipo;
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
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        /// <summary>
        /// Client used for every server call and for showing error messages in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Only stores the key values. All data loading is left to `Shown`, so
        /// `InitializeComponent` controls exist but no server call runs during construction.
        /// </summary>
        public cxc_trans_cobros_data(string tip, int suc, long num)
        {
            InitializeComponent();
            txt_tipotrans.Text = tip;
            txt_sucursal.Value = suc;
            txt_numero.Value = num;

            if (num == 0) 
            { 
                m_estado = e_estado.e_estado_crear; 
            }
            else 
            { 
                m_estado = e_estado.e_estado_modificar; 
            }

        }
     
        /// <summary>
        /// Restores the saved window position per user, falling back to the current position. It
        /// also sets up the document-type combo values and the `dt_docs` columns before `Shown`
        /// runs a loader.
        /// </summary>
        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_sucursal.BackColor = sam3_styles.ColorBackClientes1;
            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;

            C1.Win.C1FlexGrid.ColumnCollection RowsCol = grid_detalle.Cols;

            // These combo texts must match the strings the modify loader writes when it maps the
            // codes D, C and R.
            RowsCol["tipodoc"].ComboList = "DOCUMENTO|CHEQUE|RECAUDACION";
            

            dt_docs = new DataTable("docs");
            dt_docs.Columns.Add("suc", Type.GetType("System.Int16"));
            dt_docs.Columns.Add("tipo");
            dt_docs.Columns.Add("numerosam", Type.GetType("System.Int64"));
            dt_docs.Columns.Add("linea", Type.GetType("System.Int16"));


            // `txt_caja_Validating` calls `Tag.ToString()`, so `Tag` must not be null before the
            // first validation. An empty string also makes the first typed account count as a
            // change.
            txt_caja.Tag = "";
        }

        /// <summary>
        /// Saves the position only when the window is not minimized, so the coordinates of a
        /// minimized window are never stored.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Cancels any close that does not come from a system shutdown, Task Manager or a set
        /// `m_mustclose`. It sends the user through the cancel button's handler instead.
        /// </summary>
        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && m_mustclose == false)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Form-level shortcuts, all without modifiers except Ctrl+G. F8 and Ctrl+G fire only while
        /// their buttons are enabled, so they stay inert until a loader enables them.
        /// </summary>
        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While either date dropdown is open, Escape is swallowed here and leaves the form
                // alone.
                if (txt_fecha.DroppedDown == false && txt_hora.DroppedDown == false)
                {
                    // Escape inside the detail grid moves focus out to the concept box rather than
                    // cancelling the whole note.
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
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false && cmd_cargarxml.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarxml.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }

        }

        /// <summary>
        /// Runs a loader only for the two known states, after `Load` has finished. Any other
        /// `m_estado` value leaves the form idle.
        /// </summary>
        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_crear)
            {
                Transacc_Crear();
            }
            else if (m_estado == e_estado.e_estado_modificar)
            {
                Transacc_Modificar();
            }
        }

        /// <summary>
        /// Async void, so exceptions are caught inside and the caller does not wait. The spinner is
        /// stopped and focus is set even when the server call fails or throws.
        /// </summary>
        async void Transacc_Crear()
        {
            loadcircle.Start();
            this.Text = "Creando Nota de Cobro";
            label_estado.Text = "* Nuevo comprobante *";
            try
            {
                // Asks the central server for permissions, defaults and every lookup table.
                // `config` is read as an array, and only its first object is used.
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_trans_cobros_data_init", "", true, e_servidor.central);
                if (apiresp.valido)
                {
                    Newtonsoft.Json.Linq.JObject json_data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp.content);
                    m_permiso_clientes = json_data["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_modsucursal = sam3_core.PermisoLeerEspecifico(json_data["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mod, false);
                    m_permiso_modcaja = sam3_core.PermisoLeerEspecifico(json_data["config"].First["PERMISO_MODCAJA"].ToString(), e_permiso.e_perm_mod, false);
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(json_data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    m_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(json_data["mant_sucursales"].ToString());
                    dt_cajas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["caja_cuentas"].ToString());
                    dt_tippagos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_tippagos"].ToString());
                    dt_tippagsub = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_tippagsub"].ToString());
                    dt_bancos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_bancos"].ToString());
                    dt_tarjetas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_tarjetas"].ToString());

                    txt_fecha.Value = Mycls.todate(json_data["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(json_data["config"].First["HORAACTUAL"]);
                    m_def_sucursal = Mycls.toint(json_data["config"].First["DEFAULT_SUCURSAL"]);
                    m_def_caja = json_data["config"].First["DEFAULT_CAJA"].ToString();

                    // The save button and both grids are enabled only when the response is valid.
                    // After a failed call they stay disabled, though the steps below still run.
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                    grid_pagos.Enabled = true;

                }

                // Runs even on an invalid response. With `m_sucursales` still null,
                // `BuscarSucursal` then shows "No existen sucursales permitidas." and keeps the
                // value from `Tag`.
                txt_sucursal.Value = m_def_sucursal;
                BuscarSucursal();
                // Order matters here. `BuscarSucursal` may already have put the branch's cash
                // account in `txt_caja`. A non-empty default replaces it, and `BuscarCaja` then
                // resolves whichever account remains. For example, branch account A and default B
                // end with B.
                if (m_def_caja != "")
                {
                    txt_caja.Text = m_def_caja;
                }
                BuscarCaja();

                
                txt_sucursal.Enabled = m_permiso_modsucursal;
                txt_caja.Enabled = m_permiso_modcaja;
                txt_fecha.ReadOnly = (m_permiso_modfecha == false);
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = (m_permiso_modfecha == false);
                txt_hora.TabStop = m_permiso_modfecha;

                // These tags act as the last accepted values. Zeroing them makes any value entered
                // next count as a change.
                txt_ret_estab.Tag = 0;
                txt_ret_punto.Tag = 0;
                txt_ret_secuencial.Tag = 0;
                txt_cliente.Value = 0;
                txt_cliente.Tag = 0;
                txt_cliente_nombre.Text = "";
                m_clienteid = "";

                // Starts each grid with one blank line so the user can type directly.
                GridDetalle_AgregarLinea(0);
                GridPagos_AgregarLinea(0);
                cmd_cargarxml.Enabled = true;
                

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            
            loadcircle.Stop();
            FocusInicial();
        }

        /// <summary>
        /// Loads an existing note identified by type, branch and number. On an invalid response it
        /// closes the form at once, so no spinner stop or focus runs.
        /// </summary>
        async void Transacc_Modificar()
        {
            this.Text = "Modificando Nota de Cobro";
            label_estado.Text = "* Modificando comprobante *";
            string tipo = txt_tipotrans.Text;
            int suc = Mycls.toint(txt_sucursal.Value);
            long numero = Mycls.tolng(txt_numero.Value);
            loadcircle.Start();
            try
            {
                // Builds the query string by plain concatenation. For example, type CB, branch 2
                // and number 150 give `tipo=CB&suc=2&num=150`.
                string param = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString();
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_trans_cobros_data_mod", param, true, e_servidor.central);
                if (apiresp.valido)
                {
                    Newtonsoft.Json.Linq.JObject json_data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(apiresp.content);
                    // Only the first element of `cxc_notas` is used. The nullable settings are
                    // also applied to the detail and payment lists.
                    mod_cxc_notas cxc_nota = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_cxc_notas>(json_data["cxc_notas"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_cxc_notas_det> lst_det = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mod_cxc_notas_det>>(json_data["cxc_notas_det"].ToString(), clscom.ApiSettingNullable());
                    List<mod_cxc_pagos> lst_pago = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mod_cxc_pagos>>(json_data["cxc_pagos"].ToString(), clscom.ApiSettingNullable());


                    m_permiso_clientes = json_data["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_modcaja = sam3_core.PermisoLeerEspecifico(json_data["config"].First["PERMISO_MODCAJA"].ToString(), e_permiso.e_perm_mod, false);
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(json_data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    m_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(json_data["mant_sucursales"].ToString());
                    dt_cajas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["caja_cuentas"].ToString());
                    dt_tippagos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_tippagos"].ToString());
                    dt_tippagsub = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_tippagsub"].ToString());
                    dt_bancos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_bancos"].ToString());
                    dt_tarjetas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(json_data["cxc_tarjetas"].ToString());

                    // The branch is resolved first and then locked, since an existing note keeps
                    // its branch. `PERMISO_MODSUCURSAL` is not read in this mode.
                    BuscarSucursal();
                    txt_sucursal.Enabled = false;
                    // Set after `BuscarSucursal`, so the note's stored cash account replaces the
                    // one copied from the branch.
                    txt_caja.Text = cxc_nota.not_cta_caja;
                    BuscarCaja();

                    txt_fecha.Value = cxc_nota.not_fecha;
                    txt_hora.Value = cxc_nota.not_hora;
                    txt_cliente.Tag = cxc_nota.not_cliente;
                    txt_cliente.Value = cxc_nota.not_cliente;
                    txt_cliente_nombre.Text = cxc_nota.not_cliente_nombre;
                    m_clienteid = cxc_nota.cliente_doc;
                    txt_concepto.Text = cxc_nota.not_concepto;
                    txt_ret_estab.Value = cxc_nota.not_ret_establ;
                    txt_ret_punto.Value = cxc_nota.not_ret_local;
                    txt_ret_secuencial.Value = cxc_nota.not_ret_secuen;
                    txt_ret_auth.Text = cxc_nota.not_ret_aut.Trim();
                    // Leaves the retention issue date empty instead of showing an invalid date.
                    if (Mycls.isdatevalid(cxc_nota.not_ret_emision))
                    {
                        txt_ret_emision.Value = cxc_nota.not_ret_emision;
                    }
                    else
                    {
                        txt_ret_emision.Value = null;
                    }
                    
                    ValidarRetencion();
                    txt_fact_estab.Value = cxc_nota.not_ret_factestb;
                    txt_fact_punto.Value = cxc_nota.not_ret_factloc;
                    txt_fact_secuencial.Value = cxc_nota.not_ret_factsec;
                    // Invoice amounts are filled only when the invoice sequence is above zero. The
                    // subtotal is net of discount; for example, 100 − 10 gives 90.
                    if (Mycls.todec(cxc_nota.not_ret_factsec) > Decimal.Zero)
                    {
                        txt_fact_subtotal.Value = cxc_nota.facth_subtotal - cxc_nota.facth_descuento;
                        txt_fact_iva.Value = cxc_nota.facth_iva;
                        txt_fact_auth.Text = cxc_nota.autorizacion;
                    }
                    
                    
                    foreach (mod_cxc_notas_det currdt in lst_det)
                    {
                        // Converts the stored one-letter code to the combo text. Any code other
                        // than D, C or R becomes an empty cell.
                        grid_detalle.AddItem(currdt.notd_tipodoc == "D" ? "DOCUMENTO" : currdt.notd_tipodoc=="C" ? "CHEQUE" : currdt.notd_tipodoc=="R" ? "RECAUDACION" : "");
                        int row = grid_detalle.Rows.Count - 1;
                        grid_detalle[row, "suc"] = currdt.notd_cr_doc_suc;
                        grid_detalle[row, "tipo"] = currdt.notd_cr_doc_tipo;
                        grid_detalle[row, "numerosam"] = currdt.notd_cr_doc_num;
                        grid_detalle[row, "linea"] = currdt.notd_cr_doc_linea;
                        grid_detalle[row, "fechadoc"] = currdt.notd_doc_fecha;
                        grid_detalle[row, "referencia"] = currdt.notd_doc_ref;
                        grid_detalle[row, "valordoc"] = currdt.notd_doc_valor;
                        grid_detalle[row, "saldo"] = currdt.notd_saldoxpagar;
                        grid_detalle[row, "apagar"] = currdt.notd_cr_aplicar;
                        // Marks each loaded line as valid.
                        grid_detalle[row, "valido"] = 1;
                    }

                    foreach (mod_cxc_pagos currpago in lst_pago)
                    {
                        grid_pagos.AddItem(currpago.pag_tippago);
                        int row = grid_pagos.Rows.Count - 1;
                        grid_pagos[row, "tipopago"] = currpago.pag_tippago;
                        grid_pagos[row, "codfinanciero"] = currpago.pag_codfinan;
                        grid_pagos[row, "institucion"] = currpago.pag_banco;
                        grid_pagos[row, "instdesc"] = currpago.ban_descripcion;
                        grid_pagos[row, "tarjeta"] = currpago.pag_tarjeta;
                        grid_pagos[row, "tarjdesc"] = currpago.tcr_descripcion;
                        grid_pagos[row, "tipocredito"] = currpago.pag_tipocredito;
                        grid_pagos[row, "plazocredito"] = currpago.pag_plazocredit;
                        grid_pagos[row, "cuenta"] = currpago.pag_cuenta;
                        grid_pagos[row, "sucursal"] = currpago.pag_num_suc;
                        grid_pagos[row, "tipodoc"] = currpago.pag_num_tipo;
                        grid_pagos[row, "documento"] = currpago.pag_num_chdev;
                        grid_pagos[row, "linea"] = currpago.pag_num_linea;
                        grid_pagos[row, "posfecha"] = currpago.pag_posfecha;
                        // The deposit date is stored as `dd/MM/yyyy` text, and it is left blank
                        // when the date is not valid.
                        grid_pagos[row, "fdeposito"] = (Mycls.isdatevalid(currpago.pag_fdeposito) ? currpago.pag_fdeposito.ToString("dd/MM/yyyy") : "");
                        grid_pagos[row, "baseret"] = currpago.pag_ret_base;
                        grid_pagos[row, "valor"] = currpago.pag_valor;
                        grid_pagos[row, "prc"] = currpago.pag_ret_prc;
                    }

                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                    grid_pagos.Enabled = true;

                }
                else
                {
                    // Setting the flag before `Close` keeps `FormClosing` from cancelling and
                    // calling the cancel button.
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                cmd_cargarxml.Enabled = false;
                txt_caja.Enabled = m_permiso_modcaja;
                txt_fecha.ReadOnly = (m_permiso_modfecha==false);
                txt_fecha.TabStop = m_permiso_modfecha;
                txt_hora.ReadOnly = (m_permiso_modfecha == false);
                txt_hora.TabStop = m_permiso_modfecha;


                // Totals are computed from the loaded rows before any blank line is appended.
                GridDetalle_Sumatoria();
                GridPagos_Sumatoria();
                
                // When no note line was added, the grid still has its single initial row. A blank
                // line is then added so the grid has an editable row.
                if (grid_detalle.Rows.Count==1)
                {
                    GridDetalle_AgregarLinea(0);
                } 

                if (grid_pagos.Rows.Count==1)
                {
                    GridPagos_AgregarLinea(0);
                }

                // Puts both grid cursors on the first data row and first column.
                grid_detalle.Row = 1;
                grid_pagos.Row = 1;
                grid_detalle.Col = 0;
                grid_pagos.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            FocusInicial();
        }

        /// <summary>
        /// Gives focus to the first enabled field in this order: branch, date, cash account, then
        /// client as the fallback.
        /// </summary>
        void FocusInicial()
        {
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
                txt_sucursal.SelectAll();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            }
            else if (txt_caja.Enabled)
            {
                txt_caja.Focus();
                txt_caja.SelectAll();
            }
            else
            {
                txt_cliente.Focus();
                txt_cliente.SelectAll();
            }
        }
                
        /// <summary>
        /// F5 opens the branch picker over `m_sucursales`. Other keys go to the shared handler that
        /// deals with Enter.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                mod_mant_sucursales_mini listadata = clscom.Lista_SucursalesCLS(m_sucursales);
                if (listadata.encontrado == 1)
                {
                    // `Tag` is set before the lookup, so a failed `BuscarSucursal` reverts to the
                    // branch just picked, not to the one before.
                    txt_sucursal.Tag = listadata.suc_numero;
                    txt_sucursal.Value = listadata.suc_numero;
                    if (BuscarSucursal())
                    {
                        // Moves to the next field only after a successful lookup.
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Acts only when the value differs from the last accepted branch held in `Tag`. A value of
        /// zero or less is not looked up and returns to the accepted branch; for example, with
        /// `Tag` 3, typing 0 brings back 3.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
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
        /// Returns true only when the branch is found. Every failure, including an exception, puts
        /// the last accepted branch from `Tag` back in the box.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool resultado = false;
            try
            {
                if (m_sucursales != null)
                {
                    mod_mant_sucursales_mini ret = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, true);
                    if (ret.encontrado == 1)
                    {
                        // On success the accepted branch moves into `Tag`, so `Validating` will
                        // not look it up again.
                        txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                        txt_sucursal_desc.Text = ret.suc_descripcion;
                        // A branch with its own cash account replaces the current account and
                        // resolves it at once. A blank account leaves the current one as it is.
                        if (ret.suc_cta_caja.Trim() != "")
                        {
                            txt_caja.Text = ret.suc_cta_caja.Trim() ;
                            BuscarCaja();
                        }
                        resultado = true;
                    }
                    else
                    {
                        clscom.msgerror("Sucursal no válida");
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    clscom.msgerror("No existen sucursales permitidas.");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }

            return resultado;
        }

        /// <summary>
        /// F5 opens the cash-account dialog, given `dt_cajas` and the current branch number. The
        /// dialog is disposed whether or not a selection is made.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                caja_lista_cajasdt dlg_ret = new caja_lista_cajasdt(dt_cajas, null, Mycls.toint(txt_sucursal.Value));
                if (dlg_ret.ShowDialog() == DialogResult.OK)
                {
                    txt_caja.Text = dlg_ret.m_return.caja_cuenta;
                    if (BuscarCaja())
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                    // Recording the chosen account in `Tag` makes the later `Validating` check see
                    // no change and skip a second lookup.
                    txt_caja.Tag = dlg_ret.m_return.caja_cuenta;      
                }
                dlg_ret.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Compares the text with the last account held in `Tag`. On a change it clears the
        /// description, and an empty account skips the lookup. It then saves the text as the new
        /// `Tag` whether or not the lookup succeeded.
        /// </summary>
        private void txt_caja_Validating(object sender, CancelEventArgs e)
        {
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                txt_caja_desc.Text = "";
                if (txt_caja.Text != "")
                {
                    BuscarCaja();
                }
                txt_caja.Tag = txt_caja.Text;
            }
        }
    }
}
