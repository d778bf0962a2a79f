/*
 * Builds a debit note ("N/D") from this form and saves it in one server call. The save handler
 * gathers the header from the form fields, one detail line for each grid row that has an article,
 * and one payment line for each row of dt_pagos. It posts them together as a grp_fact_nds. If the
 * save succeeds, it refreshes the open list form, offers to print, and closes. The remaining
 * handlers feed those fields: F5 opens pickers for authorization, client, seller and branch, and
 * Validating events repeat a server lookup only when the value differs from the one cached in the
 * control's Tag or in last_vendedor. Changing the date reloads the primary IVA code and rate and
 * recalculates the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Runtime.Remoting.Messaging;
using brilevia;

namespace sam3_api
{
    public partial class fact_trans_nds_data : Form
    {
        #region PROCESO DE GRABAR
        /// <summary>
        /// Asks for confirmation first and then runs VerificarAlGrabar; either one can stop the
        /// save before any state changes. The outcome is decided after the try/catch, so the form
        /// is either closed or made usable again even when an exception is thrown.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Grabar N/D en curso?",""))
            {
                return;
            }
            if (!VerificarAlGrabar())
            {
                return;
            }
            
            // Declared outside the try so the block after the catch can choose between closing the
            // form and re-enabling it. It becomes true only when the server reports a valid
            // response.
            Boolean grabadocorrectamente = false;
            try
            {      
                // The payload carries the header, the detail lines and the payments. Both lists
                // start empty so the Add calls below work, and the payload still holds lists when
                // no grid row or payment qualifies.
                grp_fact_nds nds = new grp_fact_nds();
                nds.fact_fact_head = new mod_fact_fact_head();
                nds.fact_fact_det = new List<mod_fact_fact_det>();
                nds.cxc_pagos = new List<mod_cxc_pagos>();
                int suc= Mycls.toint(txt_sucursal.Value);             

                // The spinner starts and the save button is disabled while the await runs, so the
                // note cannot be submitted twice. Both are reversed at the end if the save did not
                // succeed.
                loadcircle.Start();
                cmd_grabar.Enabled = false;

                nds.fact_fact_head.facth_sucursal = suc;
                nds.fact_fact_head.facth_tipo = txt_tipo.Text;
                // The note number is sent as 0. The number used for printing is the one the server
                // returns in resumen.fbres_numero.
                nds.fact_fact_head.facth_numero = 0;              
                nds.fact_fact_head.facth_autorizacion = txt_autorizacion.Text.Trim();                
                nds.fact_fact_head.facth_tal_doc = txt_doc_tipo.Text;
                nds.fact_fact_head.facth_tal_estab = Mycls.toint(txt_doc_estab.Value);
                nds.fact_fact_head.facth_tal_local = Mycls.toint(txt_doc_ptoemi.Value);
                nds.fact_fact_head.facth_talonario = Mycls.tolng(txt_doc_secuencial.Value);
                // An authorization of exactly "0000000000" gives emission type "E", and any other
                // text gives "F". The same literal also selects the print prompt wording and
                // controls whether the sequence field is enabled.
                nds.fact_fact_head.facth_tipoemi = txt_autorizacion.Text == "0000000000" ? "E" : "F";
                nds.fact_fact_head.facth_proforma_tipo = "";
                nds.fact_fact_head.facth_proforma_suc = 0;
                nds.fact_fact_head.facth_proforma_num = 0;
                nds.fact_fact_head.facth_guia_auth = "";
                // The guia_* header fields and facth_vencimiento are filled from the txt_fact_*
                // controls and txt_fact_fecha, not from any guide fields on this form.
                nds.fact_fact_head.facth_guia_estab = Mycls.toint(txt_fact_estab.Value);
                nds.fact_fact_head.facth_guia_local = Mycls.toint(txt_fact_ptoemi.Value);
                nds.fact_fact_head.facth_guia_numero = Mycls.tolng(txt_fact_secuencial.Value);
                nds.fact_fact_head.facth_vencimiento = Mycls.todate(txt_fact_fecha.Value);
                nds.fact_fact_head.facth_guia_emitir = "N";
                nds.fact_fact_head.tipo_egreso = "A";
                nds.fact_fact_head.facth_bodega = 0;
                nds.fact_fact_head.facth_no_ing_egr = 0;
                nds.fact_fact_head.facth_grupo = Mycls.toint(txt_grupo.Value);
                nds.fact_fact_head.facth_caja = txt_caja.Text;
                nds.fact_fact_head.facth_fecha = Mycls.todate(txt_fecha.Value);
                nds.fact_fact_head.facth_hora = Mycls.totime_dat(txt_hora.Value);
                nds.fact_fact_head.facth_formpago = 0;
                nds.fact_fact_head.facth_digitado = DateTime.Now;
                nds.fact_fact_head.facth_usuario = sam3_core.m_usersession.usuario;
                nds.fact_fact_head.facth_vendedor = Mycls.tolng(txt_vendedor.Value);
                nds.fact_fact_head.facth_client_tid = m_txt_cliente_tdoc;
                nds.fact_fact_head.facth_cliente = Mycls.tolng(txt_cliente.Value);
                nds.fact_fact_head.facth_clientnombre = txt_cliente_nombre.Text;
                nds.fact_fact_head.facth_clientid = m_txt_cliente_doc;
                nds.fact_fact_head.facth_tipo_cliente= 0;
                nds.fact_fact_head.facth_basepin = "";
                nds.fact_fact_head.facth_contacto = txt_concepto.Text;
                nds.fact_fact_head.facth_transporte = 0;
                nds.fact_fact_head.facth_total_cant = 0;
                // The header subtotals come from the m_txt_subtotal_0 and m_txt_subtotal_iva
                // fields. They are not summed from the detail lines built below, so the two must
                // already agree when the user saves.
                nds.fact_fact_head.facth_sub_0 = m_txt_subtotal_0;
                nds.fact_fact_head.facth_sub_10 =  m_txt_subtotal_iva;
                nds.fact_fact_head.facth_subtotal = Mycls.todec(txt_subtotal.Value);
                nds.fact_fact_head.facth_descuento = 0;
                // Column 1 of the selected combo_iva_paga row holds the IVA-pays flag. The same
                // value decides for each detail line below whether IVA is charged.
                nds.fact_fact_head.facth_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();                
                nds.fact_fact_head.facth_iva_cod = m_iva_primario_cod;          
                nds.fact_fact_head.facth_iva_prc = m_iva_primario_prc;
                nds.fact_fact_head.facth_iva = Mycls.todec(txt_iva.Value);
                nds.fact_fact_head.facth_totalfact = Mycls.todec(txt_total_nd.Value);
                nds.fact_fact_head.facth_pago_caja = 0;
                nds.fact_fact_head.facth_pagada = 0;
                nds.fact_fact_head.facth_egres_parcial = 0;
                nds.fact_fact_head.facth_egresado = 0;
                nds.fact_fact_head.facth_autoegresa = 0;
                nds.fact_fact_head.facth_transfer = 0;
                nds.fact_fact_head.facth_procesado = 1;

                
                // The loop starts at row 1, skipping the grid's first row. Only rows whose trimmed
                // article is non-empty become detail lines; blank rows in between are ignored.
                for (int i = 1; i<= grid_detalle.Rows.Count-1; i++)
                {
                    if (grid_detalle[i, "articulo"].ToString().Trim()!="" )
                    {
                        mod_fact_fact_det dt = new mod_fact_fact_det();
                        dt.inv_trnd_series = new List<mod_inv_trnd_series>();
                        dt.factd_sucursal = suc ;
                        dt.factd_tipo = txt_tipo.Text;
                        dt.factd_numero = 0;
                        // The line id comes from the grid's lineaid column, not from the loop
                        // index. Skipping blank rows therefore never renumbers the lines that are
                        // sent.
                        dt.factd_linea = Mycls.toint(grid_detalle[i, "lineaid"]);
                        dt.factd_prof_tip = "";
                        dt.factd_prof_suc = 0;
                        dt.factd_prof_num = 0;
                        dt.factd_prof_lin = 0;
                        dt.factd_bodega = 0;
                        dt.factd_grupo = Mycls.toint(txt_grupo.Value);
                        dt.factd_cliente = Mycls.tolng(txt_cliente.Value);
                        dt.factd_vendedor = Mycls.tolng(txt_vendedor.Value);
                        dt.factd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        dt.factd_ubicacion = "";
                        dt.factd_comb_mast = "";
                        dt.factd_comb_escl = 0;
                        dt.factd_comb_omitir = 0;
                        // Any positive pagaiva value is normalized to 1; zero or negative gives 0.
                        dt.factd_cobra_iva = Mycls.toint(grid_detalle[i, "pagaiva"]) > 0 ? 1 : 0;
                        dt.factd_manej_stock = 0;
                        dt.factd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                        dt.factd_fecha = Mycls.todate(txt_fecha.Value);
                        dt.factd_hora = Mycls.totime_dat(txt_hora.Value);
                        dt.factd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        dt.factd_guia_ent = 0;
                        dt.factd_tipo_precio = 1;
                        dt.factd_tipo_desc = 0;
                        dt.factd_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                        dt.factd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                        dt.factd_prc_descuento = 0;
                        dt.factd_descuento = 0;                        
                        dt.factd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                        decimal base1 = dt.factd_parcial;
                        // A line is taxed only when the combo flag is "S" and the line charges
                        // IVA. Example: parcial 100.00 and ivaprc 12 give sub_12 = 100.00 and
                        // parcial_iva = 100.00 × (12/100) = 12.00, rounded to m_config_deccalculo
                        // decimals.
                        if (combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString() == "S" && dt.factd_cobra_iva>0)
                        {
                            dt.factd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                            dt.factd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                            dt.factd_sub_12 = base1;
                            dt.factd_sub_0 = 0;
                            dt.factd_parcial_iva = Mycls.round(base1 * (dt.factd_iva_prc / 100 ), m_config_deccalculo) ;
                        }
                        else
                        {
                            // In every other case the whole parcial goes to sub_0, and the IVA
                            // code, rate and amount are zero.
                            dt.factd_iva_cod = 0;
                            dt.factd_iva_prc = 0;
                            dt.factd_sub_12 = 0;
                            dt.factd_sub_0 = base1;
                            dt.factd_parcial_iva = 0;
                        }                        
                        dt.factd_parcial_ice = 0;

                        nds.fact_fact_det.Add(dt);
                    }
                }
                            
                Int64 linea = 0;
                if (dt_pagos.Rows.Count>0)
                {
                    foreach (DataRow r in dt_pagos.Rows)
                    {
                        mod_cxc_pagos p = new mod_cxc_pagos();

                        p.pag_sucursal = suc;
                        p.pag_tipo = txt_tipo.Text;
                        p.pag_numero = 0;
                        p.pag_linea = (Int32)linea + 1;
                        linea++;
                        p.pag_fecha = Mycls.todate(txt_fecha.Value);
                        p.pag_cliente = Mycls.tolng(txt_cliente.Value);
                        p.pag_cliente_id = m_txt_cliente_doc;
                        p.pag_usuario = sam3_core.m_usersession.usuario;
                        p.pag_tippago = r["tipopago"].ToString();
                        p.pag_posfecha = Mycls.toint(r["posfecha"]);
                        p.pag_banco = Mycls.toint(r["institucion"]);
                        p.pag_tarjeta = Mycls.toint(r["tarjeta"]);
                        p.pag_tipocredito = r["tipocredito"].ToString();
                        p.pag_plazocredit = Mycls.toint(r["plazocredit"]);
                        p.pag_cuenta = r["cuenta"].ToString();
                        p.pag_codfinan = Mycls.toint(r["codfinanciero"]);
                        p.pag_num_tipo = r["tipodoc"].ToString();
                        p.pag_num_suc = Mycls.toint(r["sucursal"]);
                        p.pag_num_chdev = Mycls.tolng(r["documento"]);
                        p.pag_num_linea = Mycls.toint(r["linea"]);
                        // The deposit date is copied only when the row holds a valid date;
                        // otherwise pag_fdeposito keeps the model's default.
                        if (Mycls.isdatevalid(r["fdeposito"]))
                        {
                            p.pag_fdeposito = Mycls.todate(r["fdeposito"]);
                        }
                        p.pag_ret_base = Mycls.todec(r["baseret"]);
                        p.pag_ret_prc = 0;
                        p.pag_valor = Mycls.todec(r["valor"]);
                        // Only EFE and CHE payments get pag_abonos equal to the value and
                        // pag_pag_dep set to 1. Other payment types leave both at their defaults.
                        if (r["tipopago"].ToString() == "EFE" ||
                            r["tipopago"].ToString() == "CHE")
                        {                            
                            p.pag_abonos = Mycls.todec(r["valor"]);
                            p.pag_pag_dep = 1;
                        }                        
                        // For RNT and IVA document rows, the retention emission date and the
                        // establishment, point and sequence are taken from this note's own date
                        // and document fields.
                        if (r["tipodoc"].ToString() == "RNT" ||
                            r["tipodoc"].ToString() == "IVA")
                        {
                            p.pag_ret_emision = Mycls.todate(txt_fecha.Value);
                            p.pag_ret_factestb = Mycls.toint(txt_doc_estab.Value);
                            p.pag_ret_factloc = Mycls.toint(txt_doc_ptoemi.Value);
                            p.pag_ret_factsec = Mycls.tolng(txt_doc_secuencial.Value);
                        }

                        p.pag_cta_caja = txt_caja.Text;
                        p.pag_anexo =0;
                        p.pag_procesar = 1;

                        nds.cxc_pagos.Add(p);

                    }
                }

                mod_fact_trans_fbresumen resumen = new mod_fact_trans_fbresumen();
                // The whole group is posted to srv_fact / fact_trans_nds_data_save on the local
                // server. Only a valid response counts as saved, and its content is deserialized
                // into the summary that holds the assigned number.
                mod_apiresp resp = await clscom.Api_Post(nds, "srv_fact", "fact_trans_nds_data_save", "", true, (e_servidor)(e_servidor.local));
                if (resp.valido)
                {                    
                    resumen = Newtonsoft.Json.JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(resp.content);
                    grabadocorrectamente = true;
                }
                
                // The spinner is stopped here for both outcomes before any dialog opens.
                loadcircle.Stop();

                if (grabadocorrectamente)
                {
                    // Finds the open list form by name. If that form is open, its list is reloaded
                    // so the new note shows up in it.
                    fact_trans_nds form2update = (fact_trans_nds)sam3_core.FormaGetObj("fact_trans_nds");
                    if (form2update != null)
                    {
                        form2update.Lista_Cargar(true);
                    }

                    // Printing is offered only when creating a note. The prompt's wording depends
                    // on whether the authorization is the all-zero literal.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno(txt_autorizacion.Text == "0000000000" ? "Imprimir comprobante de N/D?" : "Imprimir N/D?", ""))
                        {
                            // The report is selected by type, branch and the number the server
                            // returned, for example "tipo=ND&suc=1&num=345".
                            string param = "tipo=" + txt_tipo.Text + "&suc=" + suc + "&num=" + resumen.fbres_numero;
                            clscom.Report_Init("srv_fact", "fact_trans_nds_print", param, "fact_fact_head", "totales", "", "");
                            clscom.Report_PrintExt2("","",true,true);
                        }
                    }                      
                }
            }
            catch (Exception ex)
            {
                // Any exception, from building the payload, the post or printing, is shown to the
                // user. If it happens after a successful save, the flag is already true and the
                // form still closes.
                clscom.msgerror_ex(ex, "", "");
            }

            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close, so it is already true when the closing handlers
                // run.
                m_mustclose = true;
                this.Close();
            }
            else
            {
                // After a failure or an exception, the spinner stops and the button is enabled
                // again so the user can correct the data and retry.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }



        }
        #endregion

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys other than shortcuts go through the shared key processing.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_autorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 without modifiers opens the authorization list. It does so only while the grid
            // has no article rows, because the document data must be chosen before lines are
            // entered; otherwise the form beeps.
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
            {
                int conteo = 0;
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // This count compares the untrimmed article text, unlike the save loop, which
                    // trims it.
                    if (grid_detalle[i, "articulo"].ToString() != "")
                    {
                        conteo++;
                    }
                }

                if (conteo == 0)
                {

                    fact_lista_autorizaciones form = new fact_lista_autorizaciones();
                    form.m_param_fecha = Mycls.todate(txt_fecha.Value);
                    // Opens the list filtered by the current date, document kind "D" and the
                    // current branch.
                    form.m_param_doc = "D";
                    form.m_param_suc = Mycls.toint(txt_sucursal.Value);

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                  
                        txt_autorizacion.Text = form.m_return_autorizacion;
                        // The document type keeps only the first character of the returned
                        // document code.
                        txt_doc_tipo.Text = form.m_return_doc.Substring(0, 1);
                        txt_doc_estab.Value = form.m_return_estab;
                        txt_doc_ptoemi.Value = form.m_return_ptoemi;
                        // The next sequence number is filled only for authorizations other than
                        // all zeros and all nines. The sequence field is enabled for any value
                        // except all zeros. Example: "9999999999" enables the field but leaves its
                        // number for the user to type.
                        if (txt_autorizacion.Text != "0000000000" && txt_autorizacion.Text != "9999999999")
                        {
                            txt_doc_secuencial.Value = form.m_return_nextnum;
                        }
                        if (txt_autorizacion.Text != "0000000000")
                        {
                            txt_doc_secuencial.Enabled = true;
                        }


                        // Sends TAB to move focus to the next control once a choice is made.
                        SendKeys.Send("{TAB}");
                    }               
                    // The picker is disposed whether or not the user confirmed a choice.
                    form.Dispose();
                }
                else
                {
                    sam3_styles.Beep();
                }

                // F5 is marked handled in both branches, so the control itself never receives it.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void combo_iva_paga_RowChange(object sender, EventArgs e)
        {
            // The IVA-pays choice changes how every line is taxed, so the totals are recalculated.
            Detalle_SumatoriaLinea(0,false);
        }

        private void txt_fecha_Validated(object sender, EventArgs e)
        {

            // txt_fecha.Tag holds the last validated date. IVA code 1 is looked up again, and the
            // totals recalculated, only when the date has actually changed.
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                mod_fact_iva r=  BuscarIVA(1);

                // These fields are the primary IVA code and rate that the save handler writes into
                // the header.
                m_iva_primario_cod = r.iva_codigo;
                m_iva_primario_prc = r.iva_valor;

                Detalle_SumatoriaLinea(0, true);
            }
            
            // The Tag is refreshed after every validation so that the next change can be detected.
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }

        /// <summary>
        /// Recreates the payments table with its column schema; the save handler reads these
        /// columns by name. Typed columns convert the values assigned to them, and columns without
        /// a type hold strings.
        /// </summary>
        private void InitTablePagos()
        {
            dt_pagos = new DataTable("pagos");            
            dt_pagos.Columns.Add("tipopago");
            dt_pagos.Columns.Add("codfinanciero", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("institucion", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("instdesc");
            dt_pagos.Columns.Add("tarjeta", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("tarjdesc");
            dt_pagos.Columns.Add("tipocredito");
            dt_pagos.Columns.Add("plazocredit", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("cuenta");
            dt_pagos.Columns.Add("sucursal", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("tipodoc");
            dt_pagos.Columns.Add("documento", Type.GetType("System.Int64"));
            dt_pagos.Columns.Add("linea", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("posfecha", Type.GetType("System.Int16"));
            dt_pagos.Columns.Add("fdeposito", Type.GetType("System.DateTime"));
            dt_pagos.Columns.Add("baseret", Type.GetType("System.Double"));
            dt_pagos.Columns.Add("valor", Type.GetType("System.Double"));
            dt_pagos.Columns.Add("prc", Type.GetType("System.Double"));

        }


        #region CLIENTES Y VENDEDORES
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // An empty client box is treated as 0, so the comparisons below never see null.
            if (txt_cliente.Value == null)
            {
                txt_cliente.Value = 0;
            }

            // The lookup runs only when the value differs from the last validated one kept in Tag.
            // Values above 1 are searched; 1 is rejected as the final consumer; 0 or less is
            // rejected as invalid.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    EncontrarCliente();
                }
                else if (Mycls.tolng(txt_cliente.Value) == 1)
                {
                    clscom.msgerror("Consumidor final no es aplicable a notas de débito.", "");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    m_txt_cliente_tdoc = "";
                    m_txt_cliente_doc = "";
                    txt_cliente.Focus();
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado no es válido.", "");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    m_txt_cliente_tdoc = "";
                    m_txt_cliente_doc = "";
                    txt_cliente.Focus();
                }
                // The Tag is set right away, while EncontrarCliente runs asynchronously. If that
                // lookup fails, it resets the Tag to 0 later.
                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
            }
        }
     
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the client list only when the field is editable. Only a returned client
            // above 1 is accepted; 1 is refused with the final-consumer message.
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false & txt_cliente.ReadOnly == false)
            {
                cxc_lista_clientes form = new cxc_lista_clientes();
                form.m_param_permiso = m_permiso_clientes;
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {
                    if (form.m_return_cliente >1)
                    {
                        txt_cliente.Value = form.m_return_cliente;
                        EncontrarCliente();
                        // The Tag is updated so that the Validating event fired by the TAB below
                        // does not repeat the lookup.
                        txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
                        SendKeys.Send("{TAB}");
                    }
                    else 
                    {
                        clscom.msgerror("Consumidor final no es aplicable a notas de débito.", "");
                    }
                }
                form.Dispose();

                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// This method is async void, so callers continue before it finishes. A found, active
        /// client fills the name and the document fields, and brings its own seller or the default
        /// seller 1.
        /// </summary>
        async private void EncontrarCliente()
        {
            Boolean found = false;
            // Searches by client id; bydoc=0 is sent with every query.
            string query1 = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", query1, true, (e_servidor)(e_servidor.local));
            if (resp.valido)
            {
                SamServer.mod_cxc_clientes record = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(resp.content);                
                if (record.cliente_inactivo == 0)
                {
                    txt_cliente_nombre.Text = record.cliente_nombre;
                    m_txt_cliente_tdoc = record.cliente_tdoc;
                    m_txt_cliente_doc = record.cliente_doc; 
                    txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
                    if (record.cliente_vendedor > 0)
                    {
                        txt_vendedor.Value = record.cliente_vendedor;
                        txt_vendedor_nombre.Text = record.empl_nombre_comp;
                        last_vendedor = Mycls.tolng(txt_vendedor.Value);
                    }
                    else
                    {
                        txt_vendedor.Value = 1;
                        txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                        last_vendedor = 1;
                    }
                    found = true;
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura", "");
                }
            }

            // A failed request, an inactive client and an invalid response all clear the client
            // and set the Tag to 0. Any later non-zero value then triggers a new lookup.
            if (!found)
            {
                txt_cliente_nombre.Text = "";
                m_txt_cliente_tdoc = "";
                m_txt_cliente_doc = "";
                txt_cliente.Value = 0;
                txt_cliente.Tag = 0;
            }

        }


        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the employee picker only when the seller field is editable. The selection
            // is used only when encontrado is 1.
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false & txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini empl = clscom.Lista_Empleados(false, false);
                if (empl.encontrado == 1)
                {
                    txt_vendedor.Value = empl.empl_numero;
                    last_vendedor = empl.empl_numero;
                    txt_vendedor_nombre.Text = empl.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        private void txt_vendedor_Validating(object sender, CancelEventArgs e)
        {
            // A zero seller is replaced by seller 1 without a lookup. Any other value is searched
            // only when it differs from last_vendedor.
            if (Mycls.tolng(txt_vendedor.Value) == 0 )
            {
                System.Windows.Forms.MessageBox.Show("Código de vendedor no es válido...");
                txt_vendedor.Value = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
            else if (last_vendedor != Mycls.tolng(txt_vendedor.Value))
            {
                    EncontrarVendedor();                                    
            }
            // last_vendedor is updated on every validation. EncontrarVendedor may still overwrite
            // it with 1 if its asynchronous lookup fails.
            last_vendedor = Mycls.tolng(txt_vendedor.Value);
        }
        async private void EncontrarVendedor()
        {
            // The id is sent with esvend=1. A valid response sets the name. If the response has a
            // positive empl_grupoventa, that value also becomes the group and is resolved through
            // BuscarGrupo.
            string param = "id=" + txt_vendedor.Value.ToString() + "&esvend=1";
            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_search_empleados", param, false, e_servidor.local);
            if (resp.valido)
            {
                JObject val = JsonConvert.DeserializeObject<JObject>(resp.content);
                txt_vendedor_nombre.Text = val["empl_nombre_comp"].ToString();
                if (val["empl_grupoventa"] != null)
                {
                    if (Mycls.toint(val["empl_grupoventa"]) > 0)
                    {
                        txt_grupo.Value = Mycls.toint(val["empl_grupoventa"]);
                        BuscarGrupo();
                    }
                }
            }
            else
            {
                // On an invalid response, the field and last_vendedor fall back to seller 1 with
                // its default name.
                clscom.msgerror("Código de vendedor no es válido", "");
                txt_vendedor.Value = 1;
                last_vendedor = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
        }
        #endregion

        #region SUCURSALES

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the branch picker over m_sucursales. Value and Tag are set together, so the
            // Validating event does not repeat the lookup. TAB is sent only when BuscarSucursal
            // returns true.
            if (e.KeyCode == Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.Handled = true;
                
                mod_mant_sucursales_mini form = clscom.Lista_SucursalesCLS(m_sucursales);

                if (form.encontrado == 1)
                {
                    txt_sucursal.Value = form.suc_numero;
                    txt_sucursal.Tag = form.suc_numero;
                    if (BuscarSucursal()){ SendKeys.Send("{TAB}"); }
                }

            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            // The branch is looked up again only when its value differs from the one stored in
            // Tag.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal();
            }
        }
        #endregion

    }
}
