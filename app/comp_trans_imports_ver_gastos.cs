/*
 * Shows the accumulated expenses of an import transaction in a grid, filled from a remote API and
 * grouped by rub_tipo, with a bold subtotal row after each group. A caller opens the form and
 * calls CargarGastos with the transaction type and number. That method fetches JSON, turns its
 * comp_impgastos array into a DataTable and writes header, detail and subtotal rows. Each detail
 * row keeps its source transaction reference, so Consultar (or F5) can open that transaction in
 * another form. The window position is restored on Load and saved on close, keyed by the form's
 * Name.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using static sam3_api.sam3_core;

namespace sam3_api
{
    public partial class comp_trans_imports_ver_gastos : Form
    {
        /// <summary>
        /// API client shared by the expense fetch and by the error dialogs in both handlers.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public comp_trans_imports_ver_gastos()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The current Left and Top act as defaults when no position has been saved for this user
        /// and form.
        /// </summary>
        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            // Restore window location //
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_exp_cotizacion_costos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees Esc and F5 before the grid does. Only
        /// unmodified keys are routed, and SuppressKeyPress stops the focused control from also
        /// handling them.
        /// </summary>
        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (!e.Control && !e.Shift && !e.Alt))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
            else if ((e.KeyCode == Keys.F5) && (!e.Control && !e.Shift && !e.Alt))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }


        /// <summary>
        /// Being async void, callers cannot await it, so the grid fills after the call has
        /// returned. Rows are appended to whatever the grid already holds.
        /// </summary>
        public async void CargarGastos(string tipo, long numero)
        {
            loadcircle.Start();
            try
            {
                this.Text = "Gastos acumulados de importación: "+tipo+"-"+numero.ToString();
                string str = "tipo=" + tipo + "&num=" + numero.ToString();
                var resultado = await clscom.Api_Get("srv_comp", "comp_trans_imports_data_ver_gastos", str,true);
                // When the API reports an invalid result, the form closes without filling the
                // grid.
                if (resultado.valido)
                {
                    JObject prefer_data = JsonConvert.DeserializeObject<JObject>(resultado.content);
                    // The response must hold a comp_impgastos key; if it is missing, the exception
                    // goes to the catch, which shows the error and closes the form.
                    System.Data.DataTable dtgastos = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(prefer_data["comp_impgastos"].ToString());
                    // reng_rub_tipo holds the previous row's group, with "" meaning no group yet.
                    // The three decimals are the running totals of the current group.
                    String reng_rub_tipo = "";
                    decimal reng_gast_valor;
                    reng_gast_valor = 0;
                    decimal reng_gast_iva;
                    reng_gast_iva = 0;
                    decimal reng_gast_total;
                    reng_gast_total = 0;

                    // Bold cell style shared by group header names and subtotal amounts.
                    C1.Win.C1FlexGrid.CellStyle estilo_tfoot = grid_lista.Styles.Add("NewStyle1");
                    estilo_tfoot.Font = new System.Drawing.Font(estilo_tfoot.Font.FontFamily, estilo_tfoot.Font.Size, System.Drawing.FontStyle.Bold);


                    // Groups break whenever rub_tipo changes, so rows are expected to arrive
                    // ordered by type. For types A, A, B the rows are: header A, two details,
                    // subtotal A, header B, one detail, and then subtotal B from the block after
                    // the loop.
                    foreach (System.Data.DataRow row1 in dtgastos.Rows)
                    {
                        if (reng_rub_tipo != row1["rub_tipo"].ToString())
                        {
                            // The empty check skips a subtotal before the first group, because no
                            // totals exist yet.
                            if (reng_rub_tipo != "")
                            {
                                //ultimo item del tipo
                                grid_lista.AddItem(sam3_core.vbTab + "");
                                grid_lista[grid_lista.Rows.Count - 1, "gast_valor"] = reng_gast_valor;
                                grid_lista[grid_lista.Rows.Count - 1, "gast_iva"] = reng_gast_iva;
                                grid_lista[grid_lista.Rows.Count - 1, "gast_total"] = reng_gast_total;

                                // Summary rows get an empty type and zero references, so
                                // cmd_consultar beeps on them instead of opening a form.
                                grid_lista[grid_lista.Rows.Count - 1, "gast_trn_tipo"] = "";
                                grid_lista[grid_lista.Rows.Count - 1, "gast_trn_suc"] = 0;
                                grid_lista[grid_lista.Rows.Count - 1, "gast_trn_numero"] = 0;

                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "gast_valor", estilo_tfoot);
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "gast_iva", estilo_tfoot);
                                grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "gast_total", estilo_tfoot);
                            }

                            // Totals reset before the new group's header, so each subtotal covers
                            // only its own type.
                            reng_gast_valor =0 ;
                            reng_gast_iva = 0;
                            reng_gast_total = 0;


                            // The header row starts with an empty first cell, puts the type in the
                            // next column and bolds it through the rub_nombre cell.
                            grid_lista.AddItem(sam3_core.vbTab + row1["rub_tipo"].ToString());
                            grid_lista[grid_lista.Rows.Count - 1, "gast_trn_tipo"] = "";
                            grid_lista[grid_lista.Rows.Count - 1, "gast_trn_suc"] = 0;
                            grid_lista[grid_lista.Rows.Count - 1, "gast_trn_numero"] = 0;

                            grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "rub_nombre", estilo_tfoot);
                        }



                        grid_lista.AddItem(row1["gast_rubro"].ToString() + sam3_core.vbTab + row1["rub_nombre"].ToString());
                        grid_lista[grid_lista.Rows.Count - 1, "gast_valor"] = Mycls.todec(row1["gast_valor"]);
                        grid_lista[grid_lista.Rows.Count - 1, "gast_iva"] = Mycls.todec(row1["gast_iva"]);
                        grid_lista[grid_lista.Rows.Count - 1, "gast_total"] = Mycls.todec(row1["gast_total"]);
                        // The date and observation cells are written only when the source value is
                        // a valid date or a non-empty string, otherwise they stay blank.
                        if (Mycls.isdatevalid(row1["comph_fechareg"]))
                        {
                            grid_lista[grid_lista.Rows.Count - 1, "comph_fechareg"] = Mycls.todate(row1["comph_fechareg"]);
                        }
                        if (!Mycls.isstrnullempty(row1["observacion"]))
                        {
                            grid_lista[grid_lista.Rows.Count - 1, "observacion"] = row1["observacion"].ToString();
                        }
                        grid_lista[grid_lista.Rows.Count - 1, "gast_trn_tipo"] = row1["gast_trn_tipo"].ToString();
                        grid_lista[grid_lista.Rows.Count - 1, "gast_trn_suc"] = Mycls.toint(row1["gast_trn_suc"]);
                        grid_lista[grid_lista.Rows.Count - 1, "gast_trn_numero"] = Mycls.tolng(row1["gast_trn_numero"]);

                        // Totals accumulate after the row is written, so the subtotal written on
                        // the next type change includes every detail shown above it.
                        reng_rub_tipo = row1["rub_tipo"].ToString();
                        reng_gast_valor = reng_gast_valor + Mycls.todec(row1["gast_valor"]);
                        reng_gast_iva = reng_gast_iva + Mycls.todec(row1["gast_iva"]);
                        reng_gast_total= reng_gast_total + Mycls.todec(row1["gast_total"]);
                    }

                    // Closes the last group, which the loop never reaches. With an empty table,
                    // reng_rub_tipo is still "", so the grid gets no rows at all.
                    if (reng_rub_tipo != "")
                    {
                        //ultimo item del tipo
                        grid_lista.AddItem(sam3_core.vbTab + "");
                        grid_lista[grid_lista.Rows.Count - 1, "gast_valor"] = reng_gast_valor;
                        grid_lista[grid_lista.Rows.Count - 1, "gast_iva"] = reng_gast_iva;
                        grid_lista[grid_lista.Rows.Count - 1, "gast_total"] = reng_gast_total;

                        grid_lista[grid_lista.Rows.Count - 1, "gast_trn_tipo"] = "";
                        grid_lista[grid_lista.Rows.Count - 1, "gast_trn_suc"] = 0;
                        grid_lista[grid_lista.Rows.Count - 1, "gast_trn_numero"] = 0;

                        grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "gast_valor", estilo_tfoot);
                        grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "gast_iva", estilo_tfoot);
                        grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "gast_total", estilo_tfoot);
                    }
                    grid_lista.Enabled = true;
                    grid_lista.Focus();
                }
                else
                {
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                // After an error the form closes, then control falls through to stop the spinner.
                clscom.msgerror_ex(ex, "", "");
                Close();
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the fixed header row, so only a selected data row qualifies.
            if (grid_lista.Row > 0)
            {
                try
                {
                    string gast_trn_tipo = grid_lista[grid_lista.Row, "gast_trn_tipo"].ToString();
                    long gast_trn_numero = Mycls.tolng(grid_lista[grid_lista.Row, "gast_trn_numero"]);
                    // Only "FAC" references can be opened. An already open comp_trans_compras_ver
                    // instance is reused, otherwise a new one is created under the same MDI
                    // parent.
                    if (gast_trn_tipo== "FAC")
                    {
                        comp_trans_compras_ver forma;
                        forma = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
                        if (forma == null)
                        {
                            forma = new comp_trans_compras_ver();
                            forma.MdiParent = this.MdiParent;
                        }
                        forma.Transacc_Consultar(gast_trn_tipo, gast_trn_numero);
                        forma.Show();
                        forma.Focus();
                    }
                    else
                    {
                        sam3_styles.Beep();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
