/*
 * A purchase entry window that loads its catalogs and defaults from a local server call, then
 * opens in create mode. Transacc_Crear runs the startup request, fills the lookup tables and
 * combos, applies configuration defaults, adds a first detail line and resets the ATS data. Load
 * restores the window position and FormClosed stores it, keyed by the form's Name. FormClosing
 * turns most close requests into a click on the cancel button. Only code that sets m_mustclose
 * beforehand can really close the form, as Transacc_Crear does when startup fails.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class comp_trans_compras_dataliq : Form
    {
        /// <summary>
        /// Lookup tables filled from the startup response in Transacc_Crear; they stay null until
        /// that call gets a valid response.
        /// </summary>
        DataTable dt_comprobantes;
        DataTable dt_centros;
        DataTable dt_ivas;
        DataTable dt_retenciones;
        DataTable dt_sucursales;
        /// <summary>
        /// Country and tax-haven lists come from the same startup response as the tables above.
        /// </summary>
        List<SamServer.mod_sri_paises> m_paises;
        List<SamServer.mod_sri_paraisos> m_paraisos;
        DataTable dt_bodegas;
        long last_bodega = 0;
        long last_proveedor = 0;
        int last_lineaid = 0;
        string m_permiso_proveedor = "";
        int m_config_ubicaciones = 0;
        int m_config_compgastforcesuc = 0;
        private bool m_browsingprod = false;
        /// <summary>
        /// Cross-entries and linked orders start as empty lists, so code reading them never meets
        /// null even before any data is added.
        /// </summary>
        List<SamServer.mem_comp_transcruces> m_cruces = new List<SamServer.mem_comp_transcruces>();
        List<SamServer.mem_comp_compxord> m_ordenes = new List<SamServer.mem_comp_compxord>();
        string m_proveedor_tdoc = "";
        string m_proveedor_doc = "";
        string m_detalle_last_articulo = "";
        string m_detalle_last_ret = "";
        string m_last_ret_iva_bien = "";
        string m_last_ret_iva_serv = "";
        string m_enlace_cxp_anticipo = "";

        SortedList m_series = new SortedList();
        /// <summary>
        /// Created with the form; Transacc_Crear overwrites its ATS fields with fixed starting
        /// values for each new transaction.
        /// </summary>
        SamServer.mod_comp_compra_atsdata m_ats_data = new SamServer.mod_comp_compra_atsdata();

        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Read by FormClosing. While false, any close other than Windows shutdown or Task Manager
        /// is cancelled and sent to cmd_cancelar. Code that must close the form outright sets it to
        /// true before calling Close().
        /// </summary>
        bool m_mustclose = false;

        decimal m_ret_iva_bien_prc = 0;
        decimal m_ret_iva_serv_prc = 0;

        /// <summary>
        /// Set to e_estado_crear only when the startup response is valid.
        /// </summary>
        private e_estado m_estado;

        decimal m_total_cantmerc = 0;
        decimal m_total_iva_bienes = 0;
        decimal m_total_iva_servicios = 0;
        decimal m_total_subt_cero = 0;
        decimal m_total_subt_iva = 0;
        decimal m_total_iva = 0;

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Button cmd_orden;
        internal System.Windows.Forms.Button cmd_abonoscruces;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label15;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal C1.Win.C1Input.C1DateEdit txt_emision;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1List.C1Combo combo_sustento;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal System.Windows.Forms.Label label_fpfinan1;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1List.C1Combo combo_fpfinan1;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_abonoscruces;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label label_vencimiento;
        internal System.Windows.Forms.Label Label11;
        internal C1.Win.C1Input.C1DateEdit txt_vence;
        internal C1.Win.C1List.C1Combo combo_formapago;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_total;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label17;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_doc_sec;
        internal System.Windows.Forms.Label label24;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_doc_local;
        internal C1.Win.C1Input.C1TextBox txt_ret_doc_auth;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label21;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_iva_serv_val;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label20;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_iva_bien_val;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label16;
        internal C1.Win.C1Input.C1NumericEdit txt_ret_renta_val;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_serv_desc;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_serv_code;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_bien_desc;
        internal C1.Win.C1Input.C1TextBox txt_ret_iva_bien_code;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        private tormerix.sam_button cmd_datosats;

        /// <summary>
        /// Only builds the controls; no data is loaded until Transacc_Crear is called.
        /// </summary>
        public comp_trans_compras_dataliq()
        {
            InitializeComponent();
        }

        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            // The spinner is stopped here and started again only while Transacc_Crear waits on the
            // server.
            loadcircle.Stop();
            txt_bodega.BackColor = sam3_styles.ColorBackCompras2;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackCompras2;
            txt_ret_doc_auth.BackColor = sam3_styles.ColorBackCompras1;
            txt_ret_doc_sec.BackColor = sam3_styles.ColorBackCompras2;
            txt_ret_renta_val.BackColor = sam3_styles.ColorBackCompras1;
            txt_ret_total.BackColor = sam3_styles.ColorBackCompras2;
            // The saved position is read per user under the form's Name; the current Left/Top are
            // the fallback when nothing is stored yet.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports placeholder off-screen coordinates, so saving them would
            // reopen the form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Windows shutdown and Task Manager closes go straight through. Any other close,
            // such as the title-bar button, Alt+F4 or a plain Close() call, is cancelled and
            // replayed as a cancel click unless m_mustclose is already true.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown && m_mustclose == false)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Set when any of the four combos has its list open. Escape is still marked handled
            // but then does nothing, so closing a dropped list never also cancels the form.
            bool escape_toleft = false;
            if ((e.KeyCode == Keys.Escape) && (e.Control == false) && (e.Shift == false) && (e.Alt == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (combo_sustento.DroppedDown || combo_comprobante.DroppedDown || combo_formapago.DroppedDown || combo_fpfinan1.DroppedDown)
                    escape_toleft = true;
                if (escape_toleft == false)
                {
                    // Escape inside the detail grid only moves focus to txt_concepto; a second
                    // Escape, now outside the grid, reaches cmd_cancelar.
                    if (grid_detalle.Focused == true)
                        txt_concepto.Focus();
                    else
                        cmd_cancelar.PerformClick();
                }
            }
            // Each shortcut needs exactly its own modifier set and fires only when its button is
            // enabled. F6, F7 and F9 take no modifiers; saving is Ctrl+G only.
            if ((e.KeyCode == Keys.F6) && (e.Control == false) && (e.Shift == false) && (e.Alt == false) && cmd_abonoscruces.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_abonoscruces.PerformClick();
            }
            if ((e.KeyCode == Keys.F7) && (e.Control == false) && (e.Shift == false) && (e.Alt == false) && cmd_orden.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_orden.PerformClick();
            }
            if ((e.KeyCode == Keys.F9) && (e.Control == false) && (e.Shift == false) && (e.Alt == false) && cmd_datosats.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_datosats.PerformClick();
            }
            if ((e.KeyCode == Keys.G) && (e.Control == true) && (e.Shift == false) && (e.Alt == false) && cmd_grabar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Being async void, callers cannot await or observe failures. Every exception is therefore
        /// handled inside: it shows an error and closes the form.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();

                // CONSULTO DATOS PARA LLENAR LOS COMBOS
                mod_apiresp rta_comp = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_init", "", true, e_servidor.local);
                // The response body is a JSON object with one named property per catalog. Each
                // property is turned back into text and deserialized into a DataTable or typed
                // list. A missing key makes the indexer return null, and the ToString() call then
                // throws into the catch below.
                if (rta_comp.valido == true)
                {
                    var data = JsonConvert.DeserializeObject<JObject>(rta_comp.content);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                    dt_comprobantes = JsonConvert.DeserializeObject<DataTable>(data["comp_comprobantes"].ToString());
                    dt_ivas = JsonConvert.DeserializeObject<DataTable>(data["comp_tipoiva"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(data["cont_centcostos"].ToString());
                    dt_retenciones = JsonConvert.DeserializeObject<DataTable>(data["comp_retenciones"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(data["inv_bodegas"].ToString());
                    m_paises = JsonConvert.DeserializeObject<List<SamServer.mod_sri_paises>>(data["sri_paises"].ToString());
                    m_paraisos = JsonConvert.DeserializeObject<List<SamServer.mod_sri_paraisos>>(data["sri_paraisos"].ToString());
                    // DEFAULTS DE LA TRANSACCION
                    txt_comp_tipo.Text = "FAC";
                    // "config" is an array, and every default is read from its first element
                    // through First.
                    txt_sucursal.Value = Mycls.toint(data["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal_desc.Text = data["config"].First["SUCURSAL_DESC"].ToString();
                    txt_bodega.Value = Mycls.toint(data["config"].First["BODEGA_DEFAULT"]);
                    // Called only after txt_bodega holds the default warehouse and dt_bodegas is
                    // filled.
                    BuscarBodega();
                    m_config_ubicaciones = Mycls.toint(data["config"].First["STOCK_UBICACIONES"]);
                    m_config_compgastforcesuc = Mycls.toint(data["config"].First["CONFIG_GASTOSFORCESUC"]);
                    m_permiso_proveedor = data["config"].First["PERMISO_PROVEEDOR"].ToString();
                    // The date and time fields take the server's current values rather than the
                    // local clock.
                    txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                    // The emission date starts equal to the transaction date.
                    txt_emision.Value = txt_fecha.Value;
                    txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
                    m_enlace_cxp_anticipo = data["config"].First["ENLACE_CXP_ANTICIPO"].ToString();
                    CargarSustentos((JArray)(data["comp_sustentos"]));
                    CargarFormapagos((JArray)(data["cxp_forma_pagos"]));
                    CargarCodFinanciero((JArray)(data["cxc_tippagsub"]));
                    // When CONFIG_DESCXPRC is 1, the amount-discount column is hidden and the
                    // percentage column shown. Any other value leaves the grid columns as
                    // designed.
                    if (Mycls.toint(data["config"].First["CONFIG_DESCXPRC"]) == 1)
                    {
                        grid_detalle.Cols["descuento"].Visible = false;
                        grid_detalle.Cols["desc_prc"].Visible = true;
                    }
                    // The grid and the save button are enabled only on this valid path.
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_crear;
                }
                else
                {
                    // Setting m_mustclose first keeps FormClosing from cancelling this close and
                    // redirecting it to cmd_cancelar.
                    m_mustclose = true;
                    Close();
                }

                // These steps sit outside the if/else, so they run after either branch.
                Detalle_AgregarLinea(0);
                // ATS data gets fixed starting values: pagolocext 1, the numeric codes 0 and the
                // text fields empty.
                m_ats_data.comph_ats_pagolocext = 1;
                m_ats_data.comph_ats_tiporegi = 0;
                m_ats_data.comph_ats_paisefecreggen = 0;
                m_ats_data.comph_ats_paisefecparfis = 0;
                m_ats_data.comph_ats_denomregfisc = "";
                m_ats_data.comph_ats_aplicconvdobtrib = "";
                m_ats_data.comph_ats_extsujretnorleg = "";
                m_ats_data.comph_ats_pagoregfisc = "";

                // Focus starts on the warehouse field with its text selected, so typing replaces
                // the default.
                txt_bodega.Focus();
                txt_bodega.SelectAll();
            }
            catch (Exception ex)
            {
                // This also catches the NullReferenceException from a missing JSON key and any
                // deserialization error. The form is then closed with m_mustclose set.
                clscom.msgerror_ex(ex, "", "");
                m_mustclose = true;
                Close();
            }
            // Runs after both the normal path and the catch, so the spinner is stopped either way.
            loadcircle.Stop();
        }
    }
}
