/*
 * Validates and saves a return credit note from this form. VerificarAlGrabar checks the total, the
 * authorization, the customer document, lot-tracked lines, refund payment types, the referenced
 * invoice and the motive. cmd_grabar_Click runs those checks first, then copies the form fields,
 * the detail grid and the payment grid into one grp_fact_ncs request (header, detail lines with
 * series records, and payment rows) and posts it to the srv_fact service. On success it prints the
 * note using the number returned in the summary and resets the form through the cancel handler.
 * The remaining handlers keep the detail grid usable and confirm before closing, with a different
 * prompt when m_edited shows unsaved changes.
 */
using C1.Win.C1FlexGrid;
using SamServer;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace sam3_api
{
    public partial class fact_trans_puntodev : Form
    {
        /// <summary>
        /// Returns true only when the note may be sent, showing an error and usually focusing the
        /// offending control on the first failed check. Checks run in a fixed order and stop at the
        /// first failure.
        /// </summary>
        bool VerificarAlGrabar()
        {
            //CALCULAR EL TOTAL DE FACTURA   
            if (Mycls.todec(txt_total_nc.Value) == 0)
            {
                // A zero total ends validation here: the user's yes/no answer becomes the whole
                // result, and none of the checks below run.
                return clscom.msgyesno("La N/C no tiene valor, confirma su registro?");
            }

            //Autorización
            if (combo_autorizacion.ListCount == 0 || combo_autorizacion.SelectedIndex < 0)
            {
                // An empty list or no selection is rejected before any column value is read at
                // SelectedIndex.
                clscom.msgerror("Debe seleccionar una autorización/tipo de documento.");
                combo_autorizacion.Focus();
                return false;
            }
            // Column 1 of the authorization combo holds the authorization code that drives the
            // checks against "0000000000" and "9999999999" below.
            string m_fact_auth = combo_autorizacion.Columns[1].CellValue(combo_autorizacion.SelectedIndex).ToString();
            string m_fact_auth_tipodoc = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();

            //CLIENTE DOCUMENTO
            string sw_ced_ruc = combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString();
            // The name must have at least three characters after trimming; for example "Al " trims
            // to "Al" and is rejected.
            if (txt_cliente_nombre.Text.Trim().Length < 3)
            {
                clscom.msgerror("Debe ingresar al menos un nombre de cliente.");
                txt_cliente_doc.Focus();
                return false;
            }
            // For the ten-zero authorization, the customer may not be type "F", have the fixed
            // all-nines document text, or have customer number 1.
            if (m_fact_auth == "0000000000")
            {
                if (sw_ced_ruc == "F" || txt_cliente_doc.Text == "9999999999999" || Mycls.tolng(txt_cliente_num.Value) == 1)
                {
                    clscom.msgerror("No puede generar N/C a consumidor final.");
                    txt_cliente_doc.Focus();
                    return false;
                }
            }
            // Every identification type except "F" must pass its validator: "P" passport, "C"
            // cedula and "R" RUC. Any other code leaves docvalido false, so it is rejected.
            if (sw_ced_ruc != "F") //todos los tipos de identificacion
            {
                bool docvalido = false;
                if (sw_ced_ruc == "P")
                    docvalido = clscom.Valida_Pasaporte(txt_cliente_doc.Text);
                if (sw_ced_ruc == "C")
                    docvalido = clscom.Valida_Cedula(txt_cliente_doc.Text);
                if (sw_ced_ruc == "R")
                    docvalido = clscom.Valida_RUC_Final(txt_cliente_doc.Text);
                if (docvalido == false)
                {
                    clscom.msgerror("Error en el documento del cliente.");
                    txt_cliente_doc.Focus();
                    return false;
                }
            }

            //detalle
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                // Data rows start at 1, as in every grid loop here. Only stock-managed,
                // series-enabled rows of series type "A" need a lot ID and a non-zero quantity.
                if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1) //manejastock
                {
                    if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                    {
                        if (grid_detalle[i, "tiposeries"].ToString() == "A")
                        {
                            if (grid_detalle[i, "lote_id1"].ToString().Trim() == "")
                            {
                                // Moving the grid cursor to the failing cell shows the user which
                                // value to fill before the error appears.
                                grid_detalle.Row = i;
                                grid_detalle.Col = grid_detalle.Cols["lote_id1"].Index;
                                clscom.msgerror("Producto debe especificar ID de lote.");
                                return false;
                            }
                            if (Mycls.todec(grid_detalle[i, "cantidad"]) == 0)
                            {
                                grid_detalle.Row = i;
                                grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
                                clscom.msgerror("Debe especificar la cantidad a devolver.");
                                return false;
                            }
                        }
                    }
                }
            }

            //callcular el total de las formas de pago
            decimal totalefe = 0;
            // ANT, AFU and TCR rows reject the whole note. EFE values are added into totalefe, and
            // all other payment types pass this check.
            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                if (grid_pagos[i, "formapago"].ToString() == "ANT")
                {
                    clscom.msgerror("ANT no es un tipo de devolución permitido.");
                    return false;
                }
                if (grid_pagos[i, "formapago"].ToString() == "AFU")
                {
                    clscom.msgerror("AFU no es un tipo de devolución permitido.");
                    return false;
                }
                if (grid_pagos[i, "formapago"].ToString() == "TCR")
                {
                    clscom.msgerror("Tarjeta de crédito no es un tipo de devolución permitido.");
                    return false;
                }
                if (grid_pagos[i, "formapago"].ToString() == "EFE")
                {
                    totalefe += Mycls.todec(grid_pagos[i, "valor"]);
                }
            }

            //validar que el total pagado no sea mayor al total a pagar de la N/C
            if (Mycls.todec(txt_pagos.Value) > Mycls.todec(txt_total_nc.Value))
            {
                // Refunds may equal the note total but not exceed it; for example payments of 80
                // against a total of 75 fail here.
                clscom.msgerror("Valor de devolución no puede ser mayor al valor de N/C.");
                return false;
            }

            // The reference to the original invoice (establishment, emission point, sequence) is
            // required unless the authorization is "9999999999". Any one of the three being zero
            // fails.
            if (m_fact_auth != "9999999999") //consumidor final NO NECESITA DOCUMENTO
            {
                //comprobante de venta
                if (Mycls.toint(txt_fact_estab.Value) == 0 || Mycls.toint(txt_fact_ptoemi.Value) == 0 || Mycls.tolng(txt_fact_secuencial.Value) == 0)
                {
                    clscom.msgerror("Documento de la factura no especificada o no es correcto.");
                    txt_fact_estab.Focus();
                    return false;
                }
            }


            // Column 0 of the motive combo holds the motive code, which the save handler later
            // copies into facth_guia_auth.
            if (combo_motivo.Columns[0].CellValue(combo_motivo.SelectedIndex).ToString() == "")
            {
                clscom.msgerror("Debe especificar un motivo para la N/C.");
                combo_motivo.Focus();
                return false;
            }


            return true;
        }
        /// <summary>
        /// Save handler. It validates, optionally confirms, builds the request, awaits the API
        /// call, and then prints and resets on success. Because it awaits, the code after the call
        /// resumes on the UI thread and can touch controls.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            // Validation runs before the button is disabled or the spinner started, so these early
            // returns need no UI cleanup.
            if (VerificarAlGrabar() == false)
                return;

            // The extra confirmation is asked only when the m_config_confirmgrabar setting equals
            // 1.
            if (m_config_confirmgrabar == 1)
            {
                if (!clscom.msgyesno("Grabar N/C en curso?"))
                {
                    return;
                }
            }

            //autorizacion por precio automatico
            bool autoprecio = false;
            string usu_auto_precio = "";
            string nota_auto_precio = "";
            // The scan stops at the first row with price type 0 or 4 or a discount percent above
            // zero. One such row marks the whole note for automatic price authorization.
            for (int j = 1; j <= grid_detalle.Rows.Count - 1; j++)
            {
                if (Mycls.toint(grid_detalle[j, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[j, "tipoprecio"]) == 4 || Mycls.todec(grid_detalle[j, "prcdesc"]) > 0)
                {
                    autoprecio = true;
                    break;
                }
            }
            if (autoprecio)
            {
                //autorizacion de usuario / no se pide contraseña.
                usu_auto_precio = sam3_core.m_usersession.usuario;
                nota_auto_precio = "AUTORIZACION DE PRECIO AUTOMATICA.";
            }


            // totalart is filled inside the try block and sent as the header's total quantity.
            decimal totalart = 0;

            int m_fact_auth_suc = 0, m_fact_auth_pto = 0;
            string m_fact_auth = "", m_fact_auth_tipodoc = "";

            bool grabadocorrectamente = false;
            int errorcode = 0;
            // The save path sits inside this block. The button and spinner are reset after it
            // whether or not the save succeeded.
            if (errorcode == 0)
            {
                try
                {

                    // The spinner starts and the button is disabled so the user cannot start a
                    // second save while the request is pending.
                    loadcircle.Start();
                    cmd_grabar.Enabled = false;

                    // Each list is created empty before filling, so the request always carries
                    // non-null collections even when there are no payments.
                    grp_fact_ncs grp_new_ncs = new grp_fact_ncs();
                    grp_new_ncs.fact_fact_head = new mod_fact_fact_head();
                    grp_new_ncs.fact_fact_det = new List<mod_fact_fact_det>();
                    grp_new_ncs.cxc_rev_valores = new List<mod_cxc_rev_valores>();
                    grp_new_ncs.cxc_pagos = new List<mod_cxc_pagos>();

                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        // Only stock-managed rows with a real article code (not blank and not "-")
                        // add to the total quantity. For example, quantities 2 and 3 on stock rows
                        // plus a "-" row give 5.
                        if (grid_detalle[i, "articulo"].ToString().Trim() != "" && grid_detalle[i, "articulo"].ToString().Trim() != "-")
                            if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                            {
                                totalart += Mycls.todec(grid_detalle[i, "cantidad"]);
                            }
                    }

                    //datos de talonario
                    m_fact_auth = combo_autorizacion.Columns[1].CellValue(combo_autorizacion.SelectedIndex).ToString();
                    m_fact_auth_tipodoc = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();
                    m_fact_auth_suc = Mycls.toint(combo_autorizacion.Columns[3].CellValue(combo_autorizacion.SelectedIndex));
                    m_fact_auth_pto = Mycls.toint(combo_autorizacion.Columns[4].CellValue(combo_autorizacion.SelectedIndex));

                    grp_new_ncs.fact_fact_head.facth_sucursal = m_sucursal;
                    // The note is saved with type "DEV" and number 0. The saved number comes back
                    // in the response summary and is used for printing.
                    grp_new_ncs.fact_fact_head.facth_tipo = "DEV";
                    grp_new_ncs.fact_fact_head.facth_numero = 0;
                    grp_new_ncs.fact_fact_head.facth_autorizacion = m_fact_auth;
                    grp_new_ncs.fact_fact_head.facth_tal_doc = m_fact_auth_tipodoc;
                    grp_new_ncs.fact_fact_head.facth_tal_estab = m_fact_auth_suc;
                    grp_new_ncs.fact_fact_head.facth_tal_local = m_fact_auth_pto;
                    grp_new_ncs.fact_fact_head.facth_talonario = 0; 
                    // Only the exact ten-zero authorization yields emission type "E"; any other
                    // value yields "F".
                    grp_new_ncs.fact_fact_head.facth_tipoemi = m_fact_auth == "0000000000" ? "E" : "F"; //0000000000 = consumidor final / F = factura
                    grp_new_ncs.fact_fact_head.facth_proforma_tipo = txt_prof_tipo.Text;
                    grp_new_ncs.fact_fact_head.facth_proforma_suc = Mycls.toint(txt_prof_suc.Value);
                    grp_new_ncs.fact_fact_head.facth_proforma_num = Mycls.tolng(txt_prof_numero.Value);
                    grp_new_ncs.fact_fact_head.tipo_egreso = "A";
                    grp_new_ncs.fact_fact_head.facth_bodega = m_bodega;
                    grp_new_ncs.fact_fact_head.facth_no_ing_egr = 0;
                    int m_grupo = 1;
                    // Group defaults to 1 when the group combo is empty. Otherwise column 1 of its
                    // selected row is used.
                    if (combo_grupo.ListCount > 0)
                        m_grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                    grp_new_ncs.fact_fact_head.facth_grupo = m_grupo;
                    grp_new_ncs.fact_fact_head.facth_caja = m_caja;
                    grp_new_ncs.fact_fact_head.facth_fecha = Mycls.todate(txt_fecha.Value);
                    grp_new_ncs.fact_fact_head.facth_hora = Mycls.totime_dat(txt_hora.Value);
                    grp_new_ncs.fact_fact_head.facth_digitado = DateTime.Now.Date;
                    grp_new_ncs.fact_fact_head.facth_formpago = 0;
                    // The guia fields carry the motive code and the reference invoice's
                    // establishment, emission point and sequence number.
                    grp_new_ncs.fact_fact_head.facth_guia_auth = combo_motivo.Columns[0].CellValue(combo_motivo.SelectedIndex).ToString();
                    grp_new_ncs.fact_fact_head.facth_guia_estab = Mycls.toint(txt_fact_estab.Value);
                    grp_new_ncs.fact_fact_head.facth_guia_local = Mycls.toint(txt_fact_ptoemi.Value);
                    grp_new_ncs.fact_fact_head.facth_guia_numero = Mycls.tolng(txt_fact_secuencial.Value);
                    grp_new_ncs.fact_fact_head.facth_guia_emitir = "";
                    grp_new_ncs.fact_fact_head.facth_vencimiento = Mycls.todate(txt_fact_fecha.Value); //FECHA DE NOTA DE CRÉDITO
                    grp_new_ncs.fact_fact_head.facth_usuario = sam3_core.m_usersession.usuario;
                    grp_new_ncs.fact_fact_head.facth_vendedor = Mycls.tolng(txt_vendedor.Value);
                    grp_new_ncs.fact_fact_head.facth_cliente = Mycls.tolng(txt_cliente_num.Value);
                    grp_new_ncs.fact_fact_head.facth_client_tid = combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString();
                    grp_new_ncs.fact_fact_head.facth_clientid = txt_cliente_doc.Text;
                    grp_new_ncs.fact_fact_head.facth_clientnombre = txt_cliente_nombre.Text;
                    grp_new_ncs.fact_fact_head.facth_client_direcc = txt_cliente_direccion.Text;
                    grp_new_ncs.fact_fact_head.facth_client_correo = txt_cliente_correo.Text;
                    grp_new_ncs.fact_fact_head.facth_client_telefo = txt_cliente_fono.Text;
                    grp_new_ncs.fact_fact_head.facth_client_ciudad = combo_cliente_ciudad.Text;
                    // The city text is always copied, but the city code is only read when a row is
                    // selected; typed text with no selection gives an empty code.
                    if (combo_cliente_ciudad.SelectedIndex >= 0)
                    {
                        grp_new_ncs.fact_fact_head.facth_client_ciudad_cod = combo_cliente_ciudad.Columns[1].CellValue(combo_cliente_ciudad.SelectedIndex).ToString();
                    }
                    else
                    {
                        grp_new_ncs.fact_fact_head.facth_client_ciudad_cod = "";
                    }
                    grp_new_ncs.fact_fact_head.facth_tipo_cliente = 0;
                    grp_new_ncs.fact_fact_head.facth_basepin = usu_auto_precio;
                    grp_new_ncs.fact_fact_head.facth_contacto = nota_auto_precio;
                    grp_new_ncs.fact_fact_head.facth_transporte = 0;
                    grp_new_ncs.fact_fact_head.facth_total_cant = totalart;
                    grp_new_ncs.fact_fact_head.facth_total_peso = 0;
                    grp_new_ncs.fact_fact_head.facth_sub_0 = m_txt_subtotal_0;
                    grp_new_ncs.fact_fact_head.facth_sub_10 = m_txt_subtotal_iva;
                    grp_new_ncs.fact_fact_head.facth_subtotal = Mycls.todec(txt_subtotal.Value);
                    grp_new_ncs.fact_fact_head.facth_descuento = Mycls.todec(txt_descuento.Value);
                    // Only the first character of the IVA flag text is kept, so "SI" is stored as
                    // "S". Empty text makes Substring throw, and the catch below reports it.
                    grp_new_ncs.fact_fact_head.facth_iva_paga = txt_iva_paga.Text.Substring(0, 1);
                    grp_new_ncs.fact_fact_head.facth_iva_cod = m_iva_primario_cod;
                    grp_new_ncs.fact_fact_head.facth_iva_prc = m_iva_primario_prc;
                    grp_new_ncs.fact_fact_head.facth_iva = Mycls.todec(txt_iva.Value);
                    grp_new_ncs.fact_fact_head.facth_totalfact = Mycls.todec(txt_total_nc.Value);

                    grp_new_ncs.fact_fact_head.facth_pago_caja = Mycls.todec(txt_pagos.Value);
                    // Marked paid when payments reach the total. With payments of 50 against a
                    // total of 80 this is 0. Since validation rejects payments above the total, 1
                    // means an exact match.
                    grp_new_ncs.fact_fact_head.facth_pagada = Mycls.todec(txt_pagos.Value) >= Mycls.todec(txt_total_nc.Value) ? 1 : 0;
                    // The note is saved as already processed and with its stock movement already
                    // applied.
                    grp_new_ncs.fact_fact_head.facth_egres_parcial = 1;
                    grp_new_ncs.fact_fact_head.facth_egresado = 1;
                    grp_new_ncs.fact_fact_head.facth_autoegresa = 1;
                    grp_new_ncs.fact_fact_head.facth_transfer = 0;
                    grp_new_ncs.fact_fact_head.facth_procesado = 1;

                    // m_item numbers only the included lines, so skipped grid rows leave no gaps.
                    // The same number links each series record to its detail line.
                    int m_item = 0;
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        // && binds tighter than ||, so a row is included when it has an article
                        // with quantity above zero, or when its article is "-" regardless of
                        // quantity.
                        if (grid_detalle[i, "articulo"].ToString().Trim() != "" && Mycls.todec(grid_detalle[i, "cantidad"]) > 0 || grid_detalle[i, "articulo"].ToString().Trim() == "-")
                        {
                            m_item += 1;
                            mod_fact_fact_det row_new = new mod_fact_fact_det();
                            row_new.inv_trnd_series = new List<mod_inv_trnd_series>();
                            row_new.inv_trnd_ids = new List<mod_inv_trnd_ids>();
                            row_new.factd_sucursal = m_sucursal;
                            row_new.factd_tipo = "DEV";
                            row_new.factd_numero = 0;
                            row_new.factd_linea = m_item;
                            row_new.factd_prof_tip = "";
                            row_new.factd_prof_suc = 0;
                            row_new.factd_prof_num = 0;
                            row_new.factd_prof_lin = 0;
                            row_new.factd_bodega = m_bodega;
                            row_new.factd_grupo = m_grupo;
                            row_new.factd_cliente = Mycls.tolng(txt_cliente_num.Value);
                            row_new.factd_vendedor = Mycls.tolng(txt_vendedor.Value);
                            row_new.factd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                            row_new.factd_ubicacion = "";
                            row_new.factd_promocion = "";
                            row_new.factd_comb_mast = "";
                            row_new.factd_comb_escl = 0;
                            row_new.factd_comb_omitir = 0;
                            row_new.factd_cobra_iva = Mycls.toint(grid_detalle[i, "pagaiva"]) > 0 ? 1 : 0;
                            row_new.factd_manej_stock = Mycls.toint(grid_detalle[i, "manejastock"]);
                            row_new.factd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                            row_new.factd_fecha = Mycls.todate(txt_fecha.Value);
                            row_new.factd_hora = Mycls.totime_dat(txt_hora.Value);
                            row_new.factd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                            row_new.factd_guia_ent = 0;
                            row_new.factd_tipo_precio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                            row_new.factd_tipo_desc = 0;
                            row_new.factd_preciobase = Mycls.todec(grid_detalle[i, "precio"]);
                            row_new.factd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                            row_new.factd_prc_descuento = Mycls.todec(grid_detalle[i, "prcdesc"]);
                            row_new.factd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                            row_new.factd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                            row_new.factd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                            row_new.factd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                            // The taxable base of the line is the partial amount minus its
                            // discount; for example a parcial of 100 and a descuento of 10 give
                            // 90.
                            decimal m_subtotal_linea = row_new.factd_parcial - row_new.factd_descuento;
           
                            // IVA applies only when the form's flag text is exactly "SI" and the
                            // row's pagaiva is positive. Otherwise the whole base goes to the
                            // zero-rate subtotal and IVA is 0.
                            if (txt_iva_paga.Text == "SI" && Mycls.toint(grid_detalle[i, "pagaiva"]) > 0)
                            {
                                row_new.factd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                                row_new.factd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                                row_new.factd_sub_12 = m_subtotal_linea;
                                row_new.factd_sub_0 = 0;
                                // IVA is base × percent / 100, rounded to m_config_deccalculo
                                // decimals. For example, 90 at 12 percent gives 10.80.
                                row_new.factd_parcial_iva = Mycls.round((m_subtotal_linea * (Mycls.todec(grid_detalle[i, "ivaprc"]) / 100)), m_config_deccalculo);
                            }
                            else
                            {
                                row_new.factd_iva_cod = 0;
                                row_new.factd_iva_prc = 0;
                                row_new.factd_sub_12 = 0;
                                row_new.factd_sub_0 = m_subtotal_linea;
                                row_new.factd_parcial_iva = 0;
                            }
                            row_new.factd_parcial_ice = 0;



                            //subdetalle
                            if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1)//STOCK
                            {
                                // Series records are built only for rows that passed the same lot
                                // checks as in VerificarAlGrabar: stock, series flag 1, type "A".
                                if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                                {
                                    if (grid_detalle[i, "tiposeries"].ToString() == "A")
                                    {
                                        //ANULA PRODUCTO
                                        mod_inv_trnd_series series_new = new mod_inv_trnd_series();
                                        // Direction "I" records the returned lot as an incoming
                                        // movement into m_bodega, for the row's quantity.
                                        series_new.dtrnser_ie = "I";
                                        series_new.dtrnser_bodega = m_bodega;
                                        series_new.dtrnser_numero = 0;
                                        series_new.dtrnser_linea = m_item;
                                        series_new.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();

                                        // The lot IDs are taken as entered, without trimming,
                                        // unlike the article code.
                                        series_new.dtrnser_id = grid_detalle[i, "lote_id1"].ToString();
                                        series_new.dtrnser_id2 = grid_detalle[i, "lote_id2"].ToString();

                                        series_new.dtrnser_stock = Mycls.todec(grid_detalle[i, "cantidad"]);
                                        series_new.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                        series_new.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);

                                        //agregar serie
                                        row_new.inv_trnd_series.Add(series_new);
                                    }
                                }
                            }

                            //AGREGAR REGISTRO a LISTADO
                            grp_new_ncs.fact_fact_det.Add(row_new);
                        }
                    }

                    //VALORES
                    int m_item_pago = 0;
                    // Payment rows are sent only when the payments total is positive. With zero
                    // payments the payment list stays empty even if the grid has rows.
                    if (Mycls.todec(txt_pagos.Value) > 0)
                    {
                        for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                        {
                            mod_cxc_pagos row_new = new mod_cxc_pagos();
                            row_new.pag_sucursal = m_sucursal;
                            row_new.pag_tipo = "DEV";    
                            row_new.pag_numero = 0;
                            // Payment lines are numbered 1, 2, 3… in grid order.
                            row_new.pag_linea = m_item_pago + 1;
                            m_item_pago = m_item_pago + 1;
                            row_new.pag_fecha = Mycls.todate(txt_fecha.Value);
                            row_new.pag_cliente = Mycls.tolng(txt_cliente_num.Value);
                            row_new.pag_cliente_id = txt_cliente_doc.Text;
                            row_new.pag_usuario = sam3_core.m_usersession.usuario;
                            row_new.pag_tippago = grid_pagos[i, "formapago"].ToString();
                            row_new.pag_posfecha = 0;
                            row_new.pag_banco = Mycls.toint(grid_pagos[i, "institucion"]);
                            row_new.pag_tarjeta = Mycls.toint(grid_pagos[i, "tarjeta"]);
                            row_new.pag_tipocredito = "";
                            row_new.pag_plazocredit = 0;
                            row_new.pag_cuenta = "";
                            // The financial institution code applies to card payments.
                            row_new.pag_codfinan = Mycls.toint(grid_pagos[i, "codfinanciero"]);    //en caso de pagos TC es el codigo del financiero  
                            row_new.pag_num_tipo = grid_pagos[i, "tipodoc"].ToString();
                            row_new.pag_num_suc = Mycls.toint(grid_pagos[i, "sucursal"]);
                            row_new.pag_num_chdev = Mycls.tolng(grid_pagos[i, "documento"]);
                            row_new.pag_num_linea = Mycls.toint(grid_pagos[i, "linea"]);
                            row_new.pag_ret_base = 0;
                            row_new.pag_ret_prc = 0;
                            row_new.pag_valor = Mycls.todec(grid_pagos[i, "valor"]);
                            // Only cash and cheque rows get an abono amount and the deposit flag
                            // 1. Other types keep the defaults of mod_cxc_pagos.
                            if (grid_pagos[i, "formapago"].ToString() == "EFE" || grid_pagos[i, "formapago"].ToString() == "CHE")
                            {
                                row_new.pag_abonos = Mycls.todec(grid_pagos[i, "valor"]);
                                row_new.pag_pag_dep = 1;
                            }
                            //retencion de iva
                            row_new.pag_ret_emision = Mycls.todate(txt_fecha.Value);
                            row_new.pag_ret_factestb = 0;
                            row_new.pag_ret_factloc = 0;
                            row_new.pag_ret_factsec = 0;
                            row_new.pag_cta_caja = m_caja;
                            row_new.pag_anexo = 0;
                            row_new.pag_procesar = 1;

                            //POS / AGREGAR A FORMPAGO LISTADO
                            grp_new_ncs.cxc_pagos.Add(row_new);
                        }
                    }

                    //resumen de facturacion
                    mod_fact_trans_fbresumen resumen = new mod_fact_trans_fbresumen();

                   

                    // Sends the whole group in one call. Only a valid response counts as saved,
                    // and its content is read as the summary holding the assigned note number.
                    var rpta_npos = await clscom.Api_Post(grp_new_ncs, "srv_fact", "fact_trans_devpos_data_save");
                    if (rpta_npos.valido)
                    {
                        // The summary is deserialized before the success flag is set, so a
                        // malformed response goes to the catch and the note is not treated as
                        // saved.
                        resumen = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(rpta_npos.content);
                        grabadocorrectamente = true;
                    }

                    // The spinner is stopped before printing so it does not run during the report.
                    loadcircle.Stop();
                    if (grabadocorrectamente)
                    {
                        // The print request names the note by type DEV, the sucursal and the
                        // number returned by the server.
                        clscom.Report_Init("srv_fact", "fact_trans_ncs_print", "tipo=DEV&suc=" + m_sucursal + "&num=" + resumen.fbres_numero, "fact_fact_head", "totales");
                        clscom.Report_PrintExt2();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in building, sending, deserializing or printing is shown here,
                    // and execution continues to the cleanup below.
                    clscom.msgerror_ex(ex);
                }


                if (grabadocorrectamente)
                {
                    // After a successful save the form is marked unedited, then the cancel handler
                    // runs with null sender and args.
                    m_edited = false;
                    cmd_cancelar_Click(null, null);
                }


            }
            // This runs after success, failure or a caught exception, so the button is re-enabled
            // in every case where it was disabled.
            cmd_grabar.Enabled = true;    
            loadcircle.Stop();
        }
        
        /// <summary>
        /// Closes the form after a yes answer. The prompt warns about losing changes when m_edited
        /// is true and asks to leave invoicing otherwise.
        /// </summary>
        private void cmd_salir_Click(object sender, EventArgs e)
        {
            if (m_edited == true)
            {
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?") == false)
                {
                    return;
                }
            }
            else
            {
                if (clscom.msgyesno("Desea salir de la facturación?") == false)
                {
                    return;
                }
            }
            this.Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// While the editor opens on the article or description column, it is set to upper case so
        /// codes and descriptions are typed in capitals.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Stops the cursor from landing on a cell that GridIsColSelectable rejects and moves it on
        /// in the direction of travel instead. Row 0 is left alone.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {

                    if (GridIsColSelectable(e.NewRange.r1, e.NewRange.c1) == false)
                    {
                        e.Cancel = true;
                        // Moving right (old column left of the new one) continues to the next
                        // column; otherwise it goes back. For example, a move from column 2 to a
                        // blocked column 3 calls GridSelectNextCol with column 3.
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                        }
                        else
                        {
                            GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the column helpers are shown instead of escaping the grid event.
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Once the cursor moves to another row, the row it left is removed unless its "valido"
        /// cell equals 1. Column-only moves within a row do nothing.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    // The row index is checked against the current row count before it is read, so
                    // an index past the last row is skipped.
                    if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        // A null article cell skips the row, so removal applies only to rows whose
                        // article cell holds a value.
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            //quita la linea si el registro es incorrecto
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                            }
                        }
                    }
                }
            }
        }
    }







}
