/*
 * Lets the user pick a branch, find an invoice through a search dialog, choose one of its lines,
 * and print numbered tickets for that line in batches. On Shown the branch list and default branch
 * come from the server and fill combo_sucursal. The search button opens the invoice list for the
 * selected branch, then fetches that invoice's header and lines; m_detalles and combo_articulo are
 * filled together, and a row change in combo_articulo sets the quantity and the from/to range.
 * Printing walks that range one ticket at a time, asking before each further batch. Window
 * position is restored on load and saved on close.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Security.Principal;

namespace sam3_api
{
    public partial class pos_trans_printtickets : Form
    {
        /// <summary>
        /// Filled in Shown only when the server reply is valid; while null, CargarSucursales leaves
        /// combo_sucursal empty.
        /// </summary>
        private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Rebuilt on every search that returns an invoice, in the same order as the combo_articulo
        /// rows; RowChange searches it by line number to get the quantity.
        /// </summary>
        private List<SamServer.mod_fact_fact_det_mini> m_detalles;
        /// <summary>
        /// Single client used for the server calls, the per-ticket report printing and every
        /// message box on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public pos_trans_printtickets()
        {
            InitializeComponent();
        }

        private void caj_rep_cuadrecaja_Load(object sender, EventArgs e)
        {
            // Position is read from per-user settings keyed by the form Name, with the designer
            // values as fallback; FormClosed writes the same two keys back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The spinner runs only while cmd_imprimir_Click is printing.
            loadcircle.Stop();

            // Batch sizes offered for printing; cmd_imprimir_Click reads the text of column 0 of
            // the selected row, so index 0 makes 10 the default.
            combo_lote.AddItem("10");
            combo_lote.AddItem("25");
            combo_lote.AddItem("50");
            combo_lote.AddItem("70");
            combo_lote.AddItem("100");
            combo_lote.SelectedIndex = 0;
        }

        private void caj_rep_cuadrecaja_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void caj_rep_cuadrecaja_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifiers closes the form through the cancel button, except while the
            // date drop-down is open, where the key is only swallowed.
            if ((e.KeyCode == Keys.Escape) & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!txt_fecha.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10) & !e.Alt & !e.Shift & !e.Control)
            {
                // F10 runs printing, the same shortcut shown on cmd_imprimir.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void caj_rep_cuadrecaja_Shown(object sender, EventArgs e)
        {
            try
            {
                // The reply holds a mant_sucursales array and a config array whose first element
                // carries SUCURSAL_DEFAULT; a missing key throws and lands in the catch.
                var x = await clscom.Api_Get("srv_caj", "caja_reps_general_init", "onlydefaults=1", true);
                if (x.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(x.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(j["mant_sucursales"].ToString());
                    int suc = Mycls.toint(j["config"].First["SUCURSAL_DEFAULT"]);
                    string caja = j["config"].First["CAJA_DEFAULT"].ToString();
                    CargarSucursales(suc);
                }
                // Focus moves to the invoice number even when the reply was invalid.
                txt_fact_num.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void CargarSucursales(int sucdefault)
        {
            try
            {
                // Falls back to the first row when no branch matches the default.
                int selindex = 0;//primero
                combo_sucursal.ClearItems();
                if (m_sucursales != null)
                {
                    foreach (SamServer.mod_mant_sucursales_mini m in m_sucursales)
                    {
                        // Each row holds two ';'-separated columns, a label and the branch number;
                        // suc_numero 3 with description CENTRO becomes "03 - CENTRO;3".
                        combo_sucursal.AddItem($"{m.suc_numero:00} - {m.suc_descripcion};{ m.suc_numero}");
                        if (m.suc_numero == sucdefault)
                        {
                            // Index of the row just added; if several branches matched, the last
                            // one wins.
                            selindex = combo_sucursal.ListCount - 1;
                        }
                    }
                    if (combo_sucursal.ListCount > 0)
                    {
                        // Column 1 is hidden but still read by cmd_buscar_fact_Click as the branch
                        // passed to the search dialog.
                        combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                        combo_sucursal.SelectedIndex = selindex;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren())
            {
                return;
            }
            var serrors = "";
            var fact_cantidad = Mycls.toint(txt_cantidad.Value);
            var print_desde = Mycls.toint(txt_desde.Value);
            var print_hasta = Mycls.toint(txt_hasta.Value);
            // An invalid size, read as 0, is rejected below.
            var batchSize = Mycls.toint(combo_lote.Columns[0].CellValue(combo_lote.SelectedIndex));
            // A blank or zero start is treated as ticket 1 and written back into the field.
            if (print_desde == 0)
            {
                txt_desde.Value = 1;
                print_desde = 1;
            }
            // Checks run in order and only the first failure is reported; with quantity 30, from 5
            // and to 40 the message is the out-of-range one.
            if (fact_cantidad == 0)
            {
                serrors = "Producto no tiene cantidad a imprimir.";
            }
            if (serrors == "" && print_hasta > fact_cantidad)
            {
                serrors = "Rango a imprimir esta fuera de rango.";
            }
            if (serrors == "" && print_desde > print_hasta)
            {
                serrors = "Rango a imprimir esta incorrecto.";
            }
            if (serrors == "" && batchSize == 0)
            {
                serrors = "Cantidad por lote seleccionado no es válido.";
            }
            if (serrors != "")
            {
                clscom.msgerror(serrors);
                return;
            }
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                int linea = 0;
                long fact_num = Mycls.tolng(txt_fact_num.Value);
                int fact_sucursal = Mycls.toint(txt_fact_suc.Value);
                // The invoice line number comes from hidden column 2 of the selected article row.
                linea = Mycls.toint(combo_articulo.Columns[2].CellValue(combo_articulo.SelectedIndex));
                // No increment here: i jumps to the next batch start at the end of the body.
                for (int i = print_desde; i <= print_hasta; )
                {
                    // Last ticket of this batch, capped at the range end; from 1 to 23 with size
                    // 10 gives 1–10, 11–20, then 21–23.
                    int batchEnd = Math.Min(i + batchSize - 1, print_hasta);

                    for (int ticket = i; ticket <= batchEnd; ticket++)
                    {
                        // One report request per ticket, identified by invoice type, branch,
                        // number, line and ticket number.
                        string querys = "tipo=" + txt_fact_tipo.Text + "&suc=" + fact_sucursal.ToString() + "&num=" + fact_num.ToString();
                        querys += "&linea=" + linea.ToString()+"&ticket=" + ticket.ToString();

                        clscom.Report_Init("srv_food", "food_pos_prnttickets_print", querys, "fact_fact_head", "totales");
                        // Awaiting each print keeps tickets in order, and txt_ultimo is updated
                        // after each one so a stop or error leaves the last ticket printed on
                        // screen.
                        await clscom.Report_PrintLocal(this, "");
                        txt_ultimo.Value = ticket;
                    }

                    i = batchEnd + 1;

                    // The prompt appears only when tickets remain; Cancel leaves the loop, while
                    // finishing the last batch shows the completion message instead.
                    if (i <= print_hasta)
                    {
                        if (!clscom.msgokcancel($"Continuar la impresión del siguiente lote de tickets ({ batchSize})?" +
                            Environment.NewLine + "Para detener la impresión presione [Cancelar]."))
                        {
                            Console.WriteLine("Printing stopped by user.");
                            clscom.msginfo("Impresión de tickets ha sido detenido por usuario.");
                            break;
                        }
                    }
                    else
                    {
                        clscom.msginfo($"Todos los tickets seleccionados han sido impresos.");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after completion, a user stop or a caught exception, so the button and
            // spinner are always restored.
            cmd_imprimir.Enabled = true;
            loadcircle.Stop();
        }

        private void switch_impventas_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void tab_rep_cuadre_Click(object sender, EventArgs e)
        {
        }

        private void combo_sucursal_RowChange(object sender, EventArgs e)
        {
        }

        private async void cmd_buscar_fact_Click(object sender, EventArgs e)
        {
            int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            String tipo = "";
            int suc = 0;
            long numero = 0;
            txt_fact_num.Focus();
            cxc_lista_factsxtickets form_buscar = new cxc_lista_factsxtickets(sucursal);
            if (form_buscar.ShowDialog() == DialogResult.OK)
            {
                tipo = form_buscar.return_tipo;
                suc = form_buscar.return_suc;
                numero = form_buscar.return_num;
            }
            // Disposed only after the return values have been copied out.
            form_buscar.Dispose();

            // numero stays 0 unless the search dialog returned OK, so a cancelled search changes
            // nothing.
            if (numero > 0)
            {
                // Fields are cleared before the request, so a failed or invalid reply leaves the
                // form empty rather than showing the previous invoice.
                txt_fact_suc.Value = 0;
                txt_fact_tipo.Text = "";
                txt_fact_num.Value = 0;
                combo_articulo.ClearItems();
                txt_cantidad.Value = 0;
                txt_fecha.Value = null;
                txt_cliente.Text = "";
                m_detalles = new List<SamServer.mod_fact_fact_det_mini>();
                try
                {
                    //SEND REQUEST
                    string querys = "tipo=" + tipo + "&suc=" + suc.ToString() + "&num=" + numero.ToString() ;
                    // The reply deserializes into a header (fact_fact_head) and a list of invoice
                    // lines (fact_fact_det).
                    var x = await clscom.Api_Get("srv_food", "food_pos_prnttickets_getfact", querys, true);
                    if (x.valido)
                    {
                        var grp = JsonConvert.DeserializeObject<SamServer.grp_fact_facturas_mini>(x.content);

                        txt_fact_tipo.Text = grp.fact_fact_head.facth_tipo; 
                        txt_fact_suc.Value = grp.fact_fact_head.facth_sucursal; 
                        txt_fact_num.Value = grp.fact_fact_head.facth_numero; 
                        txt_fecha.Value = grp.fact_fact_head.facth_fecha; 
                        txt_cliente.Text = grp.fact_fact_head.facth_clientnombre; 
                        if (grp.fact_fact_det.Count > 0)
                        {
                            foreach (SamServer.mod_fact_fact_det_mini m in grp.fact_fact_det)
                            {
                                combo_articulo.AddItem($"{m.factd_descripcion} [{m.factd_articulo}];{m.factd_articulo};{m.factd_linea}");
                                m_detalles.Add(m);
                            }
                            combo_articulo.Splits[0].DisplayColumns[1].Visible = false;
                            combo_articulo.Splits[0].DisplayColumns[2].Visible = false;
                            combo_articulo.SelectedIndex = 0;
                            // The quantity is taken from the first line as stored, with no
                            // rounding.
                            txt_cantidad.Value = m_detalles[0].factd_cantidad;
                        }
                        combo_articulo.Focus();
                    }
                }
                catch (Exception er)
                {
                    clscom.msgerror_ex(er);
                }
            }
        }

        private void txt_fact_num_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the invoice search only while the field is enabled; every other key gets
            // the Enter-only handling.
            if ((e.KeyCode == Keys.F5) & !e.Alt & !e.Control & !e.Shift & txt_fact_num.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_buscar_fact.PerformClick();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_fact_num_Validated(object sender, EventArgs e)
        {
        }

        private void combo_articulo_RowChange(object sender, EventArgs e)
        {
            int linea = 0;
            string articulo = "";
            // With no row selected nothing is changed.
            if (combo_articulo.SelectedIndex >= 0)
            {
                linea = Mycls.toint(combo_articulo.Columns[2].CellValue(combo_articulo.SelectedIndex));
                articulo = combo_articulo.Columns[1].CellValue(combo_articulo.SelectedIndex).ToString();
                // Reset first, so a line not found in m_detalles leaves zero quantity, which
                // printing rejects.
                txt_cantidad.Value = 0;
                txt_desde.Value = 0;
                txt_hasta.Value = 0;
                if (linea > 0)
                {
                    // A match needs both the line number and the article code to agree with the
                    // selected row.
                    var det = m_detalles.Find(x => x.factd_linea == linea);
                        if (det != null && det.factd_articulo == articulo)
                    {
                        // The quantity is rounded to 0 decimals and becomes both the quantity and
                        // the end of the print range starting at 1.
                        txt_cantidad.Value = Mycls.round(det.factd_cantidad, 0);
                        txt_desde.Value = 1;
                        txt_hasta.Value = Mycls.round(det.factd_cantidad, 0);
                    }
                }
            }
        }
    }
}
