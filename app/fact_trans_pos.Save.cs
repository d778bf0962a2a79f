/*
 * Saves a point-of-sale sale and handles the form's other buttons and keys. The save handler reads
 * the detail grid and the m_pagos_* amounts into one grp_fact_facturas object: a header, numbered
 * detail lines, one record per kind of payment and a single payment-form total. It posts that
 * object to the server, and only if the reply is valid does it lower the cached stock in
 * dt_productos, print and reset. Transacc_Cancelar brings the shared m_txt_* fields, the payment
 * amounts and the grid back to walk-in customer defaults after a save or a cancel. The product
 * button, the product text box and the product-list dialog each pass a code to EncontrarProducto.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using tormerix;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_pos : Form
    {
        /// <summary>
        /// Runs as an async void event handler, so every failure has to be caught inside it. The
        /// validation checks run before the spinner starts and before the button is disabled, so
        /// returning early leaves nothing to undo.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!ValidateChildren())
            {
                return;
            }
            if (!VerificarAlGrabar())
            {
                return;
            }

            // Set to true only after the server returns a valid reply. It alone decides whether
            // the sale is printed and the form reset.
            var grabadocorrectamente = false;
            try
            {
                var x = new grp_fact_facturas();
                x.fact_fact_head = new mod_fact_fact_head();
                x.fact_fact_det = new List<mod_fact_fact_det>();
                x.fact_fact_fpago = new List<mod_fact_fact_fpago>();
                x.cxc_pagos = new List<mod_cxc_pagos>();
                x.fact_fact_actas = new List<mod_fact_fact_actas>();
                decimal totalcantarticulos = 0;

                // Started inside the try block. The two lines after the catch re-enable the button
                // and stop the spinner, whether the save succeeds, is rejected or throws.
                loadcircle.Start();
                cmd_grabar.Enabled = false;

                // Row 0 is the grid's header row, so every loop here starts at 1. This total
                // counts only stock-managed rows whose article is neither empty nor "-". For
                // example, a stock row with quantity 2 and a non-stock row with quantity 3 give 2.
                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "articulo"].ToString() != "" && grid_detalle[i, "articulo"].ToString() != "-" &&
                        grid_detalle[i, "manejastock"].toint() == 1)
                        totalcantarticulos = totalcantarticulos + grid_detalle[i, "cantidad"].todec();
                }


                decimal totalpagos;
                // Leaves out m_pagos_credito. The amount is compared with the invoice total
                // further down to work out the change.
                totalpagos = m_pagos_efectivo + m_pagos_deposito + m_pagos_anticipo + m_pagos_cortesia + m_pagos_becario;

                x.fact_fact_head.facth_sucursal = m_default_sucursal;
                x.fact_fact_head.facth_tipo = m_txt_fact_tipo;
                // The server assigns the real number, and it comes back as resumen.fbres_numero.
                x.fact_fact_head.facth_numero = 0; // se mandara a crear desde sql
                x.fact_fact_head.facth_autorizacion = m_txt_doc_autorizacion;
                x.fact_fact_head.facth_tal_doc = m_txt_doc_tipo;
                x.fact_fact_head.facth_tal_estab = m_txt_doc_estab;
                x.fact_fact_head.facth_tal_local = m_txt_doc_local;
                x.fact_fact_head.facth_talonario = 0; // va la llave foreanea, saldra de crear talonario si no encuentra en trycatch
                // Exact string comparison: only that authorization value gives "E", and any other
                // value gives "F". The payment-form record below repeats the same test.
                x.fact_fact_head.facth_tipoemi = m_txt_doc_autorizacion == "0000000000" ? "E" : "F"; // manual[E] o fisica[F]
                // The first nonzero amount in this order picks the type: anticipo, credito,
                // cortesia, becario, deposito, otherwise POS. For example, anticipo 5 with
                // deposito 10 gives "ANT". A negative amount also counts as nonzero.
                if (m_pagos_anticipo != 0)
                    x.fact_fact_head.facth_proforma_tipo = "ANT"; // proformas naturales
                else if (m_pagos_credito != 0)
                    x.fact_fact_head.facth_proforma_tipo = "ASO"; // proformas naturales
                else if (m_pagos_cortesia != 0)
                    x.fact_fact_head.facth_proforma_tipo = "COR"; // proformas naturales
                else if (m_pagos_becario != 0)
                    x.fact_fact_head.facth_proforma_tipo = "BEC"; // proformas naturales
                else if (m_pagos_deposito != 0)
                    x.fact_fact_head.facth_proforma_tipo = "DEP"; // proformas naturales
                else
                    x.fact_fact_head.facth_proforma_tipo = "POS"; // proformas naturales

                x.fact_fact_head.facth_proforma_suc = 0; // despues
                x.fact_fact_head.facth_proforma_num = 0; // despues
                x.fact_fact_head.facth_guia_emitir = "N"; // despues
                x.fact_fact_head.facth_guia_auth = ""; // despues
                x.fact_fact_head.facth_guia_estab = 0; // despues
                x.fact_fact_head.facth_guia_local = 0; // despues
                x.fact_fact_head.facth_guia_numero = 0; // despues
                x.fact_fact_head.tipo_egreso = "A"; // para defecto para guia
                x.fact_fact_head.facth_bodega = m_default_bodega; // bodega de las transacciones
                x.fact_fact_head.facth_no_ing_egr = 0; // no ingreso o egreso de guia de otro fomulario
                x.fact_fact_head.facth_grupo = 12;
                x.fact_fact_head.facth_caja = m_default_caja;
                x.fact_fact_head.facth_fecha = DateTime.Now.Date;
                x.fact_fact_head.facth_hora = Mycls.totime_dat(DateTime.Now); // para que se grabe con segundos 
                x.fact_fact_head.facth_formpago = m_txt_formapago; // forma de pago txt_pago.tag=1 Contado, txt_credito.tag=2 credito
                x.fact_fact_head.facth_vencimiento = DateTime.Now.Date; // ComPagar
                x.fact_fact_head.facth_digitado = DateTime.Now.Date; // fecha del sistema
                x.fact_fact_head.facth_usuario = sam3_core.m_usersession.usuario; // usuario logeado
                x.fact_fact_head.facth_vendedor = 1; // id empleado que factura, en este caso usuario es igual a empleado
                x.fact_fact_head.facth_client_tid = m_txt_cliente_tdoc; // C=Cedula, R=Ruc
                x.fact_fact_head.facth_cliente = m_txt_cliente; // numero de cliente
                x.fact_fact_head.facth_clientnombre = m_txt_cliente_nombre; // nombre de la persona
                x.fact_fact_head.facth_clientid = m_txt_cliente_doc; // numero de documento
                x.fact_fact_head.facth_tipo_cliente = 0; // en este caso no hay tipos de precios
                // When both becario and credito are positive, the credito block runs second and
                // overwrites basepin and contacto.
                if (m_pagos_becario > 0)
                {
                    x.fact_fact_head.facth_basepin = m_txt_cliente_becario_doc; // documento becario
                    x.fact_fact_head.facth_contacto = m_txt_cliente_becario_nombre; // nombre de becario
                }
                if (m_pagos_credito > 0)
                {
                    x.fact_fact_head.facth_basepin = m_txt_cliente_asociado_doc; // documento asociado
                    x.fact_fact_head.facth_contacto = m_txt_cliente_asociado_nombre; // nombre de asociado
                }
                x.fact_fact_head.facth_transporte = 0; // ninguna agencia de transporte
                x.fact_fact_head.facth_total_cant = totalcantarticulos; // total de cantidad de articulo
                x.fact_fact_head.facth_sub_0 = m_txt_subtotal_0; // base imponible tarifacero
                x.fact_fact_head.facth_sub_10 = m_txt_subtotal_iva; // base imponible de iva actual aplica tarifa diferente 12%
                x.fact_fact_head.facth_subtotal = txt_subtotal.Value.todec(); // total de los subtotales
                x.fact_fact_head.facth_descuento = txt_descuento.Value.todec(); // total de los descuentos
                x.fact_fact_head.facth_iva_paga = txt_iva_paga.Text; // si el iva lleva en esta factura
                x.fact_fact_head.facth_iva_cod = m_txt_iva_code; // cod del iva que se aplico
                x.fact_fact_head.facth_iva_prc = m_txt_iva_prc; // procentaje de iva
                x.fact_fact_head.facth_iva = txt_iva.Value.todec(); // iva que se aplico segun el iva_prc y la iva_paga
                x.fact_fact_head.facth_totalfact = txt_total_factura.Value.todec(); // total de la factura, todo lo anterior de acomula
                // Only form of payment 1 marks the invoice as paid, with pago_caja equal to the
                // full total. Any other value leaves it unpaid with pago_caja 0.
                if (m_txt_formapago == 1)
                {
                    x.fact_fact_head.facth_pago_caja = txt_total_factura.Value.todec(); // totalpago
                    x.fact_fact_head.facth_pagada = 1;
                }
                else
                {
                    x.fact_fact_head.facth_pago_caja = 0; // totalpago
                    x.fact_fact_head.facth_pagada = 0;
                }
                x.fact_fact_head.facth_egres_parcial = 1;
                x.fact_fact_head.facth_egresado = 1; // completo por defecto
                x.fact_fact_head.facth_autoegresa = 1; // autoegresar defecto
                x.fact_fact_head.facth_transfer = 0; // proceso logistico futuro
                x.fact_fact_head.facth_procesado = 1; // defecto
                x.fact_fact_obs = null;


                // fact_fact_det
                var xlinea = 0;

                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Differs from the first loop: the article is trimmed, "-" is not excluded,
                    // stock management is not required, and the quantity must be above zero.
                    if (grid_detalle[i, "articulo"].ToString().Trim() != "" && grid_detalle[i, "cantidad"].todec() > 0)
                    {
                        xlinea = xlinea + 1;
                        var y = new mod_fact_fact_det();
                        y.inv_trnd_series = new List<mod_inv_trnd_series>();
                        y.inv_trnd_ids = new List<mod_inv_trnd_ids>();

                        y.factd_sucursal = m_default_sucursal;
                        y.factd_tipo = m_txt_fact_tipo;
                        y.factd_numero = 0; // 0 pertenece a campo oculto para campos tipo key-autoincrement y se asignara en el trycatch de sql
                        y.factd_linea = xlinea; // Linea correctiva
                        y.factd_prof_tip = "";
                        y.factd_prof_suc = 0;
                        y.factd_prof_num = 0;
                        y.factd_prof_lin = 0;
                        y.factd_bodega = m_default_bodega;
                        y.factd_grupo = 12; //grupo de la factura x.fact_fact_head.facth_grupo
                        y.factd_cliente = m_txt_cliente;
                        y.factd_vendedor = 1; //idempleado que esta creando la factura
                        y.factd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        y.factd_ubicacion = "";
                        y.factd_comb_mast = "";
                        y.factd_comb_escl = 0; //9 verdadero 0 falso
                        y.factd_comb_omitir = 0; //9 verdadero 0 falso
                        // These three fields test pagaiva > 0, while the taxed-subtotal split
                        // below needs pagaiva equal to 1 and the header flag at "S".
                        y.factd_cobra_iva = grid_detalle[i, "pagaiva"].toint() > 0 ? 1 : 0;
                        y.factd_iva_cod = grid_detalle[i, "pagaiva"].toint() > 0 ? m_txt_iva_code : 0;
                        y.factd_iva_prc = grid_detalle[i, "pagaiva"].toint() > 0 ? m_txt_iva_prc : 0;
                        y.esconteo = grid_detalle[i, "esconteo"].toint();
                        y.factd_manej_stock = grid_detalle[i, "manejastock"].toint();
                        y.factd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                        // Detail lines take their date and time from m_txt_fecha and m_txt_hora,
                        // while the header uses DateTime.Now.
                        y.factd_fecha = m_txt_fecha.todate(); // fecha de la factura
                        y.factd_hora = Mycls.totime_dat(m_txt_hora); // para que se grabe con segundos 
                        y.factd_cantidad = grid_detalle[i, "cantidad"].todec();
                        y.factd_guia_ent = 0; // para despues
                        y.factd_tipo_precio = 1; // 1 unitariovta
                        y.factd_tipo_desc = 0;
                        y.factd_preciobase = grid_detalle[i, "precio"].todec();
                        y.factd_precio = grid_detalle[i, "precio"].todec();
                        y.factd_prc_descuento = grid_detalle[i, "prcdesc"].todec();
                        y.factd_descuento = grid_detalle[i, "descuento"].todec();
                        y.factd_parcial = grid_detalle[i, "parcial"].todec();
                        // Net line amount: for example, parcial 10 with descuento 1 gives 9. That
                        // 9 goes to factd_sub_12 when the line is taxed and to factd_sub_0 when it
                        // is not.
                        var subtotallinea = grid_detalle[i, "parcial"].todec() - grid_detalle[i, "descuento"].todec();
                        if (txt_iva_paga.Text == "S" && grid_detalle[i, "pagaiva"].toint() == 1)
                        {
                            y.factd_sub_12 = subtotallinea;
                            y.factd_sub_0 = 0;
                            // The tax is computed on the same net amount and rounded to 4
                            // decimals. Untaxed lines get parcial_iva 0.
                            y.factd_parcial_iva = Mycls.round(
                                (grid_detalle[i, "parcial"].todec() - grid_detalle[i, "descuento"].todec()) *
                                (m_txt_iva_prc / 100), 4);
                        }
                        else
                        {
                            y.factd_sub_12 = 0;
                            y.factd_sub_0 = subtotallinea;
                            y.factd_parcial_iva = 0;
                        }
                        y.factd_parcial_ice = 0;
                        x.fact_fact_det.Add(y);
                    } // end if grid se factura
                } // end for setda detalle
                // forma de pago 
                if (m_txt_formapago == 1)
                {
                    // One record covers cash or deposit. When both are positive, the deposit sets
                    // the type and the amount, and no cash amount is written.
                    if (m_pagos_efectivo > 0 || m_pagos_deposito > 0)
                    {
                        // vueltos efectivo o valor de cualquier forma de pago que no sea cambio
                        var u = new mod_cxc_pagos();
                        u.pag_sucursal = m_default_sucursal;
                        u.pag_tipo = "FAC"; // tipo de pago factura
                        u.pag_numero = 0; // 0 para que sea numero key y se cree en el trycatch de sql
                        // Each kind of payment has a fixed line number, 1 to 5, so each kind
                        // appears at most once per invoice.
                        u.pag_linea = 1;
                        u.pag_fecha = DateTime.Now.Date;
                        u.pag_cliente = m_txt_cliente;
                        u.pag_cliente_id = m_txt_cliente_doc;
                        u.pag_usuario = sam3_core.m_usersession.usuario; // usuario
                        u.pag_tippago = m_pagos_deposito > 0 ? "DEP" : "EFE"; //EFECTIVO
                        u.pag_posfecha = 0;
                        u.pag_banco = 0;
                        u.pag_tarjeta = 0;
                        u.pag_tipocredito = "";
                        u.pag_plazocredit = 0;
                        u.pag_cuenta = "";
                        u.pag_codfinan = 1; // OBLIGATORIO //
                        u.pag_num_tipo = ""; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_suc = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_chdev = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_linea = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_ret_base = 0;
                        u.pag_ret_prc = 0;
                        u.pag_valor = m_pagos_deposito > 0 ? m_pagos_deposito : m_pagos_efectivo; //txtefectivo
                        u.pag_abonos = m_pagos_deposito > 0 ? m_pagos_deposito : m_pagos_efectivo; //txtefectivo
                        u.pag_pag_dep = 1;
                        u.pag_cta_caja = m_default_caja;
                        u.pag_anexo = 0;
                        u.pag_procesar = 1;
                        x.cxc_pagos.Add(u);
                    }
                    // Change is paid out when the summed payments exceed the invoice total. For
                    // example, cash 20 on a total of 17.50 gives a "CAM" record of 2.50. The sum
                    // also includes anticipo, cortesia and becario.
                    if (totalpagos > txt_total_factura.Value.todec())
                    {
                        // vueltos efectivo
                        var u = new mod_cxc_pagos();
                        u.pag_sucursal = m_default_sucursal;
                        // Unlike the other payment records, this one uses the invoice type and
                        // m_txt_fecha rather than "FAC" and today's date.
                        u.pag_tipo = m_txt_fact_tipo; // tipo de pago factura
                        u.pag_numero = 0; // 0 para que sea numero key y se cree en el trycatch de sql
                        u.pag_linea = 2;
                        u.pag_fecha = m_txt_fecha.todate();
                        u.pag_cliente = m_txt_cliente;
                        u.pag_cliente_id = m_txt_cliente_doc;
                        u.pag_usuario = sam3_core.m_usersession.usuario; // usuario
                        u.pag_tippago = "CAM"; // EFECTIVO
                        u.pag_posfecha = 0;
                        u.pag_banco = 0;
                        u.pag_tarjeta = 0;
                        u.pag_tipocredito = "";
                        u.pag_cuenta = "";
                        u.pag_codfinan = 1; // OBLIGATORIO //
                        u.pag_num_tipo = ""; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_suc = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_chdev = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_linea = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_ret_base = 0;
                        u.pag_ret_prc = 0;
                        u.pag_valor = totalpagos - txt_total_factura.Value.todec(); // la diferencia que debe de entregar
                        u.pag_abonos = totalpagos - txt_total_factura.Value.todec(); // la diferencia que debe de entregar
                        u.pag_pag_dep = 1;
                        u.pag_cta_caja = m_default_caja;
                        u.pag_anexo = 0;
                        // Only the cash/deposit record is written with pag_procesar 1. The change,
                        // cortesia, becario and anticipo records use 0.
                        u.pag_procesar = 0;
                        x.cxc_pagos.Add(u);
                    }

                    if (m_pagos_cortesia > 0)
                    {
                        // cortesia
                        var u = new mod_cxc_pagos();
                        u.pag_sucursal = m_default_sucursal;
                        u.pag_tipo = "FAC";
                        u.pag_numero = 0; // 0 para que sea numero key y se cree en el trycatch de sql
                        u.pag_linea = 3;
                        u.pag_fecha = DateTime.Now.Date;
                        u.pag_cliente = m_txt_cliente;
                        u.pag_cliente_id = m_txt_cliente_doc;
                        u.pag_usuario = sam3_core.m_usersession.usuario; // usuario
                        u.pag_tippago = "COR";
                        u.pag_posfecha = 0;
                        u.pag_banco = 0;
                        u.pag_tarjeta = 0;
                        u.pag_tipocredito = "";
                        u.pag_plazocredit = 0;
                        u.pag_cuenta = "";
                        u.pag_codfinan = 1; // OBLIGATORIO //
                        u.pag_num_tipo = ""; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_suc = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_chdev = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_linea = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_ret_base = 0;
                        u.pag_ret_prc = 0;
                        u.pag_valor = m_pagos_cortesia;
                        u.pag_abonos = m_pagos_cortesia;
                        u.pag_pag_dep = 1;
                        u.pag_cta_caja = m_default_caja;
                        u.pag_anexo = 0;
                        u.pag_procesar = 0;
                        x.cxc_pagos.Add(u);
                    }

                    if (m_pagos_becario > 0)
                    {
                        // becario
                        var u = new mod_cxc_pagos();
                        u.pag_sucursal = m_default_sucursal;
                        u.pag_tipo = "FAC";
                        u.pag_numero = 0; // 0 para que sea numero key y se cree en el trycatch de sql
                        u.pag_linea = 4;
                        u.pag_fecha = DateTime.Now.Date;
                        u.pag_cliente = m_txt_cliente;
                        u.pag_cliente_id = m_txt_cliente_doc;
                        u.pag_usuario = sam3_core.m_usersession.usuario; // usuario
                        u.pag_tippago = "BEC";
                        u.pag_posfecha = 0;
                        u.pag_banco = 0;
                        u.pag_tarjeta = 0;
                        u.pag_tipocredito = "";
                        u.pag_plazocredit = 0;
                        // The becario's document is stored as the account of this payment.
                        u.pag_cuenta = m_txt_cliente_becario_doc;
                        u.pag_codfinan = 1; // OBLIGATORIO //
                        u.pag_num_tipo = ""; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_suc = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_chdev = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_linea = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_ret_base = 0;
                        u.pag_ret_prc = 0;
                        u.pag_valor = m_pagos_becario;
                        u.pag_abonos = m_pagos_becario;
                        u.pag_pag_dep = 1;
                        u.pag_cta_caja = m_default_caja;
                        u.pag_anexo = 0;
                        u.pag_procesar = 0;
                        x.cxc_pagos.Add(u);
                    }

                    if (m_pagos_anticipo > 0)
                    {
                        // anticipo
                        var u = new mod_cxc_pagos();
                        u.pag_sucursal = m_default_sucursal;
                        u.pag_tipo = "FAC";
                        u.pag_numero = 0; // 0 para que sea numero key y se cree en el trycatch de sql
                        u.pag_linea = 5;
                        u.pag_fecha = DateTime.Now.Date;
                        u.pag_cliente = m_txt_cliente;
                        u.pag_cliente_id = m_txt_cliente_doc;
                        u.pag_usuario = sam3_core.m_usersession.usuario; // usuario
                        u.pag_tippago = "ANT"; //ANTICIPO GUARDA CON CTAS POR COBRAR
                        u.pag_posfecha = 0;
                        u.pag_banco = 0;
                        u.pag_tarjeta = 0;
                        u.pag_tipocredito = "";
                        u.pag_plazocredit = 0;
                        u.pag_cuenta = "";
                        u.pag_codfinan = 1; // OBLIGATORIO //
                        u.pag_num_tipo = ""; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_suc = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_chdev = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_num_linea = 0; // NOT NULL SIEMPRE GRABAR
                        u.pag_ret_base = 0;
                        u.pag_ret_prc = 0;
                        u.pag_valor = m_pagos_anticipo;
                        u.pag_abonos = m_pagos_anticipo;
                        u.pag_pag_dep = 1;
                        u.pag_cta_caja = m_default_caja;
                        u.pag_anexo = 0;
                        u.pag_procesar = 0;
                        x.cxc_pagos.Add(u);
                    }
                } // end if forma de pago

                // forma de pago
                if (txt_total_factura.Value.todec() > 0)
                {
                    var u = new mod_fact_fact_fpago();
                    u.facact_sucursal = m_default_sucursal;
                    u.facact_tipo = m_txt_fact_tipo;
                    u.facact_numero = 0;
                    u.facact_codfinan = 1; // siempre es 1 con lo que se acordo, normalmente son totales
                    u.facact_fechafact = m_txt_fecha.todate();
                    u.facact_clientid = m_txt_cliente_doc;
                    u.facact_tipoemi = m_txt_doc_autorizacion == "0000000000" ? "E" : "F";
                    u.facact_tal_doc = m_txt_doc_tipo;
                    u.facact_plazo = 0;
                    u.facact_valor = txt_total_factura.Value.todec();
                    x.fact_fact_fpago.Add(u);
                }

                // Replaced by the deserialized server reply when the post succeeds. It is only
                // read after a successful save.
                var resumen = new mod_fact_trans_fbresumen();
                // Posted to the "srv_food" service with the action name shown. Execution resumes
                // on the form after the await, so the controls can be touched directly.
                var api_resp = await clscom.Api_Post(
                    x,
                    "srv_food",
                    "fact_trans_factura_pos_data_save",
                    "", true,
                    e_servidor.local
                );
                // If the reply is not valid, nothing else happens here: no stock change, no print
                // and no reset, so the entered sale stays on screen.
                if (api_resp.valido)
                {
                    resumen = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(api_resp.content);

                    // Lowers the cached stock only for rows that were sent as detail lines and are
                    // stock-managed.
                    for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                        if (grid_detalle[i, "articulo"].ToString().Trim() != "" && grid_detalle[i, "manejastock"].toint() == 1 &&
                            grid_detalle[i, "cantidad"].todec() > 0)
                        {
                            // DataTable.Select filter expression. Single quotes in the code are
                            // doubled so that a code containing an apostrophe does not break the
                            // expression. Only rows with art_tipo 'P' match.
                            var xpos = "art_tipo='P' AND art_codigo='" +
                                       grid_detalle[i, "articulo"].ToString().Trim().Replace("'", "''") + "'";
                            var filasCoincidentes = dt_productos.Select(xpos);
                            if (filasCoincidentes.Length > 0)
                            {
                                // Only the first matching row is updated, and the result is
                                // rounded to 2 decimals. For example, stock 10 less quantity 2.5
                                // gives 7.5.
                                decimal xantstock = filasCoincidentes[0]["art_stock"].todec();
                                filasCoincidentes[0]["art_stock"] =
                                    Mycls.round(xantstock - grid_detalle[i, "cantidad"].todec(), 2);
                            } // end if encontro el codigo
                        }

                    grabadocorrectamente = true;
                }

                // Stopped before printing, so the spinner is not running while the report is
                // handled.
                loadcircle.Stop();

                if (grabadocorrectamente)
                {
                    // Builds a query string of the form tipo=<type>&suc=<branch>&num=<number>,
                    // using the number the server assigned.
                    var xparam = "tipo=" + m_txt_fact_tipo + "&suc=" + m_default_sucursal + "&num=" +
                                 resumen.fbres_numero;

                    clscom.Report_Init(
                        "srv_food",
                        "food_trans_pos_print",
                        xparam,
                        "fact_fact_head",
                        "totales",
                        "",
                        ""
                    );
                    // A null queue becomes an empty string, so the single test below covers both.
                    if (resumen.fbres_print_cola == null)
                        resumen.fbres_print_cola = "";
                    // A named queue other than "[VISTA PRELIMINAR]" is printed locally and
                    // awaited. An empty queue or the preview marker goes to Report_PrintExt2
                    // instead.
                    if (resumen.fbres_print_cola != "" && resumen.fbres_print_cola != "[VISTA PRELIMINAR]")
                        await clscom.Report_PrintLocal(this, resumen.fbres_print_cola);
                    else
                        clscom.Report_PrintExt2();

                    // Runs only after a successful save, clearing the form for the next sale and
                    // reloading the product menu for the current m_curmarca.
                    Transacc_Cancelar();
                    CargarMenuProductos(m_curmarca);
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown and the success flag stays false, so no printing or reset
                // happens.
                clscom.msgerror_ex(ex);
            }

            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// The transaction is cleared only after the user confirms.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!clscom.msgyesno("Cancelar la transacción actual?")) return;
                Transacc_Cancelar();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Resets customer, document, payment and grid state. Both a successful save and a
        /// confirmed cancel call it. The m_ fields are set first, and the visible controls are then
        /// copied from them.
        /// </summary>
        private void Transacc_Cancelar()
        {
            m_txt_cliente = 1;
            m_txt_cliente_nombre = "CONSUMIDOR FINAL";
            m_txt_cliente_doc = "9999999999999";
            m_txt_cliente_tdoc = "F";
            m_becarios_det.Clear();
            m_asociados_det.Clear();
            m_txt_cliente_asociado_doc = "";
            m_txt_cliente_asociado_nombre = "";
            m_txt_cliente_becario_doc = "";
            m_txt_cliente_becario_nombre = "";

            m_txt_cliente_saldo_antic = 0;
            m_txt_cliente_saldo_cred = 0;
            m_txt_cliente_saldo_cortesia = 0;
            m_txt_cliente_saldo_becario = 0;


            txt_cliente.Value = m_txt_cliente;
            txt_cliente_nombre.Text = m_txt_cliente_nombre;
            // Shows, for example, "F-9999999999999" for the default customer.
            txt_cliente_doc.Text = m_txt_cliente_tdoc + "-" + m_txt_cliente_doc;

            m_txt_doc_documento = m_default_doc_documento;
            m_txt_doc_autorizacion = m_default_doc_autorizacion;
            m_txt_doc_tipo = m_default_doc_tipo;
            m_txt_doc_estab = m_default_doc_estab;
            m_txt_doc_local = m_default_doc_local;
            // The shown text is the document name, then the type, establishment and point padded
            // to three digits. For example, type F, establishment 1 and point 2 give
            // "[F-001-002]".
            txt_doc_autorizacion.Text = m_txt_doc_documento + " [" + m_txt_doc_tipo + "-" +
                                        m_txt_doc_estab.ToString("000") +
                                        "-" + m_txt_doc_local.ToString("000") + "]";
            // Type F turns tax on and types O or N turn it off. Any other type leaves txt_iva_paga
            // unchanged.
            if (m_txt_doc_tipo == "F") // factura
            {
                txt_iva_paga.Text = "S";
            } // end if name=iva_paga
            else if (m_txt_doc_tipo == "O" || m_txt_doc_tipo == "N") // nota facturacon iva 0 siempre
            {
                txt_iva_paga.Text = "N";
            } // end if name=iva_paga

            // Re-enables the cash and deposit buttons and sets every payment amount back to zero,
            // with form of payment 1.
            cmd_pago_efectivo.Enabled = true;
            cmd_pago_deposito.Enabled = true;
            m_pagos_efectivo = 0;
            m_pagos_deposito = 0;
            m_pagos_anticipo = 0;
            m_pagos_credito = 0;
            m_pagos_cortesia = 0;
            m_pagos_becario = 0;
            m_txt_formapago = 1;
            txt_pago_efectivo.Value = 0;
            cmd_cargarconteo.Enabled = true;
            // Setting Rows.Count to 1 removes every detail row and keeps only the header row,
            // which the loops skip.
            grid_detalle.Rows.Count = 1;
            // Recomputes the totals from the now empty grid, so the totals shown match the cleared
            // state.
            Detalle_Sumatoria();
            txt_producto.Focus();
        }


        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is delegated to the shared sam3_core handler.
            sam3_core.KeysProcessEvent(sender, e);
        }


        private void cmd_salir_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes only after the user confirms.
                bool mustclose = false;
                if (clscom.msgyesno("Salir de facturación?"))
                {
                    mustclose = true;
                }

                if (mustclose)
                {
                    // When the invoice list form is open it reloads its list. When FormaGetObj
                    // returns null, the refresh is skipped.
                    var frm = (fact_trans_facturas)sam3_core.FormaGetObj("fact_trans_facturas");
                    if (frm != null)
                        frm.Lista_Cargar(false);

                    // Set before Close() is called.
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }


        private void cmd_productos_Click(object sender, EventArgs e)
        {
            // The product code comes from the pressed button. An empty code does nothing.
            var x = (sender as sam_botonpos).Producto;
            if (x != "")
            {
                EncontrarProducto(x);
                txt_producto.Focus();
            }
        }


        private void txt_producto_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 without Alt, Control or Shift opens the product list. SuppressKeyPress keeps the
            // key from reaching the text box, and every other key goes to the shared handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_productlist.PerformClick();
                return;
            }

            sam3_core.KeysProcessEvent(sender, e);
        }


        private void txt_producto_Validated(object sender, EventArgs e)
        {
            // Runs after the box passes validation. A non-empty entry is looked up, then cleared
            // so the next code can be typed.
            if (txt_producto.Text != "")
            {
                EncontrarProducto(txt_producto.Text);
                txt_producto.Text = "";
                txt_producto.Focus();
            }
        }


        private void cmd_productlist_Click(object sender, EventArgs e)
        {
            // The list dialog is filtered by the default warehouse and branch.
            var frm = new fact_lista_articulos();
            frm.m_param_bodega = m_default_bodega;
            frm.m_param_sucursal = m_default_sucursal;
            frm.ShowDialog();
            // Only an OK result adds the chosen article. Cancelling just returns focus to the
            // product box.
            if (frm.DialogResult == DialogResult.OK)
            {
                EncontrarProducto(frm.m_return_articulo);
                txt_producto.Text = "";
                txt_producto.Focus();
            }

            // Disposed only after m_return_articulo has been read.
            frm.Dispose();
            txt_producto.Focus();
        }
    }
}
