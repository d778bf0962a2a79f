/*
 * Saves a receivable collection note and handles the edit rules of its detail grid. After the user
 * confirms and the form validates, the save handler builds one grp_cxc_notas package: a header
 * from the form fields, detail lines from grid_detalle and payment lines from grid_pagos. It posts
 * the package to the server, refreshes the open cxc_trans_cobros list and offers printing for new
 * notes. The grid handlers steer the cursor away from columns that can't be selected, remove rows
 * not marked valid once the cursor leaves them, and check each edited payment amount against the
 * row balance.
 */
using System;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using tormerix;
using SamServer;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : System.Windows.Forms.Form
    {

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first; answering no returns before anything on the form has
            // changed.
            if (!clscom.msgyesno("Grabar Nota de cobro?", ""))
            {
                return;
            }

            // Validation runs before the buttons are disabled, so a failed check leaves the form
            // fully usable with no re-enabling needed.
            if (!VerificarAlGrabar())
            {
                return;
            }

            // This flag decides the ending: true closes the form, false stops the spinner and
            // re-enables the buttons.
            bool grabadocorrectamente;

            grabadocorrectamente = false;
            // Both buttons are disabled while the request is awaited, so a second click can't
            // start another save or cancel midway.
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;

            try
            {
                // Header, detail list and payment list travel together in this one object and are
                // sent in a single post.
                grp_cxc_notas x = new grp_cxc_notas();
                x.cxc_notas = new mod_cxc_notas();
                x.cxc_notas_det = new List<mod_cxc_notas_det>();
                x.cxc_pagos = new List<mod_cxc_pagos>();

                // The spinner is stopped only on the failure path; on success the form closes
                // instead.
                loadcircle.Start();

                // The branch is read once and reused for the header, every detail line and every
                // payment line.
                var suc = Mycls.toint(txt_sucursal.Value);

                decimal fte;
                decimal iva;
                fte = 0;
                iva = 0;

                // Sums retention bases from the payment grid, starting at row 1 to skip row 0.
                // Rows with a blank payment type or a zero base are ignored, RNT bases go to fte,
                // IVA bases go to iva, and any other document type adds nothing. Example: rows RNT
                // 100, IVA 12 and RNT 50 give fte 150 and iva 12.
                for (var i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                {
                    if (grid_pagos[i, "tipopago"].ToString().Trim() != "")
                    {
                        if ((Mycls.todec(grid_pagos[i, "baseret"]) > 0))
                        {
                            if (grid_pagos[i, "tipodoc"].ToString() == "RNT" || grid_pagos[i, "tipodoc"].ToString() == "IVA")
                            {
                                if (grid_pagos[i, "tipodoc"].ToString() == "RNT")
                                {
                                    fte = fte + Mycls.todec(grid_pagos[i, "baseret"]);
                                }

                                if (grid_pagos[i, "tipodoc"].ToString() == "IVA")
                                {
                                    iva = iva + Mycls.todec(grid_pagos[i, "baseret"]);
                                }
                            }
                        }
                    }
                    
                }


                x.cxc_notas.not_sucursal = suc;
                x.cxc_notas.not_tipo = txt_tipotrans.Text;
                x.cxc_notas.not_numero = Mycls.tolng(txt_numero.Value);
                x.cxc_notas.not_diario = 0;
                x.cxc_notas.not_cliente = Mycls.tolng(txt_cliente.Value);
                x.cxc_notas.not_cliente_nombre = txt_cliente_nombre.Text;
                x.cxc_notas.not_fecha = Mycls.todate(txt_fecha.Value);
                x.cxc_notas.not_hora = Mycls.totime_dat(txt_hora.Value);
                x.cxc_notas.not_usuario = sam3_core.m_usersession.usuario;
                x.cxc_notas.not_cta_caja = txt_caja.Text;
                x.cxc_notas.not_concepto = txt_concepto.Text;
                x.cxc_notas.not_ret_establ = Mycls.toint(txt_ret_estab.Value);
                x.cxc_notas.not_ret_local = Mycls.toint(txt_ret_punto.Value);
                x.cxc_notas.not_ret_secuen = Mycls.tolng(txt_ret_secuencial.Value);
                x.cxc_notas.not_ret_aut = txt_ret_auth.Text;

                // The retention emission date is set only when the field holds a valid date;
                // otherwise the property keeps its default.
                if (Mycls.isdatevalid(txt_ret_emision.Value))
                {
                    x.cxc_notas.not_ret_emision = Mycls.todate(txt_ret_emision.Value);
                }

                x.cxc_notas.not_ret_factestb = Mycls.toint(txt_fact_estab.Value);
                x.cxc_notas.not_ret_factloc = Mycls.toint(txt_fact_punto.Value);
                x.cxc_notas.not_ret_factsec = Mycls.tolng(txt_fact_secuencial.Value);

                x.cxc_notas.not_pagos = Mycls.todec(txt_totalabonos.Value);
                x.cxc_notas.not_facturas = Mycls.todec(txt_totaldocumentos.Value);
                x.cxc_notas.not_ret_fte = fte;
                x.cxc_notas.not_ret_iva = iva;

                // Compares total payments with total documents. With payments 100 and documents
                // 100, not_pagado is 1 and not_anticipo is 0. With 120 against 100, not_pagado is
                // 0 and not_anticipo is 1. When payments are below documents, both are 0.
                x.cxc_notas.not_pagado = (Mycls.todec(txt_totalabonos.Value) == Mycls.todec(txt_totaldocumentos.Value)) ? 1 : 0;

                x.cxc_notas.not_anticipo = (Mycls.todec(txt_totalabonos.Value) > Mycls.todec(txt_totaldocumentos.Value)) ? 1 : 0;

                //detalle

                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if ((Mycls.tolng(grid_detalle[i, "numerosam"]) > 0) && Mycls.todec(grid_detalle[i, "apagar"]) > 0)
                    {
                        var detalle_cobros = new mod_cxc_notas_det();
                        detalle_cobros.notd_doc_suc = suc;
                        detalle_cobros.notd_doc_tipo = txt_tipotrans.Text;
                        detalle_cobros.notd_doc_num = Mycls.tolng(txt_numero.Value);
                        detalle_cobros.notd_doc_linea = i;
                        detalle_cobros.notd_cliente = Mycls.tolng(txt_cliente.Value);
                        detalle_cobros.notd_fecha = Mycls.todate(txt_fecha.Value);
                        detalle_cobros.notd_hora = Mycls.totime_dat(txt_hora.Value);

                        // Keeps only the first character of the document type, so "RECAUDACION" is
                        // stored as "R".
                        detalle_cobros.notd_tipodoc = (grid_detalle[i, "tipodoc"]).ToString().Substring(0,1);
                        

                        detalle_cobros.notd_cr_doc_suc = Mycls.toint(grid_detalle[i, "suc"]);
                        detalle_cobros.notd_cr_doc_tipo = (grid_detalle[i, "tipo"]).ToString().Trim();
                        detalle_cobros.notd_cr_doc_num = Mycls.tolng(grid_detalle[i, "numerosam"]);
                        detalle_cobros.notd_cr_doc_linea = Mycls.toint(grid_detalle[i, "linea"]);

                        if (Mycls.isdatevalid(grid_detalle[i, "fechadoc"]))
                        {
                            detalle_cobros.notd_doc_fecha = Mycls.todate(grid_detalle[i, "fechadoc"]);
                        }

                        detalle_cobros.notd_doc_ref = grid_detalle[i, "referencia"].ToString().Trim();
                        detalle_cobros.notd_doc_valor = Mycls.todec(grid_detalle[i, "valordoc"]);
                        detalle_cobros.notd_saldoxpagar = Mycls.todec(grid_detalle[i, "saldo"]);
                        // The same amount to pay fills both the applied credit and the abonos of
                        // the line.
                        detalle_cobros.notd_cr_aplicar = Mycls.todec(grid_detalle[i, "apagar"]);
                        detalle_cobros.notd_abonos = Mycls.todec(grid_detalle[i, "apagar"]);
                        x.cxc_notas_det.Add(detalle_cobros);



                    }
                }

                //pagos

                for (var i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                {
                    // A payment row is saved only when its payment type is filled and its value is
                    // positive; its line number is again the grid row index.
                    if (grid_pagos[i, "tipopago"].ToString().Trim() != "" && Mycls.todec(grid_pagos[i, "valor"]) > 0)
                    {
                        var pago_cobros = new mod_cxc_pagos();
                        pago_cobros.pag_sucursal = suc;
                        pago_cobros.pag_tipo = txt_tipotrans.Text;
                        pago_cobros.pag_numero = Mycls.tolng(txt_numero.Value);
                        pago_cobros.pag_linea = i;
                        pago_cobros.pag_fecha = Mycls.todate(txt_fecha.Value);
                        
                        pago_cobros.pag_cliente = Mycls.tolng(txt_cliente.Value);
                        pago_cobros.pag_usuario = sam3_core.m_usersession.usuario;
                        pago_cobros.pag_tippago = grid_pagos[i, "tipopago"].ToString();
                        pago_cobros.pag_codfinan = Mycls.toint(grid_pagos[i, "codfinanciero"]);
                        pago_cobros.pag_banco = Mycls.toint(grid_pagos[i, "institucion"]);
                        pago_cobros.pag_tarjeta = Mycls.toint(grid_pagos[i, "tarjeta"]);
                        pago_cobros.pag_tipocredito = grid_pagos[i, "tipocredito"].ToString();
                        pago_cobros.pag_plazocredit = Mycls.toint(grid_pagos[i, "plazocredito"]);
                        pago_cobros.pag_cuenta = grid_pagos[i, "cuenta"].ToString();
                        pago_cobros.pag_num_tipo = grid_pagos[i, "tipodoc"].ToString();
                        pago_cobros.pag_num_suc = Mycls.toint(grid_pagos[i, "sucursal"]);
                        pago_cobros.pag_num_chdev = Mycls.tolng(grid_pagos[i, "documento"]);
                        pago_cobros.pag_num_linea = Mycls.toint(grid_pagos[i, "linea"]);
                        if (Mycls.isdatevalid(grid_pagos[i, "fdeposito"]))
                        {
                            pago_cobros.pag_fdeposito = Mycls.todate(grid_pagos[i, "fdeposito"]);
                        }

                        // The checkbox value is stored as 1 or 0.
                        pago_cobros.pag_posfecha = (Mycls.tobool(grid_pagos[i, "posfecha"])) ? 1 : 0;
                        pago_cobros.pag_cliente_id = m_clienteid;
                        // The retention and invoice reference fields from the header are copied
                        // onto every payment line.
                        pago_cobros.pag_ret_establ = Mycls.toint(txt_ret_estab.Value);
                        pago_cobros.pag_ret_local = Mycls.toint(txt_ret_punto.Value);
                        pago_cobros.pag_ret_secuen = Mycls.tolng(txt_ret_secuencial.Value);
                        pago_cobros.pag_ret_aut = txt_ret_auth.Text;

                        if (Mycls.isdatevalid(txt_ret_emision.Value))
                        {
                            pago_cobros.pag_ret_emision = Mycls.todate(txt_ret_emision.Value);
                        }

                        pago_cobros.pag_ret_factestb = Mycls.toint(txt_fact_estab.Value);
                        pago_cobros.pag_ret_factloc = Mycls.toint(txt_fact_punto.Value);
                        pago_cobros.pag_ret_factsec = Mycls.tolng(txt_fact_secuencial.Value);
                        pago_cobros.pag_ret_base = Mycls.todec(grid_pagos[i, "baseret"]);
                        pago_cobros.pag_ret_prc = Mycls.todec(grid_pagos[i, "prc"]);
                        pago_cobros.pag_valor = Mycls.todec(grid_pagos[i, "valor"]);

                        // For payment types other than TCR and CHE, the value counts at once as
                        // abonos and pag_pag_dep is set to 1. For TCR and CHE both properties keep
                        // their defaults.
                        if (grid_pagos[i, "tipopago"].ToString() != "TCR" && grid_pagos[i, "tipopago"].ToString() != "CHE")
                        {
                            pago_cobros.pag_abonos = Mycls.todec(grid_pagos[i, "valor"]);
                            pago_cobros.pag_pag_dep = 1;
                        }
                        pago_cobros.pag_cta_caja = txt_caja.Text;
                        pago_cobros.pag_anexo = 0;
                        pago_cobros.pag_procesar = 1;
                        x.cxc_pagos.Add(pago_cobros);
                    }
                }

                //grabar
                var resumen = new mod_fact_trans_fbresumen();

                // The query string carries esnuevo=1 when creating and esnuevo=0 otherwise.
                mod_apiresp response = await clscom.Api_Post(x, "srv_cxc", "cxc_trans_cobros_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (response.valido)
                {
                    // The server returns the saved note's type, branch and number, which the print
                    // step below uses.
                    resumen = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(response.content);
                    grabadocorrectamente = true;

                }


                if (grabadocorrectamente)
                {
                    // The list form is looked up by name and reloaded only if it is currently
                    // open.
                    cxc_trans_cobros x2 = (cxc_trans_cobros)sam3_core.FormaGetObj("cxc_trans_cobros");
                    if (x2 != null)
                    {
                        x2.Lista_Cargar(true);
                    }

                    // Printing is offered only for newly created notes. For type T, branch 2 and
                    // number 45, the parameter string is tipo=T&suc=2&num=45.
                    if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?", ""))
                    {
                        var param = "tipo=" +
                                    resumen.fbres_tipo + "&suc=" +
                                    resumen.fbres_sucursal + "&num=" +
                                    resumen.fbres_numero;

                        clscom.Report_Init("srv_cxc", "cxc_trans_cobros_print", param, "cxc_notas", "cxc_notas_det", "cxc_pagos");
                        clscom.Report_PrintExt2();
                    }
                }
            }
            catch (Exception ex)
            {
                // The flag is set before the list refresh and the printing, so an exception in
                // either still shows the error and then closes the form as saved.
                clscom.msgerror_ex(ex);
            }

            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close() so the closing path knows the form is leaving
                // after a completed save.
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

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {

        }

        /// <summary>
        /// For data rows only, a move onto a non-selectable column is cancelled and redirected
        /// according to direction. Moving right, from column 2 onto column 3, calls
        /// GridDetalle_SelectNextCol(3); moving left calls the previous-column helper.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (!GridDetalle_IsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridDetalle_SelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        GridDetalle_SelectPrevCol(e.NewRange.c1);
                    }
                }
            }
        }


        /// <summary>
        /// When the cursor changes rows, the row it left is checked. If that row is still inside
        /// the grid, has a document number and is not marked valid with 1, it is removed and the
        /// totals are recomputed. The bounds check guards against an old index beyond the current
        /// row count.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                {
                    if (grid_detalle[e.OldRange.r1, "numerosam"] != null)
                    {
                        if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                        {
                            grid_detalle.RemoveItem(e.OldRange.r1);
                            GridDetalle_Sumatoria();
                        }
                    }

                }

            }

        }

        /// <summary>
        /// Editing is cancelled in columns that may not be changed. Otherwise the current amount to
        /// pay is saved in last_abono, even when another column is being edited, so AfterEdit can
        /// restore it.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {

            if (!GridDetalle_IsColModifiable(e.Col))
            {
                e.Cancel = true;
            }
            else
            {
                last_abono = Mycls.todec(grid_detalle[e.Row, "apagar"]);
            }


        }

        /// <summary>
        /// Only edits to the apagar column are checked, and the check uses the grid's current row.
        /// An amount up to the balance is accepted, and RECAUDACION rows accept any amount. An
        /// accepted edit recomputes the totals and, on the last row, appends a new line. Example:
        /// with a balance of 80, entering 100 where 50 stood restores 50 and shows the message.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["apagar"].Index)
            {
                if (Mycls.todec(grid_detalle[grid_detalle.Row, "apagar"]) <= Mycls.todec(grid_detalle[grid_detalle.Row, "saldo"]) || grid_detalle[grid_detalle.Row, "tipodoc"].ToString() == "RECAUDACION")
                {
                    GridDetalle_Sumatoria();
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                }
                else
                {
                    e.Cancel = true;
                    grid_detalle[grid_detalle.Row, "apagar"] = last_abono;
                    clscom.msgexcl("Valor de abono no es correcto.", "");
                }
            }

        }



        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
        }


    }
}
