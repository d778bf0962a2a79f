/*
 * Shows one invoice read-only. Transacc_Consultar takes a document type, branch and number and
 * asks the "srv_fact" API for that invoice. It then unpacks the JSON sections (configuration,
 * header, detail lines, financed payment forms, observations, receivable payments and egress
 * records) into the form's controls, panels and grid, and keeps some of them in fields for use
 * after the query. Load wires the grid events and restores the window position that FormClosed
 * saves for each user. KeyDown turns Escape, F6, F7 and F8 into clicks on the matching buttons,
 * but only when those buttons are visible or enabled.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_facturas_ver : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only builds the designer controls; no invoice data is loaded until Transacc_Consultar is
        /// called.
        /// </summary>
        public fact_trans_facturas_ver()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Receivable payments from the "cxc_pagos" section, deserialized straight into a
        /// DataTable; null until a query succeeds.
        /// </summary>
        System.Data.DataTable dt_pagos;
        /// <summary>
        /// Records from the "fact_fact_actegr" section, kept as a DataTable; null until a query
        /// succeeds.
        /// </summary>
        System.Data.DataTable dt_actas;
        /// <summary>
        /// Set only when the response has a non-empty "fact_fact_obs" section, so it stays null for
        /// invoices without observations.
        /// </summary>
        SamServer.mod_fact_fact_obs m_obs { get; set; }

        /*! Inicializa datos generales del formulario */
        int m_config_decprecio = 0;
        /// <summary>
        /// Read, like the other m_config fields, from the first row of the response's "config"
        /// array during Transacc_Consultar; the zero or empty defaults apply before then.
        /// </summary>
        int m_config_ubicaciones = 0;
        /// <summary>
        /// Equal to 1 makes cmd_datosenvio visible, and through it the F7 shortcut; any other value
        /// hides the button.
        /// </summary>
        int m_config_datoenvio = 0;
        /// <summary>
        /// Copied as text from the ACTA_O_EGRESO configuration value.
        /// </summary>
        string m_config_acta_o_egreso = "";
        string m_txt_correo = "";
        /// <summary>
        /// Shared client used for the API request, the nullable-aware JSON settings and the error
        /// dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        sam3_theme_cellcoord m_copiedcell = new sam3_theme_cellcoord();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shows "SI", "SI CLIENTE", "SI ENTREGAR" or "NO", derived from the header's
        /// facth_guia_emitir code.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_guia;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Panel panel_totales;
        internal C1.Win.C1Input.C1TextBox txt_iva_paga;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label16;
        internal C1.Win.C1Input.C1TextBox txt_contacto;
        internal System.Windows.Forms.Label label_vtainfadi2;
        internal C1.Win.C1Input.C1TextBox txt_basepin;
        internal System.Windows.Forms.Label label_vtainfadi1;
        internal C1.Win.C1Input.C1NumericEdit txt_prof_numero;
        internal C1.Win.C1Input.C1TextBox txt_prof_tipo;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        /// <summary>
        /// Shown when the invoice's payment form code is greater than 1, listing up to two financed
        /// payment lines; Load moves it to a fixed top of 458.
        /// </summary>
        internal System.Windows.Forms.Panel panel_credito;
        internal C1.Win.C1Input.C1TextBox txt_fpagofinan2;
        internal C1.Win.C1Input.C1TextBox txt_fpagofinan1;
        internal C1.Win.C1Input.C1NumericEdit txt_fpfinan_valor2;
        internal C1.Win.C1Input.C1NumericEdit txt_fpfinan_valor1;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label13;
        internal C1.Win.C1Input.C1DateEdit txt_vence;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        /// <summary>
        /// Spinner that runs only while Transacc_Consultar waits for and processes the server
        /// response.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_cliente_doc;
        internal C1.Win.C1Input.C1TextBox txt_cliente_tdoc;
        /// <summary>
        /// Shown instead of panel_credito when the payment form code is 1 or lower.
        /// </summary>
        internal System.Windows.Forms.Panel panel_pagos;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_pagos;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1TextBox txt_doc_tipo;
        /// <summary>
        /// Switched to red "** Factura anulada **" text when the header reports facth_anulado equal
        /// to 1.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1DateEdit txt_fdigitacion;
        internal C1.Win.C1Input.C1DateEdit txt_hdigitacion;
        internal System.Windows.Forms.Label label26;
        internal C1.Win.C1Input.C1TextBox txt_usuario;
        internal System.Windows.Forms.Label label24;
        internal C1.Win.C1Input.C1NumericEdit txt_versiones;
        internal System.Windows.Forms.Label label27;
        internal C1.Win.C1Input.C1NumericEdit txt_egreso_num;
        internal C1.Win.C1Input.C1TextBox txt_egreso_tipo;
        internal C1.Win.C1Input.C1TextBox txt_egreso_bod;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal2;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_grupo_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_grupo;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal C1.Win.C1Input.C1TextBox txt_formapago_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_formapago;
        /// <summary>
        /// Clicked by F8, but only while enabled.
        /// </summary>
        internal System.Windows.Forms.Button cmd_egresosactas;
        internal C1.Win.C1Input.C1NumericEdit txt_fpfinan2_code;
        internal C1.Win.C1Input.C1NumericEdit txt_fpfinan1_code;
        internal C1.Win.C1Input.C1NumericEdit txt_prof_suc;
        /// <summary>
        /// Clicked by F7, but only while visible, which depends on m_config_datoenvio.
        /// </summary>
        internal System.Windows.Forms.Button cmd_datosenvio;
        /// <summary>
        /// Stays at its designer visibility unless the header's guide code is S, C or E, in which
        /// case it is shown with the four guide fields below.
        /// </summary>
        internal System.Windows.Forms.Label label_guia;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_guia_auth;
        private tormerix.sam_button cmd_cerrar;
        private tormerix.sam_button cmd_pagos;
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;


        /*! Evento que inicializa el formulario */
        private void fact_trans_facturas_ver_Load(object sender, System.EventArgs e)
        {
            //Iniciar variables globales
            panel_credito.Top = 458;

            // Grid handlers are attached here, once for each Load; TableControl.KeyDown catches
            // keys pressed while the grid's table area has focus.
            grid_lista.CurrentCellKeyDown += grid_lista_CurrentCellKeyDown;
            grid_lista.QueryCellStyle += grid_lista_QueryCellStyle;
            grid_lista.TableControl.KeyDown += grid_lista_TableControl_KeyDown;

            // Stopped at load so the spinner only turns while a query is running.
            loadcircle.Stop();

            //Recuperar configuracion de formulario
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The third argument is the fallback, so a user with no saved setting keeps the
            // designer's position.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void fact_trans_facturas_ver_Shown(object sender, System.EventArgs e)
        {
            
        }

        /*! Evento que se lanza al cerrar el formulario */
        private void fact_trans_facturas_ver_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, and saving them would reopen the
            // form out of view, so the position is only stored when the window is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /*! Evento que recibe las teclas presionadas en el formulario para realizar ciertas opciones */
        private void fact_trans_facturas_ver_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape with no modifier keys closes the form; Handled and SuppressKeyPress stop the
            // key from also reaching the focused control.
            if (e.KeyCode == Keys.Escape && !(e.Control) && !(e.Shift) && !(e.Alt))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !(e.Control) && !(e.Shift) && !(e.Alt) && cmd_pagos.Visible == true)
            {
                // F6 opens payments only when cmd_pagos is visible; otherwise the key passes
                // through untouched.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pagos.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !(e.Control) && !(e.Shift) && !(e.Alt) && cmd_datosenvio.Visible == true)
            {
                // F7 requires cmd_datosenvio to be visible, which Transacc_Consultar sets from the
                // DATOS_ENVIO configuration.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_datosenvio.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 && !(e.Control) && !(e.Shift) && !(e.Alt) && cmd_egresosactas.Enabled == true)
            {
                // F8 checks Enabled rather than Visible, unlike the F6 and F7 shortcuts.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_egresosactas.PerformClick();
            }
        }


        /*! Consulta la factura para visualizarla */
        public async void Transacc_Consultar(string tipo, int sucursal, Int64 numero)
        {
            // The requested keys are written into the controls before the request, so they stay on
            // screen even if loading fails.
            txt_tipo.Text = tipo;
            txt_sucursal.Value = sucursal;
            txt_numero.Value = numero;

            loadcircle.Start();
            try
            {
                // Parameters are joined as plain text without encoding; for example tipo "FA",
                // sucursal 1 and numero 1500 give "suc=1&tipo=FA&num=1500".
                string _params = "suc=" + sucursal.ToString() + "&tipo=" + tipo + "&num=" + numero.ToString();
                // Because the method is async void, control returns to the caller at this await,
                // and the caller cannot wait for the form to be filled.
                mod_apiresp api_gn = await clscom.Api_Get("srv_fact", "fact_trans_facturas_ver", _params, true, e_servidor.local);

                // An invalid response shows the server's message and closes the form; a valid one
                // has its content parsed as a single JSON object.
                if (api_gn.valido == true)
                {
                    JObject jsonData = JsonConvert.DeserializeObject<JObject>(api_gn.content);

                    // Every configuration value is read from the first element of the "config"
                    // array.
                    m_config_decprecio = Mycls.toint(jsonData["config"].First["DECIMAL_PRECIO_TRN"]);
                    m_config_ubicaciones = Mycls.toint(jsonData["config"].First["STOCK_UBICACIONES"]);
                    m_config_datoenvio = Mycls.toint(jsonData["config"].First["DATOS_ENVIO"]);
                    // The server-supplied caption gets a trailing colon; label_vtainfadi2 gets the
                    // same treatment below.
                    label_vtainfadi1.Text = jsonData["config"].First["EFACT_VTAINFOADI1_LAB"].ToString() + ":";
                    int valorExtendido = Mycls.toint(jsonData["config"].First["EFACT_VTAINFOADI1_EXT"]);
                    label_vtainfadi2.Text = jsonData["config"].First["EFACT_VTAINFOADI2_LAB"].ToString() + ":";
                    // An EFACT_VTAINFOADI1_EXT value of 1 lets txt_basepin hold up to 99
                    // characters and widens it to 390 pixels; other values keep the designer's
                    // size.
                    if (valorExtendido == 1) {
                        txt_basepin.MaxLength = 99;
                        txt_basepin.Width = 390;
                    }

                    

                    //Asignar variables de grid
                    var fact_fact_head = JsonConvert.DeserializeObject<SamServer.mod_fact_fact_head>(jsonData["fact_fact_head"].First.ToString(), clscom.ApiSettingNullable());
                    // The detail lines become the grid's data source further down.
                    var fact_fact_det = JsonConvert.DeserializeObject<List<SamServer.mod_fact_fact_det>>(jsonData["fact_fact_det"].ToString(), clscom.ApiSettingNullable());
                    // These rows are read only when the payment form code is greater than 1.
                    var fact_fact_fpago = JsonConvert.DeserializeObject<List<SamServer.mod_fact_fact_fpago>>(jsonData["fact_fact_fpago"].ToString(), clscom.ApiSettingNullable());
                    // The observations section may be absent or an empty array, and either case
                    // leaves m_obs untouched.
                    if (jsonData["fact_fact_obs"] != null && jsonData["fact_fact_obs"].HasValues)
                    {
                        m_obs = JsonConvert.DeserializeObject<SamServer.mod_fact_fact_obs>(jsonData["fact_fact_obs"].First.ToString(), clscom.ApiSettingNullable());
                    }
                    // ApiSettingNullable is passed to every deserialization here, so all sections
                    // use the same null handling.
                    dt_pagos = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonData["cxc_pagos"].ToString(), clscom.ApiSettingNullable());
                    dt_actas = JsonConvert.DeserializeObject<System.Data.DataTable>(jsonData["fact_fact_actegr"].ToString(), clscom.ApiSettingNullable());
                    m_config_acta_o_egreso = jsonData["config"].First["ACTA_O_EGRESO"].ToString();


                    
                    //Asignar Cabecera
                    if (fact_fact_head != null)
                    {
                        txt_sucursal2.Value = fact_fact_head.facth_sucursal;
                        txt_sucursal_desc.Text = fact_fact_head.suc_descripcion;
                        txt_bodega.Value = fact_fact_head.facth_bodega;
                        txt_bodega_desc.Text = fact_fact_head.bod_nombre;
                        // The egress reference is built locally: type "E", the warehouse number
                        // formatted to two digits (3 becomes "03") and the stored egress number.
                        txt_egreso_tipo.Text = "E";
                        txt_egreso_bod.Text = fact_fact_head.facth_bodega.ToString("00");
                        txt_egreso_num.Value = fact_fact_head.facth_no_ing_egr;
                        txt_caja.Text = fact_fact_head.facth_caja;
                        txt_caja_desc.Text = fact_fact_head.caja_descripcion;
                        txt_cliente.Value = fact_fact_head.facth_cliente;
                        txt_cliente_nombre.Text = fact_fact_head.facth_clientnombre;
                        txt_cliente_tdoc.Text = fact_fact_head.facth_client_tid;
                        txt_cliente_doc.Text = fact_fact_head.facth_clientid;
                        txt_cliente_nombre.Text = fact_fact_head.facth_clientnombre;
                        txt_fecha.Value = fact_fact_head.facth_fecha;
                        txt_hora.Value = fact_fact_head.facth_hora;
                        txt_formapago.Value = fact_fact_head.facth_formpago;
                        txt_formapago_desc.Text = fact_fact_head.fpago_descripcion;
                        txt_vence.Value = fact_fact_head.facth_vencimiento;
                        txt_grupo.Value = fact_fact_head.facth_grupo;
                        txt_grupo_desc.Text = fact_fact_head.grupo_descripcion;
                        txt_vendedor.Value = fact_fact_head.facth_vendedor;
                        txt_vendedor_nombre.Text = fact_fact_head.empl_nombre_comp;
                        txt_prof_tipo.Text = fact_fact_head.facth_proforma_tipo;
                        txt_prof_suc.Value = fact_fact_head.facth_proforma_suc;
                        txt_prof_numero.Value = fact_fact_head.facth_proforma_num;
                        txt_autorizacion.Text = fact_fact_head.facth_autorizacion;
                        txt_doc_tipo.Text = fact_fact_head.facth_tal_doc;
                        txt_doc_estab.Value = fact_fact_head.facth_tal_estab;
                        txt_doc_local.Value = fact_fact_head.facth_tal_local;
                        txt_doc_secuencial.Value = fact_fact_head.facth_talonario;
                        txt_basepin.Text = fact_fact_head.facth_basepin;
                        txt_contacto.Text = fact_fact_head.facth_contacto;
                        // The guide fields are filled only for codes S, C or E; for any other code
                        // they keep their designer state.
                        if (fact_fact_head.facth_guia_emitir == "S" || fact_fact_head.facth_guia_emitir == "C" || fact_fact_head.facth_guia_emitir == "E")
                        {
                            label_guia.Visible = true;
                            txt_guia_auth.Visible = true;
                            txt_guia_estab.Visible = true;
                            txt_guia_ptoemi.Visible = true;
                            txt_guia_secuencial.Visible = true;
                            txt_guia_auth.Text = fact_fact_head.facth_guia_auth;
                            txt_guia_estab.Value = fact_fact_head.facth_guia_estab;
                            txt_guia_ptoemi.Value = fact_fact_head.facth_guia_local;
                            txt_guia_secuencial.Value = fact_fact_head.facth_guia_numero;
                        }
                        // Maps S to "SI", C to "SI CLIENTE" and E to "SI ENTREGAR"; any other
                        // value, null included, shows "NO".
                        txt_guia.Text = fact_fact_head.facth_guia_emitir == "S" ? "SI" : (fact_fact_head.facth_guia_emitir == "C" ? "SI CLIENTE" : (fact_fact_head.facth_guia_emitir == "E" ? "SI ENTREGAR" : "NO"));
                        txt_subtotal.Value = fact_fact_head.facth_subtotal;
                        txt_descuento.Value = fact_fact_head.facth_descuento;
                        // Only "S" shows "SI"; every other value shows "NO".
                        txt_iva_paga.Text = fact_fact_head.facth_iva_paga == "S" ? "SI" : "NO";
                        txt_iva.Value = fact_fact_head.facth_iva;
                        txt_total_factura.Value = fact_fact_head.facth_totalfact;
                        txt_pagos.Value = fact_fact_head.facth_pago_caja;
                        // Balance is computed on the client as invoice total minus cash-desk
                        // payments; for example 115.00 - 40.00 gives 75.00.
                        txt_saldo.Value = Mycls.todec(txt_total_factura.Value) - Mycls.todec(txt_pagos.Value);
                        txt_usuario.Text = fact_fact_head.facth_usuario;
                        txt_fdigitacion.Value = fact_fact_head.facth_digitado;
                        txt_hdigitacion.Value = fact_fact_head.facth_hdigitacion;
                        txt_versiones.Value = fact_fact_head.facth_versiones;
                        if (fact_fact_head.facth_anulado == 1)
                        {
                            label_titulo.Text = "** Factura anulada **";
                            label_titulo.ForeColor = System.Drawing.Color.Red;
                        }

                        //Asignar panel de credito o pagos segun formapago
                        if (fact_fact_head.facth_formpago > 1)
                        {
                            // Payment form codes above 1 show the credit panel, filled from the
                            // fpago rows in the order they arrive.
                            panel_credito.Visible = true;
                            // secuencia numbers the rows from 1; only the first two rows reach the
                            // screen and any further rows are skipped.
                            int secuencia = 1;
                            foreach (SamServer.mod_fact_fact_fpago itpago in fact_fact_fpago)
                            {
                                if (secuencia == 1)
                                {
                                    txt_fpfinan1_code.Value = itpago.facact_codfinan;
                                    txt_fpagofinan1.Text = itpago.cxcsubt_desc.ToString();
                                    txt_fpfinan_valor1.Value = itpago.facact_valor;
                                }
                                if (secuencia == 2)
                                {
                                    txt_fpfinan2_code.Value = itpago.facact_codfinan;
                                    txt_fpagofinan2.Text = itpago.cxcsubt_desc.ToString();
                                    txt_fpfinan_valor2.Value = itpago.facact_valor;
                                }
                                secuencia++;
                            }
                        }
                        else
                        {
                            // Codes of 1 or lower show the payments panel instead of the credit
                            // panel.
                            panel_pagos.Visible = true;
                        }


                        // This check sits inside the header block, so when the header is null the
                        // button keeps its designer visibility.
                        if (m_config_datoenvio==1)
                        {
                            cmd_datosenvio.Visible = true;
                        }
                        else
                        {
                            cmd_datosenvio.Visible = false;
                        }

                    }

                    //Asignar datos de grid
                    grid_lista_Init();
                    // The columns are prepared by grid_lista_Init just before this line, and the
                    // grid is then bound to the deserialized detail list.
                    grid_lista.DataSource = fact_fact_det;
                    // The first row is selected only when the view exists and has records, so an
                    // invoice with no lines leaves nothing selected.
                    if (grid_lista.View != null && grid_lista.View.Records.Count > 0)
                        grid_lista.SelectedIndex = 0;
                }
                else
                {
                    // After the error dialog the form closes, and the return skips stopping the
                    // spinner and focusing the grid, since the form is gone.
                    clscom.msgerror(api_gn.content, api_gn.tipo);
                    Close();
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // An exception is reported but the form stays open, possibly only partly filled,
                // and execution goes on to stop the spinner.
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            // Focus moves to the grid's table so the arrow keys and the grid key handlers work
            // right away.
            grid_lista.TableControl.Focus();
        }


        /*! Button cancelartrans */
        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            // Closing fires FormClosed, which saves the window position.
            Close();
        }

    }
}
