/*
 * Builds and submits an N/C document from this form. The save handler gathers the header fields,
 * every grid line with its lot/series entries, and the refund lines held in dt_pagos into one
 * grp_fact_ncs group. It posts that group to the central server and, on success, refreshes the
 * list form, offers printing and closes. The other handlers keep the data that save reads
 * consistent: the authorization picker sets the establishment, emission point, sequential and
 * XML-upload flag; date changes reload the primary IVA code and rate and recompute lines; the
 * payments dialog rebuilds dt_pagos and the refund total; client validation fills the name and
 * document fields. Shared form state (m_series keyed by grid lineaid, dt_pagos,
 * m_iva_primario_cod/prc, last_cliente) must be filled before cmd_grabar_Click runs.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_ncs_data : Form
    {
        /// <summary>
        /// Saves the N/C in one request. It builds the header, one detail object per non-blank grid
        /// row (with series entries where the row uses them) and one cxc_rev_valores line per
        /// dt_pagos row, then posts the group. The handler is async void, so exceptions are caught
        /// here. The flag grabadocorrectamente alone decides, after the try/catch, whether the form
        /// closes or the save button is re-enabled.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Both checks return before the spinner starts or the button is disabled, so a refusal
            // leaves the form untouched.
            if (clscom.msgyesno("Grabar N/C en curso?", "") == false) { return; }
            if (VerificarAlGrabar() == false) { return; }
            bool grabadocorrectamente = false;
            try
            {
                // Each collection and sub-object is created up front, so the server always
                // receives non-null header, import and list members, even when they stay at their
                // defaults or empty.
                SamServer.grp_fact_ncs datagroup = new SamServer.grp_fact_ncs();
                datagroup.fact_fact_head = new SamServer.mod_fact_fact_head();
                datagroup.fact_efactimport = new SamServer.mod_fact_efactimport();
                //-------------- grid detalle
                datagroup.fact_fact_det = new List<SamServer.mod_fact_fact_det>();
                //-------------- pagos
                datagroup.cxc_rev_valores = new List<SamServer.mod_cxc_rev_valores>();


                // Branch and warehouse are read once and reused for the header, every detail line,
                // every series entry and every payment line, so all of them share the same values.
                int suc = Mycls.toint(txt_sucursal.Value);
                int bod = Mycls.toint(txt_bodega.Value);
                decimal totalcantdetalle = 0;


                loadcircle.Start();

                // The handler awaits the server call further down; disabling the button keeps a
                // second click from starting another save while the first is in flight.
                cmd_grabar.Enabled = false;

                // recorre detalle calculando total cantidad de detalle
                for (var li = 1; li <= grid_detalle.Rows.Count - 1; li++)
                {
                    // Only rows with a real article (not blank and not "-") that manage stock add
                    // to the quantity total. For example, stock rows with quantities 2 and 3 plus
                    // a non-stock row with 5 give totalcantdetalle = 5.
                    if ((grid_detalle[li, "articulo"].ToString() != "") && (grid_detalle[li, "articulo"].ToString() != "-") && (Mycls.toint(grid_detalle[li, "manejastock"]) == 1)) totalcantdetalle += Mycls.todec(grid_detalle[li, "cantidad"]);
                }


                // PARA CABECERA - FACT_FACT_HEAD //////////////////

                datagroup.fact_fact_head.facth_sucursal = suc;
                datagroup.fact_fact_head.facth_tipo = txt_tipo.Text;
                // Number 0 is sent for the header, each detail line, each series entry and each
                // payment line; the server's reply carries fbres_numero, which the print step uses
                // instead.
                datagroup.fact_fact_head.facth_numero = 0;
                datagroup.fact_fact_head.facth_autorizacion = txt_autorizacion.Text.Trim();
                datagroup.fact_fact_head.facth_tal_doc = "C";                              // Tipo de documento autorizado por SRI
                datagroup.fact_fact_head.facth_tal_estab = Mycls.toint(txt_doc_estab.Value);
                datagroup.fact_fact_head.facth_tal_local = Mycls.toint(txt_doc_ptoemi.Value);
                datagroup.fact_fact_head.facth_talonario = Mycls.tolng(txt_doc_secuencial.Value);
                // Only the exact authorization text "0000000000" yields "E"; any other value,
                // including the "9999999999" case handled in the picker, yields "F".
                datagroup.fact_fact_head.facth_tipoemi = (txt_autorizacion.Text == "0000000000" ? "E" : "F");                   // Tipo de emisión para el encabezado del GUIA [E] Electrónico , [F] Físico , [M] Máquina registradora
                
                // proforma
                datagroup.fact_fact_head.facth_proforma_tipo = txt_prof_tipo.Text;
                datagroup.fact_fact_head.facth_proforma_suc = Mycls.toint(txt_prof_suc.Value);
                datagroup.fact_fact_head.facth_proforma_num = Mycls.tolng(txt_prof_numero.Value);

                datagroup.fact_fact_head.tipo_egreso = "A";              // 'local var=''EGRESO[A] AUTOEGRESA , [N] CON NOTA DE EGRESO,[C] CON CONSOLIDACION '
                datagroup.fact_fact_head.facth_bodega = bod;
                datagroup.fact_fact_head.facth_no_ing_egr = 0;
                datagroup.fact_fact_head.facth_grupo = Mycls.toint(txt_grupo.Value);
                datagroup.fact_fact_head.facth_caja = txt_caja.Text;
                datagroup.fact_fact_head.facth_fecha = Mycls.todate(txt_fecha.Value);                 // Fecha de emisión GUIA
                datagroup.fact_fact_head.facth_hora = Mycls.totime_dat(txt_hora.Value);               // Hora de emisión GUIA 4 octetos = horas solo = ejm1: 1430, ejm2: 800
                datagroup.fact_fact_head.facth_formpago = 0;
                // Column 0 of the selected motivo row is stored in facth_guia_auth, while the
                // estab, local and number fields below take the referenced document's data from
                // the txt_fact_* controls.
                datagroup.fact_fact_head.facth_guia_auth = combo_motivo.Columns[0].CellValue(combo_motivo.SelectedIndex).ToString();
                datagroup.fact_fact_head.facth_guia_estab = Mycls.toint(txt_fact_estab.Value);
                datagroup.fact_fact_head.facth_guia_local = Mycls.toint(txt_fact_ptoemi.Value);
                datagroup.fact_fact_head.facth_guia_numero = Mycls.tolng(txt_fact_secuencial.Value);
                datagroup.fact_fact_head.facth_guia_emitir = "";
                // The due date is taken from the referenced document's date field, not from the
                // emission date.
                datagroup.fact_fact_head.facth_vencimiento = Mycls.todate(txt_fact_fecha.Value);
                datagroup.fact_fact_head.facth_digitado = DateTime.Now;
                datagroup.fact_fact_head.facth_usuario = sam3_core.m_usersession.usuario;
                datagroup.fact_fact_head.facth_vendedor = Mycls.tolng(txt_vendedor.Value);

                //**SECCION DEL CLIENTE
                datagroup.fact_fact_head.facth_client_tid = m_txt_cliente_tdoc;  // 'CLIENTE tipo id
                datagroup.fact_fact_head.facth_cliente = Mycls.tolng(txt_cliente.Value);         // " COD      CLIENTE"
                datagroup.fact_fact_head.facth_clientnombre = txt_cliente_nombre.Text;    // Razon Social o nombre del comprador
                datagroup.fact_fact_head.facth_clientid = m_txt_cliente_doc;   // " cedula - Ruc del Cliente"
                //'*** END CLIENTE


                datagroup.fact_fact_head.facth_tipo_cliente = 0;
                datagroup.fact_fact_head.facth_basepin = "";

                datagroup.fact_fact_head.facth_contacto = txt_contacto.Text;
                datagroup.fact_fact_head.facth_transporte = 0;


                // This total comes only from stock-managed rows, while the detail loop below sends
                // every non-blank row, so it can be lower than the sum of factd_cantidad.
                datagroup.fact_fact_head.facth_total_cant = totalcantdetalle;  // 'SUMA TOTAL DE LA CANTIDAD EN [T]
                datagroup.fact_fact_head.facth_sub_0 = m_txt_subtotal_0;
                datagroup.fact_fact_head.facth_sub_10 = m_txt_subtotal_iva;
                datagroup.fact_fact_head.facth_subtotal = Mycls.todec(txt_subtotal.Value);

                datagroup.fact_fact_head.facth_descuento = Mycls.todec(txt_descuento.Value);

                // Column 1 of the selected IVA row is the flag that the detail loop compares with
                // "S" to decide whether any line carries IVA.
                datagroup.fact_fact_head.facth_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                datagroup.fact_fact_head.facth_iva_cod = m_iva_primario_cod;
                datagroup.fact_fact_head.facth_iva_prc = m_iva_primario_prc;
                datagroup.fact_fact_head.facth_iva = Mycls.todec(txt_iva.Value);

                datagroup.fact_fact_head.facth_totalfact = Mycls.todec(txt_total_nc.Value);
                datagroup.fact_fact_head.facth_pago_caja = Mycls.todec(txt_devolucion_total.Value);
                // The note counts as paid when the refund total covers the N/C total. For example,
                // a refund of 50 against a total of 50 gives 1, and 40 against 50 gives 0.
                datagroup.fact_fact_head.facth_pagada = (Mycls.todec(txt_devolucion_total.Value) >= Mycls.todec(txt_total_nc.Value) ? 1 : 0);
                datagroup.fact_fact_head.facth_egres_parcial = 1;       // 'forzado para que no se muestre en reporte transaccional
                datagroup.fact_fact_head.facth_egresado = 1;            // 'forzado para que no se muestre en reporte transaccional
                datagroup.fact_fact_head.facth_autoegresa = 1;          // 'forzado para que no se muestre en reporte transaccional
                datagroup.fact_fact_head.facth_transfer = 0;           // 'Número de la transferencia qe contiene la factura
                datagroup.fact_fact_head.facth_procesado = 1;           // ' Procesado-digitado [0] - [1]


                //.....INFORMACION PARA SUBIR XML DESDE PC
                if ((m_txt_doc_subirxml == 1) && (txt_contacto.Text.ToString().StartsWith("[XML]")))
                {
                    datagroup.fact_efactimport.efact_claveacceso = _import_claveacceso;
                    datagroup.fact_efactimport.efact_autorizacion = _import_autorizacion;
                    datagroup.fact_efactimport.efact_ambiente = _import_ambiente;
                    datagroup.fact_efactimport.efact_fechaauth = _import_fechaauth;
                    datagroup.fact_efactimport.efact_xml = _import_xml;
                }
                //.....end INFORMACION PARA SUBIR XML DESDE PC


                // PARA DETALLE - FACT_FACT_DET ///////////////////////////
                for (var li = 1; li <= this.grid_detalle.Rows.Count - 1; li++)
                {
                    // Rows whose article is only whitespace are skipped, but "-" rows and
                    // non-stock rows are still sent as detail lines; only the series step below
                    // filters those out.
                    if ((Convert.ToString(grid_detalle[li, "articulo"]).Trim() != ""))
                    {
                        SamServer.mod_fact_fact_det datalinea = new SamServer.mod_fact_fact_det();
                        datalinea.inv_trnd_series = new List<SamServer.mod_inv_trnd_series>();

                        // lineaid identifies the line both on the server and in m_series, so it
                        // must match the key under which that row's series table was stored.
                        int linea = Mycls.toint(grid_detalle[li, "lineaid"]);

                        //.......... detalle fact
                        datalinea.factd_sucursal = suc;
                        datalinea.factd_tipo = txt_tipo.Text;
                        datalinea.factd_numero = 0;
                        datalinea.factd_linea = linea;
                        datalinea.factd_prof_tip = grid_detalle[li, "proforma_tipo"].ToString();
                        datalinea.factd_prof_suc = Mycls.toint(grid_detalle[li, "proforma_suc"]);
                        datalinea.factd_prof_num = Mycls.tolng(grid_detalle[li, "proforma"]);
                        datalinea.factd_prof_lin = Mycls.toint(grid_detalle[li, "lineaid"]);
                        datalinea.factd_bodega = bod;
                        datalinea.factd_grupo = Mycls.toint(txt_grupo.Value);
                        datalinea.factd_cliente = Mycls.tolng(txt_cliente.Value);
                        datalinea.factd_vendedor = Mycls.tolng(txt_vendedor.Value);
                        datalinea.factd_articulo = grid_detalle[li, "articulo"].ToString().Trim();
                        datalinea.factd_ubicacion = grid_detalle[li, "ubicacion"].ToString().Trim();
                        datalinea.factd_comb_mast = "";
                        datalinea.factd_comb_escl = 0;
                        datalinea.factd_comb_omitir = 0;
                        datalinea.factd_cobra_iva = (Mycls.toint(grid_detalle[li, "pagaiva"]) > 0 ? 1 : 0);
                        datalinea.factd_manej_stock = Mycls.toint(grid_detalle[li, "manejastock"]);
                        datalinea.factd_descripcion = grid_detalle[li, "descripcion"].ToString().Trim();
                        datalinea.factd_fecha = Mycls.todate(txt_fecha.Value);   // Fecha del [GUIA - 3] en que se egreso 
                        datalinea.factd_hora = Mycls.totime_dat(txt_hora.Value); // Hora del [GUIA - 3] en que se egreso
                        datalinea.factd_ubicacion = grid_detalle[li, "ubicacion"].ToString();
                        datalinea.factd_cantidad = Mycls.todec(grid_detalle[li, "cantidad"]);     // Cantidad que se entrega
                        datalinea.factd_guia_ent = 0;                                             // Cantidad que se recibe como control de entrega (item de guias de remisión)
                        datalinea.factd_tipo_precio = Mycls.toint(grid_detalle[li, "tipoprecio"]);
                        datalinea.factd_tipo_desc = 0;
                        datalinea.factd_preciobase = Mycls.todec(grid_detalle[li, "preciobase"]);
                        datalinea.factd_precio = Mycls.todec(grid_detalle[li, "precio"]);
                        datalinea.factd_prc_descuento = Mycls.todec(grid_detalle[li, "prcdesc"]);
                        datalinea.factd_descuento = Mycls.todec(grid_detalle[li, "descuento"]);
                        datalinea.factd_parcial = Mycls.todec(grid_detalle[li, "parcial"]);

                        // IVA is computed on the amount after discount. For example, parcial 100
                        // with descuento 10 gives a base of 90.
                        decimal x_parcial_sindesc = datalinea.factd_parcial - datalinea.factd_descuento;   // base para calcular IVA

                        // A line is taxed only when the header IVA flag is "S" and the row's
                        // pagaiva is positive. Otherwise the whole base goes to sub_0, and the IVA
                        // code, rate and amount are all zero.
                        if ((combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString() == "S") && (datalinea.factd_cobra_iva > 0))
                        {
                            datalinea.factd_iva_cod = Mycls.toint(grid_detalle[li, "ivacod"]);
                            datalinea.factd_iva_prc = Mycls.todec(grid_detalle[li, "ivaprc"]);
                            datalinea.factd_sub_12 = x_parcial_sindesc;
                            datalinea.factd_sub_0 = 0;
                            // The rate is a percentage, rounded to m_config_deccalculo decimals.
                            // For example, a base of 90 at 12 gives 90 × 0.12 = 10.8.
                            datalinea.factd_parcial_iva = Mycls.round((x_parcial_sindesc * (datalinea.factd_iva_prc / 100)), m_config_deccalculo);
                        }
                        else
                        {
                            datalinea.factd_iva_cod = 0;
                            datalinea.factd_iva_prc = 0;
                            datalinea.factd_sub_12 = 0;
                            datalinea.factd_sub_0 = x_parcial_sindesc;
                            datalinea.factd_parcial_iva = 0;
                        }

                        //'-----------------------------------------------
                        datalinea.factd_parcial_ice = 0;
                        //'-----------------------------------------------

                        // Recuperar info de series


                        if ((grid_detalle[li, "articulo"].ToString().Trim() != "-") && (Mycls.toint(grid_detalle[li, "manejastock"]) == 1) && (Mycls.toint(grid_detalle[li, "series"]) == 1))
                        {
                            // The series table is looked up by lineaid. A null entry means none
                            // was captured for that line, and the line is then sent without
                            // series.
                            DataTable dt = (DataTable)m_series[linea];    // linea
                            if (dt != null)
                            {
                                foreach (DataRow row in dt.Rows)
                                {
                                    SamServer.mod_inv_trnd_series datanewserie = new SamServer.mod_inv_trnd_series();

                                    // Each captured lot row becomes one inventory entry with the
                                    // row's own quantity, lot id and box id, dated with the note's
                                    // emission date and time.
                                    datanewserie.dtrnser_ie = "E";                                                     // 'E[ENTRADA]  S[SALIDA]'
                                    datanewserie.dtrnser_bodega = bod;
                                    datanewserie.dtrnser_numero = 0;
                                    datanewserie.dtrnser_linea = linea;
                                    datanewserie.dtrnser_articulo = grid_detalle[li, "articulo"].ToString().Trim();    // id de producto
                                    datanewserie.dtrnser_id = row["id"].ToString();                                    // id de lote
                                    datanewserie.dtrnser_id2 = row["id2"].ToString();                                  // id de ubicacion-box
                                    datanewserie.dtrnser_stock = Mycls.todec(row["cantidad"]);                         // Stock por motivo en tipo E = Entradas de Inventario
                                    datanewserie.dtrnser_fechatrn = Mycls.todate((txt_fecha.Value));
                                    datanewserie.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);               // Hora de ejecucion de la transaccion
                                    datanewserie.dtrnser_fechaelab = Mycls.todate(row["felaboracion"]);   // Fecha de elaboracion
                                    datanewserie.dtrnser_fechaexp = Mycls.todate(row["fexpiracion"]);     // Fecha de Expiracion

                                    datalinea.inv_trnd_series.Add(datanewserie);
                                }
                                // The table is disposed once its rows have been copied into the
                                // request.
                                dt.Dispose();
                            }
                        }

                        // Lines are added in grid order, so the server receives them in the same
                        // order they appear on screen.
                        datagroup.fact_fact_det.Add(datalinea);
                    }
                }

                // INFORMACION DE EGRESOS Y CARGOS ASOCIADOS (cxc_rev_valores)
                int linea_cargo = 0;

                // dt_pagos is filled by cmd_pagos_Click. When it has no rows, cxc_rev_valores is
                // sent as an empty list.
                if (dt_pagos.Rows.Count > 0)
                {
                    // formas de pago
                    foreach (DataRow row in dt_pagos.Rows)
                    {
                        SamServer.mod_cxc_rev_valores datalinea = new SamServer.mod_cxc_rev_valores();
                        datalinea.rev_tipo_trans = txt_tipo.Text;
                        datalinea.rev_sucursal = suc;
                        datalinea.rev_numero = 0;
                        datalinea.rev_linea = linea_cargo + 1; linea_cargo++;
                        datalinea.rev_cliente = Mycls.tolng(txt_cliente.Value);
                        // tipodoc, sucursal, documento and linea below tie the payment line to
                        // another movement, as chosen in the payments dialog.
                        datalinea.rev_tip_dep_ing = row["tipopago"].ToString();                 // Forma de pago   CHD/DEP/ANT/CRE/TRA/EFE/TCO/DEV/OGR/RET
                        datalinea.rev_val_tipdoc = row["tipodoc"].ToString();
                        datalinea.rev_val_suc = Mycls.toint(row["sucursal"]);
                        datalinea.rev_val_doc = Mycls.tolng(row["documento"]);
                        datalinea.rev_val_linea = Mycls.toint(row["linea"]);
                        datalinea.rev_fecha = Mycls.todate(txt_fecha.Value);
                        datalinea.rev_hora = Mycls.totime_dat(txt_hora.Value);
                        // The table stores valor as Double, and Mycls.todec turns it back into the
                        // decimal the server model expects.
                        datalinea.rev_valor = Mycls.todec(row["valor"]);
                        datalinea.rev_cuentacaja = txt_caja.Text;               // 'Caja que recibe el dinero del ingreso de pago
                        datalinea.rev_modificando = 0;                        // '0 primera vez - 1 modificando

                        datagroup.cxc_rev_valores.Add(datalinea);
                    }                 
                }


                //............ DATOS DE RESUMEN
                SamServer.mod_fact_trans_fbresumen datatotales = new SamServer.mod_fact_trans_fbresumen();

                // The whole group is posted in one call to the central server; any failure returns
                // valido false and the form stays open for a retry.
                mod_apiresp resp = await clscom.Api_Post(datagroup, "srv_fact", "fact_trans_ncs_data_save", "", true, e_servidor.central);

                if (resp.valido)
                {
                    // The reply is a summary whose fbres_numero is the number the server assigned,
                    // needed by the print parameters below.
                    datatotales = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(resp.content);
                    grabadocorrectamente = true;
                }

                loadcircle.Stop();

                if (grabadocorrectamente)
                {
                    // The list form is refreshed only when an instance of it is currently
                    // registered.
                    fact_trans_ncs win_form_menu = (fact_trans_ncs)sam3_core.FormaGetObj("fact_trans_ncs");
                    if (win_form_menu != null) { win_form_menu.Lista_Cargar(true); }

                    // Si es factura comercial es requerido imprimir esta comercial aqui mismo, si es electronica se recargo la lista
                    // para que puedan emitir la electronica
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // The prompt wording depends on whether the authorization is the
                        // "0000000000" value.
                        if (clscom.msgyesno((txt_autorizacion.Text == "0000000000" ? "Imprimir comprobante de N/C?" : "Imprimir N/C?"), ""))
                        {
                            // The report is selected by type, branch and the server-assigned
                            // number, for example "tipo=NC&suc=1&num=125" for type NC, branch 1
                            // and returned number 125.
                            string printparam = "tipo=" + txt_tipo.Text + "&suc=" + (suc).ToString() + "&num=" + datatotales.fbres_numero.ToString();
                            clscom.Report_Init("srv_fact", "fact_trans_ncs_print", printparam, "fact_fact_head", "totales", "", "");

                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }





            }
            catch (Exception x)
            {
                // The error shows as a message and execution falls through to the check below. If
                // the save had already succeeded and only the refresh or print step failed, the
                // form still closes.
                clscom.msgerror_ex(x, "", "");
            }

            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close() so the form's closing logic can tell an
                // intended close after saving apart from a user close.
                m_mustclose = true;
                Close();
            }
            else
            {
                // On failure the spinner is stopped again and the button re-enabled so the user
                // can correct data and retry.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Hands the key to sam3_core.KeysProcessEvent for the form's shared keyboard navigation.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 with no modifier opens the authorization list for the current date, document type "C"
        /// and branch. Any other key goes to the shared key handling.
        /// </summary>
        private void txt_autorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false) && (e.Control == false) && (e.Shift == false))
            {
                fact_lista_autorizaciones form_aut = new fact_lista_autorizaciones();
                form_aut.m_param_fecha = Mycls.todate(txt_fecha.Value);
                form_aut.m_param_doc = "C";
                form_aut.m_param_suc = Mycls.toint(txt_sucursal.Value);
                if (form_aut.ShowDialog() == DialogResult.OK)
                {
                    txt_autorizacion.Text = form_aut.m_return_autorizacion;
                    txt_doc_estab.Value = form_aut.m_return_estab;
                    txt_doc_ptoemi.Value = form_aut.m_return_ptoemi;
                    // The XML-upload flag chosen here is read later by the save step and by the
                    // button toggles below.
                    m_txt_doc_subirxml = form_aut.m_return_subirxml;

                    // The authorization value decides the sequential: "0000000000" sets 0 and
                    // allows editing only when XML upload is on; "9999999999" sets 0 and locks it;
                    // any other value takes the next number and is editable only with
                    // m_permiso_modtalon.
                    if (txt_autorizacion.Text == "0000000000")
                    {
                        txt_doc_secuencial.Value = 0;
                        txt_doc_secuencial.Enabled = (m_txt_doc_subirxml == 1);
                    }
                    else if (txt_autorizacion.Text == "9999999999")
                    {
                        txt_doc_secuencial.Value = 0;
                        txt_doc_secuencial.Enabled = false;
                    }
                    else
                    {
                        txt_doc_secuencial.Value = form_aut.m_return_nextnum;
                        txt_doc_secuencial.Enabled = m_permiso_modtalon;
                    }

                    // The IVA combo is reset to its first row after every new authorization.
                    if (combo_iva_paga.SelectedIndex != 0) combo_iva_paga.SelectedIndex = 0;
                    // Exactly one loading button is visible: the XML loader when upload is
                    // allowed, the invoice loader otherwise.
                    cmd_cargarfactura.Visible = !(m_txt_doc_subirxml == 1);
                    cmd_cargarxml.Visible = (m_txt_doc_subirxml == 1);

                    // Sends a TAB so focus moves on to the next control after the choice.
                    SendKeys.Send("{TAB}");
                }
                // The dialog is disposed whether or not the user confirmed.
                form_aut.Dispose();
                // Marking the key handled keeps F5 from also reaching the control and the shared
                // key handling.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Changing the IVA flag recomputes the lines, so the per-line IVA split and the totals
        /// follow the new flag.
        /// </summary>
        private void combo_iva_paga_RowChange(object sender, EventArgs e)
        {
            Detalle_SumatoriaLinea(0, false);
        }

        /// <summary>
        /// Tag holds the last validated date, so the IVA lookup and full recompute run only when
        /// the date actually changed, not on every focus loss.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                // The primary IVA code and rate are reloaded because the save writes
                // m_iva_primario_cod/prc into the header.
                SamServer.mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                Detalle_SumatoriaLinea(0, true);
            }
            // Tag is updated after the check so the next validation compares against this value.
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }

        /// <summary>
        /// Same flow as the emission date: a changed referenced-document date reloads the primary
        /// IVA code and rate and recomputes lines, and Tag stores the date for the next comparison.
        /// </summary>
        private void txt_fact_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fact_fecha.Value) != Mycls.todate(txt_fact_fecha.Tag))
            {
                SamServer.mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                Detalle_SumatoriaLinea(0, true);
            }
            txt_fact_fecha.Tag = Mycls.todate(txt_fact_fecha.Value);
        }

        /// <summary>
        /// Builds an empty series table. The save reads the id, id2, felaboracion, fexpiracion and
        /// cantidad columns by name, so renaming any of them breaks the series entries sent to the
        /// server.
        /// </summary>
        private DataTable CreateSeriesDT()
        {
            DataTable dtnew = new DataTable("series");
            dtnew.Columns.Add("articulo");
            dtnew.Columns.Add("id");
            dtnew.Columns.Add("id2");
            dtnew.Columns.Add("felaboracion", System.Type.GetType("System.DateTime"));
            dtnew.Columns.Add("fexpiracion", System.Type.GetType("System.DateTime"));
            dtnew.Columns.Add("stock", System.Type.GetType("System.Decimal"));
            dtnew.Columns.Add("cantidad", System.Type.GetType("System.Decimal"));
            dtnew.Columns.Add("valido", System.Type.GetType("System.Int16"));
            dtnew.Columns.Add("nuevo", System.Type.GetType("System.Int16"));
            return dtnew;
        }

        /// <summary>
        /// Creates dt_pagos with the columns cmd_pagos_Click writes. The save reads tipopago,
        /// tipodoc, sucursal, documento, linea and valor from it, so those names must stay in step
        /// with both handlers.
        /// </summary>
        private void InitTablePagos()
        {
            dt_pagos = new DataTable("pagos");
            dt_pagos.Columns.Add("tipopago");
            dt_pagos.Columns.Add("codfinanciero", System.Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("institucion", System.Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("instdesc");
            dt_pagos.Columns.Add("tarjeta", System.Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("tarjdesc");
            dt_pagos.Columns.Add("tipocredito");
            dt_pagos.Columns.Add("plazocredit", System.Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("cuenta");
            // relacion otros movimientos
            dt_pagos.Columns.Add("sucursal", System.Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("tipodoc" );
            dt_pagos.Columns.Add("documento", System.Type.GetType("System.Int64"));
            dt_pagos.Columns.Add("linea", System.Type.GetType("System.Int16"));

            // datos del detalle
            dt_pagos.Columns.Add("posfecha", System.Type.GetType("System.Int16" ));
            dt_pagos.Columns.Add("fdeposito", System.Type.GetType("System.DateTime"));
            dt_pagos.Columns.Add("baseret", System.Type.GetType("System.Double"));
            dt_pagos.Columns.Add("valor", System.Type.GetType("System.Double"));
            dt_pagos.Columns.Add("prc", System.Type.GetType("System.Double"));
        }

        /// <summary>
        /// Opens the payments dialog preloaded with the N/C total, the client and the current rows.
        /// Only on OK is dt_pagos rebuilt from the dialog grid; cancelling keeps the previous rows
        /// and refund total.
        /// </summary>
        private void cmd_pagos_Click(object sender, EventArgs e)
        {
            fact_trans_ncs_data_pagos form_Screen_Tabla = new fact_trans_ncs_data_pagos();
            form_Screen_Tabla.m_factura_total = Mycls.todec(txt_total_nc.Value);
            form_Screen_Tabla.m_cliente = Mycls.tolng(txt_cliente.Value);

            form_Screen_Tabla.Transacc_Cargar(dt_pagos, dt_tippagos, null, dt_bancos);

            if (form_Screen_Tabla.ShowDialog() == DialogResult.OK)
            {
                decimal x_valor_efectivo = 0;
                decimal x_valor_devol_total = 0;
                // The table is cleared before copying, so the dialog's grid fully replaces the
                // earlier payment rows instead of adding to them.
                dt_pagos.Rows.Clear();

                for (var li = 1; li <= form_Screen_Tabla.grid_pagos.Rows.Count - 1; li++)
                {
                    // Grid rows with a blank payment type are skipped and never reach dt_pagos.
                    if (form_Screen_Tabla.grid_pagos[li, "tipopago"].ToString().Trim() != "")
                    {
                        // Every payment type, cash ("EFE") or not, adds to the refund total. For
                        // example, EFE 30 plus another type at 20 gives 50.
                        if (form_Screen_Tabla.grid_pagos[li, "tipopago"].ToString() == "EFE")
                        {
                            x_valor_efectivo += Mycls.todec(form_Screen_Tabla.grid_pagos[li, "valor"]);
                            x_valor_devol_total += Mycls.todec(form_Screen_Tabla.grid_pagos[li, "valor"]);
                        }
                        else
                        {
                            x_valor_devol_total += Mycls.todec(form_Screen_Tabla.grid_pagos[li, "valor"]);
                        }

                        DataRow dtrfound = dt_pagos.NewRow();
                        //...info
                        dtrfound["tipopago"] = form_Screen_Tabla.grid_pagos[li, "tipopago"].ToString();
                        dtrfound["institucion"] = Mycls.toint(form_Screen_Tabla.grid_pagos[li, "institucion"]);
                        dtrfound["instdesc"] = form_Screen_Tabla.grid_pagos[li, "instdesc"].ToString();
                        // Card, credit and post-date fields are set to fixed defaults rather than
                        // read from the dialog, and the deposit date is today.
                        dtrfound["tarjeta"] = 0;
                        dtrfound["tarjdesc"] = "";
                        dtrfound["tipocredito"] = "";
                        dtrfound["plazocredit"] = 0;
                        dtrfound["cuenta"] = form_Screen_Tabla.grid_pagos[li, "cuenta"].ToString();

                        dtrfound["tipodoc"] = form_Screen_Tabla.grid_pagos[li, "tipodoc"].ToString();
                        dtrfound["sucursal"] = Mycls.toint(form_Screen_Tabla.grid_pagos[li, "sucursal"]);
                        dtrfound["documento"] = Mycls.tolng(form_Screen_Tabla.grid_pagos[li, "documento"]);
                        dtrfound["linea"] = Mycls.toint(form_Screen_Tabla.grid_pagos[li, "linea"]);

                        dtrfound["posfecha"] = 0;
                        dtrfound["fdeposito"] = DateTime.Now.Date;
                        dtrfound["baseret"] = 0;
                        dtrfound["valor"] = Mycls.todec(form_Screen_Tabla.grid_pagos[li, "valor"]);                        
                        dtrfound["prc"] = 0;

                        dt_pagos.Rows.Add(dtrfound);
                    }
                }

                // The refund total set here feeds facth_pago_caja and the paid check in the save.
                txt_devolucion_total.Value = x_valor_devol_total;

                // Balances are recomputed with the new refund total.
                SumatoriaSaldos();
            }

            form_Screen_Tabla.Dispose();
        }

        /// <summary>
        /// last_cliente holds the last code handled, so a lookup runs only when the code changes.
        /// Codes 0 and 1 are rejected and clear the client fields; for example, 1 shows the error
        /// and resets the code to 0.
        /// </summary>
        private async void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // A null value is turned into 0 first, so the comparison and the validity check always
            // see a number.
            if (txt_cliente.Value == null) { txt_cliente.Value = 0; }
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    await BuscarCliente();
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado no es válido...", "");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    m_txt_cliente_tdoc = "";
                    m_txt_cliente_doc = "";
                }
                // The remembered code is updated in both branches, so a rejected code is not
                // reported again until the value changes.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// F5 with no modifier on an editable client field opens the client list with the user's
        /// client permission. Other keys get only the shared Enter handling.
        /// </summary>
        private async void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false) && (e.Control == false) && (e.Shift == false) && (txt_cliente.ReadOnly == false))
            {
                cxc_lista_clientes form_list = new cxc_lista_clientes();
                form_list.m_param_permiso = m_permiso_clientes;
                form_list.ShowDialog();
                if (form_list.DialogResult == DialogResult.OK)
                {
                    if (form_list.m_return_cliente > 1)
                    {
                        // last_cliente is set before the value is assigned, so the Validating
                        // handler that runs when focus leaves sees no change and skips a second
                        // lookup.
                        last_cliente = form_list.m_return_cliente;
                        txt_cliente.Value = form_list.m_return_cliente;
                        await BuscarCliente();
                        // The TAB is sent only after the client data is loaded, so focus moves on
                        // with the name and document already filled.
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgerror("Cliente seleccionado no es válido...", "");
                    }
                }
                form_list.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
    }
}
