/*
 * Drives a Windows Forms dialog for creating or viewing one sales invoice, which is identified by
 * type, branch and number. The constructor loads lookup lists and the payments table and picks
 * create or view mode by whether the number is zero. Creation itself starts only when the form is
 * shown. Load restores the saved position, sets colors, builds the grid row styles and wires a
 * timer. While the user has not edited them, that timer keeps the date and hour fields on the
 * local clock shifted by a server offset. User closes are diverted to the cancel button, and
 * keyboard shortcuts map to the form's buttons.
 */
#region Usings
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
#endregion
using C1.Win.C1FlexGrid;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : System.Windows.Forms.Form
    {
        #region Vars
        //paras detectar articulo
        private long last_cliente = 0;
        private int last_tipoprecio = 0;
        private decimal last_precio = 0;
        private string last_articulo = "";
        private int last_lineaid = 0;
        //datos cliente
        private string m_txt_cliente_doc = "";
        private string m_txt_cliente_tdoc = "";
        private string m_txt_correo = "";
        //configuration.. funciones varias
        private string m_def_guia_auth = "";
        /// <summary>
        /// Selects what F8 does in KeyDown: 0 opens egresos/actas and 1 loads an XML. With any
        /// other value F8 is still swallowed but nothing runs.
        /// </summary>
        private int m_txt_doc_subirxml = 0;
        private int m_def_guia_estab = 0;
        private int m_def_guia_ptoemi = 0;
        private System.Collections.SortedList m_series = new System.Collections.SortedList();
        //configuration parametros
        private int m_config_decprecio = 0;
        private int m_config_deccalculo = 0;
        private int m_config_desglocevta = 0;
        //con datoenvio=true el cliente puede cambiar la fecha de los comprobantes
        private int m_config_datoenvio = 0;
        private int m_config_ubicaciones = 0;
        private decimal m_config_limiteconsumidor = 0;
        private int m_config_preciosxsuc = 0;
        private int m_config_omitirpreclim = 0;
        private int m_config_acta_bodcomprom = 0;
        private int m_config_bloq_vendxcliente = 0;
        private string m_config_acta_o_egreso = "";
        private int m_config_fact_guiaforceauth = 0;
        private int m_config_fact_guiaforcesi = 0;
        //privilegios
        private string m_permiso_clientes = "";
        private bool m_permiso_tipoprecio = false;
        private bool m_permiso_precio = false;
        private bool m_permiso_descuento = false;
        private bool m_permiso_modtalon = false;
        private bool m_permiso_modgrupo = false;
        //pagos
        private int m_fpago_gracia = 0;
        private int m_fpago_cuotas = 0;
        private int m_fpago_dias = 0;
        private decimal m_pagos_otros = 0;
        //para manejo de IVAs multiples
        private decimal m_txt_subtotal_iva = 0;
        private decimal m_txt_subtotal_0 = 0;
        //manejo de la grilla con flechas arriba/abajo
        private bool m_browsingprod = false;
        //Timers
        private System.Windows.Forms.Timer m_timer_fechahora = new System.Windows.Forms.Timer();
        //fecha hora manual
        private System.DateTime m_fechainicio;
        private bool m_datoenviopendiente = false;
        /// <summary>
        /// Raised only while the timer tick writes the date and hour, so txt_fechahora_ValueChanged
        /// can tell automatic updates from user edits.
        /// </summary>
        private bool m_timer_fechahoraticking = false;
        /// <summary>
        /// Seconds added to DateTime.Now on each tick. For example, 90 makes the fields show local
        /// time plus one and a half minutes, and -3600 at 00:30 local shows 23:30 of the previous
        /// day.
        /// </summary>
        private int m_fechahoraserverdiff = 0;
        /// <summary>
        /// Once true, the tick stops overwriting the date and hour. Nothing shown here sets it back
        /// to false.
        /// </summary>
        private bool m_fechahoraeditada = false;
        //form
        private e_estado m_estado;
        /// <summary>
        /// While false, FormClosing cancels user-initiated closes and clicks cancel instead. It
        /// must be true before Close() for the form to actually close.
        /// </summary>
        private bool m_mustclose = false;
        private List<mod_fact_fact_actas> list_actas;
        //funciones locales
        private sam3_apiclass clscom = new sam3_apiclass();
        private List<mod_fact_iva> m_ivas;
        private int m_iva_primario_cod;
        private decimal m_iva_primario_prc;
        //Observaciones
        private mod_fact_fact_obs m_obs { get; set; }
        //combos
        private DataTable dt_pagos;
        private List<mod_mant_sucursales_mini> m_sucursales;
        private List<mod_inv_bodegas> m_bodegas;
        private List<mod_caja_cuentas_mini> m_cajas;
        private DataTable dt_tippagos;
        private DataTable dt_tippagsub;
        private DataTable dt_bancos;
        private DataTable dt_tarjetas;
        private DataTable dt_grupos;
        private DataTable dt_formapagos;
        //STYLES
        private CellStyle StylePink;
        private CellStyle StyleWhite;
        //importacion xml
        private int _import_estab;
        private int _import_ptoemi;
        private long _import_secuencial;
        private int _import_ambiente;
        private decimal _import_importetotal;
        private string _import_xml = "";
        private string _import_claveacceso = "";
        private string _import_autorizacion = "";
        private string _import_fechaauth = "";
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        internal Label Label10;
        internal Panel panel_credito;
        internal Label Label17;
        internal C1NumericEdit txt_fpfinan2_valor;
        internal C1NumericEdit txt_fpfinan1_valor;
        internal Label Label22;
        internal Label Label18;
        internal Label Label23;
        internal C1NumericEdit txt_descuento;
        internal C1Label C1Label2;
        internal C1DateEdit txt_vence;
        internal C1NumericEdit txt_subtotal;
        internal C1NumericEdit txt_iva;
        internal C1NumericEdit txt_total_factura;
        internal C1.Win.C1List.C1Combo combo_iva_paga;
        internal Label label_vence;
        internal Label Label11;
        internal System.Windows.Forms.Button cmd_egresosactas;
        internal Label Label12;
        internal C1.Win.C1List.C1Combo combo_guia;
        internal Label label_guia;
        internal C1TextBox txt_contacto;
        internal Label label_vtainfadi2;
        internal C1TextBox txt_basepin;
        internal Label label_vtainfadi1;
        internal C1NumericEdit txt_prof_numero;
        internal C1TextBox txt_prof_tipo;
        internal System.Windows.Forms.Button cmd_proforma;
        internal Label Label9;
        internal Label Label8;
        internal Label Label7;
        internal Label Label6;
        internal Label Label5;
        internal Label Label4;
        internal Label Label3;
        internal Label Label2;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal Panel panel_pagos;
        internal Label Label13;
        internal C1NumericEdit txt_pagos_total;
        internal Label label_saldo;
        internal Label label_pago_efectivo;
        internal C1NumericEdit txt_saldo;
        internal C1NumericEdit txt_pagos_efectivo;
        internal C1TextBox txt_vendedor_nombre;
        internal C1TextBox txt_cliente_nombre;
        internal C1NumericEdit txt_cliente;
        internal C1NumericEdit txt_doc_estab;
        internal C1NumericEdit txt_vendedor;
        internal C1NumericEdit txt_doc_ptoemi;
        internal C1DateEdit txt_hora;
        internal C1NumericEdit txt_doc_secuencial;
        internal C1DateEdit txt_fecha;
        internal C1TextBox txt_autorizacion;
        internal C1Label C1Label13;
        internal C1TextBox txt_doc_tipo;
        internal C1TextBox txt_tipo;
        internal Label label20;
        internal C1NumericEdit txt_numero;
        internal C1NumericEdit txt_sucursal;
        internal Label label21;
        internal C1.Win.C1List.C1Combo combo_egreso;
        internal C1TextBox txt_sucursal_desc;
        internal C1TextBox txt_bodega_desc;
        internal C1NumericEdit txt_bodega;
        internal C1TextBox txt_caja;
        internal C1TextBox txt_caja_desc;
        internal C1TextBox txt_grupo_desc;
        internal C1NumericEdit txt_grupo;
        internal C1NumericEdit txt_prof_suc;
        internal C1TextBox txt_formapago_desc;
        internal C1NumericEdit txt_formapago;
        internal C1TextBox txt_fpfinan1_desc;
        internal C1NumericEdit txt_fpfinan1_code;
        internal C1TextBox txt_fpfinan2_desc;
        internal C1NumericEdit txt_fpfinan2_code;
        internal System.Windows.Forms.Button cmd_datoscliente;
        internal C1TextBox txt_guia_auth;
        internal C1NumericEdit txt_guia_estab;
        internal C1NumericEdit txt_guia_ptoemi;
        internal C1NumericEdit txt_guia_secuencial;
        private PictureBox pic_fechahora;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal Label label14;
        internal Label label15;
        internal Label label_cupocredito;
        internal C1NumericEdit txt_cupocredito;
        internal C1NumericEdit txt_cupodisponible;
        internal Label label16;
        internal Label label19;
        internal C1NumericEdit txt_cupovencidas;
        private tormerix.sam_button cmd_cargarxml;
        private tormerix.sam_button cmd_pagos;
        private tormerix.sam_button cmd_garantias;
        #endregion

        #region New, Load, Close
        /// <summary>
        /// InitializeComponent runs first because CargarListas, InitTablePagos and the field
        /// assignments need the controls to exist. For example, ("F", 3, 0) opens in create mode
        /// with only the type set, and suc is ignored. ("F", 3, 120) opens in view mode with branch
        /// 3 and number 120 filled in.
        /// </summary>
        public fact_trans_facturas_data(string tip, int suc, long num)
        {
            InitializeComponent();
            CargarListas();
            InitTablePagos();
            // A zero number means a new document, and any other number means an existing one to
            // view.
            if (num==0)
            {
                m_estado = e_estado.e_estado_crear;
                txt_tipo.Text = tip;
            } else
            {
                m_estado = e_estado.e_estado_consulta;
                txt_tipo.Text = tip;
                txt_sucursal.Value = suc;
                txt_numero.Value = num;
            }
        }
      
        /// <summary>
        /// Prepares visual state that the constructor cannot: the saved position, field colors,
        /// grid styles and the timer handler.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is stored per form Name and per user. When nothing is saved yet, the
            // designer position is the default.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_tipo.BackColor = sam3_styles.ColorBackVentas1;
            txt_numero.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
            txt_bodega.BackColor = sam3_styles.ColorBackVentas1;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackVentas1;
            txt_total_factura .BackColor = sam3_styles.ColorBackVentas1;
            txt_cupodisponible.BackColor = sam3_styles.ColorBackClientes1;
            this.StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            this.StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            this.StylePink.BackColor =System.Drawing.Color.LightPink;
            this.StyleWhite.BackColor = System.Drawing.Color.White;
            // Only the interval is set and the handler attached here. The timer is not enabled in
            // Load, so ticks start only when other code turns it on.
            m_timer_fechahora.Interval = sam3_core.m_fechahorainterval;
            // Attached in Load rather than per call, so the handler is added once per form
            // instance.
            m_timer_fechahora.Tick += m_timer_fechahora_Tick;
            // The Tags start as int 0 for branch and warehouse and as an empty string for the cash
            // box, so code reading them has to cast to those types.
            txt_sucursal.Tag = 0;
            txt_bodega.Tag = 0;
            txt_caja.Tag = "";
        }

        /// <summary>
        /// Position is saved only when not minimized, because a minimized window reports off-screen
        /// Left/Top values that would restore the form out of view.
        /// </summary>
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
            // Stops the timer so no tick writes into controls of a form that has closed.
            m_timer_fechahora.Enabled = false;
        }

        /// <summary>
        /// System shutdowns and Task Manager closes pass through untouched. Every other close is
        /// cancelled and handed to the cancel button, unless m_mustclose is already true.
        /// </summary>
        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown &&
                e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown &&
                !m_mustclose)
            {
                // The timer is stopped before the cancel routine runs, so the date and hour do not
                // change while cancellation is handled.
                m_timer_fechahora.Enabled = false;
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Each shortcut requires no modifier keys, except Ctrl+G. A key is consumed only when its
        /// branch matches, and otherwise it reaches the focused control normally.
        /// </summary>
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // With a grid cell editor open, Escape is left alone so the grid can cancel the
                // edit instead of the form reacting.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    //detectar si alguna lista está abierta
                    if (!combo_egreso.DroppedDown &&
                        !combo_iva_paga.DroppedDown &&
                        !combo_guia.DroppedDown)
                    {
                        // From the grid, the first Escape only moves focus to txt_basepin. A
                        // second Escape then reaches the cancel branch.
                        if (grid_detalle.Focused)
                        {
                            txt_basepin.Focus();
                        }
                        else
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt 
                && panel_pagos.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pagos.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt
                && cmd_datoscliente.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_datoscliente.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (m_txt_doc_subirxml == 0 && cmd_egresosactas.Enabled)
                {
                    cmd_egresosactas.PerformClick();
                }
                else if (m_txt_doc_subirxml == 1 && cmd_cargarxml.Enabled)
                {
                    cmd_cargarxml.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt
                && cmd_proforma.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_proforma.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Creation waits for Shown so Transacc_Crear runs on a visible form. View mode does
        /// nothing here.
        /// </summary>
        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_crear)
            {
                Transacc_Crear();
            }
        }
        #endregion

        #region timer fecha hora manual
        /// <summary>
        /// Updates are skipped while the user is in the date or hour field, so the clock does not
        /// overwrite what they are typing. After any recorded edit, the tick does nothing at all.
        /// </summary>
        private void m_timer_fechahora_Tick(object sender, EventArgs e)
        {
            if (m_fechahoraeditada == false)
            {
                if (!txt_fecha.Focused && !txt_hora.Focused)
                {
                    // Marks the following writes as automatic so ValueChanged does not treat them
                    // as user edits.
                    m_timer_fechahoraticking = true;

                    //fecha
                    txt_fecha.Invoke(new Action(() =>
                    {
                        // The date part is built from DateTime.Now shifted by
                        // m_fechahoraserverdiff seconds, with the time of day dropped.
                        txt_fecha.Value = new DateTime(
                            DateTime.Now.AddSeconds(m_fechahoraserverdiff).Year,
                            DateTime.Now.AddSeconds(m_fechahoraserverdiff).Month,
                            DateTime.Now.AddSeconds(m_fechahoraserverdiff).Day);
                    }));

                    //hora
                    txt_hora.Invoke(new Action(() =>
                    {
                        // The hour is stored as a TimeSpan of hour, minute and second from the
                        // shifted clock, with milliseconds dropped.
                        txt_hora.Value = new TimeSpan(
                            DateTime.Now.AddSeconds(m_fechahoraserverdiff).Hour,
                            DateTime.Now.AddSeconds(m_fechahoraserverdiff).Minute,
                            DateTime.Now.AddSeconds(m_fechahoraserverdiff).Second);
                    }));

                    // Lowered only after both fields are written, so neither write counts as an
                    // edit.
                    m_timer_fechahoraticking = false;
                }
            }
        }

        /// <summary>
        /// Acts only on the first user change. It marks the date and hour as edited, turns their
        /// text black and shows the pencil icon, after which the timer leaves them alone.
        /// </summary>
        private void txt_fechahora_ValueChanged(object sender, EventArgs e)
        {
            if (m_fechahoraeditada == false && m_timer_fechahoraticking == false)
            {
                m_fechahoraeditada = true;
                txt_fecha.ForeColor = Color.Black;
                txt_hora.ForeColor = Color.Black;
                txt_fecha.DisabledForeColor =Color.Black;
                txt_hora.DisabledForeColor = Color.Black;
                pic_fechahora.Image = sam3_resources.Properties.Resources.editpencil24;
            }
        }
        #endregion
    }
}
