/*
 * Runs a point-of-sale invoice form. On first show it loads configuration, tax rates, banks,
 * cards, payment types and permissions from the local server and fills the payment-term, group,
 * authorization and city combos, then starts a new transaction. Starting a transaction reads the
 * server's date and time, stores the offset from the local clock, resets customer and seller to
 * defaults, adds a detail line and enables input. A timer keeps the date and time boxes on server
 * time until the user edits them; after that the ticks leave them alone. Cancelling clears both
 * grids and disables input, and function keys click the payment, save and cancel buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SamServer;
using tormerix;
using brilevia;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Dynamic;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using sam3_resources;

namespace sam3_api
{ 
    public partial class fact_trans_puntovta : Form
    {
        /// <summary>
        /// Defaults read from the first element of the config array in the init response; the
        /// sucursal and caja descriptions feed the window title in the Shown handler.
        /// </summary>
        private string m_sucursal_desc = "";
        private string m_bodega_desc = "";
        private int m_sucursal;
        private int m_bodega;
        private string m_caja = "";
        private string m_caja_desc = "";
        /// <summary>
        /// Read from PRECIOS_CONJUNTO, PRECIOS_CONJUNTOGRP and the three ART_CONJCANT keys when the
        /// form is first shown.
        /// </summary>
        private int m_precios_conjunto;
        private int m_precios_conjuntogrp;
        private decimal m_art_conjcant1;
        private decimal m_art_conjcant2;
        private decimal m_art_conjcant3;
        /// <summary>
        /// Payment types and subtypes are kept as raw JSON arrays taken straight from the init
        /// response, not deserialized into typed lists.
        /// </summary>
        private JArray m_cxc_tippagos;
        private JArray m_cxc_tippagsub;
        /// <summary>
        /// Typed lists deserialized with the API client's nullable settings from the fact_iva,
        /// cxc_bancos and cxc_tarjetas sections of the init response.
        /// </summary>
        private List<mod_cxc_bancos> m_cxc_bancos;
        private List<mod_cxc_tarjetas> m_cxc_tarjetas;
        private List<mod_fact_iva> m_ivas;
        /// <summary>
        /// Code and percentage of the rate returned by BuscarIVA(1); set for each new transaction
        /// and again when a validated date differs from the previous one, and mirrored into
        /// txt_iva_prc.
        /// </summary>
        private int m_iva_primario_cod;
        private decimal m_iva_primario_prc;
        /// <summary>
        /// Of these, last_lineaid is reset to zero both when a transaction is created and when it
        /// is cancelled.
        /// </summary>
        private string last_articulo;
        private string last_id1;
        private string last_id2;
        private decimal last_precio = 0;
        private decimal last_cantidad = 0;
        private int last_tipoprecio = 0;
        private int last_lineaid = 0;
        /// <summary>
        /// m_permiso_cliente keeps the raw PERMISO_CLIENTES string, while each boolean is the
        /// result of checking execute rights on its permission key; m_permiso_modtalon decides
        /// whether combo_autorizacion can be changed.
        /// </summary>
        private string m_permiso_cliente;
        private bool m_permiso_tipoprecio;
        private bool m_permiso_precio;
        private bool m_permiso_descuento;
        private bool m_permiso_modtalon;
        private bool m_permiso_aprobaciones;
        /// <summary>
        /// Default payment term number, clamped in the Shown handler and later matched against the
        /// hidden number column of combo_formapago.
        /// </summary>
        private int m_def_fpago;
        /// <summary>
        /// Number of decimals for the precio column; 2 gives the format "#,##0.00;-#,##0.00; ",
        /// whose third section shows a zero price as a blank.
        /// </summary>
        private int m_config_decprecio;
        private int m_config_deccalculo;
        private int m_config_desglocevta;
        private int m_config_confirmgrabar;
        /// <summary>
        /// Read as a decimal from PAGOS_TARJINCRMNT, unlike the integer settings around it.
        /// </summary>
        private decimal m_tarjetas_incremento;
        private decimal m_txt_subtotal_iva = 0;
        private decimal m_txt_subtotal_0 = 0;
        /// <summary>
        /// Set after the first Shown event so the server initialization never runs twice.
        /// </summary>
        private bool m_Shown = false;
        /// <summary>
        /// Cleared at the end of Transacc_Crear whether or not creation succeeded.
        /// </summary>
        private bool m_edited = false;
        private bool m_browsingprod = false;
        private bool m_procesando = false;
        private int m_precios_x_suc;
        /// <summary>
        /// Date the current transaction started with, copied from txt_fecha after creation.
        /// </summary>
        private DateTime m_fechainicio = DateTime.MinValue;
        private int m_cliente_fpagfinan = 0;
        /// <summary>
        /// Interval comes from sam3_core.m_fechahorainterval; the handler is attached on Load, the
        /// timer is enabled only at the end of a successful Transacc_Crear, and it is disabled on
        /// cancel and on close.
        /// </summary>
        private Timer m_timer_fechahora = new Timer();
        /// <summary>
        /// True only while the tick handler writes the date and time boxes, so
        /// txt_fechahora_ValueChanged can tell those writes from user edits.
        /// </summary>
        private bool m_timer_fechahoraticking = false;
        /// <summary>
        /// Seconds the tick adds to the local clock to show server time.
        /// </summary>
        private int m_fechahoraserverdiff = 0;
        /// <summary>
        /// Once true, ticks stop updating the boxes and their text turns black; Transacc_Crear sets
        /// it back to false.
        /// </summary>
        private bool m_fechahoraeditada = false;

        string autorizacion_usuario = "";
        string autorizacion_modo = "";

        /// <summary>
        /// API client used for every server call and error message in the form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;


        public fact_trans_puntovta()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved under the form name, falling back to the designer position.
        /// It attaches the timer handler but leaves the timer off until a transaction exists.
        /// </summary>
        private void fact_trans_facturacion_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            CargarListas();                       

            m_timer_fechahora.Interval = sam3_core.m_fechahorainterval;
            m_timer_fechahora.Tick += m_timer_fechahora_Tick;
        }

        /// <summary>
        /// The timer is stopped before anything else so no tick runs against a closing form.
        /// </summary>
        private void fact_trans_facturacion_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timer_fechahora.Enabled = false;
            // A minimized window reports a far off-screen position, so saving it would bring the
            // form back out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Async handler guarded by m_Shown. An invalid response or any exception closes the form,
        /// so the form is only usable with a complete init payload.
        /// </summary>
        private async void fact_trans_facturacion_Shown(object sender, EventArgs e)
        {
            if (m_Shown == false)
            {
                try
                {
                    // Fetches the initial data set from the local server; the body below depends
                    // on the config, fact_iva, cxc_*, fact_formapagos, fact_grupos,
                    // fact_autorizaciones and mant_cantones sections.
                    mod_apiresp mr = await clscom.Api_Get("srv_fact", "fact_trans_facturapos_data_init", "", true, e_servidor.local);

                    if (mr.valido == true)
                    {
                        //Todo bien, inicializando form....
                        //Cargando valores default                        
                        JObject jdata = JsonConvert.DeserializeObject<JObject>(mr.content);

                        // Every setting comes from the first object of the config array. A key
                        // read through ToString that is missing is null and throws, which the
                        // catch reports before closing the form.
                        m_sucursal = Mycls.toint(jdata["config"].First["SUCURSAL_DEFAULT"]);
                        m_sucursal_desc = jdata["config"].First["SUCURSAL_DESC"].ToString();
                        m_bodega = Mycls.toint(jdata["config"].First["BODEGA_DEFAULT"]);
                        m_bodega_desc = jdata["config"].First["BODEGA_DESC"].ToString();
                        m_caja = jdata["config"].First["CAJA_DEFAULT"].ToString();
                        m_caja_desc = jdata["config"].First["CAJA_DESC"].ToString();
                        m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(jdata["fact_iva"].ToString(), clscom.ApiSettingNullable());
                        m_cxc_bancos = JsonConvert.DeserializeObject<List<mod_cxc_bancos>>(jdata["cxc_bancos"].ToString(), clscom.ApiSettingNullable());
                        m_cxc_tarjetas = JsonConvert.DeserializeObject<List<mod_cxc_tarjetas>>(jdata["cxc_tarjetas"].ToString(), clscom.ApiSettingNullable());
                        m_config_decprecio = Mycls.toint(jdata["config"].First["DECIMAL_PRECIO_TRN"]);
                        m_config_deccalculo = Mycls.toint(jdata["config"].First["DECIMAL_CALCULO"]);
                        m_config_desglocevta = Mycls.toint(jdata["config"].First["DESGLOCE_IVA"]);
                        m_config_confirmgrabar = Mycls.toint(jdata["config"].First["POS_CONFIRMGRABAR"]);
                        m_tarjetas_incremento = Mycls.todec(jdata["config"].First["PAGOS_TARJINCRMNT"]);
                        m_precios_x_suc = Mycls.toint(jdata["config"].First["PRECIOS_X_SUC"]);
                        m_def_fpago = Mycls.toint(jdata["config"].First["FPAGO_DEFAULT"]);
                        // 0 becomes 1 and anything above 2 becomes 2; for example, 5 ends up as 2.
                        // Other values pass through unchanged.
                        if (m_def_fpago == 0) { m_def_fpago = 1; };
                        if(m_def_fpago>2) { m_def_fpago = 2; };

                        m_precios_conjunto = Mycls.toint(jdata["config"].First["PRECIOS_CONJUNTO"]);
                        m_precios_conjuntogrp = Mycls.toint(jdata["config"].First["PRECIOS_CONJUNTOGRP"]);
                        m_art_conjcant1 = Mycls.toint(jdata["config"].First["ART_CONJCANT1"]);
                        m_art_conjcant2 = Mycls.toint(jdata["config"].First["ART_CONJCANT2"]);
                        m_art_conjcant3 = Mycls.toint(jdata["config"].First["ART_CONJCANT3"]);

                        //Leyendo permisos y configs
                        m_permiso_cliente = jdata["config"].First["PERMISO_CLIENTES"].ToString();
                        m_permiso_precio = sam3_core.PermisoLeerEspecifico(jdata["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_ejec);
                        m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(jdata["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_ejec);
                        m_permiso_descuento = sam3_core.PermisoLeerEspecifico(jdata["config"].First["PERMISO_MODDESC"].ToString(), e_permiso.e_perm_ejec);
                        m_permiso_modtalon = sam3_core.PermisoLeerEspecifico(jdata["config"].First["PERMISO_MODTALON"].ToString(), e_permiso.e_perm_ejec);
                        // PERMISO_MODFECHA controls both the date and time boxes together, and
                        // Transacc_Crear later picks the clock or lock icon from this setting.
                        txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(jdata["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_ejec);
                        txt_hora.Enabled = txt_fecha.Enabled;
                        m_permiso_aprobaciones = sam3_core.PermisoLeerEspecifico(jdata["config"].First["PERMISO_APROBACION"].ToString(), e_permiso.e_perm_ejec);
                        m_cxc_tippagos = (JArray)jdata["cxc_tippagos"];
                        m_cxc_tippagsub = (JArray)jdata["cxc_tippagsub"];

                        // The combos must be filled before Transacc_Crear, because it selects
                        // entries in them by index and by value.
                        CargarFormapagos((JArray)jdata["fact_formapagos"]);
                        CargarGrupos((JArray)jdata["fact_grupos"]);
                        CargarAutorizaciones((JArray)jdata["fact_autorizaciones"]);
                        CargarCiudades((JArray)jdata["mant_cantones"]);


                        // Builds a three-section format: positive, negative, and a single space
                        // for zero, so zero prices show as empty cells.
                        grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";

                        this.label_titulo.Text = "Pto.Vta.:: [SUC: " + m_sucursal_desc + "] [" + m_caja_desc + "]";
                        // Called without await, so m_Shown is set while the creation request may
                        // still be running.
                        Transacc_Crear();
                    }
                    else
                    {
                        // The server rejected the request, so the form cannot work and is closed.
                        this.Close();
                    }                    
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                    this.Close();
                }
            }
            m_Shown = true;
        }

        /// <summary>
        /// Prepares a fresh transaction from server data: date, time and clock offset, primary tax
        /// rate, default customer and seller, one detail line, default combo selections, then
        /// enables controls and the clock timer. If the response is invalid, nothing changes except
        /// m_edited.
        /// </summary>
        private async void Transacc_Crear()
        {
            try
            {
                mod_apiresp mr = await clscom.Api_Get("srv_fact", "fact_trans_facturapos_data_crear", "", true, e_servidor.local);

                if (mr.valido == true)
                {
                    //Todo bien, inicializando form....
                    //Cargando valores default                        
                    JObject jdata = JsonConvert.DeserializeObject<JObject>(mr.content);

                    // Tag holds the last accepted date; txt_fecha_Validated compares against it to
                    // notice a date change.
                    txt_fecha.Value = Mycls.todate(jdata["config"].First["FECHAACTUAL"]);
                    txt_fecha.Tag= Mycls.todate(jdata["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jdata["config"].First["HORAACTUAL"]);
                    // Same lookup that txt_fecha_Validated runs again when the date changes.
                    mod_fact_iva iva = BuscarIVA(1);
                    m_iva_primario_cod = iva.iva_codigo;
                    m_iva_primario_prc = iva.iva_valor;
                    txt_iva_prc.Value = iva.iva_valor;

                    // The tick adds this value to the local time. With a value of 45, a local
                    // 10:00:00 is shown as 10:00:45.
                    DateTime ahora = Mycls.todate(jdata["config"].First["FECHAHORAACTUAL"]);
                    m_fechahoraserverdiff = Mycls.datediff("S", System.DateTime.Now, ahora);

                    // Gray means the boxes follow the clock. These resets and the flag below come
                    // after the Value assignments above, so they undo whatever
                    // txt_fechahora_ValueChanged does if those assignments raise it.
                    txt_fecha.ForeColor = System.Drawing.Color.Gray;
                    txt_hora.ForeColor = System.Drawing.Color.Gray;
                    txt_fecha.DisabledForeColor = System.Drawing.Color.Gray;
                    txt_hora.DisabledForeColor = System.Drawing.Color.Gray;
                    if (txt_fecha.Enabled)
                    {
                        pic_fechahora.Image = sam3_resources.Properties.Resources.clock24;    
                    }
                    else
                    {
                        pic_fechahora.Image = sam3_resources.Properties.Resources.lock24;
                    }                    
                    
                    m_fechahoraeditada = false;
                    m_fechainicio = Mycls.todate(txt_fecha.Value);
                    txt_cliente_doc.Enabled = true;


                    // Default customer number 1 with a fixed name and document; Tag mirrors the
                    // document text.
                    txt_cliente_num.Value = 1;
                    txt_cliente_nombre.Text = "CONSUMIDOR FINAL";
                    txt_cliente_doc.Text = "9999999999999";
                    txt_cliente_doc.Tag = "9999999999999";
                    combo_cliente_tipodoc.SelectedIndex = 0;

                    txt_vendedor.Enabled = true;
                    // Seller defaults to number 1, with Tag and Value kept equal.
                    txt_vendedor.Tag = 1;
                    txt_vendedor.Value = 1;
                    txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";

                    last_lineaid = 0;
                    ClienteSetCrearModo(false);

                    // The detail grid starts with one line, and the group combo takes its first
                    // entry when it has any.
                    Detalle_AgregarLinea(0);
                    if (combo_grupo.ListCount > 0)
                    { combo_grupo.SelectedIndex = 0; }
                    
                    // Searches the hidden number column, not the "NN - description" text. A
                    // default of 2 is formatted as "2" and matches the row whose number column is
                    // 2.
                    combo_formapago.SelectedIndex = combo_formapago.FindStringExact(m_def_fpago.ToString("0"), 0, 1);
                    if(combo_autorizacion.ListCount>0)
                    { combo_autorizacion.SelectedIndex = 0; }
                    // Whether the authorization can be changed depends on m_permiso_modtalon;
                    // otherwise the first entry stays.
                    combo_autorizacion.Enabled = m_permiso_modtalon;
                    txt_vence.Value = txt_fecha.Value;

                    if (combo_autorizacion.ListCount>0)
                    {
                        // Column 2 holds the auth_doc type. "O" or "N" shows NO for IVA; any other
                        // type shows SI.
                        string val = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();
                        if(val=="O" || val=="N")
                        {
                            txt_iva_paga.Text = "NO";
                        }
                        else
                        {
                            txt_iva_paga.Text = "SI";
                        }
                    }

                    // Must run after combo_formapago has a selection, because EnableControls reads
                    // the chosen payment term to decide on the payment buttons.
                    EnableControls(true);                    
                    grid_detalle.Focus();
                    // Started last, so clock updates begin only on a fully prepared form.
                    m_timer_fechahora.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both success and failure.
            m_edited = false;
        }

        /// <summary>
        /// Returns the form to an idle state: clears customer fields (the number stays 1), blanks
        /// and disables the seller, stops the clock, empties both grids, recalculates totals, and
        /// disables input until the next Transacc_Crear.
        /// </summary>
        private void Transacc_Cancel()
        {
            txt_cliente_num.Value = 1;
            txt_cliente_nombre.Text = "";
            txt_cliente_doc.Text = "";
            txt_cliente_doc.Tag = "";
            combo_cliente_tipodoc.SelectedIndex = 0;

            txt_vendedor.Enabled = false;
            txt_vendedor.Tag = 0;
            txt_vendedor.Value = 0;
            txt_vendedor_nombre.Text = "";
            m_timer_fechahora.Enabled = false;
            // Setting Rows.Count to 1 keeps only the first (header) row of each grid.
            grid_detalle.Rows.Count = 1;

            grid_pagos.Rows.Count = 1;            
            Detalle_RecalculaPrecios(false);
            last_lineaid = 0;
            

            EnableControls(false);                        
        }

        /// <summary>
        /// Disabling turns off every listed control. Enabling turns on the customer document, save
        /// and detail grid, and turns on the payment buttons and grid only when the selected
        /// payment term number is 1; for any other term they keep their current state.
        /// </summary>
        private void EnableControls(bool enabled)
        {            
            txt_cliente_doc.Enabled = enabled;            
            cmd_grabar.Enabled = enabled;
            grid_detalle.Enabled = enabled;
            
            //Pagos agregar depende del formapago            
            if(enabled == false)
            {
                //Desabilitando todo...
                txt_cliente_correo.Enabled = false;                
                txt_cliente_direccion.Enabled = false;
                txt_cliente_nombre.Enabled = false;
                txt_cliente_fono.Enabled = false;

                cmd_pago_add.Enabled = false;
                cmd_pago_adddep.Enabled = false;
                cmd_pago_addefe.Enabled = false;

                cmd_pago_del.Enabled = false;
                grid_pagos.Enabled = false;                
            }
            else
            {                               
                // Column 1 of combo_formapago holds the term number written by CargarFormapagos.
                Int32 formapago = Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex));
                if(formapago==1)
                {//Contado
                    cmd_pago_add.Enabled = true;
                    cmd_pago_adddep.Enabled = true;
                    cmd_pago_addefe.Enabled = true;
                    cmd_pago_del.Enabled = true;
                    grid_pagos.Enabled = true;
                }               
            }
        }

        private void fact_trans_facturacion_KeyDown(object sender, KeyEventArgs e)
        {
            //Atajos de teclado
            //Escape = Regresar, mover a campo principal o salir...
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // A null Editor means no cell is being edited; otherwise Escape is left to the
                // grid so it can end the edit.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // If any of the listed combos is dropped down, the key is already swallowed
                    // and nothing else happens.
                    if (combo_formapago.DroppedDown == false
                        && combo_cliente_tipodoc.DroppedDown == false
                        && combo_grupo.DroppedDown == false
                        && combo_cliente_tipodoc.DroppedDown == false
                        && combo_cliente_ciudad.DroppedDown == false
                        && combo_cliente_tipodoc.DroppedDown == false
                        )
                    { //Si no hay nada desplgado....
                        // From either grid, Escape moves focus back to the header: to the customer
                        // document when it is enabled, otherwise to the authorization combo. From
                        // anywhere else, it clicks the exit button.
                        if (grid_detalle.Focused || grid_pagos.Focused)
                        {
                            if (txt_cliente_doc.Enabled == true)
                            {
                                txt_cliente_doc.Focus();
                            }
                            else
                            {
                                combo_autorizacion.Focus();
                            }
                        }
                        else
                        {
                            //Me voy a salir
                            cmd_salir.PerformClick();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Shift == false && e.Alt == false && cmd_pago_add.Enabled)
            {
                // F6 to F11 each act only when no modifier is held and the target button is
                // enabled; otherwise the key is not handled and goes on to the focused control.
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_pago_add.PerformClick();                
            }
            else if (e.KeyCode == Keys.F7 && e.Control == false && e.Shift == false && e.Alt == false && cmd_pago_addefe.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_pago_addefe.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false && cmd_pago_adddep.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_pago_adddep.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_grabar.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();                
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false && cmd_cancelar.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();                
            }
        }

        /// <summary>
        /// Skips updating after a user edit, and while either box has focus so typing is not
        /// overwritten. The ticking flag wraps both writes so txt_fechahora_ValueChanged ignores
        /// them.
        /// </summary>
        private void m_timer_fechahora_Tick(object sender, EventArgs e)
        {
            if (m_fechahoraeditada == false)
            {
                if (!txt_fecha.Focused && !txt_hora.Focused)
                {
                    m_timer_fechahoraticking = true;
                    // The Windows Forms timer ticks on the UI thread, so Invoke runs synchronously
                    // and the flag is still true when the values change.
                    txt_fecha.Invoke(new Action(() => {
                        this.txt_fecha.Value = new DateTime(System.DateTime.Now.AddSeconds(m_fechahoraserverdiff).Year
                                                            , System.DateTime.Now.AddSeconds(m_fechahoraserverdiff).Month
                                                            , System.DateTime.Now.AddSeconds(m_fechahoraserverdiff).Day);
                    }));
                    txt_hora.Invoke(new Action(() => {
                        this.txt_hora.Value = new TimeSpan(System.DateTime.Now.AddSeconds(m_fechahoraserverdiff).Hour
                                                           , System.DateTime.Now.AddSeconds(m_fechahoraserverdiff).Minute
                                                           , System.DateTime.Now.AddSeconds(m_fechahoraserverdiff).Second);
                    }));
                    m_timer_fechahoraticking = false;
                }
            }
        }
        /// <summary>
        /// The first change that does not come from the timer marks the date and time as edited,
        /// turns the text black and shows the pencil icon. Later changes find the flag already set
        /// and do nothing.
        /// </summary>
        private void txt_fechahora_ValueChanged(object sender, EventArgs e)
        {
            if (m_fechahoraeditada == false)
            {
                if (m_timer_fechahoraticking == false)
                {
                    m_fechahoraeditada = true;
                    txt_fecha.ForeColor = System.Drawing.Color.Black;
                    txt_hora.ForeColor = System.Drawing.Color.Black;
                    txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
                    txt_hora.DisabledForeColor = System.Drawing.Color.Black;
                    pic_fechahora.Image = sam3_resources.Properties.Resources.editpencil24;
                }
            }
        }

        /// <summary>
        /// Compares the validated date with the one stored in Tag at creation or at the last
        /// validation. If they differ, it reloads the primary tax rate and calls
        /// Detalle_RecalculaPrecios(true). Tag is updated either way, so re-validating the same
        /// date does no extra work.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                //Cambiar IVA segun fecha
                mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                txt_iva_prc.Value = iva.iva_valor;
                Detalle_RecalculaPrecios(true);
            }
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }

        /// <summary>
        /// Each city becomes three columns: name, "province-id-province name", and province name;
        /// column 1 is hidden. City "A" with province 5, id 12 and province "P" becomes
        /// "A;5-12-P;P". A null array leaves the combo empty, and any exception is swallowed.
        /// </summary>
        private void CargarCiudades(JArray ciudades)
        {
            try
            {
                combo_cliente_ciudad.ClearItems();
                if (ciudades != null)
                {
                    foreach (JToken x in ciudades)
                    {
                        
                        string info = x["cant_nombre"].ToString() + ";" + x["cant_provincia"].ToString() + "-" + x["cant_id"] .ToString()+ "-" + x["prov_nombre"].ToString() + ";" + x["prov_nombre"].ToString();                        
                        combo_cliente_ciudad.AddItem(info);
                    }
                }
                if (combo_cliente_ciudad.ListCount > 0)
                {
                    combo_cliente_ciudad.Splits[0].DisplayColumns[1].Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each term becomes five columns: display text "NN - description", number, grace days,
        /// number of payments and days; only the display column stays visible. Term 2 shows as "02
        /// - ..." while column 1 holds "2". A null array throws inside the try and leaves the combo
        /// cleared.
        /// </summary>
        private void CargarFormapagos(JArray formapagos)
        {
            try
            {
                combo_formapago.ClearItems();
                foreach (JToken x in formapagos)
                {
                    string info = Mycls.toint(x["fpago_numero"]).ToString("00") + " - " + x["fpago_descripcion"].ToString() + ";";
                    info += Mycls.toint(x["fpago_numero"]).ToString("0") + ";";
                    info += Mycls.toint(x["fpago_dias_gracia"]).ToString() + ";";
                    info += Mycls.toint(x["fpago_num_pagos"]).ToString() + ";";
                    info += Mycls.toint(x["fpago_dias"]).ToString();

                    combo_formapago.AddItem(info);
                }

                combo_formapago.Splits[0].DisplayColumns[0].Width = 180;
                combo_formapago.Splits[0].DisplayColumns[1].Width = 28;
                combo_formapago.Splits[0].DisplayColumns[1].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[2].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[3].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[4].Visible = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds five columns: label, authorization, doc type, establishment and local. Only types
        /// "O" and "F" get a label; other types start with an empty label. Type "O" with
        /// establishment 1 and local 2 gets the label "ORDEN PEDIDO [001-002]". Transacc_Crear
        /// reads the doc type from column 2.
        /// </summary>
        private void CargarAutorizaciones(JArray autorizaciones)
        {
            try
            {
                combo_autorizacion.ClearItems();
                foreach (JToken x in autorizaciones)
                {
                    string auth_data = ";";
                    if(x["auth_doc"].ToString()=="O")
                    {
                        auth_data = "ORDEN PEDIDO [" + Mycls.toint(x["auth_establecimiento"]).ToString("000") + "-" + Mycls.toint(x["auth_local"]).ToString("000") + "];";
                    }
                    if (x["auth_doc"].ToString() == "F")
                    {
                        auth_data = "FACTURA ELECT. [" + Mycls.toint(x["auth_establecimiento"]).ToString("000") + "-" + Mycls.toint(x["auth_local"]).ToString("000") + "];";
                    }
                    auth_data = auth_data + x["auth_autorizacion"].ToString() + ";";
                    auth_data = auth_data + x["auth_doc"].ToString() + ";";
                    auth_data = auth_data + Mycls.toint(x["auth_establecimiento"]).ToString() + ";";
                    auth_data += Mycls.toint(x["auth_local"]).ToString();

                    combo_autorizacion.AddItem(auth_data);
                }

                // Column layout is applied only when entries exist; with an empty list the combo
                // is just cleared.
                if (combo_autorizacion.ListCount > 0)
                {                                                
                    combo_autorizacion.Splits[0].DisplayColumns[0].Width = 180;
                    combo_autorizacion.Splits[0].DisplayColumns[1].Visible = false;
                    combo_autorizacion.Splits[0].DisplayColumns[2].Visible = false;
                    combo_autorizacion.Splits[0].DisplayColumns[3].Visible = false;
                    combo_autorizacion.Splits[0].DisplayColumns[4].Visible = false;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each group contributes its description as the visible column and its number as a hidden
        /// second column; errors are swallowed.
        /// </summary>
        private void CargarGrupos(JArray grupos)
        {
            try
            {
                combo_grupo.ClearItems();
                foreach (JToken x in grupos)
                {
                    string grp = x["grupo_descripcion"].ToString() + ";" + x["grupo_numero"].ToString();
                    combo_grupo.AddItem(grp);
                }
                if (combo_grupo.ListCount > 0)
                {
                    combo_grupo.Splits[0].DisplayColumns[0].Width = 180;
                    combo_grupo.Splits[0].DisplayColumns[1].Width = 28;
                    combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
                }
            }
            catch
            {
            }
        }

    }
}
