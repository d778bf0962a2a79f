/*
 * A two-tab report launcher for a cash-register reconciliation report and a product sales summary
 * report. When the form is first shown it loads branches, registers and config defaults from the
 * server and fills the branch combos. Choosing a branch refills that tab's register combo with
 * only that branch's registers. Each print button builds a query string from the branch, register,
 * date range and format, adds report header values, and sends the report to the chosen printer.
 * The window position is saved per user on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api {
    public partial class pos_reportes : System.Windows.Forms.Form {

        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Both lists are filled once in the Shown handler; m_cajas is read again by CargarCajas
        /// every time a branch changes.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;
        private List<mod_caja_cuentas_mini> m_cajas;

        public pos_reportes() {
            InitializeComponent();
        }

        private void caj_rep_cuadrecaja_Load(object sender, EventArgs e) {

            // The current position is passed as the default, so the form keeps its designer
            // position until a position has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            
            loadcircle.Stop();

            // Both print handlers send repmatric=1 only when the combo text is exactly "TICKET",
            // so these item texts must not change; index 0 makes TICKET the default.
            combo_formato.AddItem("TICKET");
            combo_formato.AddItem("NORMAL");
            combo_formato.SelectedIndex = 0;
            combo_resvta_formato.AddItem("TICKET");
            combo_resvta_formato.AddItem("NORMAL");
            combo_resvta_formato.SelectedIndex = 0;

        }

        private void caj_rep_cuadrecaja_FormClosed(object sender, FormClosedEventArgs e) {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void caj_rep_cuadrecaja_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc is always consumed, but while any drop-down on either tab is open nothing
                // else happens. Only when all are closed does it click the active tab's cancel
                // button, and both cancel buttons close the form.
                if (!combo_sucursal.DroppedDown && !combo_cajas.DroppedDown && !txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown && 
                    !combo_impresora.DroppedDown && !combo_formato.DroppedDown && !combo_resvta_sucursal.DroppedDown && !combo_resvta_cajas.DroppedDown && 
                    !txt_resvta_fecha1.DroppedDown && !txt_resvta_fecha2.DroppedDown && !combo_resvta_impresora.DroppedDown && !combo_resvta_formato.DroppedDown) {
                    
                    if (tab_reportes.SelectedIndex == 0) {
                        cmd_cancelar.PerformClick();
                    } else if (tab_reportes.SelectedIndex == 1) {
                        cmd_resvta_cancelar.PerformClick();
                    }

                }
            } else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control) {
                // Any tab other than index 1 falls through to the reconciliation print.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (tab_reportes.SelectedIndex == 1) {
                    cmd_resvta_imprimir.PerformClick();
                } else {
                    cmd_imprimir.PerformClick();
                }
            }
        }

        private async void caj_rep_cuadrecaja_Shown(object sender, EventArgs e) {
            try {
                
                // Tag holds the last validated start date; the start-date handlers compare against
                // it to detect a real change.
                txt_fecha1.Value = DateTime.Now.Date;
                txt_fecha2.Value = DateTime.Now.Date;
                txt_fecha1.Tag = DateTime.Now.Date;

                txt_resvta_fecha1.Value = DateTime.Now.Date;
                txt_resvta_fecha2.Value = DateTime.Now.Date;
                txt_resvta_fecha1.Tag = DateTime.Now.Date;

                // The response JSON must contain mant_sucursales, caja_cuentas and a config array
                // whose first element holds SUCURSAL_DEFAULT. If resp.valido is false, the combos
                // stay empty but focus still moves.
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caja_reps_general_init", "onlydefaults=1");
                if (resp.valido) {
                    JObject jsondatos = JsonConvert.DeserializeObject<JObject>(resp.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(jsondatos["mant_sucursales"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(jsondatos["caja_cuentas"].ToString());
                    int sucdefault = Mycls.toint(jsondatos["config"].First["SUCURSAL_DEFAULT"]);
                    string cajadefault = jsondatos["config"].First["CAJA_DEFAULT"].ToString();
                    // This must follow the m_cajas assignment. Register combos are filled only
                    // from the RowChange handlers, which read m_cajas for whichever branch becomes
                    // selected.
                    CargarSucursales(sucdefault);
                    clscom.App_CargarImpresoras(combo_impresora);
                    clscom.App_CargarImpresoras(combo_resvta_impresora);
                }

                combo_sucursal.Focus();
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }

        }

        /// <summary>
        /// Fills both branch combos with identical rows, so the same index selects the same branch
        /// on both tabs. Each item is split at ';' into a label column and a number column. For
        /// example, branch 3 "CENTRO" becomes "03 - CENTRO;3": the label shows "03 - CENTRO" and
        /// column 1 holds 3.
        /// </summary>
        private void CargarSucursales(int sucdefault) {
            try {
                int index = 0;
                combo_sucursal.ClearItems();
                combo_resvta_sucursal.ClearItems();
                if (m_sucursales != null) {
                    foreach (var item in m_sucursales) {
                        combo_sucursal.AddItem(item.suc_numero.ToString("00") + " - " + item.suc_descripcion + ";" + item.suc_numero.ToString());
                        combo_resvta_sucursal.AddItem(item.suc_numero.ToString("00") + " - " + item.suc_descripcion + ";" + item.suc_numero.ToString());
                        // If several branches match, the last one wins. If none match, index stays
                        // 0 and the first branch is selected.
                        if (item.suc_numero == sucdefault) {
                            index = combo_sucursal.ListCount - 1;
                        }
                    }
                    if (combo_sucursal.ListCount > 0) {
                        combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                        combo_sucursal.SelectedIndex = index;
                        combo_resvta_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                        combo_resvta_sucursal.SelectedIndex = index;
                    }
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }

        }

        /// <summary>
        /// Picks the branch combo paired with the given register combo and reads the branch number
        /// from its hidden column 1, using 0 when no branch is selected. It then lists only the
        /// registers whose caja_suc equals that number. With agregartodos, a first row with empty
        /// account and description columns is added. That row is the default at index 0 unless
        /// cajadefault matches a register.
        /// </summary>
        private void CargarCajas(C1.Win.C1List.C1Combo combocaja, string cajadefault, bool agregartodos = false) {
            C1.Win.C1List.C1Combo combosuc = (combocaja == combo_resvta_cajas) ? combo_resvta_sucursal : combo_sucursal;
            int sucnum = 0;
            if (combosuc.SelectedIndex >= 0) {
                sucnum = Mycls.toint(combosuc.Columns[1].CellValue(combosuc.SelectedIndex));
            }
            int index = 0;
            combocaja.ClearItems();
            if (agregartodos) {
                combocaja.AddItem("[TODAS LAS CAJAS];;");
            }

            foreach (var item in m_cajas) {
                if (item.caja_suc == sucnum) {
                    // Three columns: visible label, account (column 1) and description (column 2),
                    // which the print handlers read back by index.
                    combocaja.AddItem(item.caja_cuenta + " - " + item.caja_descripcion + ";" + item.caja_cuenta + ";" + item.caja_descripcion);
                    if (item.caja_cuenta == cajadefault) {
                        index = combocaja.ListCount - 1;
                    }
                }
            }

            if (combocaja.ListCount > 0) {
                combocaja.Splits[0].DisplayColumns[1].Visible = false;
                combocaja.Splits[0].DisplayColumns[2].Visible = false;
                combocaja.SelectedIndex = index;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e) {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Copies the start date into the end date only when the start date differs from the one
        /// last validated. Moving the start from day 10 to day 12 sets the end to day 12.
        /// Validating again without a change leaves a hand-edited end date alone.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e) {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value)) {
                txt_fecha2.Value = txt_fecha1.Value;
            }
            txt_fecha1.Tag = Mycls.todate(txt_fecha1.Value);
        }

        private async void cmd_imprimir_Click(object sender, EventArgs e) {
            // ValidateChildren runs the Validating handlers, including the date sync above, before
            // any value is read; printing stops if any of them cancels.
            if (!this.ValidateChildren()) return;
            
            // The button stays disabled and the spinner runs during the await. Both are reset
            // after the catch, so a failed print still re-enables the button.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            try {

                DateTime d1 = Mycls.todate(txt_fecha1.Value);
                DateTime d2 = Mycls.todate(txt_fecha2.Value);
                int sucnum = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                string cajacuenta = combo_cajas.Columns[1].CellValue(combo_cajas.SelectedIndex).ToString();
                string cajadescr = combo_cajas.Columns[2].CellValue(combo_cajas.SelectedIndex).ToString();

                // With branch 3, the all-registers row and ticket format, the result is
                // "isrep=1&suc=3&caja=&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd&user=&impvent=1&repmatric=1".
                // The dates are in ISO order, and impvent follows the switch.
                string param = "isrep=1&suc=" + sucnum.ToString() + "&caja=" + cajacuenta;
                param += "&fecha1=" + d1.ToString("yyyy-MM-dd") + "&fecha2=" + d2.ToString("yyyy-MM-dd");
                param += "&user=&impvent=" + (switch_impventas.Checked ? "1" : "0");
                param += "&repmatric=" + (combo_formato.Text == "TICKET" ? "1" : "0");

                clscom.Report_Init("srv_food", "food_reps_cuadrecaja", param, "caja_cuadre");
                // Header values go between Report_Init and Report_PrintApi. The branch appears
                // only for a number above 0, and the register only when its account is non-empty,
                // so the all-registers row adds none. The period is always added in dd/MM/yyyy
                // form.
                if (sucnum > 0) {
                    clscom.Report_Addparam("sucursal", combo_sucursal.Text);
                }
                if (cajacuenta != "") {
                    clscom.Report_Addparam("caja", cajadescr);
                }
                clscom.Report_Addparam("periodo", d1.ToString("dd/MM/yyyy") + " AL " + d2.ToString("dd/MM/yyyy"));

                // The printer name comes from column 0 of the selected printer row.
                await clscom.Report_PrintApi(this, combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
                               
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            cmd_imprimir.Enabled = true;
            loadcircle.Stop();
        }

        private void switch_impventas_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void tab_rep_cuadre_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// The reconciliation tab lists only real registers, while the summary tab also gets the
        /// all-registers row.
        /// </summary>
        private void combo_sucursal_RowChange(object sender, EventArgs e) {
            CargarCajas(combo_cajas, "", false);
        }

        private void combo_resvta_sucursal_RowChange(object sender, EventArgs e) {
            CargarCajas(combo_resvta_cajas, "", true);
        }

        /// <summary>
        /// Works like the reconciliation start-date handler but runs on Validated, so it runs only
        /// after validation has passed.
        /// </summary>
        private void txt_resvta_fecha1_Validated(object sender, EventArgs e) {
            if (Mycls.todate(txt_resvta_fecha1.Tag) != Mycls.todate(txt_resvta_fecha1.Value)) {
                txt_resvta_fecha2.Value = txt_resvta_fecha1.Value;
            }
            txt_resvta_fecha1.Tag = Mycls.todate(txt_resvta_fecha1.Value);
        }

        /// <summary>
        /// Moves focus to the branch combo of the newly selected tab, the same field the Shown
        /// handler focuses first.
        /// </summary>
        private void tab_reportes_SelectedIndexChanged(object sender, EventArgs e) {
            if (tab_reportes.SelectedIndex == 0) {
                combo_sucursal.Focus();
            } else if (tab_reportes.SelectedIndex == 1) {
                combo_resvta_sucursal.Focus();
            }
        }

        private void tab_rep_resumen_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Follows the same flow as the reconciliation print, but calls a different server report.
        /// It sends marca=0 and no isrep, user or impvent values, and it reads its values without
        /// calling ValidateChildren first.
        /// </summary>
        private async void cmd_resvta_imprimir_Click(object sender, EventArgs e) {

            cmd_resvta_imprimir.Enabled = false;
            loadcircle.Start();
            try {
                DateTime d1 = Mycls.todate(txt_resvta_fecha1.Value);
                DateTime d2 = Mycls.todate(txt_resvta_fecha2.Value);
                int sucnum = Mycls.toint(combo_resvta_sucursal.Columns[1].CellValue(combo_resvta_sucursal.SelectedIndex));
                string cajacuenta = combo_resvta_cajas.Columns[1].CellValue(combo_resvta_cajas.SelectedIndex).ToString();
                string cajadescr = combo_resvta_cajas.Columns[2].CellValue(combo_resvta_cajas.SelectedIndex).ToString();

                string param = "suc=" + sucnum.ToString() + "&caja=" + cajacuenta + "&marca=0";
                param += "&fecha1=" + d1.ToString("yyyy-MM-dd") + "&fecha2=" + d2.ToString("yyyy-MM-dd");
                param += "&repmatric=" + (combo_resvta_formato.Text == "TICKET" ? "1" : "0");

                clscom.Report_Init("srv_food", "food_rep_ventas_resventxprod", param, "fact_fact_det");
                if (sucnum > 0) {
                    clscom.Report_Addparam("sucursal", combo_resvta_sucursal.Text);
                }
                if (cajacuenta != "") {
                    clscom.Report_Addparam("caja", cajadescr);
                }
                clscom.Report_Addparam("periodo", d1.ToString("dd/MM/yyyy") + " AL " + d2.ToString("dd/MM/yyyy"));

                await clscom.Report_PrintApi(this, combo_resvta_impresora.Columns[0].CellValue(combo_resvta_impresora.SelectedIndex).ToString());

            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            cmd_resvta_imprimir.Enabled = true;
            loadcircle.Stop();
        }
    }
}
