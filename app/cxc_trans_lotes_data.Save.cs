/*
 * Validates and saves a batch of card vouchers received for one customer, and keeps the voucher
 * grid consistent while it is edited. VerificarAlGrabar checks the header, the lot rows in
 * grid_lotes and the payment rows in grid_pagos. cmd_grabar_Click confirms with the user and runs
 * that check, then builds a grp_cxc_notas from the text boxes and both grids and posts it to the
 * server. On success it refreshes the list form, offers to print when creating, and closes. The
 * grid_detalle handlers act on grid_lotes: they skip columns that cannot be selected, drop
 * unvalidated rows once the cursor leaves them, and recompute commission, partial and amount to
 * receive after an edit, calling GridDetalle_Sumatoria to refresh totals.
 */
using SamServer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class cxc_trans_lotes_data : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order and stops at the first one that fails: customer,
        /// reference lot, partial against total payments, each lot row, each payment row, then
        /// retention consistency. Each failure shows a message, usually moves focus to the
        /// offending control or row, and returns false. Any exception is shown and also yields
        /// false, so the save never proceeds after an error here.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            try
            {
                int cod_suc = Mycls.toint(txt_sucursal.Value);


                if (Mycls.tolng(txt_cliente.Value) == 0)
                {
                    clscom.msgexcl("Debe seleccionar un cliente.", "");
                    txt_cliente.Focus();
                    return false;
                }
                if (Mycls.tolng(txt_ref.Value) == 0)
                {
                    clscom.msgexcl("Debe indicar un lote referencial.", "");
                    txt_ref.Focus();
                    return false;
                }
                // The two decimals must match exactly, with no tolerance, so 100.00 against 99.99
                // blocks the save.
                if (Mycls.todec(txt_parcial.Value)!=Mycls.todec(txt_totalpagos.Value))
                {
                    clscom.msgexcl("El valor parcial debe ser igual al total de pagos.", "");
                    return false;
                }
                bool existedocsret = false;
                decimal ret_fte = 0;
                decimal ret_iva = 0;
                decimal efepag = 0;
                decimal chepag = 0;
                decimal vrdpag = 0;
                // Like every grid loop in this file, this starts at row 1. A row with a document
                // number must have a positive amount to receive, and a row with an amount must
                // have a document number. A row with neither passes untouched, and the save loop
                // later skips it.
                for (int i = 1; i < grid_lotes.Rows.Count; i++)
                {
                    // The single & evaluates both conversions every time; the result is the same
                    // as with &&.
                    if (Mycls.tolng(grid_lotes[i, "numerosam"]) > 0 & Mycls.todec(grid_lotes[i, "recibir"]) <= 0)
                    {
                        grid_lotes.Focus();
                        grid_lotes.Row = i;
                        clscom.msgexcl("Valor a recibir no es válido.", "");
                        return false;
                    }
                    if (Mycls.tolng(grid_lotes[i, "numerosam"]) == 0 & Mycls.todec(grid_lotes[i, "recibir"]) > 0)
                    {
                        grid_lotes.Focus();
                        grid_lotes.Row = i;
                        clscom.msgexcl("Debe indicar un documento válido para esta operación.", "");
                        return false;
                    }
                }
                //validar pagos
                for (int i = 1; i < grid_pagos.Rows.Count; i++)
                {
                    // A null cell would make ToString throw; the catch below turns that into a
                    // false result.
                    string tip = grid_pagos[i, "tipopago"].ToString();
                    if (tip != "")
                    {
                        // These four payment types are refused outright, and the offending row is
                        // selected before the message is shown.
                        if (tip == "AFU" || tip == "ANT" || tip == "DEV" || tip == "EMP")
                        {
                            grid_pagos.Row = i;
                            grid_pagos.Focus();
                            clscom.msgexcl("Transacción contiene formas de pago no aceptadas (" + tip + ")", "");
                            return false;
                        }
                        // Rows whose document type is RNT or IVA are retention documents. Only
                        // existedocsret feeds the check below; the per-type sums gathered in this
                        // loop are not compared to anything.
                        if (grid_pagos[i, "tipodoc"].ToString() == "RNT" || grid_pagos[i, "tipodoc"].ToString() == "IVA")
                        {
                            existedocsret = true;
                            if (grid_pagos[i, "tipodoc"].ToString() == "RNT")
                                ret_fte += Mycls.todec(grid_pagos[i, "valor"]);
                            if (grid_pagos[i, "tipodoc"].ToString() == "IVA")
                                ret_iva += Mycls.todec(grid_pagos[i, "valor"]);
                        }
                        if (grid_pagos[i, "tipopago"].ToString() == "EFE")
                            efepag += Mycls.todec(grid_pagos[i, "valor"]);
                        if (grid_pagos[i, "tipopago"].ToString() == "CHE")
                            chepag += Mycls.todec(grid_pagos[i, "valor"]);
                        if (grid_pagos[i, "tipopago"].ToString() == "LOT")
                            vrdpag += Mycls.todec(grid_pagos[i, "valor"]);
                    }

                }
                // Retentions must appear on both sides or on neither. If any payment row is a
                // retention document, at least one of the header retention totals must be
                // non-zero. Otherwise both totals must not be positive, so a header retfte of 5
                // with no RNT or IVA payment row fails.
                if (existedocsret)
                {
                    if (Mycls.todec(txt_retiva.Value) == 0 && Mycls.todec(txt_retfte.Value) == 0)
                    {
                        grid_pagos.Focus();
                        clscom.msgexcl("Existen retenciones en pagos, pero no en documentos.", "");
                        return false;
                    }

                }
                else if (Mycls.todec(txt_retiva.Value) > 0 || Mycls.todec(txt_retfte.Value) > 0)
                {
                    grid_lotes.Focus();
                    clscom.msgexcl("Existen retenciones en documentos, pero no en pagos.", "");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation, then validates, so a refused confirmation never runs the checks.
        /// The save and cancel buttons stay disabled while the server call is awaited, which stops
        /// a second click from posting the batch twice.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Grabar lote de vouchers?", ""))
            {
                return;
            }
            if (!VerificarAlGrabar())
            {
                return;
            }

            bool grabadocorrectamente = false;
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;
            try
            {

                grp_cxc_notas x = new grp_cxc_notas();
                x.cxc_notas = new mod_cxc_notas();
                x.cxc_notas_det = new System.Collections.Generic.List<mod_cxc_notas_det>();
                x.cxc_lotes = new System.Collections.Generic.List<mod_cxc_lotes>();
                x.cxc_pagos = new System.Collections.Generic.List<mod_cxc_pagos>();

                // The spinner is stopped only on the failure path at the end; on success the form
                // closes with it still running.
                loadcircle.Start();
                int cod_suc = Mycls.toint(txt_sucursal.Value);
                decimal total_ret = 0;
                decimal total_iva = 0;
                for (int i = 1; i < grid_pagos.Rows.Count; i++)
                {
                    if (grid_pagos[i, "tipodoc"].ToString() == "RNT" || grid_pagos[i, "tipodoc"].ToString() == "IVA")
                    {
                        if (grid_pagos[i, "tipodoc"].ToString() == "RNT")
                            total_ret += Mycls.todec(grid_pagos[i, "baseret"]);
                        if (grid_pagos[i, "tipodoc"].ToString() == "IVA")
                            total_iva += Mycls.todec(grid_pagos[i, "baseret"]);
                    }
                }

                // Header of the note. Diary number, retention-document fields and anticipo are
                // fixed at zero or empty, and not_pagado is always 1. The totals come straight
                // from the header text boxes that VerificarAlGrabar already checked.
                x.cxc_notas.not_sucursal = cod_suc;
                x.cxc_notas.not_tipo = txt_tipotrans.Text;
                x.cxc_notas.not_numero = Mycls.tolng(txt_numero.Value);
                x.cxc_notas.not_diario = 0;
                x.cxc_notas.not_cliente = Mycls.tolng(txt_cliente.Value);
                x.cxc_notas.not_cliente_nombre = txt_cliente_nombre.Text;
                x.cxc_notas.not_fecha = Mycls.todate(txt_fecha.Value);
                x.cxc_notas.not_hora = Mycls.totime_dat(txt_hora.Value);
                x.cxc_notas.not_numref = Mycls.tolng(txt_ref.Value);
                x.cxc_notas.not_usuario = sam3_core.m_usersession.usuario;
                x.cxc_notas.not_cta_caja = txt_caja.Text;
                x.cxc_notas.not_concepto = txt_concepto.Text;
                x.cxc_notas.not_ret_establ = 0;
                x.cxc_notas.not_ret_local = 0;
                x.cxc_notas.not_ret_secuen = 0;
                x.cxc_notas.not_ret_aut = "";
                x.cxc_notas.not_ret_factestb = 0;
                x.cxc_notas.not_ret_factloc = 0;
                x.cxc_notas.not_ret_factsec = 0;
                x.cxc_notas.not_pagos = Mycls.todec(txt_totalpagos.Value);
                x.cxc_notas.not_totbase = Mycls.todec(txt_voucher.Value);
                x.cxc_notas.not_comision = Mycls.todec(txt_comision.Value);
                x.cxc_notas.not_facturas = Mycls.todec(txt_parcial.Value);
                x.cxc_notas.not_ret_fte = Mycls.todec(txt_retfte.Value);
                x.cxc_notas.not_ret_iva = Mycls.todec(txt_retiva.Value);
                x.cxc_notas.not_pagado = 1;
                x.cxc_notas.not_anticipo = 0;

                // Only rows with both a document number and a positive amount to receive become
                // lot records. lote_doc_linea is the grid row index, so if rows 1 and 3 qualify
                // and row 2 does not, the lines saved are 1 and 3, with a gap.
                for (int i = 1; i < grid_lotes.Rows.Count; i++)
                {
                    if (Mycls.tolng(grid_lotes[i, "numerosam"]) > 0 & Mycls.todec(grid_lotes[i, "recibir"]) > 0)
                    {
                        mod_cxc_lotes lote = new mod_cxc_lotes();
                        lote.lote_doc_tipo = txt_tipotrans.Text;
                        lote.lote_doc_suc = cod_suc;
                        lote.lote_doc_num = Mycls.tolng(txt_numero.Value);
                        lote.lote_doc_linea = i;
                        lote.lote_cliente = Mycls.tolng(txt_cliente.Value);
                        lote.lote_fecha = Mycls.todate(txt_fecha.Value);
                        lote.lote_hora = Mycls.totime_dat(txt_hora.Value);
                        lote.lote_cr_doc_tipo = grid_lotes[i, "tipo"].ToString();
                        lote.lote_cr_doc_suc = Mycls.toint(grid_lotes[i, "suc"]);
                        lote.lote_cr_doc_num = Mycls.tolng(grid_lotes[i, "numerosam"]);
                        lote.lote_cr_doc_linea = Mycls.toint(grid_lotes[i, "linea"]);
                        // Document value and balance to pay are both taken from the voucher
                        // column.
                        lote.lote_doc_valor = Mycls.todec(grid_lotes[i, "voucher"]);
                        lote.lote_saldoxpagar = Mycls.todec(grid_lotes[i, "voucher"]);
                        lote.lote_comision_prc = Mycls.todec(grid_lotes[i, "prccomision"]);
                        lote.lote_comision = Mycls.todec(grid_lotes[i, "comision"]);
                        lote.lote_ret_fte = Mycls.todec(grid_lotes[i, "retfte"]);
                        lote.lote_ret_iva = Mycls.todec(grid_lotes[i, "retiva"]);
                        lote.lote_parcial = Mycls.todec(grid_lotes[i, "parcial"]);
                        x.cxc_lotes.Add(lote);
                    }
                }
                // A payment row is sent only if its type is non-blank after trimming and its value
                // is positive. As with lots, pag_linea is the grid row index. This filter trims
                // the type, while the validation loop compared the untrimmed text to "".
                for (int i = 1; i < grid_pagos.Rows.Count; i++)
                {
                    if (grid_pagos[i, "tipopago"].ToString().Trim() != "" && Mycls.todec(grid_pagos[i, "valor"]) > 0)
                    {
                        mod_cxc_pagos pago = new mod_cxc_pagos();
                        pago.pag_sucursal = cod_suc;
                        pago.pag_tipo = txt_tipotrans.Text;
                        pago.pag_numero = Mycls.tolng(txt_numero.Value);
                        pago.pag_linea = i;
                        pago.pag_fecha = Mycls.todate(txt_fecha.Value);
                        pago.pag_cliente = Mycls.tolng(txt_cliente.Value);
                        pago.pag_usuario = sam3_core.m_usersession.usuario;
                        pago.pag_tippago = grid_pagos[i, "tipopago"].ToString();
                        pago.pag_codfinan = 1;
                        pago.pag_banco = Mycls.toint(grid_pagos[i, "institucion"]);
                        pago.pag_tarjeta = 0;
                        pago.pag_tipocredito = "";
                        pago.pag_plazocredit = 0;
                        pago.pag_cuenta = grid_pagos[i, "cuenta"].ToString();
                        pago.pag_num_tipo = grid_pagos[i, "tipodoc"].ToString();
                        pago.pag_num_suc = 0;
                        pago.pag_num_chdev = Mycls.tolng(grid_pagos[i, "documento"]);
                        pago.pag_num_linea = 0;
                        pago.pag_posfecha = 0;
                        pago.pag_cliente_id = m_clienteid;
                        pago.pag_ret_establ = 0;
                        pago.pag_ret_local = 0;
                        pago.pag_ret_secuen = 0;
                        pago.pag_ret_aut = "";
                        pago.pag_ret_factestb = 0;
                        pago.pag_ret_factloc = 0;
                        pago.pag_ret_factsec = 0;
                        pago.pag_ret_base = 0;
                        pago.pag_ret_prc = 0;
                        // Value and abonos both carry the full row value, so each payment is
                        // recorded as fully applied.
                        pago.pag_valor = Mycls.todec(grid_pagos[i, "valor"]);
                        pago.pag_abonos = Mycls.todec(grid_pagos[i, "valor"]);
                        pago.pag_pag_dep = 1;
                        pago.pag_cta_caja = txt_caja.Text;
                        pago.pag_anexo = 0;
                        pago.pag_procesar = 1;
                        x.cxc_pagos.Add(pago);
                    }
                }
                SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
                // esnuevo is "1" when the form is in create mode and "0" otherwise. A response
                // that is not valid leaves grabadocorrectamente false, which re-enables the
                // buttons below. A valid response is read as a summary whose type, branch and
                // number identify the saved transaction.
                mod_apiresp resp = await clscom.Api_Post(x, "srv_cxc", "cxc_trans_lotes_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (resp.valido)
                {
                    resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(resp.content);
                    grabadocorrectamente = true;
                }


                if (grabadocorrectamente)
                {
                    // If the list form is open, it is reloaded so the new or changed batch shows
                    // without a manual refresh.
                    cxc_trans_lotes frmula = (cxc_trans_lotes)sam3_core.FormaGetObj("cxc_trans_lotes");
                    if (frmula != null)
                        frmula.Lista_Cargar(true);
                    // Printing is offered only for a new transaction.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno("Imprimir transacción?",""))
                        {
                            
                            // Built from the server summary, not the text boxes; for branch 1 and
                            // number 25 the filter reads tipo=<type>&suc=1&num=25.
                            string fil = "tipo=" + resumen.fbres_tipo + "&suc=" + resumen.fbres_sucursal.ToString() + "&num=" + resumen.fbres_numero.ToString();
                            clscom.Report_Init("srv_cxc", "cxc_trans_lotes_print",fil,"cxc_notas", "cxc_notas_det","cxc_pagos","");
                            clscom.Report_PrintExt2("", "");
                        }

                    }

                }




            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached both after normal completion and after an exception. Only a confirmed save
            // sets m_mustclose and closes the form. Every other outcome stops the spinner and
            // gives the buttons back so the user can correct and retry.
            if (grabadocorrectamente == true)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }
        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        /// <summary>
        /// Applies only below row 0. When the target column is not selectable, the move is
        /// cancelled and the selection jumps in the direction of travel. Moving from column 2 to a
        /// locked column 3 goes to the next selectable column, and moving from 4 to 3 goes to the
        /// previous one.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (GridDetalle_IsColSelectable(e.NewRange.c1) == false)
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                        GridDetalle_SelectNextCol(e.NewRange.c1);
                    else
                        GridDetalle_SelectPrevCol(e.NewRange.c1);
                }
            }
        }

        /// <summary>
        /// Fires only when the row changes. The row just left is removed if it lies within the data
        /// rows, has a non-null document number and is not marked valido = 1, and the totals are
        /// then recomputed. A half-entered document therefore disappears as soon as the cursor
        /// leaves it.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_lotes.Rows.Count - 1)
                {
                    if (grid_lotes[e.OldRange.r1, "numerosam"] != null)
                    {
                        if (Mycls.toint(grid_lotes[e.OldRange.r1, "valido"]) != 1)
                        {
                            grid_lotes.RemoveItem(e.OldRange.r1);
                            GridDetalle_Sumatoria();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Editing is refused for any column GridDetalle_IsColModifiable rejects, so the
        /// recalculation below only ever sees edits to allowed columns.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (GridDetalle_IsColModifiable(e.Col) == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Works on the grid's current row, not e.Row, and flags the detail as edited for any
        /// column. Totals are refreshed only for the four handled columns.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

            m_detalle_editado = true;
            decimal voucher = Mycls.todec(grid_lotes[grid_lotes.Row, "voucher"]);
            // Percentage edited: commission is recomputed from it. For voucher 200 and 2.5
            // percent, commission = round(200 × 0.025, 2) = 5.00 and parcial = 195. With retfte 2
            // and retiva 3, recibir = 200 − 5 − 5 = 190.
            if (e.Col == grid_lotes.Cols["prccomision"].Index)
            {
                decimal prccom = Mycls.todec(grid_lotes[grid_lotes.Row, "prccomision"]);
                decimal vrcom = Mycls.round(voucher * (prccom / 100), 2);
                grid_lotes[grid_lotes.Row, "comision"] = vrcom;
                grid_lotes[grid_lotes.Row, "parcial"] = voucher - vrcom;
                decimal ret_fte = Mycls.todec(grid_lotes[grid_lotes.Row, "retfte"]);
                decimal ret_iva = Mycls.todec(grid_lotes[grid_lotes.Row, "retiva"]);
                grid_lotes[grid_lotes.Row, "recibir"] = voucher - vrcom - (ret_fte + ret_iva);
                GridDetalle_Sumatoria();
            }
            else if (e.Col == grid_lotes.Cols["comision"].Index)
            {
                decimal vrcom = Mycls.todec(grid_lotes[grid_lotes.Row, "comision"]);
                decimal prccom = voucher != 0 ? Mycls.round((vrcom / voucher) * 100, 2) : 0;
                grid_lotes[grid_lotes.Row, "prccomision"] = prccom;
                grid_lotes[grid_lotes.Row, "parcial"] = voucher - vrcom;
                decimal ret_fte = Mycls.todec(grid_lotes[grid_lotes.Row, "retfte"]);
                decimal ret_iva = Mycls.todec(grid_lotes[grid_lotes.Row, "retiva"]);
                grid_lotes[grid_lotes.Row, "recibir"] = voucher - vrcom - (ret_fte + ret_iva);
                GridDetalle_Sumatoria();
            }
            else if (e.Col == grid_lotes.Cols["retfte"].Index || e.Col == grid_lotes.Cols["retiva"].Index)
            {
                decimal vparcial = Mycls.todec(grid_lotes[grid_lotes.Row, "parcial"]);
                decimal ret_fte = Mycls.todec(grid_lotes[grid_lotes.Row, "retfte"]);
                decimal ret_iva = Mycls.todec(grid_lotes[grid_lotes.Row, "retiva"]);
                grid_lotes[grid_lotes.Row, "recibir"] = vparcial - (ret_fte + ret_iva);
                GridDetalle_Sumatoria();
            }


        }

        private void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }
    }
}
