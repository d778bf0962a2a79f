/*
 * Builds one invoice payload from the form's header fields, the detail grid, the payment data and
 * the selected acta records, then posts it to the server's invoice save call. Control runs in a
 * fixed order: input checks, the header, the detail lines with their series and id records, then
 * payments, which are either a cash breakdown or up to two financing entries. Next come the actas,
 * the server call, and the follow-up printing. Document numbers go out as 0; the number used later
 * for printing comes from the summary the server returns. The local flag grabadocorrectamente
 * decides at the end whether the form closes or the button is turned back on for another try.
 */
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using tormerix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : Form
    {
        /// <summary>
        /// Event handler for the save button. Nothing is built or sent until the three checks below
        /// pass: child validation, the user's confirmation and VerificarAlGrabar. Exceptions raised
        /// while building, posting or printing are caught inside the try block. Because the handler
        /// is async void, the await on the server call returns control to the UI loop while the
        /// request is pending. The save button is disabled for that time so a second click cannot
        /// start another save.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Clearing the active control makes the focused editor lose focus, so its pending edit
            // goes through validation. DoEvents then processes the messages this causes before
            // ValidateChildren checks the results.
            ActiveControl = null;
            Application.DoEvents();
            // ValidateChildren returns false when any child control cancels its Validating event.
            // Saving stops here with a message, and nothing has been changed yet.
            if (!ValidateChildren())
            {
                clscom.msgexcl("Existe información en modificación, por favor complete la información e intente nuevamente.");
                return;
            }
            if (!clscom.msgyesno("Grabar factura en curso?"))
                return;
            // When VerificarAlGrabar returns false the handler returns with no message of its own,
            // leaving the button and the spinner untouched.
            if (!VerificarAlGrabar())
                return;

            // Set to true only after the server reports success. It drives both the list refresh
            // and printing inside the try block, and the close-or-retry choice at the end.
            bool grabadocorrectamente = false;

            try
            {
                // Every collection of the payload is created up front, so each section exists even
                // when no rows are added to it. The observations object is the exception: it is
                // assigned or set to null further down.
                SamServer.grp_fact_facturas x = new SamServer.grp_fact_facturas();
                x.fact_fact_head = new SamServer.mod_fact_fact_head();
                x.fact_efactimport = new SamServer.mod_fact_efactimport();
                x.fact_fact_det = new List<SamServer.mod_fact_fact_det>();
                x.fact_fact_fpago = new List<SamServer.mod_fact_fact_fpago>();
                x.cxc_pagos = new List<SamServer.mod_cxc_pagos>();
                x.fact_fact_actas = new List<SamServer.mod_fact_fact_actas>();

                int sucursal = Mycls.toint(txt_sucursal.Value);
                int bodega = Mycls.toint(txt_bodega.Value);
                // cantidad_dt totals the quantities of stock-managed lines only, and demandastock
                // records whether any such line exists. Example: rows with quantities 2 and 3 and
                // manejastock 1, plus a "-" row, give cantidad_dt 5 and demandastock true.
                decimal cantidad_dt = 0;
                bool demandastock = false;

                loadcircle.Start();
                cmd_grabar.Enabled = false;
                // Starts at row 1, so row 0 (the grid's header row) is never read. The same range
                // is used for the detail loop below.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // A row counts only when its article is neither blank nor "-" and its
                    // manejastock flag is 1.
                    if (grid_detalle[i, "articulo"].ToString() != "" && grid_detalle[i, "articulo"].ToString() != "-" && Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                    {
                        demandastock = true;
                        cantidad_dt += Mycls.todec(grid_detalle[i, "cantidad"]);
                    }
                }

                x.fact_fact_head.facth_sucursal = sucursal;
                x.fact_fact_head.facth_tipo = txt_tipo.Text;
                // The invoice number is sent as 0. After the save, printing reads the number from
                // resumen.fbres_numero instead.
                x.fact_fact_head.facth_numero = 0;
                x.fact_fact_head.facth_autorizacion = txt_autorizacion.Text.Trim();
                x.fact_fact_head.facth_tal_doc = txt_doc_tipo.Text;
                x.fact_fact_head.facth_tal_estab = Mycls.toint(txt_doc_estab.Value);
                x.fact_fact_head.facth_tal_local = Mycls.toint(txt_doc_ptoemi.Value);
                x.fact_fact_head.facth_talonario = Mycls.tolng(txt_doc_secuencial.Value);
                // The emission type is "E" when the authorization text is exactly ten zeros and
                // "F" otherwise. The same test is repeated for each payment-form row and for the
                // print prompt, so changes here must be made in all of those places.
                x.fact_fact_head.facth_tipoemi = txt_autorizacion.Text == "0000000000" ? "E" : "F";
                x.fact_fact_head.facth_proforma_tipo = txt_prof_tipo.Text;
                x.fact_fact_head.facth_proforma_suc = Mycls.toint(txt_prof_suc.Value);
                x.fact_fact_head.facth_proforma_num = Mycls.tolng(txt_prof_numero.Value);
                // Guide selection maps index 1 to "C", index 2 to "E" and any other index,
                // including -1, to "N". The guide authorization and numbers are sent only when the
                // index is 1 or more; otherwise they are blank or 0.
                x.fact_fact_head.facth_guia_emitir = combo_guia.SelectedIndex == 1 ? "C" : combo_guia.SelectedIndex == 2 ? "E" : "N";
                x.fact_fact_head.facth_guia_auth = combo_guia.SelectedIndex >= 1 ? txt_guia_auth.Text : "";
                x.fact_fact_head.facth_guia_estab = combo_guia.SelectedIndex >= 1 ? Mycls.toint(txt_guia_estab.Value) : 0;
                x.fact_fact_head.facth_guia_local = combo_guia.SelectedIndex >= 1 ? Mycls.toint(txt_guia_ptoemi.Value) : 0;
                x.fact_fact_head.facth_guia_numero = combo_guia.SelectedIndex >= 1 ? Mycls.toint(txt_guia_secuencial.Value) : 0;
                // The dispatch type is the text in column 1 of the selected row of combo_egreso.
                // The same value is read again below to set the dispatch flags.
                x.fact_fact_head.tipo_egreso = combo_egreso.Columns[1].CellValue(combo_egreso.SelectedIndex).ToString();
                x.fact_fact_head.facth_bodega = bodega;
                x.fact_fact_head.facth_no_ing_egr = 0;
                x.fact_fact_head.facth_grupo = Mycls.toint(txt_grupo.Value);
                x.fact_fact_head.facth_caja = txt_caja.Text;
                x.fact_fact_head.facth_fecha = Mycls.todate(txt_fecha.Value);
                x.fact_fact_head.facth_hora = Mycls.totime_dat(txt_hora.Value);
                x.fact_fact_head.facth_formpago = Mycls.toint(txt_formapago.Value);
                x.fact_fact_head.facth_vencimiento = Mycls.todate(txt_vence.Value);
                x.fact_fact_head.facth_digitado = DateTime.Now;
                x.fact_fact_head.facth_usuario = sam3_core.m_usersession.usuario;
                x.fact_fact_head.facth_vendedor = Mycls.tolng(txt_vendedor.Value);
                x.fact_fact_head.facth_client_tid = m_txt_cliente_tdoc;
                x.fact_fact_head.facth_cliente = Mycls.tolng(txt_cliente.Value);
                x.fact_fact_head.facth_clientnombre = txt_cliente_nombre.Text;
                x.fact_fact_head.facth_clientid = m_txt_cliente_doc;
                x.fact_fact_head.facth_tipo_cliente = 0;
                x.fact_fact_head.facth_basepin = txt_basepin.Text;
                x.fact_fact_head.facth_contacto = txt_contacto.Text;
                x.fact_fact_head.facth_transporte = 0;
                x.fact_fact_head.facth_total_cant = cantidad_dt;
                x.fact_fact_head.facth_sub_0 = m_txt_subtotal_0;
                x.fact_fact_head.facth_sub_10 = m_txt_subtotal_iva;
                x.fact_fact_head.facth_subtotal = Mycls.todec(txt_subtotal.Value);
                x.fact_fact_head.facth_descuento = Mycls.todec(txt_descuento.Value);
                x.fact_fact_head.facth_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                x.fact_fact_head.facth_iva_cod = m_iva_primario_cod;
                x.fact_fact_head.facth_iva_prc = m_iva_primario_prc;
                x.fact_fact_head.facth_iva = Mycls.todec(txt_iva.Value);
                x.fact_fact_head.facth_totalfact = Mycls.todec(txt_total_factura.Value);
                // Form of payment 1 counts the whole invoice total as paid at the till. The
                // invoice is marked paid when the entered payments reach the total. Example: total
                // 100 with payments of 80 gives pagada 0, while 120 gives pagada 1, and the extra
                // 20 becomes a change line further down.
                if (Mycls.toint(txt_formapago.Value) == 1)
                {
                    x.fact_fact_head.facth_pago_caja = Mycls.todec(txt_total_factura.Value);
                    x.fact_fact_head.facth_pagada = ((Mycls.todec(txt_pagos_total.Value) >= Mycls.todec(txt_total_factura.Value)) ? 1 : 0);
                }
                else
                {
                    x.fact_fact_head.facth_pago_caja = 0;
                    x.fact_fact_head.facth_pagada = 0;
                }
                // Both dispatch flags are set to 1 when the dispatch type is "A" or when no line
                // manages stock. Otherwise they start at 0. facth_autoegresa depends only on the
                // "A" test.
                if (combo_egreso.Columns[1].CellValue(combo_egreso.SelectedIndex).ToString() == "A" || !demandastock)
                {
                    x.fact_fact_head.facth_egres_parcial = 1;
                    x.fact_fact_head.facth_egresado = 1;
                }
                else
                {
                    x.fact_fact_head.facth_egres_parcial = 0;
                    x.fact_fact_head.facth_egresado = 0;
                }
                x.fact_fact_head.facth_autoegresa = (combo_egreso.Columns[1].CellValue(combo_egreso.SelectedIndex).ToString() == "A" ? 1 : 0);
                x.fact_fact_head.facth_transfer = 0;
                x.fact_fact_head.facth_procesado = 1;
                // When m_config_datoenvio is 1, the form's own m_obs object goes into the payload.
                // Its type and branch are overwritten on that same object, so m_obs itself changes
                // as well.
                if (m_config_datoenvio == 1)
                {
                    x.fact_fact_obs = m_obs;
                    x.fact_fact_obs.fthobs_tipo = "FAC";
                    x.fact_fact_obs.fthobs_sucursal = sucursal;
                }
                else
                    x.fact_fact_obs = null;
                // Imported electronic-invoice data is copied only when m_txt_doc_subirxml is 1 and
                // the proforma type is "XML". In every other case fact_efactimport is sent as a
                // freshly created object.
                if (m_txt_doc_subirxml == 1 && txt_prof_tipo.Text == "XML")
                {
                    x.fact_efactimport.efact_claveacceso = _import_claveacceso;
                    x.fact_efactimport.efact_autorizacion = _import_autorizacion;
                    x.fact_efactimport.efact_ambiente = _import_ambiente;
                    x.fact_efactimport.efact_fechaauth = _import_fechaauth;
                    x.fact_efactimport.efact_xml = _import_xml;
                }
                // dt numbers the detail lines actually sent, starting at 1 with no gaps for
                // skipped rows. It also becomes the line number of that line's series and id
                // records.
                int dt = 0;
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // A row is sent when its article is "-", or when its article is not blank and
                    // either its quantity is above 0 or it has no proforma type. So a
                    // proforma-linked row with quantity 0 is left out, while a row with no
                    // proforma link is kept even with quantity 0.
                    if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "" && (Mycls.todec(grid_detalle[i, "cantidad"]) > 0 || grid_detalle[i, "proforma_tip"].ToString().Trim() == "") || Convert.ToString(grid_detalle[i, "articulo"]).Trim() == "-")
                    {
                        dt++;
                        SamServer.mod_fact_fact_det a = new SamServer.mod_fact_fact_det();
                        a.inv_trnd_series = new List<SamServer.mod_inv_trnd_series>();
                        a.inv_trnd_ids = new List<SamServer.mod_inv_trnd_ids>();
                        a.factd_sucursal = sucursal;
                        a.factd_tipo = txt_tipo.Text;
                        a.factd_numero = 0;
                        a.factd_linea = dt;
                        // Proforma references are filled only for rows that carry a proforma type.
                        // The branch and number come from the header's proforma fields, and the
                        // line number comes from the row itself.
                        if (grid_detalle[i, "proforma_tip"].ToString().Trim() != "")
                        {
                            a.factd_prof_tip = grid_detalle[i, "proforma_tip"].ToString();
                            a.factd_prof_suc = Mycls.toint(txt_prof_suc.Value);
                            a.factd_prof_num = Mycls.tolng(txt_prof_numero.Value);
                            a.factd_prof_lin = Mycls.toint(grid_detalle[i, "proforma_lin"]);
                        }
                        else
                        {
                            a.factd_prof_tip = "";
                            a.factd_prof_suc = 0;
                            a.factd_prof_num = 0;
                            a.factd_prof_lin = 0;
                        }
                        a.factd_bodega = bodega;
                        a.factd_grupo = Mycls.toint(txt_grupo.Value);
                        a.factd_cliente = Mycls.tolng(txt_cliente.Value);
                        a.factd_vendedor = Mycls.tolng(txt_vendedor.Value);
                        a.factd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        a.factd_ubicacion = grid_detalle[i, "ubicacion"].ToString().Trim();
                        a.factd_comb_mast = "";
                        a.factd_comb_escl = 0;
                        a.factd_comb_omitir = 0;
                        a.factd_manej_stock = Mycls.toint(grid_detalle[i, "manejastock"]);
                        a.factd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                        a.factd_fecha = Mycls.todate(txt_fecha.Value);
                        a.factd_hora = Mycls.totime_dat(txt_hora.Value);
                        a.factd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        a.factd_guia_ent = 0;
                        a.factd_tipo_precio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                        a.factd_tipo_desc = 0;
                        a.factd_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                        a.factd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                        a.factd_prc_descuento = Mycls.todec(grid_detalle[i, "prcdesc"]);
                        a.factd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                        a.factd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);

                        // The taxable base is the line's partial amount less its discount.
                        // Example: parcial 50 and descuento 5 give 45. With a rate of 12 and IVA
                        // applying, sub_12 is 45, sub_0 is 0, and parcial_iva is 45 × 0.12 = 5.40,
                        // rounded to m_config_deccalculo decimals.
                        decimal total_parcial_final = a.factd_parcial - a.factd_descuento;
                        string paga_iva = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                        // factd_cobra_iva keeps the row's own IVA flag even when the header's IVA
                        // choice is not "S". Only the code, rate and amounts below depend on both
                        // conditions.
                        a.factd_cobra_iva = (Mycls.toint(grid_detalle[i, "pagaiva"]) > 0 ? 1 : 0);
                        // IVA is calculated only when the header's IVA choice is "S" and the row's
                        // pagaiva is above 0. Otherwise the whole base goes to sub_0, with code,
                        // rate and tax all 0.
                        if (paga_iva == "S" && Mycls.toint(grid_detalle[i, "pagaiva"]) > 0)
                        {
                            a.factd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                            a.factd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                            a.factd_sub_12 = total_parcial_final;
                            a.factd_sub_0 = 0;
                            a.factd_parcial_iva = Mycls.round(total_parcial_final * (a.factd_iva_prc / 100), m_config_deccalculo);
                        }
                        else
                        {
                            a.factd_iva_cod = 0;
                            a.factd_iva_prc = 0;
                            a.factd_sub_12 = 0;
                            a.factd_sub_0 = total_parcial_final;
                            a.factd_parcial_iva = 0;
                        }
                        a.factd_parcial_ice = 0;
                        // Series and id records are attached only to stock-managed lines whose
                        // article is not "-".
                        if (grid_detalle[i, "articulo"].ToString().Trim() != "-" && Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                        {
                            if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                            {
                                // m_series is looked up by the row's lineaid. For rows flagged
                                // with series, the entry is cast to a DataTable whose rows become
                                // exit ("E") series records for this line. The table is disposed
                                // once all its rows have been copied.
                                DataTable dtseries = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                                if (dtseries != null)
                                {
                                    foreach (DataRow dr_regs in dtseries.Rows)
                                    {
                                        SamServer.mod_inv_trnd_series c = new SamServer.mod_inv_trnd_series();
                                        c.dtrnser_ie = "E";
                                        c.dtrnser_bodega = bodega;
                                        c.dtrnser_numero = 0;
                                        c.dtrnser_linea = dt;
                                        c.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                        c.dtrnser_id = dr_regs["id"].ToString();
                                        c.dtrnser_id2 = dr_regs["id2"].ToString();
                                        c.dtrnser_stock = Mycls.todec(dr_regs["cantidad"]);
                                        c.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                        c.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                        c.dtrnser_fechaelab = Mycls.todate(dr_regs["felaboracion"]);
                                        c.dtrnser_fechaexp = Mycls.todate(dr_regs["fexpiracion"]);
                                        a.inv_trnd_series.Add(c);
                                    }
                                    dtseries.Dispose();
                                }
                            }
                            if (Mycls.toint(grid_detalle[i, "idventas"]) == 1)
                            {
                                // For rows flagged idventas, the entry under the same lineaid is
                                // cast to a list of id records instead. A null entry adds nothing.
                                List<SamServer.mod_fact_tmp_trans_ids> dtids = (List<SamServer.mod_fact_tmp_trans_ids>)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                                if (dtids != null)
                                {
                                    // idcont numbers the id records of each line from 1, and
                                    // restarts at 1 for every line.
                                    int idcont = 0;
                                    foreach (SamServer.mod_fact_tmp_trans_ids dr_regs in dtids)
                                    {
                                        idcont++;
                                        SamServer.mod_inv_trnd_ids c = new SamServer.mod_inv_trnd_ids();
                                        c.ids_ie = "E";
                                        c.ids_bodega = bodega;
                                        c.ids_numero = 0;
                                        c.ids_linea = dt;
                                        c.ids_scope = "L";
                                        c.ids_contador = idcont;
                                        c.ids_serie1 = dr_regs.id;
                                        c.ids_serie2 = dr_regs.id2;
                                        c.ids_cantidad = dr_regs.cantidad;
                                        a.inv_trnd_ids.Add(c);
                                    }
                                }
                            }
                        }
                        x.fact_fact_det.Add(a);
                    }
                }
                // id is shared by the three payment blocks below: breakdown or plain cash, then
                // change. This keeps pag_linea numbered 1, 2, 3… in the order the payment lines
                // are added.
                int id = 0;
                // Form of payment 1 produces payment lines plus a per-code summary. Any other form
                // produces up to two financing entries and no payment lines.
                if (Mycls.toint(txt_formapago.Value) == 1)
                {
                    // dtfpagos adds up amounts by financing code, and each of its rows later
                    // becomes one payment-form record. Example: cash 30 (code 1), cash 20 (code 1)
                    // and a card payment of 50 (code 5) become the rows (1, 50) and (5, 50).
                    DataTable dtfpagos = new DataTable();
                    dtfpagos.Columns.Add("formapago", Type.GetType("System.Int16"));
                    dtfpagos.Columns.Add("valor", Type.GetType("System.Decimal"));
                    // When the payment table has rows, each one is copied field by field. Only
                    // when it is empty does the plain cash amount from txt_pagos_efectivo become
                    // the single payment line.
                    if (dt_pagos.Rows.Count > 0)
                    {
                        foreach (DataRow dr_regs in dt_pagos.Rows)
                        {
                            SamServer.mod_cxc_pagos y = new SamServer.mod_cxc_pagos();
                            y.pag_sucursal = sucursal;
                            y.pag_tipo = txt_tipo.Text;
                            y.pag_numero = 0;
                            y.pag_linea = id + 1;
                            id++;
                            y.pag_fecha = Mycls.todate(txt_fecha.Value);
                            y.pag_cliente = Mycls.tolng(txt_cliente.Value);
                            y.pag_cliente_id = m_txt_cliente_doc;
                            y.pag_usuario = sam3_core.m_usersession.usuario;
                            y.pag_tippago = dr_regs["tipopago"].ToString();
                            y.pag_posfecha = Mycls.toint(dr_regs["posfecha"]);
                            y.pag_banco = Mycls.toint(dr_regs["institucion"]);
                            y.pag_tarjeta = Mycls.toint(dr_regs["tarjeta"]);
                            y.pag_tipocredito = dr_regs["tipocredito"].ToString();
                            y.pag_plazocredit = Mycls.toint(dr_regs["plazocredito"]);
                            y.pag_cuenta = dr_regs["cuenta"].ToString();
                            y.pag_codfinan = Mycls.toint(dr_regs["codfinanciero"]);
                            y.pag_num_tipo = dr_regs["tipodoc"].ToString();
                            y.pag_num_suc = Mycls.toint(dr_regs["sucursal"]);
                            y.pag_num_chdev = Mycls.tolng(dr_regs["documento"]);
                            y.pag_num_linea = Mycls.toint(dr_regs["linea"]);
                            // The deposit date is set only when the row holds a valid date.
                            // Otherwise the field keeps the value the new object was created with.
                            if (Mycls.isdatevalid(dr_regs["fdeposito"])) { y.pag_fdeposito = Mycls.todate(dr_regs["fdeposito"]); }
                            y.pag_ret_base = Mycls.todec(dr_regs["baseret"]);
                            y.pag_ret_prc = Mycls.todec(dr_regs["prc"]);
                            y.pag_valor = Mycls.todec(dr_regs["valor"]);
                            // Only "EFE" and "CHE" payments carry their value as abonos and are
                            // marked with pag_pag_dep 1.
                            if (dr_regs["tipopago"].ToString() == "EFE" || dr_regs["tipopago"].ToString() == "CHE") { y.pag_abonos = Mycls.todec(dr_regs["valor"]); y.pag_pag_dep = 1; }
                            // For "RNT" and "IVA" document types, the line also records the
                            // invoice date and the invoice's establishment, point and sequence
                            // numbers.
                            if (dr_regs["tipodoc"].ToString() == "RNT" || dr_regs["tipodoc"].ToString() == "IVA")
                            {
                                y.pag_ret_emision = Mycls.todate(txt_fecha.Value);
                                y.pag_ret_factestb = Mycls.toint(txt_doc_estab.Value);
                                y.pag_ret_factloc = Mycls.toint(txt_doc_ptoemi.Value);
                                y.pag_ret_factsec = Mycls.tolng(txt_doc_secuencial.Value);
                            }
                            y.pag_cta_caja = txt_caja.Text;
                            y.pag_anexo = 0;
                            y.pag_procesar = 1;
                            x.cxc_pagos.Add(y);
                            // The filter is built from an integer, so the Select expression needs
                            // no quoting. At most one row per code exists because new codes are
                            // added only when none is found.
                            DataRow[] drreg = dtfpagos.Select("formapago=" + Mycls.toint(dr_regs["codfinanciero"]).ToString());
                            if (drreg.Length != 0)
                            {
                                drreg[0]["valor"] = Mycls.todec(drreg[0]["valor"]) + Mycls.todec(dr_regs["valor"]);
                            }
                            else
                            {
                                dtfpagos.Rows.Add(Mycls.toint(dr_regs["codfinanciero"]), Mycls.todec(dr_regs["valor"]));
                            }
                        }
                    }
                    else
                    {
                        // Without a payment breakdown, a cash amount above 0 becomes one "EFE"
                        // line with financing code 1 and pag_procesar 0. A zero amount adds no
                        // line at all.
                        if (Mycls.todec(txt_pagos_efectivo.Value) > 0)
                        {
                            SamServer.mod_cxc_pagos y = new SamServer.mod_cxc_pagos();
                            y.pag_sucursal = sucursal;
                            y.pag_tipo = txt_tipo.Text;
                            y.pag_numero = 0;
                            y.pag_linea = id + 1;
                            id++;
                            y.pag_fecha = Mycls.todate(txt_fecha.Value);
                            y.pag_cliente = Mycls.tolng(txt_cliente.Value);
                            y.pag_cliente_id = m_txt_cliente_doc;
                            y.pag_usuario = sam3_core.m_usersession.usuario;
                            y.pag_tippago = "EFE";
                            y.pag_posfecha = 0;
                            y.pag_banco = 0;
                            y.pag_tarjeta = 0;
                            y.pag_tipocredito = "";
                            y.pag_cuenta = "";
                            y.pag_codfinan = 1;
                            y.pag_num_tipo = "";
                            y.pag_num_suc = 0;
                            y.pag_num_chdev = 0;
                            y.pag_num_linea = 0;
                            y.pag_ret_base = 0;
                            y.pag_ret_prc = 0;
                            y.pag_valor = Mycls.todec(txt_pagos_efectivo.Value);
                            y.pag_abonos = Mycls.todec(txt_pagos_efectivo.Value);
                            y.pag_pag_dep = 1;
                            y.pag_cta_caja = txt_caja.Text;
                            y.pag_anexo = 0;
                            y.pag_procesar = 0;
                            x.cxc_pagos.Add(y);
                            DataRow[] drreg = dtfpagos.Select("formapago=1");
                            if (drreg.Length != 0)
                            {
                                drreg[0]["valor"] = Mycls.todec(drreg[0]["valor"]) + Mycls.todec(txt_pagos_efectivo.Value);
                            }
                            else
                            {
                                dtfpagos.Rows.Add(1, Mycls.todec(txt_pagos_efectivo.Value));
                            }
                        }
                    }
                    // Overpayment produces a "CAM" line for the difference, and that difference is
                    // taken off the code 1 total. Example: total 100 and payments 120 give a CAM
                    // line of 20 and reduce the code 1 row by 20. If there is no code 1 row, a row
                    // of -20 is added.
                    if (Mycls.todec(txt_pagos_total.Value) > Mycls.todec(txt_total_factura.Value))
                    {
                        SamServer.mod_cxc_pagos y = new SamServer.mod_cxc_pagos();
                        y.pag_sucursal = sucursal;
                        y.pag_tipo = txt_tipo.Text;
                        y.pag_numero = 0;
                        y.pag_linea = id + 1;
                        id++;
                        y.pag_fecha = Mycls.todate(txt_fecha.Value);
                        y.pag_cliente = Mycls.tolng(txt_cliente.Value);
                        y.pag_cliente_id = m_txt_cliente_doc;
                        y.pag_usuario = sam3_core.m_usersession.usuario;
                        y.pag_tippago = "CAM";
                        y.pag_posfecha = 0;
                        y.pag_banco = 0;
                        y.pag_tarjeta = 0;
                        y.pag_tipocredito = "";
                        y.pag_cuenta = "";
                        y.pag_codfinan = 1;
                        y.pag_num_tipo = "";
                        y.pag_num_suc = 0;
                        y.pag_num_chdev = 0;
                        y.pag_num_linea = 0;
                        y.pag_ret_base = 0;
                        y.pag_ret_prc = 0;
                        y.pag_valor = Mycls.todec(txt_pagos_total.Value) - Mycls.todec(txt_total_factura.Value);
                        y.pag_abonos = Mycls.todec(txt_pagos_total.Value) - Mycls.todec(txt_total_factura.Value);
                        y.pag_pag_dep = 1;
                        y.pag_cta_caja = txt_caja.Text;
                        y.pag_anexo = 0;
                        y.pag_procesar = 0;
                        x.cxc_pagos.Add(y);
                        DataRow[] drreg = dtfpagos.Select("formapago=1");
                        if (drreg.Length != 0)
                        {
                            drreg[0]["valor"] = Mycls.todec(drreg[0]["valor"]) - ((Mycls.todec(txt_pagos_total.Value) - Mycls.todec(txt_total_factura.Value)));
                        }
                        else
                        {
                            dtfpagos.Rows.Add(1, -((Mycls.todec(txt_pagos_total.Value) - Mycls.todec(txt_total_factura.Value))));
                        }
                    }
                    // Each summarized code becomes one payment-form record with plazo 0, using the
                    // same emission-type rule as the header.
                    foreach (DataRow dr_regs in dtfpagos.Rows)
                    {
                        SamServer.mod_fact_fact_fpago c = new SamServer.mod_fact_fact_fpago();
                        c.facact_sucursal = sucursal;
                        c.facact_tipo = txt_tipo.Text;
                        c.facact_numero = 0;
                        c.facact_codfinan = Mycls.toint(dr_regs["formapago"]);
                        c.facact_fechafact = Mycls.todate(txt_fecha.Value);
                        c.facact_clientid = m_txt_cliente_doc;
                        c.facact_tipoemi = txt_autorizacion.Text == "0000000000" ? "E" : "F";
                        c.facact_tal_doc = txt_doc_tipo.Text;
                        c.facact_plazo = 0;
                        c.facact_valor = Mycls.todec(dr_regs["valor"]);
                        x.fact_fact_fpago.Add(c);
                    }
                }
                else
                {
                    // Each financing entry is added only when both its code and its value are
                    // above 0, so zero, one or two records are possible. Both use the same term:
                    // cuotas × días + gracia. Example: 3 instalments of 30 days plus 5 days of
                    // grace give 95.
                    if (Mycls.toint(txt_fpfinan1_code.Value) > 0 && (Mycls.todec(txt_fpfinan1_valor.Value) > 0))
                    {
                        SamServer.mod_fact_fact_fpago c = new SamServer.mod_fact_fact_fpago();
                        c.facact_sucursal = sucursal;
                        c.facact_tipo = txt_tipo.Text;
                        c.facact_numero = 0;
                        c.facact_codfinan = Mycls.toint(txt_fpfinan1_code.Value);
                        c.facact_fechafact = Mycls.todate(txt_fecha.Value);
                        c.facact_clientid = m_txt_cliente_doc;
                        c.facact_tipoemi = txt_autorizacion.Text == "0000000000" ? "E" : "F";
                        c.facact_tal_doc = txt_doc_tipo.Text;
                        c.facact_plazo = m_fpago_cuotas * m_fpago_dias + m_fpago_gracia;
                        c.facact_valor = Mycls.todec(txt_fpfinan1_valor.Value);
                        x.fact_fact_fpago.Add(c);
                    }
                    if (Mycls.toint(txt_fpfinan2_code.Value) > 0 && (Mycls.todec(txt_fpfinan2_valor.Value) > 0))
                    {
                        SamServer.mod_fact_fact_fpago c = new SamServer.mod_fact_fact_fpago();
                        c.facact_sucursal = sucursal;
                        c.facact_tipo = txt_tipo.Text;
                        c.facact_numero = 0;
                        c.facact_codfinan = Mycls.toint(txt_fpfinan2_code.Value);
                        c.facact_fechafact = Mycls.todate(txt_fecha.Value);
                        c.facact_clientid = m_txt_cliente_doc;
                        c.facact_tipoemi = txt_autorizacion.Text == "0000000000" ? "E" : "F";
                        c.facact_tal_doc = txt_doc_tipo.Text;
                        c.facact_plazo = m_fpago_cuotas * m_fpago_dias + m_fpago_gracia;
                        c.facact_valor = Mycls.todec(txt_fpfinan2_valor.Value);
                        x.fact_fact_fpago.Add(c);
                    }
                }
                // Only actas marked seleccionado = 1 are sent. The objects from list_actas are
                // added to the payload directly.
                if (list_actas.Count > 0)
                {
                    foreach (SamServer.mod_fact_fact_actas item in list_actas)
                    { if (item.seleccionado == 1) { x.fact_fact_actas.Add(item); } }
                }

                SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
                // The whole payload is posted to the save call. A valid response's content is
                // deserialized into the summary, whose number and coupon count are used for
                // printing. An invalid response leaves the flag false, so the form stays open.
                mod_apiresp r = await clscom.Api_Post(x, "srv_fact", "fact_trans_factura_data_save", "", true, e_servidor.local);
                if (r.valido)
                {
                    resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(r.content);
                    grabadocorrectamente = true;

                }
                // The spinner is stopped here whatever the outcome. The failure path at the end
                // stops it again and turns the button back on.
                loadcircle.Stop();
                if (grabadocorrectamente)
                {
                    // The invoice list is reloaded only when FormaGetObj returns that form.
                    fact_trans_facturas facturas = (fact_trans_facturas)sam3_core.FormaGetObj("fact_trans_facturas");
                    if (facturas != null)
                        facturas.Lista_Cargar(true);
                    // Printing is offered only when creating a new invoice. The prompt text
                    // follows the same ten-zeros authorization test used for the emission type.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno(txt_autorizacion.Text == "0000000000" ? "Imprimir comprobante de factura?" : "Imprimir factura?"))
                        {
                            // The print query is built from the type, the branch and the number
                            // returned by the server, not from the 0 sent in the payload.
                            string sql = "tipo=" + txt_tipo.Text + "&suc=" + sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            clscom.Report_Init("srv_fact", "fact_trans_factura_print", sql, "fact_fact_head", "totales", "", "");
                            clscom.Report_PrintExt2("", "", false, true);
                        }
                        // Coupons are printed without asking whenever the summary reports at least
                        // one. This call passes false where the invoice print passes true.
                        if (resumen.fbres_cupones > 0)
                        {
                            string sql = "tipo=" + txt_tipo.Text + "&suc=" + sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            clscom.Report_Init("srv_fact", "fact_trans_factura_printcupon", sql, "fact_cupones", "", "", "");
                            clscom.Report_PrintExt2("", "", false,false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error raised after a successful save, for example while printing, leaves
                // grabadocorrectamente true, so the form still closes below.
                clscom.msgerror_ex(ex);
            }

            // Only a successful save closes the form, after setting m_mustclose. On failure the
            // form keeps all entered data and the save button is turned back on so the user can
            // retry.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                cmd_grabar.Enabled = true;
                loadcircle.Stop();
            }
        }

    }
}
