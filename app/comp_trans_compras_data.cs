/*
 * Drives a Windows Forms dialog for entering a purchase document, with a header, a detail grid,
 * withholding fields and ATS data kept off-screen. Load applies colours and restores the saved
 * window position, and FormClosed stores it again. FormClosing sends every user close through the
 * cancel button unless m_mustclose is already set, and KeyDown maps Escape, F6–F9 and Ctrl+G onto
 * the form's buttons. Transacc_Crear asks the server for one initialisation payload through
 * clscom, deserialises its lookup tables into the dt_ and m_ fields, applies the configuration,
 * fills the combos, adds the first detail line and sets the ATS defaults. m_mustclose must be set
 * before any Close() made by the code, or the close is cancelled and turned into a cancel-button
 * click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Syncfusion.WinForms.Core;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Interactivity;
using Syncfusion.WinForms.Themes;
using C1.Win.C1Input;
using Syncfusion.WinForms.DataGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class comp_trans_compras_data : Form
    {
        #region variables

        /// <summary>
        /// Mode of the form; Transacc_Crear sets it to the create state only after a valid server
        /// response.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Lookup tables that stay null until Transacc_Crear deserialises them from the server
        /// payload.
        /// </summary>
        private System.Data.DataTable dt_comprobantes;
        private System.Data.DataTable dt_centros;
        private System.Data.DataTable dt_ivas;
        private System.Data.DataTable dt_retenciones;
        private System.Data.DataTable dt_sucursales;
        /// <summary>
        /// Both lists start empty and are never null, unlike m_paises and m_paraisos, which are
        /// only assigned from the payload.
        /// </summary>
        private System.Collections.Generic.List<SamServer.mem_comp_transcruces> m_cruces = new System.Collections.Generic.List<SamServer.mem_comp_transcruces>();
        private System.Collections.Generic.List<SamServer.mem_comp_compxord> m_ordenes = new System.Collections.Generic.List<SamServer.mem_comp_compxord>();
        private System.Collections.Generic.List<SamServer.mod_sri_paises> m_paises;
        private System.Collections.Generic.List<SamServer.mod_sri_paraisos> m_paraisos;
        private System.Data.DataTable dt_bodegas;
        private long last_bodega;
        /// <summary>
        /// Shared API client, used both for the initialisation request and for showing exceptions.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.Collections.SortedList m_series = new System.Collections.SortedList();
        private int m_proveedor_anticipos;
        private string m_proveedor_tdoc = "";
        private string m_proveedor_doc = "";
        private int last_lineaid;
        private string m_detalle_last_articulo = "";
        private string m_detalle_last_ret = "";
        private string m_permiso_proveedor;
        private bool m_permiso_restringido;
        private int m_config_ubicaciones;
        private int m_config_compgastforcesuc;
        private bool m_es_import;
        private bool m_browsingprod;
        private bool m_loadingcomps;
        /// <summary>
        /// Lets FormClosing pass a close through without cancelling it; set right before each
        /// Close() in Transacc_Crear.
        /// </summary>
        private bool m_mustclose;
        private decimal m_ret_iva_bien_prc;
        private decimal m_ret_iva_serv_prc;
        private decimal m_total_cantmerc;
        private decimal m_total_iva_bienes;
        private decimal m_total_iva_servicios;
        private decimal m_total_subt_cero;
        private decimal m_total_subt_iva;
        private decimal m_total_iva=0;
        /// <summary>
        /// Stays at DateTime.MinValue until FECHAACTUAL is read from the server configuration.
        /// </summary>
        private System.DateTime m_fechaactual = DateTime.MinValue;
        private string m_last_ret_iva_bien = "";
        private string m_last_ret_iva_serv = "";
        private string m_enlace_cxp_anticipo = "";
        /// <summary>
        /// Holds the ATS attributes that have no control on the form; Transacc_Crear fills in their
        /// defaults.
        /// </summary>
        private SamServer.mod_comp_compra_atsdata m_ats_data = new SamServer.mod_comp_compra_atsdata();
        /// <summary>
        /// Created in Load as named styles of grid_detalle, so they are null before the form has
        /// loaded.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle StyleGray;
        private C1.Win.C1FlexGrid.CellStyle StyleWhite;
        #endregion
        #region controles

        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_mod_auth;
        internal System.Windows.Forms.Label label_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_sec;
        internal System.Windows.Forms.Label label_mod_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_loc;
        internal C1.Win.C1List.C1Combo combo_mod_comp;
        internal System.Windows.Forms.Label label_mod_comp;
        internal C1.Win.C1Input.C1TextBox txt_doc_secuencial;
        internal System.Windows.Forms.Button cmd_orden;
        internal System.Windows.Forms.Button cmd_abonoscruces;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label15;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal C1.Win.C1Input.C1DateEdit txt_fechabl;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1List.C1Combo combo_sustento;
        internal System.Windows.Forms.Label Label2;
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
        internal System.Windows.Forms.Button cmd_cargarxml;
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
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1List.C1Combo combo_restringido;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label label_costoliq;
        internal C1.Win.C1Input.C1NumericEdit txt_costoliq;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Label label27;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal System.Windows.Forms.Label label_referencia;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_bod;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_imp_articulo;
        internal C1.Win.C1Input.C1TextBox txt_imp_descripcion;
        private tormerix.sam_button cmd_datosats;
        internal C1.Win.C1Input.C1DateEdit txt_ret_fecha;
        internal System.Windows.Forms.Label label28;
        #endregion
        #region propiedades

        #endregion
        #region funciones y procesos
        public comp_trans_compras_data()
        {
            // Designer-generated setup; every control field below is created here.
            InitializeComponent();
        }
        /// <summary>
        /// Runs once when the form first loads, before Transacc_Crear shows the spinner again.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, System.EventArgs e)
        {
            // The spinner starts stopped; Transacc_Crear runs it only while the server request is
            // pending.
            loadcircle.Stop();
            // Each Styles.Add call registers a new named style in grid_detalle's style collection,
            // and the returned reference is kept for the rest of the form's life.
            StyleGray = grid_detalle.Styles.Add("NewStyle_gray");
            StyleGray.BackColor = System.Drawing.Color.LightGray;
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StyleWhite.BackColor = System.Drawing.Color.White;
            // Input fields get a background colour from the shared purchases/inventory palettes in
            // sam3_styles.
            txt_bodega.BackColor = sam3_styles.ColorBackCompras2;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackCompras2;
            txt_ret_doc_auth.BackColor = sam3_styles.ColorBackCompras1;
            txt_ret_doc_sec.BackColor = sam3_styles.ColorBackCompras2;
            txt_ret_renta_val.BackColor = sam3_styles.ColorBackCompras1;
            txt_ret_total.BackColor = sam3_styles.ColorBackCompras2;
            txt_ref_bod.BackColor = sam3_styles.ColorBackInventarios2;
            txt_ref_num.BackColor = sam3_styles.ColorBackInventarios2;
            
            //pos en la data
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The current Left/Top values act as the defaults when no position has been saved for
            // this form name.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
        }
        private void comp_trans_compras_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would make the
            // next Load restore the form out of view.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void comp_trans_compras_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closes caused by Windows shutdown or Task Manager go through unchanged; any other
            // close is cancelled unless m_mustclose is set.
            if (e.CloseReason != System.Windows.Forms.CloseReason.WindowsShutDown &&
                e.CloseReason != System.Windows.Forms.CloseReason.TaskManagerClosing &&
                e.CloseReason != System.Windows.Forms.CloseReason.WindowsShutDown &&
                !m_mustclose)
            {
                // The close is cancelled and cmd_cancelar is clicked instead, so the cancel
                // handler decides whether the form really closes.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }
        private void comp_trans_compras_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only a plain Escape with no modifier keys is handled here.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Marking the key handled and suppressed keeps Escape away from the focused
                // control in every case, even when no action follows.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While any of these combos is dropped down, Escape is swallowed with no action,
                // so closing a dropdown list does not also cancel the form.
                if (combo_sustento.DroppedDown == false &&
                    combo_comprobante.DroppedDown == false &&
                    combo_mod_comp.DroppedDown == false &&
                    combo_formapago.DroppedDown == false &&
                    combo_fpfinan1.DroppedDown == false)
                {
                    // From the detail grid, Escape moves focus to the concept field instead of
                    // cancelling the whole document.
                    if(grid_detalle.Focused)
                    {
                        txt_concepto.Focus();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
            }//TECLA F6
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_abonoscruces.Enabled == true)
            {
                // Each shortcut fires only when its button is enabled, so keys follow the same
                // availability as clicks; suppressing the key stops it from reaching the focused
                // control.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_abonoscruces.PerformClick();
            }//TECLA F7
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_orden.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_orden.PerformClick();
            }//TECLA F8
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt && cmd_cargarxml.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarxml.PerformClick();
            }//TECLA F9
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_datosats.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_datosats.PerformClick();
            }//TECLA CONTROL-G
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Ctrl+G triggers saving through cmd_grabar, so the save goes through the same
                // handler as a click.
                cmd_grabar.PerformClick();

            }
        }
        private void comp_trans_compras_data_Shown(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Prepares the form for a new purchase: one server round trip loads every lookup table and
        /// setting, then the controls, the grid and the defaults are set up.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                // Called before the spinner starts and before the server request.
                CargarReservas();
                loadcircle.Start();

                //carga la configuracion y los combos
                    mod_apiresp response = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_init", ""); 
                    // When the response is not valid, the tables stay null and the form is closed
                    // through the else branch below.
                    if (response.valido)
                    {
                        //cargamos todas las tablas necesarias
                        Newtonsoft.Json.Linq.JObject jsondata = JsonConvert.DeserializeObject<JObject>(response.content);
                        // Every key read from the payload must be present; a missing key gives
                        // null from the JObject indexer, ToString then throws, and the catch block
                        // reports the error and closes the form.
                        dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsondata["mant_sucursales"].ToString());
                        dt_comprobantes = JsonConvert.DeserializeObject<DataTable>(jsondata["comp_comprobantes"].ToString());
                        dt_ivas = JsonConvert.DeserializeObject<DataTable>(jsondata["comp_tipoiva"].ToString());
                        dt_centros = JsonConvert.DeserializeObject<DataTable>(jsondata["cont_centcostos"].ToString());
                        dt_retenciones = JsonConvert.DeserializeObject<DataTable>(jsondata["comp_retenciones"].ToString());
                        dt_bodegas = JsonConvert.DeserializeObject<DataTable>(jsondata["inv_bodegas"].ToString());
                        m_paises = JsonConvert.DeserializeObject<List<SamServer.mod_sri_paises>>(jsondata["sri_paises"].ToString());
                        m_paraisos = JsonConvert.DeserializeObject<List<SamServer.mod_sri_paraisos>>(jsondata["sri_paraisos"].ToString());

                        //configuracion general
                        txt_comp_tipo.Text = "FAC";
                        // The config section is an array, and First takes its first row as the
                        // settings object; for example, SUCURSAL_DEFAULT from that row becomes the
                        // initial branch.
                        txt_sucursal.Value = Mycls.toint(jsondata["config"].First["SUCURSAL_DEFAULT"]);
                        txt_sucursal_desc.Text = jsondata["config"].First["SUCURSAL_DESC"].ToString();
                        txt_bodega.Value = Mycls.toint(jsondata["config"].First["BODEGA_DEFAULT"]);
                        // Runs after txt_bodega has its default value, so the warehouse lookup
                        // uses the configured warehouse.
                        BuscarBodega();
                        m_config_ubicaciones = Mycls.toint(jsondata["config"].First["STOCK_UBICACIONES"]);
                        m_config_compgastforcesuc = Mycls.toint(jsondata["config"].First["CONFIG_GASTOSFORCESUC"]);
                        m_permiso_proveedor = jsondata["config"].First["PERMISO_PROVEEDOR"].ToString();
                        // The permission result decides whether combo_restringido can be used at
                        // all.
                        m_permiso_restringido = sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_RESTRINGIDOS"].ToString(), e_permiso.e_perm_cons,false);
                        combo_restringido.Enabled = m_permiso_restringido;
                        m_fechaactual = Mycls.todate(jsondata["config"].First["FECHAACTUAL"]);
                        // The server date is also kept in txt_fecha.Tag, so the form keeps a copy
                        // separate from the date field's editable value.
                        txt_fecha.Tag = m_fechaactual;
                        txt_fecha.Value = m_fechaactual;
                        txt_fechabl.Value = m_fechaactual;
                        txt_hora.Value = Mycls.todate(jsondata["config"].First["HORAACTUAL"]);
                        m_enlace_cxp_anticipo = jsondata["config"].First["ENLACE_CXP_ANTICIPO"].ToString();
                        // Read here but used only further down, where it changes the grid's cost
                        // columns.
                        int config_legacy = Mycls.toint(jsondata["config"].First["COMP_IMPORTLEGACY"]);

                        //cargamos combo
                        CargarSustentos((Newtonsoft.Json.Linq.JArray)jsondata["comp_sustentos"]);
                        CargarFormapagos((Newtonsoft.Json.Linq.JArray)jsondata["cxp_forma_pagos"]);
                        CargarModComprobantes();
                        CargarCodFinanciero((Newtonsoft.Json.Linq.JArray)jsondata["cxc_tippagsub"]);

                        //parametros de costo
                        int config_desc_prc = Mycls.toint(jsondata["config"].First["CONFIG_DESCXPRC"]);
                        // With CONFIG_DESCXPRC equal to 1, the grid hides the descuento column and
                        // shows desc_prc; any other value leaves the columns as designed.
                        if(config_desc_prc==1)
                        {
                            grid_detalle.Cols["descuento"].Visible=false;
                            grid_detalle.Cols["desc_prc"].Visible=true;
                        }

                        // With COMP_IMPORTLEGACY equal to 1, articulo becomes 100 wide,
                        // descripcion 200 wide, and costo_liq is shown.
                        if(config_legacy==1)
                        {
                            //legacy importa mas columnas para costo excel
                            grid_detalle.Cols["articulo"].Width=100;
                            grid_detalle.Cols["descripcion"].Width=200;
                            grid_detalle.Cols["costo_liq"].Visible=true;
                        }

                        // precio and costo_final get the same colour as the purchase input fields.
                        grid_detalle.Cols["precio"].Style.BackColor=sam3_styles.ColorBackCompras1;
                        grid_detalle.Cols["costo_final"].Style.BackColor=sam3_styles.ColorBackCompras1;

                        // The grid, XML import and save are enabled only in this valid-response
                        // branch.
                        grid_detalle.Enabled =true;

                        cmd_cargarxml.Enabled=true;
                        cmd_grabar.Enabled = true;
                        m_estado = e_estado.e_estado_crear;
                    }
                    else
                    {
                        // m_mustclose is set first so FormClosing lets this Close through instead
                        // of cancelling it and clicking cmd_cancelar.
                        this.m_mustclose=true;
                        this.Close();
                    }

                    //primeros datos
                    Detalle_AgregarLinea(0);
                    //atributos ats que no se despliegan
                    txt_proveedor.Value = 0;
                    txt_proveedor.Tag = 0;
                    // ATS defaults: comph_ats_pagolocext is 1, the other numeric fields are 0 and
                    // the text fields are empty.
                    m_ats_data.comph_ats_pagolocext = 1;
                    m_ats_data.comph_ats_tiporegi = 0;
                    m_ats_data.comph_ats_paisefecreggen = 0;
                    m_ats_data.comph_ats_paisefecparfis = 0;
                    m_ats_data.comph_ats_denomregfisc = "";
                    m_ats_data.comph_ats_aplicconvdobtrib = "";
                    m_ats_data.comph_ats_extsujretnorleg = "";
                    m_ats_data.comph_ats_pagoregfisc = "";

                    //poner el cursor
                        txt_bodega.Focus();
                        txt_bodega.SelectAll();

            }

            catch (Exception er)
            {
                // Any exception during setup, including a missing payload key, is shown to the
                // user and then the form closes, with m_mustclose set so the close is not turned
                // into a cancel click.
                clscom.msgerror_ex(er, "", "");
                m_mustclose=true;
                Close();
            }
            // Runs after both the normal path and the catch block, because the catch does not
            // rethrow, so the spinner always stops.
            loadcircle.Stop();
        }

      

        #endregion
    }
}
