/*
 * Drives the create-or-edit window for a sales proforma, which has a header, a grid of article
 * lines and totals. A caller runs Transacc_Crear for a new document or Transacc_Modificar for a
 * stored one; each puts the form into a state, fills the IVA-paid combo, loads configuration and
 * lists from the srv_fact service and enables saving. Fields such as the m_config_ values, the
 * permission flags and the IVA list are filled from the "config" row of that response and drive
 * later grid handling. Closing is routed through the cancel button, which confirms, notifies the
 * server when editing, refreshes the proforma list form and then forces the close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using static sam3_api.sam3_core;

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using static sam3_api.sam3_styles;

namespace sam3_api
{
    public partial class fact_trans_proformas_data : Form
    {
        /// <summary>
        /// Only builds the designer controls; configuration, lists and permissions stay empty until
        /// Transacc_Crear or Transacc_Modificar runs.
        /// </summary>
        public fact_trans_proformas_data()
        {
            InitializeComponent();
        }

        // INICIO DE PROPIEDADES EXTENDIDAS

        private long last_sucursal;
        private long last_bodega;
        /// <summary>
        /// last_cliente and last_vendedor are assigned together with their text boxes in both load
        /// paths, so they start out matching the codes on screen.
        /// </summary>
        private long last_cliente;
        private long last_vendedor;
        private int last_tipoprecio;
        private decimal last_precio;
        private int last_lineaid;
        private string last_articulo = "";

        /// <summary>
        /// The m_config_ values are copied from the first row of the server's "config" array in
        /// both load paths; until one of those runs, each is zero.
        /// </summary>
        private int m_config_decprecio;
        private int m_config_deccalculo;
        private int m_config_desglocevta;
        private decimal m_config_limiteconsumidor;
        private int m_config_preciosxsuc;
        private int m_config_omitirpreclim;
        private int m_config_bloq_vendxcliente;

        /// <summary>
        /// Each permission flag comes from a config string checked with PermisoLeerEspecifico for
        /// modify rights; m_permiso_clientes keeps the raw string without checking it.
        /// </summary>
        private bool m_permiso_tipoprecio;
        private bool m_permiso_precio;
        private string m_permiso_clientes = "";

        private List<mod_fact_iva> m_ivas;
        private int m_iva_primario_cod;
        private decimal m_iva_primario_prc;
        /// <summary>
        /// Subtotals with and without IVA are only loaded from the stored header in edit mode; the
        /// create path leaves them at zero.
        /// </summary>
        private decimal m_txt_subtotal_iva;
        private decimal m_txt_subtotal_0;
        private string m_txt_cliente_doc = "";
        private string m_txt_cliente_tdoc = "";

        private bool m_browsingprod = false; // está en modo de busqueda de un producto?
        private e_estado m_estado = 0; // estado del formulario
        /// <summary>
        /// When true, FormClosing lets the close go ahead; every code path that closes the form on
        /// purpose sets it right before calling Close.
        /// </summary>
        private bool m_mustclose = false;

        /// <summary>
        /// Shared helper for API calls, error messages and yes/no prompts; both load paths and the
        /// cancel path use this single instance.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// dt_sucursales is only filled in the create path; edit mode takes the branch description
        /// from the stored header.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_bodegas;
        private DataTable dt_formapagos;

        /// <summary>
        /// Grid styles created once in Load, so any code that applies them must run after the form
        /// has loaded.
        /// </summary>
        private CellStyle StylePink;
        private CellStyle StyleWhite;

        // FIN DE PROPIEDADES EXTENDIDAS

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label10;
        internal C1NumericEdit txt_descuento;
        internal C1Label C1Label2;
        internal C1NumericEdit txt_subtotal;
        internal C1NumericEdit txt_iva;
        internal tormerix.sam_button cmd_grabar;
        internal C1NumericEdit txt_total_proforma;
        internal tormerix.sam_button cmd_cancelar;
        internal C1Combo combo_iva_paga;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal C1TextBox txt_contacto;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1TextBox txt_vendedor_nombre;
        internal C1TextBox txt_cliente_nombre;
        internal C1NumericEdit txt_cliente;
        internal C1NumericEdit txt_vendedor;
        internal C1DateEdit txt_fecha;
        internal C1Label C1Label13;
        internal System.Windows.Forms.Label label20;
        internal C1NumericEdit txt_numero;
        internal C1NumericEdit txt_sucursal;
        internal C1TextBox txt_sucursal_desc;
        internal C1TextBox txt_formapago_desc;
        internal C1NumericEdit txt_formapago;
        internal System.Windows.Forms.Label Label2;
        internal C1NumericEdit txt_diasvalidez;
        internal System.Windows.Forms.Label label_vencimiento;
        internal C1DateEdit txt_fechavalidez;
        internal C1TextBox txt_observacion;
        internal C1TextBox txt_bodega_desc;
        internal C1NumericEdit txt_bodega;
        internal System.Windows.Forms.Label label7;
        internal C1FlexGrid grid_detalle;

        /// <summary>
        /// Stops the spinner and restores the last saved window position, using the current
        /// position when no setting exists. It also colors the key fields and creates the two grid
        /// row styles.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {

            loadcircle.Stop();

            // POSICION INICIAL
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // ESTILOS DE LOS TXT KEYINT
            txt_numero.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
            txt_total_proforma.BackColor = sam3_styles.ColorBackVentas1;

            // Styles.Add registers named styles on this grid instance; the pink and white
            // backgrounds are kept in fields for later per-row use.
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;
        }

        /// <summary>
        /// Saves the window position per user and form name so Load can restore it next time.
        /// </summary>
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // form out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// A user close (window X, Alt+F4) is turned into a cancel request, so the same
        /// confirmation and server notification always run. A system or Task Manager close, or a
        /// close after m_mustclose is set, goes through untouched.
        /// </summary>
        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown &&         // 1/9/2015: No dejar que algún formulario cancele este evento y aborte el apagado de Windows
                e.CloseReason != CloseReason.TaskManagerClosing &&      // 1/9/2015: No dejar que algún formulario cancele este evento y aborte el cierre por el Task Manager
                e.CloseReason != CloseReason.WindowsShutDown &&         // 1/9/2015: No dejar que algún formulario cancele este evento y aborte el shutdown del Windows
                m_mustclose == false)                              // 20/8/2015: Permitir que el formulario se cierre forzadamente?
            {
                // The close is stopped first; cmd_cancelar then closes the form itself with
                // m_mustclose set, and that second FormClosing passes the check.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Escape only, without Ctrl, Shift or Alt, so modified key combinations keep
            // their normal behavior.
            if ((int)e.KeyCode == (int)Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // When a grid cell editor is open, Escape is left alone so the grid can cancel the
                // cell edit instead of the whole transaction.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // With the combo list open, Escape only closes the list.
                    if (combo_iva_paga.DroppedDown == false)
                    {
                        // Inside the grid, Escape moves focus out to the observation box instead
                        // of asking to cancel.
                        if (grid_detalle.Focused) { txt_observacion.Focus(); return; }
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else if ((int)e.KeyCode == (int)Keys.G && e.Control == true && e.Shift == false && e.Alt == false)
            {
                // Ctrl+G saves only while the save button is enabled; because the button is
                // disabled during the cancel request, the shortcut can't fire then.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// async void, so the caller gets nothing back. Any exception is shown and the form is
        /// force-closed instead of being passed to the caller.
        /// </summary>
        public async void Transacc_Crear()
        {
            // The state is set before any await, so a cancel pressed while data loads already sees
            // create mode and skips the server cancel call.
            m_estado = e_estado.e_estado_crear;
            CargarListas();
            // Defaults for client and seller are set before the server call, so they appear even
            // if the response is not valid.
            last_cliente = 1; txt_cliente.Value = 1;
            txt_cliente_nombre.Text = "CONSUMIDOR FINAL"; m_txt_cliente_doc = "9999999999999"; m_txt_cliente_tdoc = "F";
            txt_vendedor.Value = 1; last_vendedor = 1;  txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";

            try
            {
                // The init response is one JSON object holding lists (branches, warehouses,
                // payment forms, IVA rates) plus a "config" array whose first element carries the
                // defaults and permissions.
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_proforma_data_init", "", true);
                // If the response is not valid, none of the configuration is applied and the
                // controls are not enabled here, yet an empty detail line is still added below.
                if (resp.valido == true)
                {
                    JObject header = JsonConvert.DeserializeObject<JObject>(resp.content);

                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(header["mant_sucursales"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(header["inv_bodegas"].ToString());
                    dt_formapagos = JsonConvert.DeserializeObject<DataTable>(header["fact_formapagos"].ToString());
                    m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(header["fact_iva"].ToString(), clscom.ApiSettingNullable());

                    // The default branch and warehouse are put in their boxes first, and the
                    // lookups run right after so they read the new codes.
                    txt_sucursal.Value = Mycls.toint(header["config"].First["SUCURSAL_DEFAULT"]); BuscarSucursal(true);
                    int m_sucbod = Mycls.toint(header["config"].First["BODEGA_DEFAULT"]);
                    txt_bodega.Value = m_sucbod; BuscarBodega();
                    // A payment default of zero or less falls back to code 1; for example 0 gives
                    // 1 and 3 stays 3.
                    int m_fpagocod = Mycls.toint(header["config"].First["FPAGO_DEFAULT"]) > 0 ? Mycls.toint(header["config"].First["FPAGO_DEFAULT"]) : 1;
                    // The Validating handler is called directly with null sender and args, so it
                    // must not use either of them.
                    txt_formapago.Value = m_fpagocod; txt_formapago_Validating(null, null);

                    m_config_decprecio = Mycls.toint(header["config"].First["DECIMAL_PRECIO_TRN"]);
                    m_config_deccalculo = Mycls.toint(header["config"].First["DECIMAL_CALCULO"]);
                    m_config_desglocevta = Mycls.toint(header["config"].First["DESGLOCE_VTA"]);
                    m_config_preciosxsuc = Mycls.toint(header["config"].First["PRECIOS_X_SUC"]);
                    m_config_limiteconsumidor = Mycls.todec(header["config"].First["LIMITE_CONSUMIDOR"]);
                    m_config_omitirpreclim = Mycls.toint(header["config"].First["OMITIR_PRECIO_LIM"]);
                    m_config_bloq_vendxcliente = Mycls.toint(header["config"].First["BLOQ_VENDXCLIENTE"]);

                    // Whether the branch, IVA combo and date can be edited depends on modify
                    // permissions the server returns, not on fixed form settings.
                    txt_sucursal.Enabled = PermisoLeerEspecifico(header["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mod);
                    combo_iva_paga.Enabled = PermisoLeerEspecifico(header["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_mod);
                    txt_fecha.Enabled = PermisoLeerEspecifico(header["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_clientes = header["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_tipoprecio = PermisoLeerEspecifico(header["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_precio = PermisoLeerEspecifico(header["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_mod);

                    // Tag keeps a separate copy of the loaded date next to the editable value.
                    txt_fecha.Value = Mycls.todate(header["config"].First["FECHAACTUAL"]);
                    txt_fecha.Tag = Mycls.todate(header["config"].First["FECHAACTUAL"]);
                    // Validity date is document date plus the days in txt_diasvalidez; with 15
                    // days it lands 15 days after the document date.
                    txt_fechavalidez.Value = Mycls.todate(txt_fecha.Value).AddDays((double)Mycls.toint(txt_diasvalidez.Value));

                    // The IVA found for code 1 becomes the primary rate code and percentage for
                    // the document.
                    mod_fact_iva m_iva = BuscarIVA(1);
                    m_iva_primario_cod = m_iva.iva_codigo; m_iva_primario_prc = m_iva.iva_valor;

                    // Builds a three-part format (positive;negative;zero) with as many decimals as
                    // DECIMAL_PRECIO_TRN; with 2 this gives "#,##0.00;-#,##0.00; ", so a zero
                    // price shows as blank.
                    grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";

                    txt_cliente.Enabled = true;
                    txt_vendedor.Enabled = true;
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;
                }

                // The line counter restarts at zero before the first empty line is added, whether
                // or not the response was valid.
                last_lineaid = 0;
                Detalle_AgregarLinea(0);
                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
            }
            catch (Exception ex)
            {
                // Any failure while loading ends the form: the error is shown and the close is
                // forced past the FormClosing guard.
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                this.Close();
            }

            // Focus goes to the first header field the user may edit: branch, then date, then
            // client.
            if (txt_sucursal.Enabled == true) txt_sucursal.Focus();
            else if (txt_fecha.Enabled == true) txt_fecha.Focus();
            else txt_cliente.Focus();
        }

        /// <summary>
        /// Loads stored proforma suc/num for editing; motivo is sent with the request as given.
        /// Like Transacc_Crear, it is async void and closes the form on any failure.
        /// </summary>
        public async void Transacc_Modificar(int suc, long num, string motivo)
        {
            m_estado = e_estado.e_estado_modificar;
            CargarListas();

            try
            {
                txt_sucursal.Value = suc;
                txt_numero.Value = num;
                // Branch and number are shown before the request, so the cancel path can send them
                // even while loading.
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_trans_proforma_data_mod", "suc=" + suc.ToString() + "&num=" + num.ToString() + "&motivo=" + motivo, true);
 
                // Unlike create, an invalid response here closes the form at once.
                if (resp.valido == true)
                {
                    JObject header = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // No branch list is read in edit mode; the branch box is disabled further down
                    // and its description comes from the stored header.
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(header["inv_bodegas"].ToString());
                    dt_formapagos = JsonConvert.DeserializeObject<DataTable>(header["fact_formapagos"].ToString());
                    m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(header["fact_iva"].ToString(), clscom.ApiSettingNullable());

                    // The header arrives as an array; only its first element is used.
                    mod_fact_prof_head ihead = JsonConvert.DeserializeObject<mod_fact_prof_head>(header["fact_prof_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_fact_prof_det> idetail = JsonConvert.DeserializeObject<List<mod_fact_prof_det>>(header["fact_prof_det"].ToString(), clscom.ApiSettingNullable());

                    m_config_decprecio = Mycls.toint(header["config"].First["DECIMAL_PRECIO_TRN"]);
                    m_config_deccalculo = Mycls.toint(header["config"].First["DECIMAL_CALCULO"]);
                    m_config_desglocevta = Mycls.toint(header["config"].First["DESGLOCE_VTA"]);
                    m_config_preciosxsuc = Mycls.toint(header["config"].First["PRECIOS_X_SUC"]);
                    m_config_limiteconsumidor = Mycls.todec(header["config"].First["LIMITE_CONSUMIDOR"]);
                    m_config_omitirpreclim = Mycls.toint(header["config"].First["OMITIR_PRECIO_LIM"]);
                    m_config_bloq_vendxcliente = Mycls.toint(header["config"].First["BLOQ_VENDXCLIENTE"]);

                    // Date and its Tag copy both take the stored proforma date rather than the
                    // current date.
                    txt_fecha.Value = ihead.profh_fecha;
                    txt_fecha.Tag = ihead.profh_fecha;

                    mod_fact_iva m_iva = BuscarIVA(1);
                    m_iva_primario_cod = m_iva.iva_codigo; m_iva_primario_prc = m_iva.iva_valor;

                    txt_sucursal_desc.Text = ihead.suc_descripcion;
                    last_bodega = ihead.profh_bodega;
                    txt_bodega.Value = ihead.profh_bodega;
                    txt_bodega_desc.Text = ihead.bod_nombre;
                    // The payment code is stored in Tag as well as Value, keeping the loaded code
                    // next to the editable one.
                    txt_formapago.Tag = ihead.profh_formpago;
                    txt_formapago.Value = ihead.profh_formpago;
                    txt_formapago_desc.Text = ihead.fpago_descripcion;

                    txt_diasvalidez.Value = ihead.profh_dias_validez;
                    txt_fechavalidez.Value = ihead.profh_fvencimiento;

                    // last_cliente is set before the box and the client lookup, so it already
                    // matches the loaded code when EncontrarCliente runs.
                    last_cliente = ihead.profh_cliente;
                    txt_cliente.Value = ihead.profh_cliente;
                    EncontrarCliente();

                    last_vendedor = ihead.profh_vendedor;
                    txt_vendedor.Value = ihead.profh_vendedor;
                    txt_vendedor_nombre.Text = ihead.empl_nombre_comp;

                    txt_contacto.Text = ihead.profh_contacto;
                    txt_observacion.Text = ihead.profh_observacion;
                    // Totals are loaded as stored; the recalculation after the detail loop then
                    // runs over the loaded lines.
                    m_txt_subtotal_0 = ihead.profh_sub0;
                    m_txt_subtotal_iva = ihead.profh_sub12;
                    txt_subtotal.Value = ihead.profh_subtotal;
                    txt_descuento.Value = ihead.profh_descuento;

                    // Looks for the stored S/N flag in column 1 (the hidden code column) from row
                    // 0, so "S" selects the "SI" row.
                    combo_iva_paga.SelectedIndex = combo_iva_paga.FindStringExact(ihead.profh_iva_paga.ToString(), 0, 1);
                    txt_iva.Value = ihead.profh_iva;
                    txt_total_proforma.Value = ihead.profh_total_prof;

                    // DETALLE
                    last_lineaid = 0;
                    // Each stored line becomes one grid row; every following cell assignment
                    // targets that new last row by Rows.Count - 1.
                    foreach (var item in idetail)
                    {
                        // vbTab separates the article code from its description so AddItem fills
                        // them into consecutive cells of the new row.
                        grid_detalle.AddItem(item.profd_articulo + vbTab + item.profd_descripcion);
                        grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = item.art_cobra_iva;
                        // IVA code and percentage for the row are looked up from the article's IVA
                        // flag, not read from the stored line.
                        mod_fact_iva vv = BuscarIVA(item.art_cobra_iva);
                        grid_detalle[grid_detalle.Rows.Count - 1, "ivacod"] = vv.iva_codigo;
                        grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = vv.iva_valor;
                        grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = item.profd_tipo_precio;
                        grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = Mycls.round(item.profd_precio,m_config_decprecio);
                        // A stored base price of zero or less falls back to the article's first
                        // price, rounded to the price decimals.
                        if (item.profd_preciobase > 0)
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = Mycls.round(item.profd_preciobase, m_config_decprecio);
                        } else
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = Mycls.round(item.art_precio1, m_config_decprecio);
                        }

                        // With sales breakdown on and an IVA percentage above zero, the stored
                        // limit price goes through Detalle_EjecutaDesgloce with that percentage;
                        // otherwise it is only rounded.
                        if (m_config_desglocevta == 1 && item.profd_iva_prc > 0)
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciolimite"] = Mycls.round(Detalle_EjecutaDesgloce(item.profd_preciolimite, item.profd_iva_prc), m_config_decprecio);
                        } else
                        {
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciolimite"] = Mycls.round(item.profd_preciolimite, m_config_decprecio);
                        }

                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.profd_cantidad;
                        grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = item.stock_cantidad;

                        grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = item.profd_prc_desc;
                        grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = item.profd_descuento;
                        grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = item.profd_parcial;
                        grid_detalle[grid_detalle.Rows.Count - 1, "manejastock"] = item.art_manstock;

                        grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = item.profd_linea;
                        // Loaded rows are flagged valid with 1.
                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;

                        // Keeps the highest stored line id rather than the last one read, since
                        // lines need not come in id order.
                        if (item.profd_linea > last_lineaid)
                        {
                            last_lineaid = item.profd_linea;
                        }
                        // Runs per row after all its cells are set, because it works from that
                        // row's data.
                        Detalle_SetStock(grid_detalle.Rows.Count - 1); // establecer información de inventario
                    }

                    // In edit mode the branch can't change; the other permissions are applied as
                    // in create.
                    txt_sucursal.Enabled = false;
                    combo_iva_paga.Enabled = PermisoLeerEspecifico(header["config"].First["PERMISO_MODIVA"].ToString(),e_permiso.e_perm_mod);
                    txt_fecha.Enabled = PermisoLeerEspecifico(header["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_clientes = header["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_tipoprecio = PermisoLeerEspecifico(header["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_precio = PermisoLeerEspecifico(header["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_mod);

                    grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;

                    // One recalculation runs after all rows are in place instead of once per row.
                    Detalle_SumatoriaLinea(0, true);

                    // A count of 1 means only the fixed header row is present, so an empty line is
                    // added for input.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }

                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    if (txt_fecha.Enabled == true)
                    {
                        txt_fecha.Focus();
                        txt_fecha.SelectAll();
                    }
                    else
                    {
                        txt_cliente.Focus();
                        txt_cliente.SelectAll();
                    }
                    
                }
                else
                {
                    // An invalid edit response closes the form without an error message from this
                    // method.
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                this.Close();
            }
        }

        // CargarListas() -> Transacc_Crear y Transacc_Modificar
        private void CargarListas()
        {
            // IVA PAGADO
            combo_iva_paga.AddItem("SI;S");
            combo_iva_paga.AddItem("NO;N");
            // Each item holds a display text and a code split by ';'; only the 30-pixel display
            // column is shown, the code column is hidden, and "SI" starts selected.
            combo_iva_paga.Splits[0].DisplayColumns[0].Width = 30;
            combo_iva_paga.Splits[0].DisplayColumns[1].Visible = false;
            combo_iva_paga.SelectedIndex = 0;
        }

        /// <summary>
        /// Asks before discarding. In edit mode it notifies the server with branch and number
        /// before closing, then refreshes the proforma list form if it is open.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?") == true)
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // The spinner runs and both buttons are disabled while the server call is
                        // pending, so neither can be pressed twice.
                        loadcircle.Start(); cmd_cancelar.Enabled = false; cmd_grabar.Enabled = false;
                        // The response is not inspected; closing continues whatever the server
                        // returns.
                        mod_apiresp resp1 = await clscom.Api_Get("srv_fact", "fact_trans_proforma_data_cancel", "suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString(), true);
                    }
                    // finalizando el formulario
                    fact_trans_proformas frm = (fact_trans_proformas)sam3_core.FormaGetObj("fact_trans_proformas");
                    // FormaGetObj can return null when the list form is not open, so the refresh
                    // is skipped then.
                    if (frm != null) { frm.Lista_Cargar(true); }
                    // Set before Close so FormClosing does not cancel again and call this handler
                    // in a loop.
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after a "no" answer, after an error and after Close, so the buttons and spinner
            // always return to idle.
            cmd_cancelar.Enabled = true; cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }
        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Grid text editing in the article and description columns is forced to uppercase as the
        /// user types.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // The cast assumes the editor for these columns is a TextBox.
            if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                ((System.Windows.Forms.TextBox)grid_detalle.Editor).CharacterCasing = CharacterCasing.Upper;
            }
        }
    }
}
