/*
 * Runs the daily sales close for a branch and cash account. Shown fetches the server's current
 * date, the config defaults and the branch and cash-account tables, then fills the inputs. Each
 * change of branch, account or close date calls GetUltCierre, which asks the server for the latest
 * close and tints the date box. Procesar posts the close and shows the returned date and number.
 * The Tags of txt_sucursal and txt_caja hold the last accepted value, so the Validated handlers
 * can tell a real edit from a revisit and roll back a bad branch.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_proc_cierrediario : Form
    {
        /// <summary>
        /// Shared helper for API calls, table lookups and message boxes, used by every handler
        /// below.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        int m_config_enlaceind;
        /// <summary>
        /// Date last passed to GetUltCierre by the date box's Validated handler. Starting at
        /// MinValue makes the first validated real date count as a change.
        /// </summary>
        DateTime last_fecha = DateTime.MinValue;
        /// <summary>
        /// Branch and cash-account tables, filled only in Shown. The F5 pickers and the Search_
        /// lookups read them, so they stay null until that load succeeds.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_cajas;
        public fact_proc_cierrediario()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stops the spinner and restores the saved window position. It also seeds the Tags with 0
        /// and an empty string, so the first Validated comparison treats any entered branch or
        /// account as a change.
        /// </summary>
        private void fact_proc_cierrediario_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            txt_sucursal.Tag = 0;
            txt_caja.Tag = "";
        }
        /// <summary>
        /// Saves the position that Load restores the next time the form opens.
        /// </summary>
        private void fact_proc_cierrediario_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Esc closes the form through cmd_cerrar unless the date calendar is dropped down, so the
        /// first Esc only closes the calendar. F10 is swallowed without any action.
        /// </summary>
        private void fact_proc_cierrediario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control) { e.SuppressKeyPress = true; e.Handled = true; if (!txt_fechacierre.DroppedDown) cmd_cerrar.PerformClick(); }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control) { e.SuppressKeyPress = true; e.Handled = true; }
        }

        /// <summary>
        /// Loads the initial data once the form is visible, with the spinner running during the
        /// call. Focus goes to the branch box and the spinner stops whether the call succeeds,
        /// returns invalid or throws.
        /// </summary>
        private async void fact_proc_cierrediario_Shown(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                var jj = await clscom.Api_Get("srv_fact", "fact_proc_cierrediariofact_init", "", true);
                if (jj.valido)
                {
                    var jr = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(jj.content);
                    // The proposed close date is the day before the server's current date. With
                    // today as day 10 the box shows day 9, which GetUltCierre leaves white unless
                    // it equals the last close.
                    txt_fechacierre.Value = Mycls.todate(jr["config"].First["FECHAACTUAL"]).AddDays(-1);
                    txt_hoy.Value = Mycls.todate(jr["config"].First["FECHAACTUAL"]);
                    m_config_enlaceind = Mycls.toint(jr["config"].First["CONFIG_ENLACEINDIVIDUAL"]);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jr["mant_sucursales"].ToString());
                    dt_cajas = JsonConvert.DeserializeObject<DataTable>(jr["caja_cuentas"].ToString());
                    //bucando sucursal default
                    int sucursal = Mycls.toint(jr["config"].First["SUCURSAL_DEFAULT"]);
                    string caja = jr["config"].First["DEFAULT_CAJA"].ToString().Trim();
                    // BuscarSucursal may replace txt_caja with the branch's own cash account and
                    // already calls GetUltCierre. The following lines put the config default
                    // account back and resolve it in the table, so DEFAULT_CAJA wins and
                    // GetUltCierre runs again with it.
                    txt_sucursal.Value = sucursal;
                    BuscarSucursal();
                    txt_caja.Text = caja ?? "";
                    var rpt = clscom.Search_CajaDT(dt_cajas, caja, false, sucursal);
                    txt_caja.Tag = rpt.caja_cuenta;
                    txt_caja.Text = rpt.caja_cuenta;
                    txt_caja_desc.Text = rpt.caja_descripcion;
                    GetUltCierre();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            txt_sucursal.SelectAll();
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Queries the latest close for the selected branch and account, sending the chosen date,
        /// and tints the date box. It is async void, so callers carry on without waiting and the
        /// boxes update when the reply arrives. With no branch, no account, or no close reported,
        /// it clears the last-close boxes and resets the tint.
        /// </summary>
        private async void GetUltCierre()
        {
            try
            {
                int sucursal = Mycls.toint(txt_sucursal.Value);
                string caja = txt_caja.Text;
                if (sucursal > 0 && caja != "")
                {
                    var url = "suc=" + sucursal.ToString();
                    url += "&caja=" + caja;
                    // An invalid or empty close date falls back to the local machine's date for
                    // the query.
                    if (Mycls.isdatevalid(txt_fechacierre.Value))
                        url += "&fecha=" + Mycls.todate(txt_fechacierre.Value).ToString("yyyy-MM-dd");
                    else
                        url += "&fecha=" + DateTime.Now.ToString("yyyy-MM-dd");
                    var jj = await clscom.Api_Get("srv_fact", "fact_proc_cierrediariofact_ultcierre", url, true);
                    if (jj.valido)
                    {
                        var jr = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(jj.content);
                        if (Mycls.toint(jr["config"].First["CIERRE_FOUND"]) == 1)
                        {
                            txt_ultcierre.Value = Mycls.todate(jr["config"].First["CIERRE_FECHA"]);
                            txt_ultnum.Value = Mycls.tolng(jr["config"].First["CIERRE_NUMERO"]);
                            // Tinting with today as day 10: a date equal to the last close, or day
                            // 11 and later, turns pink. Day 8 or earlier gets the 255,255,192
                            // tint, and day 9 or 10 stays white.
                            if (Mycls.todate(txt_fechacierre.Value) == Mycls.todate(txt_ultcierre.Value))
                                txt_fechacierre.BackColor = Color.LightPink; // que ya esta cerrado
                            else
                            {
                                if (Mycls.todate(txt_fechacierre.Value) > Mycls.todate(txt_hoy.Value))
                                    txt_fechacierre.BackColor = Color.LightPink;
                                else
                                {
                                    if (Mycls.todate(txt_fechacierre.Value) < Mycls.todate(txt_hoy.Value).AddDays(-1))
                                        txt_fechacierre.BackColor = Color.FromArgb(255, 255, 192);
                                    else
                                        txt_fechacierre.BackColor = Color.White;
                                }
                            }
                        }
                        else
                        {
                            txt_ultcierre.Value = null;
                            txt_ultnum.Value = 0;
                            txt_fechacierre.BackColor = Color.FromArgb(255, 255, 254);
                        }
                    }
                }
                else
                {
                    txt_ultcierre.Value = null;
                    txt_ultnum.Value = 0;
                    txt_fechacierre.BackColor = Color.FromArgb(255, 255, 254);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void combo_sucursal_RowChange(object sender, EventArgs e)
        {
            GetUltCierre();
        }

        /// <summary>
        /// Checks that a branch, an account and a valid date are set, then asks for confirmation
        /// before posting. On a valid reply the last-close boxes show the returned close and the
        /// date turns pink. The spinner stop sits after the catch, so it runs after either success
        /// or an exception.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Mycls.toint(txt_sucursal.Value) == 0 || txt_caja.Text == "" || !Mycls.isdatevalid(txt_fechacierre.Value))
                {
                    clscom.msgerror("Debe seleccionar sucursal, caja y fecha a cerrar antes de grabar");
                    txt_sucursal.Focus();
                    return;
                }
                if (clscom.msgyesno("Cerrar ventas en la fecha indicada?") == false) return;
                loadcircle.Start();

                int sucursal = Mycls.toint(txt_sucursal.Value);
                var url = "suc=" + sucursal.ToString();
                url += "&caja=" + txt_caja.Text;
                url += "&fecha=" + Mycls.todate(txt_fechacierre.Value).ToString("yyyy-MM-dd");
                // The close is sent as query parameters with a null body.
                var rr = await clscom.Api_Post(null, "srv_fact", "fact_proc_cierrediariofact_save", url, true);
                if (rr.valido)
                {
                    var x = JsonConvert.DeserializeObject<SamServer.mod_fact_cierres>(rr.content);
                    txt_ultcierre.Value = x.cierre_fechacierre;
                    txt_ultnum.Value = x.cierre_numero;
                    txt_fechacierre.BackColor = Color.LightPink; // que ya esta cerrado
                }
                txt_fechacierre.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// F5 opens the branch picker over dt_sucursales. A pick sets Tag and Value together, so
        /// the Validating handler sees no change; it then loads the branch and tabs on. Other keys
        /// go through the Enter-only key handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                var ss = clscom.Lista_SucursalesDT(dt_sucursales);
                if (ss.encontrado == 1)
                {
                    txt_sucursal.Tag = ss.suc_numero;
                    txt_sucursal.Value = ss.suc_numero;
                    BuscarSucursal();
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Wired to Validating in the designer. It acts only when the value differs from the last
        /// accepted one in Tag: a positive number is looked up, while zero or a negative number is
        /// rolled back to the Tag value.
        /// </summary>
        private void txt_sucursal_Validated(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                    BuscarSucursal();
                else
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag); // restaurar valor original
            }
        }
        /// <summary>
        /// Resolves the entered branch in dt_sucursales. On a match it stores the number as
        /// accepted and shows its description. It then switches txt_caja to the branch's cash
        /// account when there is one and resolves that account within the branch. Without a match
        /// the previous number is restored. Either way it ends by refreshing the last close.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool returnvalue = false;
            try
            {
                var rr = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, true);
                if (rr.encontrado == 1)
                {
                    txt_sucursal.Tag = rr.suc_numero;
                    txt_sucursal.Value = rr.suc_numero;
                    txt_sucursal_desc.Text = rr.suc_descripcion;
                    if (rr.suc_cta_caja != "")
                        txt_caja.Text = rr.suc_cta_caja;
                    var rpt = clscom.Search_CajaDT(dt_cajas, txt_caja.Text, false, rr.suc_numero);
                    txt_caja.Tag = rpt.caja_cuenta;
                    txt_caja.Text = rpt.caja_cuenta;
                    txt_caja_desc.Text = rpt.caja_descripcion;
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag); // restaurar valor original
                }
                GetUltCierre();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            return returnvalue;
        }

        /// <summary>
        /// F5 opens the account picker restricted to the current branch. A pick updates Tag, text
        /// and description together so Validated sees no change, then refreshes the last close and
        /// tabs on.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                int sucursal = Mycls.toint(txt_sucursal.Value);
                var ss = clscom.Lista_CajasDT(dt_cajas, sucursal);
                if (ss.encontrado == 1)
                {
                    txt_caja.Tag = ss.caja_cuenta;
                    txt_caja.Text = ss.caja_cuenta;
                    txt_caja_desc.Text = ss.caja_descripcion;
                    GetUltCierre();
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Runs only when the text differs from the last accepted account. An empty entry just
        /// clears the description and does not refresh the last close. A non-empty entry is
        /// resolved within the current branch, and the box shows whatever account the lookup
        /// returns.
        /// </summary>
        private void txt_caja_Validated(object sender, EventArgs e)
        {
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                txt_caja_desc.Text = "";
                if (txt_caja.Text != "")
                {
                    int sucursal = Mycls.toint(txt_sucursal.Value);
                    var rpt = clscom.Search_CajaDT(dt_cajas, txt_caja.Text, false, sucursal);
                    txt_caja.Tag = rpt.caja_cuenta;
                    txt_caja.Text = rpt.caja_cuenta;
                    txt_caja_desc.Text = rpt.caja_descripcion;
                    GetUltCierre();
                }
                // The current text becomes the accepted value, including an empty one.
                txt_caja.Tag = txt_caja.Text; ;
            }
        }

        /// <summary>
        /// Refreshes the last close only when the validated date differs from the one last used, so
        /// tabbing through the box without editing sends no request.
        /// </summary>
        private void txt_fechacierre_Validated(object sender, EventArgs e)
        {
            if (last_fecha != Mycls.todate(txt_fechacierre.Value))
            {
                GetUltCierre();
                last_fecha = Mycls.todate(txt_fechacierre.Value);
            }
        }
        /// <summary>
        /// Shared key handling for the date and number boxes, forwarded with the sending control
        /// and the flag true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

    } // public class 
} // namespace sam3_api
