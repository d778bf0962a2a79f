/*
 * Computes a seller's commission settlement from the rows in grid_detalle, opens the documents
 * behind a selected row, and sends the whole settlement to the server. Detalle_SumatoriaLinea sums
 * the grid by month into the totals boxes, and cmd_grabar_Click reads those same boxes back into
 * the header it posts, so the totals only match the grid if the sum ran after the last grid
 * change. The seller and branch fields share one pattern: Tag or last_sucursal holds the last
 * accepted value, and a lookup runs only when the field differs from it. A failed lookup puts the
 * field back to that last accepted value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
namespace sam3_api
{
    public partial class fact_trans_comisiones_data : Form
    {
        /// <summary>
        /// Buckets every grid row by its facth_fecha into the current month and earlier months,
        /// then fills the base, commission and payable boxes. Months are built backwards from
        /// txt_fecha. The current window runs from the first of that month to the date itself. f1
        /// is the whole previous month, f2 the month before that, and f3 the one before that.
        /// f4_hasta is the last day of the fourth month back, so the oldest bucket also takes every
        /// row older than that. Always returns true.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            //Sumatoria de detalle
            DateTime fec_desde = Mycls.datebeginofmonth(Mycls.todate(txt_fecha.Value));
            DateTime fec_hasta = Mycls.todate(txt_fecha.Value);
            DateTime f1_desde = Mycls.datebeginofmonth(fec_desde.AddDays(-1));
            DateTime f1_hasta = Mycls.dateendofmonth(f1_desde);
            DateTime f2_desde = Mycls.datebeginofmonth(f1_desde.AddDays(-1));
            DateTime f2_hasta = Mycls.dateendofmonth(f2_desde);
            DateTime f3_desde = Mycls.datebeginofmonth(f2_desde.AddDays(-1));
            DateTime f3_hasta = Mycls.dateendofmonth(f3_desde);
            // Stepping back one day from a month's first day lands in the prior month, so each
            // window is the full calendar month just before the previous one.
            DateTime f4_hasta = Mycls.dateendofmonth(Mycls.datebeginofmonth(f3_desde.AddDays(-1)));
            decimal ventas_mes = 0M;
            decimal bascal_mes = 0M;
            decimal bascal_f0 = 0M;
            decimal bascal_f1 = 0M;
            decimal bascal_f2 = 0M;
            decimal bascal_f3 = 0M;
            decimal bascal_f4 = 0M;
            decimal comision_dll = 0M;
            decimal comision_f0 = 0M;
            decimal comision_f1 = 0M;
            decimal comision_f2 = 0M;
            decimal comision_f3 = 0M;
            decimal comision_f4 = 0M;
            // The loop starts at 1 because row 0 is the grid's header row, which every selection
            // check in this class also skips.
            for (int t = 1; t <= (grid_detalle.Rows.Count - 1); t++)
            {
                string tipo = grid_detalle[t, "liqdet_fac_tipo"].ToString();
                DateTime fecha = Mycls.todate(grid_detalle[t, "facth_fecha"]).Date;
                // DEV rows subtract from the totals: a DEV row whose liqdet_base is 100 adds -100.
                // Commission is rounded to 2 decimals per row before summing, so the totals are
                // sums of rounded amounts.
                decimal base_cal = (tipo == "DEV" ? -Mycls.todec(grid_detalle[t, "liqdet_base"]) : Mycls.todec(grid_detalle[t, "liqdet_base"]));
                decimal comision_cal = Mycls.round(tipo == "DEV" ? -Mycls.todec(grid_detalle[t, "liqdet_comision"]) : Mycls.todec(grid_detalle[t, "liqdet_comision"]), 2);
                //Ventas
                if (fecha >= fec_desde && fecha <= fec_hasta && tipo == "FAC")
                {
                    ventas_mes += base_cal;
                }
                // Only rows with liqdet_opcion equal to 1 count toward base and commission. Any
                // other value leaves the row out of every bucket below.
                if (Mycls.toint(grid_detalle[t, "liqdet_opcion"]) == 1)
                {
                    //bascal - base de cálculo
                    if (fecha >= fec_desde && fecha <= fec_hasta)
                    {
                        bascal_mes += base_cal;
                    }
                    if (fecha >= f1_desde && fecha <= f1_hasta)
                    {
                        // Base bucket suffixes are shifted one step from the commission ones:
                        // bascal_f0 is the previous month, while comision_f0 is the current month.
                        // The assignments to the boxes below pair them so each ant box gets the
                        // same month for base and commission.
                        bascal_f0 += base_cal;
                    }
                    if (fecha >= f2_desde && fecha <= f2_hasta)
                    {
                        bascal_f1 += base_cal;
                    }
                    if (fecha >= f3_desde && fecha <= f3_hasta)
                    {
                        bascal_f2 += base_cal;
                    }
                    // With no lower bound, this bucket covers the fourth month back and everything
                    // older. The matching commission bucket works the same way.
                    if (fecha <= f4_hasta)
                    {
                        bascal_f3 += base_cal;
                    }
                    // Takes every opcion 1 row regardless of date, so it is the grand total of the
                    // base and may exceed the sum of the five month buckets if some rows are dated
                    // after txt_fecha.
                    bascal_f4 += base_cal;
                    //comision
                    if (fecha >= fec_desde && fecha <= fec_hasta)
                    {
                        comision_f0 += comision_cal;
                    }
                    if (fecha >= f1_desde && fecha <= f1_hasta)
                    {
                        comision_f1 += comision_cal;
                    }
                    if (fecha >= f2_desde && fecha <= f2_hasta)
                    {
                        comision_f2 += comision_cal;
                    }
                    if (fecha >= f3_desde && fecha <= f3_hasta)
                    {
                        comision_f3 += comision_cal;
                    }
                    if (fecha <= f4_hasta)
                    {
                        comision_f4 += comision_cal;
                    }
                    // Grand total of commission over all opcion 1 rows, dated or not within a
                    // window.
                    comision_dll += comision_cal;
                }
            }
            txt_mes_ventas.Value = ventas_mes;
            // .\Base de Cálculo
            txt_tot_base.Value = bascal_f4;
            txt_mes_base.Value = bascal_mes;
            txt_ant1_base.Value = bascal_f0;
            txt_ant2_base.Value = bascal_f1;
            txt_ant3_base.Value = bascal_f2;
            txt_ant4_base.Value = bascal_f3;
            // .\Comisiones
            txt_tot_comision.Value = comision_dll;
            txt_mes_comision.Value = comision_f0;
            txt_ant1_comision.Value = comision_f1;
            txt_ant2_comision.Value = comision_f2;
            txt_ant3_comision.Value = comision_f3;
            txt_ant4_comision.Value = comision_f4;
            //SumatoriaLinea
            txt_mes_meta_alcance.Value = Mycls.todec(txt_meta.Value);
            // Payable is the commission times the applied goal percentage, rounded to 2 decimals:
            // a commission of 250.00 with 80 in meta_aplica gives 200.00. It reads back from the
            // boxes just set, so it uses the values the boxes hold after assignment.
            txt_mes_recibir.Value = Mycls.round(Mycls.todec(txt_mes_comision.Value) * (Mycls.todec(txt_mes_meta_aplica.Value) / 100), 2);
            txt_ant1_recibir.Value = Mycls.round(Mycls.todec(txt_ant1_comision.Value) * (Mycls.todec(txt_ant1_meta_aplica.Value) / 100), 2);
            txt_ant2_recibir.Value = Mycls.round(Mycls.todec(txt_ant2_comision.Value) * (Mycls.todec(txt_ant2_meta_aplica.Value) / 100), 2);
            txt_ant3_recibir.Value = Mycls.round(Mycls.todec(txt_ant3_comision.Value) * (Mycls.todec(txt_ant3_meta_aplica.Value) / 100), 2);
            txt_ant4_recibir.Value = Mycls.round(Mycls.todec(txt_ant4_comision.Value) * (Mycls.todec(txt_ant4_meta_aplica.Value) / 100), 2);
            // .\TOTAL
            txt_tot_recibir.Value = Mycls.round(Mycls.todec(txt_mes_recibir.Value) + Mycls.todec(txt_ant1_recibir.Value) + Mycls.todec(txt_ant2_recibir.Value) + Mycls.todec(txt_ant3_recibir.Value) + Mycls.todec(txt_ant4_recibir.Value), 2);
            return true;
        }
        /// <summary>
        /// Opens the viewer for the document behind the selected grid row, picked by its type. FAC
        /// opens the invoice viewer, DEV the credit note viewer and PAG the collections viewer. Any
        /// other type does nothing. Each viewer is reused if FormaGetObj finds it open, otherwise
        /// it is created as a child of the main MDI form. With no data row selected it only beeps.
        /// </summary>
        private void ConsultarTrans()
        {
            if (grid_detalle.Row > 0)
            {
                string opcion = grid_detalle[grid_detalle.Row, "liqdet_fac_tipo"].ToString();
                int xsuc = Mycls.toint(grid_detalle[grid_detalle.Row, "liqdet_fac_suc"]);
                long xnum = Mycls.tolng(grid_detalle[grid_detalle.Row, "liqdet_fac_num"]);
                if (opcion == "FAC")
                {
                    fact_trans_facturas_ver frm = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_facturas_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    // The invoice viewer is shown before its query runs, while the other two
                    // viewers run the query first and are then shown.
                    frm.Show();
                    frm.Transacc_Consultar(opcion, xsuc, xnum);
                    frm.Focus();
                }
                if (opcion == "DEV")
                {
                    fact_trans_ncs_ver frm = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_ncs_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_ncs_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    frm.Transacc_Consultar(opcion, xsuc, xnum);
                    frm.Show();
                    frm.Focus();
                }
                
                if (opcion == "PAG")
                {
                    cxc_trans_cobros_ver frm = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (frm == null)
                    {
                        frm = new cxc_trans_cobros_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    frm.Transacc_Consultar(opcion, xsuc, xnum);
                    frm.Show();
                    frm.Focus();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Opens the list of payments applied to the selected row's document for any row type, with
        /// no check on FAC, DEV or PAG. A newly created window takes this form's MDI parent rather
        /// than the main form.
        /// </summary>
        private void VerAbonos()
        {
            if (grid_detalle.Row > 0)
            {
                string opcion = grid_detalle[grid_detalle.Row, "liqdet_fac_tipo"].ToString();
                int xsuc = Mycls.toint(grid_detalle[grid_detalle.Row, "liqdet_fac_suc"]);
                long xnum = Mycls.tolng(grid_detalle[grid_detalle.Row, "liqdet_fac_num"]);
                fact_trans_facturas_ver_abonos frm = (fact_trans_facturas_ver_abonos)sam3_core.FormaGetObj("fact_trans_facturas_ver_abonos");
                if (frm == null)
                {
                    frm = new fact_trans_facturas_ver_abonos();
                    frm.MdiParent = this.MdiParent;
                }
                frm.Transacc_CargarLista(opcion, xsuc, xnum);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// After the user confirms, builds the header and detail message and posts it to
        /// fact_trans_comisiones_data_save. On success, it refreshes the list form if it is open,
        /// offers printing only when the form is in create mode, and closes this form. On failure
        /// or exception, it stops the spinner and enables the save button again so the user can
        /// retry.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (clscom.msgyesno("Grabar liquidación de comisiones?"))
            {
                mod_apiresp apiresp;
                bool grabadocorrectamente = false;
                try
                {
                    var msg = new SamServer.grp_fact_liq_comision();
                    msg.fact_liq_comision = new SamServer.mod_fact_liq_comision();
                    msg.fact_liq_com_det = new List<SamServer.mod_fact_liq_com_det>();
                    //cabecera 
                    var sucursal = Mycls.toint(txt_sucursal.Value);
                    loadcircle.Start();
                    cmd_grabar.Enabled = false;

                    msg.fact_liq_comision.liq_sucursal = sucursal;
                    // Number 0 is sent for both header and lines, and the number the settlement
                    // ends up with is read from the reply as fbres_numero for printing.
                    msg.fact_liq_comision.liq_numero = 0;
                    msg.fact_liq_comision.liq_fecha = Mycls.todate(txt_fecha.Value);
                    msg.fact_liq_comision.liq_vendedor = Mycls.tolng(txt_vendedor.Value);
                    msg.fact_liq_comision.liq_nombre = txt_vendedor_nombre.Text;
                    msg.fact_liq_comision.liq_usuario = sam3_core.m_usersession.usuario;
                    msg.fact_liq_comision.liq_comentarios = txt_concepto.Text;
                    // Every header amount is read from the boxes that Detalle_SumatoriaLinea
                    // fills, not recomputed from the grid here.
                    msg.fact_liq_comision.liq_subtotal = Mycls.todec(txt_mes_ventas.Value);
                    msg.fact_liq_comision.liq_base = Mycls.todec(txt_tot_base.Value);
                    msg.fact_liq_comision.liq_comision = Mycls.todec(txt_tot_comision.Value);
                    msg.fact_liq_comision.liq_apagar = Mycls.todec(txt_tot_recibir.Value);
                    msg.fact_liq_comision.liq_met0_base = Mycls.todec(txt_mes_base.Value);
                    msg.fact_liq_comision.liq_met0_comision = Mycls.todec(txt_mes_comision.Value);
                    msg.fact_liq_comision.liq_met0_meta = Mycls.todec(txt_mes_meta_alcance.Value);
                    msg.fact_liq_comision.liq_met0_metapl = Mycls.todec(txt_mes_meta_aplica.Value);
                    msg.fact_liq_comision.liq_met0_apagar = Mycls.todec(txt_mes_recibir.Value);
                    msg.fact_liq_comision.liq_met1_base = Mycls.todec(txt_ant1_base.Value);
                    msg.fact_liq_comision.liq_met1_comision = Mycls.todec(txt_ant1_comision.Value);
                    msg.fact_liq_comision.liq_met1_meta = Mycls.todec(txt_ant1_meta_alcance.Value);
                    msg.fact_liq_comision.liq_met1_metapl = Mycls.todec(txt_ant1_meta_aplica.Value);
                    msg.fact_liq_comision.liq_met1_apagar = Mycls.todec(txt_ant1_recibir.Value);
                    msg.fact_liq_comision.liq_met2_base = Mycls.todec(txt_ant2_base.Value);
                    msg.fact_liq_comision.liq_met2_comision = Mycls.todec(txt_ant2_comision.Value);
                    msg.fact_liq_comision.liq_met2_meta = Mycls.todec(txt_ant2_meta_alcance.Value);
                    msg.fact_liq_comision.liq_met2_metapl = Mycls.todec(txt_ant2_meta_aplica.Value);
                    msg.fact_liq_comision.liq_met2_apagar = Mycls.todec(txt_ant2_recibir.Value);
                    msg.fact_liq_comision.liq_met3_base = Mycls.todec(txt_ant3_base.Value);
                    msg.fact_liq_comision.liq_met3_comision = Mycls.todec(txt_ant3_comision.Value);
                    msg.fact_liq_comision.liq_met3_meta = Mycls.todec(txt_ant3_meta_alcance.Value);
                    msg.fact_liq_comision.liq_met3_metapl = Mycls.todec(txt_ant3_meta_aplica.Value);
                    msg.fact_liq_comision.liq_met3_apagar = Mycls.todec(txt_ant3_recibir.Value);
                    msg.fact_liq_comision.liq_met4_base = Mycls.todec(txt_ant4_base.Value);
                    msg.fact_liq_comision.liq_met4_comision = Mycls.todec(txt_ant4_comision.Value);
                    msg.fact_liq_comision.liq_met4_meta = Mycls.todec(txt_ant4_meta_alcance.Value);
                    msg.fact_liq_comision.liq_met4_metapl = Mycls.todec(txt_ant4_meta_aplica.Value);
                    msg.fact_liq_comision.liq_met4_apagar = Mycls.todec(txt_ant4_recibir.Value);
                    // One detail line per data row, numbered from 1 in grid order. Amounts go out
                    // as stored in the grid, without the DEV sign flip that the totals apply.
                    for (int t = 1; t <= (grid_detalle.Rows.Count - 1); t++)
                    {
                        //detalle de liquidación
                        var detmsg = new SamServer.mod_fact_liq_com_det();
                        detmsg.liqdet_sucursal = sucursal;
                        detmsg.liqdet_numero = 0;
                        detmsg.liqdet_linea = t;
                        detmsg.liqdet_fac_tipo = grid_detalle[t, "liqdet_fac_tipo"].ToString().Trim();
                        detmsg.liqdet_fac_suc = Mycls.toint(grid_detalle[t, "liqdet_fac_suc"]);
                        detmsg.liqdet_fac_num = Mycls.tolng(grid_detalle[t, "liqdet_fac_num"]);
                        detmsg.liqdet_chpos = Mycls.toint(grid_detalle[t, "liqdet_chpos"]);
                        detmsg.liqdet_abonos = Mycls.todec(grid_detalle[t, "liqdet_abonos"]);
                        detmsg.liqdet_pagada = Mycls.toint(grid_detalle[t, "liqdet_pagada"]);
                        detmsg.liqdet_fechapag = Mycls.todate(grid_detalle[t, "liqdet_fechapag"]);
                        detmsg.liqdet_diasvenc = Mycls.toint(grid_detalle[t, "liqdet_diasvenc"]);
                        detmsg.liqdet_prccast = Mycls.todec(grid_detalle[t, "liqdet_prccast"]);
                        detmsg.liqdet_base = Mycls.todec(grid_detalle[t, "liqdet_base"]);
                        detmsg.liqdet_costo = Mycls.todec(grid_detalle[t, "liqdet_costo"]);
                        detmsg.liqdet_utilidad = Mycls.todec(grid_detalle[t, "liqdet_utilidad"]);
                        detmsg.liqdet_prcutil = Mycls.todec(grid_detalle[t, "liqdet_prcutil"]);
                        detmsg.liqdet_comnum = Mycls.toint(grid_detalle[t, "liqdet_comnum"]);
                        detmsg.liqdet_comprc = Mycls.todec(grid_detalle[t, "liqdet_comprc"]);
                        detmsg.liqdet_comision = Mycls.todec(grid_detalle[t, "liqdet_comision"]);
                        detmsg.liqdet_opcion = Mycls.toint(grid_detalle[t, "liqdet_opcion"]);
                        msg.fact_liq_com_det.Add(detmsg);
                    }
                    var resumen = new SamServer.mod_fact_trans_fbresumen();
                    // The posted data is flagged true in the last argument. Any exception here or
                    // while building the message goes to the catch below, which leaves
                    // grabadocorrectamente false.
                    apiresp = await clscom.Api_Post(msg, "srv_fact", "fact_trans_comisiones_data_save", "", true);
                    if (apiresp.valido)
                    {
                        // The reply body is parsed only when the call is valid. Otherwise resumen
                        // stays the empty instance made above, but it is then never used because
                        // printing needs a successful save.
                        resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(apiresp.content);
                        grabadocorrectamente = true;
                    }
                    loadcircle.Stop();
                    if (grabadocorrectamente)
                    {
                        //actualizar la lista
                        fact_trans_comisiones frm = (fact_trans_comisiones)sam3_core.FormaGetObj("fact_trans_comisiones");
                        if (frm != null)
                        {
                            frm.Lista_Cargar(true);
                        }
                        // Printing is offered only for a new settlement, and the print form is
                        // disposed right after its modal dialog closes.
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            if (clscom.msgyesno("Imprimir liquidación de comisiones?"))
                            {
                                var frmprn = new fact_trans_comisiones_print(sucursal, resumen.fbres_numero);
                                frmprn.ShowDialog();
                                frmprn.Dispose();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                if (grabadocorrectamente)
                {
                    // m_mustclose is set before Close so the form's closing logic can tell this
                    // close follows a successful save.
                    m_mustclose = true;
                    this.Close();
                }
                else
                {
                    // Restores the form so the user can edit and save again. Stop may also run
                    // after the earlier Stop, or before Start if building the message threw first.
                    loadcircle.Stop();
                    cmd_grabar.Enabled = true;
                }
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// F5 with no modifiers, on an enabled field, opens the employee picker. Any other key goes
        /// to the shared key handling.
        /// </summary>
        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_vendedor.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var msg = clscom.Lista_Empleados(true, false, 0);
                if (msg.encontrado == (int)e_encontrado.True)
                {
                    txt_vendedor.Value = msg.empl_numero;
                    // Value and Tag are set to the same number so the following Validating sees no
                    // change and skips the server lookup.
                    txt_vendedor.Tag = msg.empl_numero;
                    txt_vendedor_nombre.Text = msg.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Tag holds the last accepted seller number. A value of 0 clears the name, and a changed
        /// non-zero value starts a server lookup.
        /// </summary>
        private void txt_vendedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Value) == 0)
            {
                txt_vendedor.Value = 0;
                txt_vendedor_nombre.Text = "";
            }
            else
            {
                if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
                {
                    EncontrarVendedor();
                }
            }
            // Tag is updated before the lookup below completes, because EncontrarVendedor is async
            // void and is not awaited. If the lookup fails it later resets the value and Tag to 0
            // itself.
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }

        /// <summary>
        /// Looks the number up among employees flagged as sellers (esvend=1) and shows the full
        /// name. If the server call is not valid, it reports the code as invalid and clears the
        /// seller.
        /// </summary>
        private async void EncontrarVendedor()
        {
            var excresult = await clscom.Api_Get("srv_rol", "rol_search_empleados", "id=" + txt_vendedor.Value.ToString() + "&esvend=1");
            if (excresult.valido)
            {
                var jsonConductor = JsonConvert.DeserializeObject<JObject>(excresult.content);
                txt_vendedor_nombre.Text = jsonConductor["empl_nombre_comp"].ToString();
            }
            else
            {
                clscom.msgerror("Código de vendedor no es válido.");
                txt_vendedor.Value = 0;
                txt_vendedor.Tag = 0L;
                txt_vendedor_nombre.Text = "";
            }
        }
        /// <summary>
        /// F5 with no modifiers picks a branch from dt_sucursales. The TAB moves focus on only when
        /// BuscarSucursal accepts the branch. Other keys get Enter-only handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                var msg = clscom.Lista_SucursalesDT(dt_sucursales);
                if (msg.encontrado == (int)e_encontrado.True)
                {
                    // Updating last_sucursal first means the Validating that follows sees no
                    // change and does not check again.
                    last_sucursal = msg.suc_numero;
                    txt_sucursal.Value = msg.suc_numero;
                    if (BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Checks the branch only when it differs from the last accepted one. Zero or negative
        /// values are not looked up and are put back to that branch.
        /// </summary>
        private void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_sucursal != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    BuscarSucursal();
                }
                else
                {
                    txt_sucursal.Value = last_sucursal;
                }
            }
        }
        /// <summary>
        /// Filters dt_sucursales for the branch number and, on a match, records it as accepted and
        /// shows its description. If there is no match, or the filter throws, it shows an error and
        /// restores the last accepted branch. Returns whether the branch was found.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool result = false;
            try
            {
                // The filter is built from the box's text form of the value, so a value that does
                // not parse as a number ends up in the catch below.
                DataRow[] foundRows = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
                if (foundRows.Length > 0)
                {
                    last_sucursal = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = foundRows[0]["suc_descripcion"].ToString();
                    result = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = last_sucursal;
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = last_sucursal;
                clscom.msgerror_ex(ex);
            }
            return result;
        }
    }
}
