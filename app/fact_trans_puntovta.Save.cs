/*
 * Saves the current point-of-sale invoice on the form and prints it. The click handler first
 * commits and validates pending edits, runs VerificarAlGrabar, optionally asks for confirmation,
 * and decides whether the detail grid needs price or discount approval. It then reads the header
 * fields, grid_detalle and grid_pagos into one SamServer.grp_fact_facturas object and posts it to
 * the server. On success it prints the invoice and, when the server reports coupons, a coupon
 * report. It then resets the form through cmd_cancelar_Click. EnableControls(false) locks the form
 * for the whole run, and each exit path turns the controls back on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlTypes;
using static sam3_api.sam3_core;
using brilevia;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_puntovta : Form
    {
        /// <summary>
        /// Async void event handler. Execution pauses at the Api_Post await and resumes on the UI
        /// thread, so the controls are locked beforehand to stop a second click from starting
        /// another save.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Clearing the active control takes focus away from any control being edited, so its
            // value is committed and its validation runs before ValidateChildren checks every
            // child.
            ActiveControl = null;
            Application.DoEvents();
            //--------------------------
            if (ValidateChildren() == false)
            {
                // The save stops here before the controls are disabled, so nothing has to be
                // re-enabled on this path.
                clscom.msgexcl("Existen campos en modificación, por favor complete la información e intente nuevamente.", "");
                return;
            }
            //-actives
            EnableControls(false);
            //--------------------------
            //primero verificar datos preguardadar
            if (!VerificarAlGrabar())
            {
                // Every early return after EnableControls(false) must re-enable the controls, or
                // the form stays locked.
                EnableControls(true);
                return;
            }
            //-----------------------
            //confirmar grabar factura
            if (m_config_confirmgrabar == 1 && clscom.msgyesno("Grabar factura en curso?", "") == false)
            {
                // The confirmation prompt only appears when m_config_confirmgrabar is 1. Answering
                // no restores the form without saving.
                EnableControls(true);
                return;
            }
            //verificar si esta factura dsta sujeta a aprobacion
            bool requiereaprobacion = false;
            // The authorization values are reset on every attempt, so a cancelled or earlier save
            // cannot leave a user or mode behind. They are later written into facth_basepin and
            // facth_contacto.
            autorizacion_usuario = "";
            autorizacion_modo = "";
            // Grid rows start at index 1, so row 0 is never read. The loop stops at the first
            // valid row with a non-empty article that needs approval.
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                // Only rows whose valido flag is 1 are checked. Rows with an empty article or an
                // invalid flag never trigger approval.
                if (grid_detalle[i, "articulo"].ToString() != "" && Mycls.toint(grid_detalle[i, "valido"]) == 1)
                {
                    //control de precio normal
                    if (Mycls.toint(grid_detalle[i, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[i, "tipoprecio"])==4)
                    {
                        // A tipoprecio of 0 or 4 is enough to require approval. For example, one
                        // valid row with tipoprecio 4 sets the flag even when the other rows are
                        // fine.
                        requiereaprobacion = true;
                        break;
                    }
                    //contorl de descuentos no automaticos
                    if (Mycls.todec(grid_detalle[i, "prcdesc"])>0 && Mycls.toint(grid_detalle[i, "hasdescauto"])==0)
                    {
                        // A manual discount also requires approval: prcdesc is above 0 while
                        // hasdescauto is 0. A discount marked as automatic (hasdescauto other than
                        // 0) does not.
                        requiereaprobacion = true;
                        break;
                    }                                    
                    
                }
            }
            //-----
            if (requiereaprobacion)
            {
                // A user with m_permiso_aprobaciones approves their own invoice. The current
                // session user is recorded together with an automatic-authorization mode text, and
                // no prompt is shown.
                if (m_permiso_aprobaciones)
                {
                    autorizacion_usuario = sam3_core.m_usersession.usuario;
                    autorizacion_modo = "AUTORIZACION AUTOMATICA";
                }
                else
                {
                    // Without that permission, SolicitarAprobacion must return true or the save is
                    // abandoned and the form unlocked.
                    if (!SolicitarAprobacion())
                    {
                        EnableControls(true);
                        return;
                    }
                }
            }
            //-----------------
            //grabar datos     
            decimal totalcant = 0;
            int error_code = 0;
            // Set to true only after the server accepts the save. It decides whether the invoice
            // is printed and the form is reset.
            bool grabadocorrectamente = false;
            // This block runs exactly once. Exceptions are caught inside it, so the lines after
            // the loop re-enable the controls and stop the spinner on every path.
            do
            {
                try
                {
                    loadcircle.Start();
                    //---------calculo fecha vence
                    int v_facturamanana = Mycls.toint(combo_formapago.Columns[2].CellValue(combo_formapago.SelectedIndex));
                    int v_diasvence = Mycls.toint(combo_formapago.Columns[3].CellValue(combo_formapago.SelectedIndex));
                    int v_intervalocalendario = Mycls.toint(combo_formapago.Columns[4].CellValue(combo_formapago.SelectedIndex));                    
                    // Due date = invoice date + facturamanana + diasvence × intervalocalendario.
                    // For example, 0 + 2 × 15 gives 30 days after txt_fecha. The same sum becomes
                    // the credit term further down.
                    txt_vence.Value = Mycls.todate(txt_fecha.Value).AddDays(v_facturamanana + (v_diasvence * v_intervalocalendario));
                    //---------grabar datos
                    SamServer.grp_fact_facturas m_save = new SamServer.grp_fact_facturas();                    
                    //--------dats cabecera
                    m_save.fact_fact_head = new SamServer.mod_fact_fact_head();
                    // All child lists are created empty even when they end up unused, so the
                    // posted object never carries null lists. Only fact_fact_obs is set to null.
                    m_save.fact_fact_det = new List<SamServer.mod_fact_fact_det>();
                    m_save.fact_fact_fpago = new List<SamServer.mod_fact_fact_fpago>();
                    m_save.cxc_pagos = new List<SamServer.mod_cxc_pagos>();
                    m_save.fact_fact_actas = new List<SamServer.mod_fact_fact_actas>();
                    //--calc cant total                    
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        // The total quantity counts only stock-managed rows with a real article;
                        // the "-" rows are excluded. For example, quantities 2 and 3 on stock rows
                        // plus 5 on a non-stock row give 5.
                        if (grid_detalle[i, "articulo"].ToString().Trim() != "" && grid_detalle[i, "articulo"].ToString().Trim() != "-" && Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                        {
                            totalcant = totalcant + Mycls.todec(grid_detalle[i, "cantidad"]);
                        }
                    }
                    //---autorizacion sri
                    string sri_auth = combo_autorizacion.Columns[1].CellValue(combo_autorizacion.SelectedIndex).ToString();
                    // Columns 1 to 4 of the selected authorization row supply the authorization
                    // string, document type, establishment and local point. They are used in the
                    // header, in retention payments and in the payment-form rows.
                    string sri_tdoc = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();
                    int sri_estab = Mycls.toint(combo_autorizacion.Columns[3].CellValue(combo_autorizacion.SelectedIndex));
                    int sri_local = Mycls.toint(combo_autorizacion.Columns[4].CellValue(combo_autorizacion.SelectedIndex));
                    //---------
                    m_save.fact_fact_head.facth_sucursal = m_sucursal;
                    m_save.fact_fact_head.facth_tipo = "FAC";
                    // The invoice and its child rows are sent with number 0. The number used for
                    // printing is the fbres_numero the server returns in the summary.
                    m_save.fact_fact_head.facth_numero = 0;
                    m_save.fact_fact_head.facth_autorizacion = sri_auth;
                    m_save.fact_fact_head.facth_tal_doc = sri_tdoc;
                    m_save.fact_fact_head.facth_tal_estab = sri_estab;
                    m_save.fact_fact_head.facth_tal_local = sri_local;
                    m_save.fact_fact_head.facth_talonario = 0;
                    // The emission type is "E" when the authorization is the ten-zero string and
                    // "F" otherwise. The same test is repeated for each payment-form row.
                    m_save.fact_fact_head.facth_tipoemi = sri_auth== "0000000000"? "E":"F";
                    m_save.fact_fact_head.facth_proforma_tipo = "";
                    m_save.fact_fact_head.facth_proforma_suc = 0;
                    m_save.fact_fact_head.facth_proforma_num = 0;
                    m_save.fact_fact_head.facth_guia_auth = "";
                    m_save.fact_fact_head.facth_guia_estab = 0;
                    m_save.fact_fact_head.facth_guia_local = 0;
                    m_save.fact_fact_head.facth_guia_numero =0;
                    m_save.fact_fact_head.facth_guia_emitir = "N";
                    m_save.fact_fact_head.tipo_egreso="A";
                    m_save.fact_fact_head.facth_bodega = m_bodega;                    
                    m_save.fact_fact_head.facth_no_ing_egr = 0;
                    // The group defaults to 1 when combo_grupo has no items; otherwise column 1 of
                    // the selected item is used. Every detail line copies this value.
                    int grupo = 1;
                    if (combo_grupo.ListCount>0)
                    {
                        grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                    }
                    m_save.fact_fact_head.facth_grupo = grupo;
                    m_save.fact_fact_head.facth_caja = m_caja;
                    m_save.fact_fact_head.facth_fecha = Mycls.todate(txt_fecha.Value);
                    m_save.fact_fact_head.facth_hora = Mycls.totime_dat(txt_hora.Value);
                    m_save.fact_fact_head.facth_formpago = Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex));
                    m_save.fact_fact_head.facth_vencimiento = Mycls.todate(txt_vence.Value);
                    // The capture date is the machine's current date, which can differ from the
                    // invoice date typed in txt_fecha.
                    m_save.fact_fact_head.facth_digitado = DateTime.Now.Date;
                    m_save.fact_fact_head.facth_usuario = m_usersession.usuario;
                    //---------------
                    m_save.fact_fact_head.facth_vendedor = Mycls.tolng(txt_vendedor.Value);
                    m_save.fact_fact_head.facth_cliente = Mycls.tolng(txt_cliente_num.Value);
                    m_save.fact_fact_head.facth_client_tid = combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString();
                    m_save.fact_fact_head.facth_clientid = txt_cliente_doc.Text;
                    m_save.fact_fact_head.facth_clientnombre = txt_cliente_nombre.Text;
                    m_save.fact_fact_head.facth_client_direcc = txt_cliente_direccion.Text;
                    m_save.fact_fact_head.facth_client_correo = txt_cliente_correo.Text;
                    m_save.fact_fact_head.facth_client_telefo = txt_cliente_fono.Text;
                    m_save.fact_fact_head.facth_client_ciudad = combo_cliente_ciudad.Text;
                    // The city text is always stored, but its code is taken only when an item is
                    // actually selected. Free text typed without a selection gets an empty code.
                    if (combo_cliente_ciudad.SelectedIndex >= 0)
                    {
                        m_save.fact_fact_head.facth_client_ciudad_cod = combo_cliente_ciudad.Columns[1].CellValue(combo_cliente_ciudad.SelectedIndex).ToString();
                    }
                    else
                    {
                        m_save.fact_fact_head.facth_client_ciudad_cod = "";
                    }                    
                    m_save.fact_fact_head.facth_tipo_cliente = 0;
                    // The approval user and mode are carried in these two header fields. Both stay
                    // empty when no approval was needed.
                    m_save.fact_fact_head.facth_basepin = autorizacion_usuario;
                    m_save.fact_fact_head.facth_contacto = autorizacion_modo;
                    m_save.fact_fact_head.facth_transporte = 0;
                    m_save.fact_fact_head.facth_total_cant = totalcant;
                    m_save.fact_fact_head.facth_total_peso = 0;
                    // The zero-rate and taxed subtotals come from form fields kept elsewhere. They
                    // are not recalculated from the detail lines built below.
                    m_save.fact_fact_head.facth_sub_0 = m_txt_subtotal_0;
                    m_save.fact_fact_head.facth_sub_10 = m_txt_subtotal_iva;
                    m_save.fact_fact_head.facth_subtotal = Mycls.todec(txt_subtotal.Value);
                    m_save.fact_fact_head.facth_descuento = Mycls.todec(txt_descuento.Value);
                    // Only the first character of the IVA text is stored, e.g. "S" from "SI".
                    m_save.fact_fact_head.facth_iva_paga = txt_iva_paga.Text.Substring(0, 1);
                    m_save.fact_fact_head.facth_iva_cod = m_iva_primario_cod;
                    m_save.fact_fact_head.facth_iva_prc = m_iva_primario_prc;
                    m_save.fact_fact_head.facth_iva = Mycls.todec(txt_iva.Value);
                    m_save.fact_fact_head.facth_totalfact = Mycls.todec(txt_total_factura.Value);
                    //pagos recibidos en las facturas
                    if (Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex))==1)
                    {
                        m_save.fact_fact_head.facth_pago_caja = Mycls.todec(txt_total_factura.Value);
                        m_save.fact_fact_head.facth_pagada = Mycls.todec(txt_pagos.Value) >= Mycls.todec(txt_total_factura.Value) ? 1 : 0;
                    }
                    else
                    {
                        // Any other payment form records nothing collected and leaves the invoice
                        // unpaid.
                        m_save.fact_fact_head.facth_pago_caja = 0;
                        m_save.fact_fact_head.facth_pagada = 0;
                    }
                    m_save.fact_fact_head.facth_egres_parcial = 1;
                    m_save.fact_fact_head.facth_egresado = 1;
                    m_save.fact_fact_head.facth_autoegresa = 1;
                    m_save.fact_fact_head.facth_transfer = 0;
                    m_save.fact_fact_head.facth_procesado = 1;
                    m_save.fact_fact_obs = null;
                    //--------
                    int ilinea = 0;
                    //--detalle factura
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        // A row becomes a detail line when it has an article and a positive
                        // quantity, or when its article is "-". A "-" row is kept even with zero
                        // quantity.
                        if ((grid_detalle[i, "articulo"].ToString().Trim() != "" && Mycls.todec(grid_detalle[i, "cantidad"])>0) || grid_detalle[i, "articulo"].ToString().Trim() == "-")
                        {
                            // Line numbers count only the rows that are kept, so skipped grid rows
                            // leave no gaps. The series record reuses this number to link to its
                            // line.
                            ilinea = ilinea + 1;
                            SamServer.mod_fact_fact_det iart = new SamServer.mod_fact_fact_det();
                            iart.inv_trnd_series = new List<SamServer.mod_inv_trnd_series>();
                            iart.inv_trnd_ids = new List<SamServer.mod_inv_trnd_ids>();                            
                            iart.factd_sucursal = m_sucursal;
                            iart.factd_tipo = "FAC";
                            iart.factd_numero = 0;
                            iart.factd_linea = ilinea;
                            iart.factd_prof_tip = "";
                            iart.factd_prof_suc = 0;
                            iart.factd_prof_num = 0;
                            iart.factd_prof_lin = 0;
                            iart.factd_bodega = m_bodega;
                            iart.factd_grupo = grupo;
                            iart.factd_cliente = Mycls.tolng(txt_cliente_num.Value);
                            iart.factd_vendedor = Mycls.tolng(txt_vendedor.Value);
                            iart.factd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                            iart.factd_ubicacion = "";
                            iart.factd_promocion = "";
                            iart.factd_comb_mast = "";
                            iart.factd_comb_escl = 0;
                            iart.factd_comb_omitir = 0;
                            iart.factd_cobra_iva = Mycls.toint(grid_detalle[i, "pagaiva"]) > 0 ? 1 : 0;
                            iart.factd_manej_stock = Mycls.toint(grid_detalle[i, "manejastock"]);
                            iart.factd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                            iart.factd_fecha = Mycls.todate(txt_fecha.Value);
                            iart.factd_hora = Mycls.totime_dat(txt_hora.Value);
                            iart.factd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                            iart.factd_guia_ent = 0;
                            iart.factd_tipo_precio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                            iart.factd_tipo_desc = 0;
                            iart.factd_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                            iart.factd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                            iart.factd_prc_descuento = Mycls.todec(grid_detalle[i, "prcdesc"]);
                            iart.factd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                            iart.factd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                            // The net amount is parcial minus the line discount, for example
                            // 100.00 − 10.00 = 90.00. It goes to the taxed or the zero-rate
                            // subtotal.
                            decimal parcialsindescuento = iart.factd_parcial - iart.factd_descuento;
                            // The line is taxed only when the invoice-level text is exactly "SI"
                            // and the row's pagaiva is above 0. Otherwise the net amount goes to
                            // sub_0 with no IVA code or rate.
                            if (txt_iva_paga.Text== "SI" && Mycls.toint(grid_detalle[i, "pagaiva"]) > 0)
                            {                                
                                iart.factd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                                iart.factd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                                iart.factd_sub_12 = parcialsindescuento;
                                iart.factd_sub_0 = 0;
                                // Line IVA is the net amount times the row rate over 100, rounded
                                // to m_config_deccalculo decimals. For example, 90.00 × 12 / 100 =
                                // 10.80.
                                iart.factd_parcial_iva = Mycls.round(iart.factd_sub_12 * (Mycls.todec(grid_detalle[i, "ivaprc"]) / 100), m_config_deccalculo);
                            }
                            else
                            {
                                iart.factd_iva_cod = 0;
                                iart.factd_iva_prc = 0;
                                iart.factd_sub_12 = 0;
                                iart.factd_sub_0 = parcialsindescuento;
                                iart.factd_parcial_iva = 0;
                            }
                            iart.factd_parcial_ice = 0;
                            //-------datos adicional de series
                            if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1 && Mycls.toint(grid_detalle[i, "series"]) == 1)
                            {
                                SamServer.mod_inv_trnd_series ser = new SamServer.mod_inv_trnd_series();
                                ser.dtrnser_ie = "E";
                                ser.dtrnser_bodega = m_bodega;
                                ser.dtrnser_numero = 0;
                                ser.dtrnser_linea = ilinea;
                                ser.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                ser.dtrnser_id = grid_detalle[i, "lote_id1"].ToString();
                                ser.dtrnser_id2 = grid_detalle[i, "lote_id2"].ToString();
                                ser.dtrnser_stock = Mycls.todec(grid_detalle[i, "cantidad"]);
                                ser.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                ser.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                iart.inv_trnd_series.Add(ser);
                            }
                            m_save.fact_fact_det.Add(iart);
                        }
                    }
                    int pagolinea = 0;
                    // At-the-till invoices turn each grid_pagos row into a payment record and also
                    // add up the amounts per financial code. Other forms go to the credit branch
                    // below.
                    if (Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex)) == 1)
                    {
                        // This temporary table groups the payment amounts by financial code. Each
                        // of its rows later becomes one fact_fact_fpago entry.
                        DataTable payments = new DataTable();
                        payments.Columns.Add("formapago", Type.GetType("System.Int16"));
                        payments.Columns.Add("valor", Type.GetType("System.Decimal"));
                        //--documento de pagos
                        for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                        {
                            SamServer.mod_cxc_pagos pagos = new SamServer.mod_cxc_pagos();
                            pagos.pag_sucursal = m_sucursal;
                            pagos.pag_tipo = "FAC";
                            pagos.pag_numero = 0;
                            // Payment lines are numbered 1, 2, 3… in grid order. The change line
                            // added below continues the same counter.
                            pagos.pag_linea = pagolinea + 1;
                            pagolinea = pagolinea + 1;
                            pagos.pag_fecha = Mycls.todate(txt_fecha.Value);
                            pagos.pag_cliente = Mycls.tolng(txt_cliente_num.Value); ;
                            pagos.pag_cliente_id = txt_cliente_doc.Text;
                            pagos.pag_usuario = m_usersession.usuario;
                            pagos.pag_tippago = grid_pagos[i, "formapago"].ToString();
                            pagos.pag_posfecha = 0;
                            pagos.pag_banco = Mycls.toint(grid_pagos[i, "institucion"]);
                            pagos.pag_tarjeta = Mycls.toint(grid_pagos[i, "tarjeta"]);
                            pagos.pag_tipocredito = "";
                            pagos.pag_plazocredit = 0;
                            pagos.pag_cuenta = grid_pagos[i, "cuenta"].ToString();
                            pagos.pag_codfinan = Mycls.toint(grid_pagos[i, "codfinanciero"]);
                            pagos.pag_num_tipo = grid_pagos[i, "tipodoc"].ToString();
                            pagos.pag_num_suc = Mycls.toint(grid_pagos[i, "sucursal"]);
                            pagos.pag_num_chdev = Mycls.tolng(grid_pagos[i, "documento"]);
                            pagos.pag_num_linea = Mycls.toint(grid_pagos[i, "linea"]);
                            pagos.pag_ret_base = Mycls.todec(grid_pagos[i, "baseret"]);
                            pagos.pag_ret_prc = 0;
                            pagos.pag_valor = Mycls.todec(grid_pagos[i, "valor"]);
                            // EFE and CHE rows also record the value as abonos and set pag_pag_dep
                            // to 1. Other types leave those fields unset here.
                            if (grid_pagos[i, "formapago"].ToString() == "EFE" || grid_pagos[i, "formapago"].ToString() == "CHE")
                            {
                                pagos.pag_abonos = Mycls.todec(grid_pagos[i, "valor"]);
                                pagos.pag_pag_dep = 1;
                            }
                            // RNT and IVA rows take the invoice date and the establishment and
                            // local point of the selected authorization, with sequence 0.
                            if (grid_pagos[i, "formapago"].ToString() == "RNT" || grid_pagos[i, "formapago"].ToString() == "IVA")
                            {
                                pagos.pag_ret_emision = Mycls.todate(txt_fecha.Value);
                                pagos.pag_ret_factestb = Mycls.toint(sri_estab);
                                pagos.pag_ret_factloc = Mycls.toint(sri_local);
                                pagos.pag_ret_factsec = 0;
                            }
                            pagos.pag_cta_caja = m_caja;
                            pagos.pag_anexo = 0;
                            pagos.pag_procesar = 1;
                            m_save.cxc_pagos.Add(pagos);
                            //-----
                            DataRow[] listsearch = payments.Select("formapago=" + Mycls.toint(grid_pagos[i, "codfinanciero"]));
                            if (listsearch.Length > 0)
                            {
                                listsearch[0]["valor"] = (Mycls.todec(listsearch[0]["valor"]) + Mycls.todec(grid_pagos[i, "valor"]));
                            }
                            else
                            {
                                payments.Rows.Add(Mycls.toint(grid_pagos[i, "codfinanciero"]), Mycls.todec(grid_pagos[i, "valor"]));
                            }
                        }
                        //-----
                        //--si pago mayor que el total de la factura y la forma de pago si tiene que cobrar efectivo entonces aplica cambio
                        if (Mycls.todec(txt_pagos.Value) > Mycls.todec(txt_total_factura.Value))
                        {
                            SamServer.mod_cxc_pagos pagos = new SamServer.mod_cxc_pagos();
                            pagos.pag_sucursal = m_sucursal;
                            pagos.pag_tipo = "FAC";
                            pagos.pag_numero = 0;
                            pagos.pag_linea = pagolinea + 1;
                            pagolinea = pagolinea + 1;
                            pagos.pag_fecha = Mycls.todate(txt_fecha.Value);
                            pagos.pag_cliente = Mycls.tolng(txt_cliente_num.Value); ;
                            pagos.pag_cliente_id = txt_cliente_doc.Text;
                            pagos.pag_usuario = m_usersession.usuario;
                            pagos.pag_tippago = "CAM";
                            pagos.pag_posfecha = 0;
                            pagos.pag_banco = 0;
                            pagos.pag_tarjeta = 0;
                            pagos.pag_tipocredito = "";
                            pagos.pag_cuenta = "";
                            pagos.pag_codfinan = 1;//efectivo
                            pagos.pag_num_tipo = "";
                            pagos.pag_num_suc = 0;
                            pagos.pag_num_chdev = 0;
                            pagos.pag_num_linea = 0;
                            pagos.pag_ret_base = 0;
                            pagos.pag_ret_prc = 0;
                            // The change amount is rounded to 2 decimals, e.g. 20.00 − 17.50 =
                            // 2.50. Unlike the grid-based lines, it is sent with pag_procesar 0.
                            pagos.pag_valor = Mycls.round(Mycls.todec(txt_pagos.Value) - Mycls.todec(txt_total_factura.Value), 2);
                            pagos.pag_abonos = Mycls.round(Mycls.todec(txt_pagos.Value) - Mycls.todec(txt_total_factura.Value), 2);
                            pagos.pag_pag_dep = 1;
                            pagos.pag_cta_caja = m_caja;
                            pagos.pag_anexo = 0;
                            pagos.pag_procesar = 0;
                            m_save.cxc_pagos.Add(pagos);
                            //-----
                            DataRow[] listsearch = payments.Select("formapago=1");
                            if (listsearch.Length > 0)
                            {
                                listsearch[0]["valor"] = (Mycls.todec(listsearch[0]["valor"]) - (Mycls.todec(txt_pagos.Value) - Mycls.todec(txt_total_factura.Value)));
                            }
                            else
                            {
                                payments.Rows.Add(1, -(Mycls.todec(txt_pagos.Value) - Mycls.todec(txt_total_factura.Value)));
                            }
                        }
                        //---recorrer los pagos de la tabla temporalpayment y crear cuotas
                        foreach (DataRow row in payments.Rows)
                        {
                            SamServer.mod_fact_fact_fpago fpago = new SamServer.mod_fact_fact_fpago();
                            fpago.facact_sucursal = m_sucursal;
                            fpago.facact_tipo = "FAC";
                            fpago.facact_numero = 0;
                            fpago.facact_codfinan = Mycls.toint(row["formapago"]);
                            fpago.facact_fechafact = Mycls.todate(txt_fecha.Value);
                            fpago.facact_clientid = txt_cliente_doc.Text;
                            fpago.facact_tipoemi = sri_auth== "0000000000" ? "E" : "F";
                            fpago.facact_tal_doc = sri_tdoc;
                            fpago.facact_plazo = 0;
                            fpago.facact_valor = Mycls.todec(row["valor"]);
                            m_save.fact_fact_fpago.Add(fpago);
                        }
                    }
                    else //credito
                    {
                        // Non-till invoices get a single payment-form row with financial code 20
                        // for the full total. Its term uses the same day sum as the due date, e.g.
                        // 2 × 15 + 0 = 30.
                        SamServer.mod_fact_fact_fpago fpago = new SamServer.mod_fact_fact_fpago();
                        fpago.facact_sucursal = m_sucursal;
                        fpago.facact_tipo = "FAC";
                        fpago.facact_numero = 0;
                        fpago.facact_codfinan = 20;
                        fpago.facact_fechafact = Mycls.todate(txt_fecha.Value);
                        fpago.facact_clientid = txt_cliente_doc.Text;
                        fpago.facact_tipoemi = sri_auth == "0000000000" ? "E" : "F";
                        fpago.facact_tal_doc = sri_tdoc;
                        fpago.facact_plazo = (v_diasvence * v_intervalocalendario) + v_facturamanana;
                        fpago.facact_valor = Mycls.todec(txt_total_factura.Value);
                        m_save.fact_fact_fpago.Add(fpago);
                    }
                    //-------GRABAR DATOS
                    SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
                    // The whole grouped object is posted in one call. If requestResp.valido is
                    // false, nothing is printed and the form is left as it is, ready for another
                    // try.
                    mod_apiresp requestResp = await clscom.Api_Post(m_save, "srv_fact", "fact_trans_facturapos_data_save");
                    //--error code                    
                    if (requestResp.valido)
                    {
                        // The response content is read as a summary whose invoice number and
                        // coupon count drive the printing below.
                        resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(requestResp.content);
                        grabadocorrectamente = true;
                    }
                    // The spinner is stopped before printing so it is not running while the
                    // reports are produced. It is stopped again after the loop for the exception
                    // path.
                    loadcircle.Stop();
                    //-------IMPRIMIR DOCUMENTOS
                    if (grabadocorrectamente)
                    {
                        //----imprimir factura
                        clscom.Report_Init("srv_fact", "fact_trans_factura_print", "tipo=FAC&suc=" + m_sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString(), "fact_fact_head", "totales", "", "");
                        // The invoice report is requested with the FAC type, branch and the number
                        // returned by the server.
                        clscom.Report_PrintExt2("", "", true, true);
                        //-----si tiene cupones las impresiones. 
                        if (resumen.fbres_cupones > 0)
                        {
                            // The coupon report is printed only when the summary reports more than
                            // zero coupons. It uses the same type, branch and number as the
                            // invoice.
                            string data = "tipo=FAC&suc=" + m_sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            clscom.Report_Init("srv_fact", "fact_trans_factura_printcupon", data, "fact_cupones", "", "", "");
                            clscom.Report_PrintExt2("", "", false, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from building, posting or printing are shown here. If one happens
                    // during printing, the save flag is already true and the form is still reset.
                    clscom.msgerror_ex(ex, "", "");
                }
                if (grabadocorrectamente)
                {
                    // The edited flag is cleared before cmd_cancelar_Click runs, so the reset
                    // treats the saved invoice as having no pending changes.
                    m_edited = false;
                    cmd_cancelar_Click(null, null);
                }
            }
            while (false);
            EnableControls(true);
            loadcircle.Stop();
        }

    }
}
