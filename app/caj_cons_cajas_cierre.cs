/*
 * Shows the closing of one cash register for one day. CargarCierre takes the branch, register and
 * date, sends a query to the srv_caj service, and fills two grids from the JSON it returns.
 * grid_lista gets the movement detail, grouped by module with a subtotal per group. grid_resumen
 * gets stacked sections: operation totals, received values, an optional collection count and a
 * running accounting balance. The branch code and name that CargarCierre stores in fields are
 * reused by cmd_imprimir_Click, which sends the same query with the report flags set, so printing
 * relies on a prior load. The window position is restored on load and saved on close, per user.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using Syncfusion.WinForms.DataGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class caj_cons_cajas_cierre : Form
    {
        /// <summary>
        /// Only builds the controls; no data appears until a caller invokes CargarCierre.
        /// </summary>
        public caj_cons_cajas_cierre()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Shared service client: CargarCierre uses it for the API query and for error display, and
        /// cmd_imprimir_Click uses it for report setup and printing.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Branch code and name, both set by CargarCierre. Until then the code stays 0, and
        /// printing leaves out the branch parameter while the code is not positive.
        /// </summary>
        private int m_sucursal;
        private string m_sucursal_desc = "";



        /// <summary>
        /// Stops the spinner so it is idle before any load, then restores this form's last saved
        /// position, keyed by the form Name. The current Left and Top are the defaults when nothing
        /// has been saved yet.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, System.EventArgs e)
        {
            loadcircle.Stop();

            // pos en pantalla
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_cons_kardexstock_Shown(object sender, System.EventArgs e)
        {

        }
        private void inv_cons_kardexstock_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saves the position only when the window is not minimized, because a minimized form
            // reports off-screen coordinates that would then be restored on the next load.
            if ((this.WindowState != System.Windows.Forms.FormWindowState.Minimized))
            {
                // pos en pantalla
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so this runs for keys pressed in any child control. Plain Esc closes
        /// through the close button and Ctrl+P prints through the print button, so both paths share
        /// the buttons' click code.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Esc closes only when grid_lista has no active cell editor, so an Esc pressed while a
            // cell editor is open is left to the grid.
            if (((int)e.KeyCode == (int)System.Windows.Forms.Keys.Escape) && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // cierra en esc: si no esta en edicion de la grilla
                if (grid_lista.Editor == null)
                {
                    // Marking the key handled and suppressed stops it from reaching the focused
                    // control once the close has been triggered.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();
                    return;
                }
            }

            // P imprimir
            if ((int)e.KeyCode == (int)System.Windows.Forms.Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }

        }
        private void cmd_vermovs_Click(object sender, System.EventArgs e)
        {

        }



        /// <summary>
        /// Public entry point that fills the form. It is async void, so callers cannot await it,
        /// and failures are reported through msgerror_ex in the catch rather than thrown. The
        /// header boxes are filled before the request, so they show even if the query fails. Rows
        /// are appended to whatever the grids already hold, because nothing here clears them.
        /// </summary>
        public async void CargarCierre(int suc, string sucdesc, string caja, string cajadesc, DateTime fecha)
        {

            try
            {

                // datos generales
                txt_caja.Text = caja;
                txt_caja_desc.Text = cajadesc;
                txt_fecha.Value = fecha;

                loadcircle.Start();

                m_sucursal = suc;
                m_sucursal_desc = sucdesc;

                // On-screen query with isrep=0 and impvent=0. The single date is sent as both ends
                // of the range, formatted yyyy-MM-dd in fecha1 and fecha2 alike.
                string request = "isrep=0&suc=" + suc.ToString() + "&caja=" + caja;
                request = request + "&fecha1=" + fecha.ToString("yyyy-MM-dd") +
                                    "&fecha2=" + fecha.ToString("yyyy-MM-dd");
                request = request + "&user=&impvent=0&repmatric=0";

                // api
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caja_reps_cuadrecaja", request, true, e_servidor.local);

                // On an invalid response the spinner is stopped and the method returns, leaving
                // the grids as they were.
                if (resp.valido == false)
                {
                    loadcircle.Stop();
                    return;
                }


                // cargar valores
                var jsonobj = JsonConvert.DeserializeObject<JObject>(resp.content);
                // The response is one object holding four arrays. A missing key makes the JObject
                // indexer return null, so the ToString call throws and control ends in the catch.
                var resjson_cont = JsonConvert.DeserializeObject<List<mem_caja_cuadre>>(jsonobj["caja_cuadre"].ToString());
                var resjson_cors = JsonConvert.DeserializeObject<List<mem_caja_cuadreres>>(jsonobj["caja_resumen"].ToString());
                var resjson_cons = JsonConvert.DeserializeObject<List<mem_caja_conteos>>(jsonobj["caja_conteos"].ToString());
                var resjson_cors2 = JsonConvert.DeserializeObject<List<mem_caja_cuadrevalrec>>(jsonobj["caja_valrecibidos"].ToString());


                // grid de total valores
                string modulo_cuad = "";
                // total is reused: here it is the running subtotal of the current module group,
                // and further down it becomes the operation total A of the summary.
                decimal total = 0;
                // Sums the detail values whose id is "23". A positive sum is what makes the
                // RECAUDACION section appear in the summary.
                decimal recaudacion = 0;
                decimal total_add = 0;

                // These styles are created on grid_lista but are also applied to grid_resumen
                // cells: bold group titles, underlined subtotals and bold difference rows.
                var style_grupo = grid_lista.Styles.Add("GrupoStyle");
                style_grupo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9, System.Drawing.FontStyle.Bold);

                var style_subtotal = grid_lista.Styles.Add("SubtotalStyle");
                style_subtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Underline);
                var style_subtotalbold = grid_lista.Styles.Add("SubtotBoldStyle");
                style_subtotalbold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Bold);

                // Detail rows are expected sorted by module, and a change of module closes the
                // previous group. Example: modules A, A, B with values 10, 5, 7 give title A, two
                // items, SUBTOTAL 15, a blank row, title B, one item, then SUBTOTAL 7 after the
                // loop. Unsorted input would split one module into several groups.
                foreach (mem_caja_cuadre rowc in resjson_cont)
                {

                    // ordenado por modulo
                    if (rowc.tmpcuad_modulo != modulo_cuad)
                    {
                        // A group whose values sum to exactly zero, such as 10 and -10, gets no
                        // SUBTOTAL row.
                        if (total != 0)
                        {
                            grid_lista.AddItem("" + sam3_core.vbTab + sam3_core.vbTab + "SUBTOTAL: " + sam3_core.vbTab + total.ToString());
                            grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, 2, style_subtotal);
                            grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, 3, style_subtotal);
                        }

                        total = 0;


                        // linea titulo (vacio separador)
                        if (grid_lista.Rows.Count > 1)
                        {
                            // Row 0 is the fixed header, so the blank separator is added only once
                            // a data row exists. This keeps the first module title directly under
                            // the header.
                            grid_lista.AddItem("");
                        }

                        grid_lista.AddItem("" + sam3_core.vbTab + sam3_core.vbTab + rowc.tmpcuad_modulo);
                        grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, 2, style_grupo);

                        modulo_cuad = rowc.tmpcuad_modulo;
                    }


                    // The tab separators split the string into the date, document, beneficiary,
                    // value and concept cells.
                    grid_lista.AddItem(rowc.tmpcuad_fecha.ToString("dd/MM/yyyy") + sam3_core.vbTab +
                                       rowc.tmpcuad_samdoc + sam3_core.vbTab +
                                       rowc.tmpcuad_beneficiario + sam3_core.vbTab +
                                       rowc.tmpcuad_valor.ToString() + sam3_core.vbTab +
                                       rowc.tmpcuad_concepto
                                       );


                    total = total + rowc.tmpcuad_valor;

                    if (rowc.tmpcuad_id == "23")
                    {
                        recaudacion = recaudacion + rowc.tmpcuad_valor;
                    }


                    if (rowc.tmpcuad_id == "08")
                    {
                        total_add = total_add + rowc.tmpcuad_valor;
                    }

                }


                // subtotal ultimo grupo
                if (total != 0)
                {
                    // Closes the last group, which the loop never closes itself. The same zero-sum
                    // rule applies.
                    grid_lista.AddItem("" + sam3_core.vbTab + sam3_core.vbTab + "SUBTOTAL: " + sam3_core.vbTab + total.ToString());
                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, 2, style_subtotal);
                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, 3, style_subtotal);
                }


                // desplazar focus a la grilla
                if (grid_lista.Rows.Count > 1)
                {
                    // Focus moves to the grid only when at least one row was added below the
                    // header.
                    grid_lista.Col = 0;
                    grid_lista.Focus();
                }




                // RESUMEN SUCURSAL
                total = 0;
                // In the summary, the operation total A is compared with the received values B,
                // and the accounting block walks from the previous balance to the final one.
                decimal valrec = 0;
                decimal resumencaja = 0;
                decimal totalcaja = 0;

                // adiciones a la caja:
                // ventas
                grid_resumen.AddItem("** OPERACION **");
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_grupo);

                // Only element 0 of caja_resumen is read, here and below. An empty list throws at
                // this index and ends in the catch. The three-part format prints positives and
                // negatives with two decimals and turns a zero into a single space, so zero
                // amounts show blank.
                grid_resumen.AddItem("Vtas. pagadas caja" + sam3_core.vbTab +
                                     resjson_cors[0].tmpcuadr_ventaspaga.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                // Paid sales feed both totals. total (A) then adds returns, cartera, anticipo and
                // other-income amounts, while totalcaja adds cash and credit sales. Example: paid
                // 100, cash 50 and credit 30 give Vtas. Total 180, while A starts at 100.
                total = total + resjson_cors[0].tmpcuadr_ventaspaga;

                totalcaja = totalcaja + resjson_cors[0].tmpcuadr_ventaspaga;

                if (resjson_cors[0].tmpcuadr_ventascont != 0)
                {
                    grid_resumen.AddItem("Vtas. Contado" + sam3_core.vbTab + sam3_core.vbTab +
                                         resjson_cors[0].tmpcuadr_ventascont.ToString("#,##0.00;-#,##0.00; "));

                    totalcaja = totalcaja + resjson_cors[0].tmpcuadr_ventascont;
                }

                if (resjson_cors[0].tmpcuadr_ventascred != 0)
                {
                    grid_resumen.AddItem("Vtas. Crédito" + sam3_core.vbTab + sam3_core.vbTab +
                                         resjson_cors[0].tmpcuadr_ventascred.ToString("#,##0.00;-#,##0.00; "));
                    totalcaja = totalcaja + resjson_cors[0].tmpcuadr_ventascred;
                }

                // Vtas. Total is shown only when cash or credit sales exist. Its middle column
                // holds a literal "0".
                if (resjson_cors[0].tmpcuadr_ventascont !=0 || resjson_cors[0].tmpcuadr_ventascred != 0)
                {
                    grid_resumen.AddItem("Vtas. Total" + sam3_core.vbTab + "0" + sam3_core.vbTab +
                                         totalcaja.ToString("#,##0.00;-#,##0.00; "));
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotal);
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_subtotal);
                }

                // nc a dev. en caja
                if (resjson_cors[0].tmpcuadr_ncsdevcaja != 0)
                {
                    // Each optional line is added to the grid, and counted in A, only when its
                    // amount is non-zero.
                    grid_resumen.AddItem("N/C dev. en caja" + sam3_core.vbTab +
                                     resjson_cors[0].tmpcuadr_ncsdevcaja.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                    total = total + resjson_cors[0].tmpcuadr_ncsdevcaja;
                }

                if (resjson_cors[0].tmpcuadr_06_abonotrdocs != 0)
                {
                    grid_resumen.AddItem("06 Abonos cartera" + sam3_core.vbTab +
                                         resjson_cors[0].tmpcuadr_06_abonotrdocs.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                    total = total + resjson_cors[0].tmpcuadr_06_abonotrdocs;
                }


                if (resjson_cors[0].tmpcuadr_13_anticrecib != 0)
                {
                    grid_resumen.AddItem("13 Anticipo clientes" + sam3_core.vbTab +
                                         resjson_cors[0].tmpcuadr_13_anticrecib.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                    total = total + resjson_cors[0].tmpcuadr_13_anticrecib;
                }

                if (resjson_cors[0].tmpcuadr_11_otrosingcaja != 0)
                {
                    grid_resumen.AddItem("11 Otros ingresos a caja" + sam3_core.vbTab +
                                         resjson_cors[0].tmpcuadr_11_otrosingcaja.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                    total = total + resjson_cors[0].tmpcuadr_11_otrosingcaja;
                }

                // A sits in the movement column, and B is written below it in the same column, so
                // the two line up above their difference.
                grid_resumen.AddItem("A Total operación" + sam3_core.vbTab + total.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotal);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 1, style_subtotal);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_subtotal);


                // valores recibidos
                grid_resumen.AddItem("");
                valrec = 0;
                grid_resumen.AddItem("** V. RECIBIDOS **");
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_grupo);

                foreach (mem_caja_cuadrevalrec rowvr in resjson_cors2)
                {
                    grid_resumen.AddItem(rowvr.tmpcuadv_desc + sam3_core.vbTab + rowvr.tmpcuadv_valor.ToString("#,##0.00;-#,##0.00; "));
                    valrec = valrec + rowvr.tmpcuadv_valor;
                }

                grid_resumen.AddItem("B Total val. recib." + sam3_core.vbTab + valrec.ToString("#,##0.00;-#,##0.00; "));
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotal);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 1, style_subtotal);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_subtotal);

                // Difference of the two totals in the accumulated column. For example, A of 500
                // and B of 480 show 20.00, with the current culture's separators.
                grid_resumen.AddItem("Diferencia A-B" + sam3_core.vbTab + sam3_core.vbTab + (total - valrec).ToString("#,##0.00;-#,##0.00;"));
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotalbold);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_subtotalbold);


                // conteos de caja
                grid_resumen.AddItem("");
                // The collection block appears only when the detail's code "23" rows sum above
                // zero. A zero or negative sum hides it, even when caja_conteos has rows.
                if (recaudacion > 0)
                {

                    total = 0;
                    grid_resumen.AddItem("** RECAUDACION **");
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_grupo);

                    // Sum of every count line returned in caja_conteos.
                    decimal totalrec = 0;

                    foreach (mem_caja_conteos rowc in resjson_cons)
                    {
                        grid_resumen.AddItem(rowc.tmpcont_desc + sam3_core.vbTab +
                                             rowc.tmpcont_valor.ToString("#,##0.00;-#,##0.00; "));

                        totalrec = totalrec + rowc.tmpcont_valor;
                    }

                    grid_resumen.AddItem("Total recaudación" + sam3_core.vbTab +
                                         totalrec.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab);
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotal);
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 1, style_subtotal);

                    grid_resumen.AddItem("23 Conteo de valores" + sam3_core.vbTab + sam3_core.vbTab +
                                         resjson_cors[0].tmpcuadr_23_conteovals.ToString("#,##0.00;-#,##0.00; "));
                    // Counted total minus the code "23" count amount. For example, 1,200 counted
                    // against 1,150 gives 50.
                    grid_resumen.AddItem("Recaudación - Conteo" + sam3_core.vbTab + sam3_core.vbTab +
                                         (totalrec - resjson_cors[0].tmpcuadr_23_conteovals).ToString("#,##0.00;-#,##0.00;"));
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotalbold);
                    grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_subtotalbold);

                    grid_resumen.AddItem("");

                }


                // resumen contable
                grid_resumen.AddItem("** RESUMEN CONTABLE **" + sam3_core.vbTab + "+/- Movs." + sam3_core.vbTab + "Acumul.");
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_grupo);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 1, style_grupo);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_grupo);

                // Running balance: the previous balance plus cash, deposits, cheques and income
                // received, minus confirmed deposits, minus expenses. Example: 1000 + 300 - 200 -
                // 50 gives 1050. Each step shows its movement in column 1, with subtractions
                // negated, and the balance after it in column 2.
                resumencaja = resjson_cors[0].tmpcuadr_cajaant;

                grid_resumen.AddItem("Saldo ant. caja" + sam3_core.vbTab + sam3_core.vbTab +
                                     resumencaja.ToString("#,##0.00;-#,##0.00; "));

                resumencaja = resumencaja + resjson_cors[0].tmpcuadr_valrecibefedepch;

                grid_resumen.AddItem("(+) EFE/DEP/CH/ING" + sam3_core.vbTab + 
                                     resjson_cors[0].tmpcuadr_valrecibefedepch.ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab + 
                                     resumencaja.ToString("#,##0.00;-#,##0.00; ") 
                                     );

                resumencaja = resumencaja - resjson_cors[0].tmpcuadr_depconfirm;

                grid_resumen.AddItem("(-) Depósitos confirm." + sam3_core.vbTab +
                                     (-resjson_cors[0].tmpcuadr_depconfirm).ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab +
                                     resumencaja.ToString("#,##0.00;-#,##0.00; ")
                                     );

                resumencaja = resumencaja - resjson_cors[0].tmpcuadr_egresos;

                grid_resumen.AddItem("(-) Egresos" + sam3_core.vbTab + 
                                     (-1 * resjson_cors[0].tmpcuadr_egresos).ToString("#,##0.00;-#,##0.00; ") + sam3_core.vbTab +
                                     resumencaja.ToString("#,##0.00;-#,##0.00; ") 
                                     );

                // The final balance repeats the last running value from column 2.
                grid_resumen.AddItem("Saldo caja final" + sam3_core.vbTab + sam3_core.vbTab +
                                     resumencaja.ToString("#,##0.00;-#,##0.00; "));

                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 0, style_subtotal);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 1, style_subtotal);
                grid_resumen.SetCellStyle(grid_resumen.Rows.Count - 1, 2, style_subtotal);

                
                // linea final
                grid_resumen.AddItem("");                



            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }

            // Reached both after success and after a caught exception. The early return on an
            // invalid response stops the spinner itself.
            loadcircle.Stop();
            return;

        }

        /// <summary>
        /// Ctrl+P inside grid_lista also triggers printing through the print button.
        /// </summary>
        private void grid_lista_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // P: imprimir
            if ((int)e.KeyCode == (int)System.Windows.Forms.Keys.P && e.Control == true && e.Alt == false && e.Shift == false)
            {
                // prevent de sonido windows
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_imprimir.PerformClick();
            }

        }
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
            return;
        }



        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Sets a TextBox cell editor to read-only, so cells can be opened and their text selected
        /// but not changed. Editors of other types are left as they are.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // siempre readonly
            if (grid_lista.Editor is TextBox)
            {
                ((TextBox)grid_lista.Editor).ReadOnly = true;
            }
        }


        /// <summary>
        /// Also reached from Esc through PerformClick in the form's key handler. Closing raises
        /// FormClosed, which saves the position.
        /// </summary>
        private void cmd_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
            return;
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            this.AfterScroll();
            return;
        }

        private void AfterScroll()
        {
            return;
        }




        /// <summary>
        /// Sends the closing query again in report form (isrep=1, impvent=1) and prints the result.
        /// The branch comes from the fields set by CargarCierre, while the register and date are
        /// read back from the form's boxes. The button stays disabled while this runs and is
        /// re-enabled at the end, both after success and after a caught error.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {

            try
            {

                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                DateTime fecha = Mycls.todate(txt_fecha.Value);

                string caja = txt_caja.Text;
                string request = "isrep=1&suc=" + m_sucursal.ToString() + "&caja=" + caja;
                request = request + "&fecha1=" + fecha.ToString("yyyy-MM-dd") +
                                    "&fecha2=" + fecha.ToString("yyyy-MM-dd");
                request = request + "&user=&impvent=1&repmatric=0";

                // Report_Init gets the service, the action and the query, followed by three of the
                // JSON keys that CargarCierre reads. caja_conteos is not among them.
                clscom.Report_Init("srv_caj", "caja_reps_cuadrecaja", request, "caja_resumen", "caja_cuadre", "caja_valrecibidos", "");

                // The branch caption is added only for a branch code above zero, and the register
                // caption only for a non-empty register.
                if (m_sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", m_sucursal_desc);
                }
                if (caja != "")
                {
                    clscom.Report_Addparam("caja", txt_caja_desc.Text);
                }
                // The period shows the single date as both ends of the range, matching fecha1 and
                // fecha2 in the query.
                clscom.Report_Addparam("periodo", fecha.ToString("dd/MM/yyyy") + " AL " + fecha.ToString("dd/MM/yyyy"));

                clscom.Report_PrintExt2("", "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // foco a la grilla al finalizar
            grid_lista.Focus();

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            return;

        }

        /// <summary>
        /// Same read-only rule as grid_lista, applied to the summary grid's TextBox editor.
        /// </summary>
        private void grid_resumen_SetupEditor(object sender, RowColEventArgs e)
        {
            // siempre readonly
            if (grid_resumen.Editor is TextBox)
            {
                ((TextBox)grid_resumen.Editor).ReadOnly = true;
            }

        }
    }
}
