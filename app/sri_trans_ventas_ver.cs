/*
 * Fetches one sales record of the tax annex from the local service and fills read-only boxes with
 * its fields. It also keeps the window position per user between openings. The caller shows the
 * form and calls Transacc_Consultar with the record's key. A failed request or bad data closes the
 * form. The loadcircle spinner runs only while the request is pending.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>Read-only view of one sales record of the tax annex (sri_ventas).</summary>
    public partial class sri_trans_ventas_ver : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        public sri_trans_ventas_ver()
        {
            InitializeComponent();
        }

        private void sri_trans_ventas_ver_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void sri_trans_ventas_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports placeholder coordinates far off-screen, so saving them
            // would reopen the form out of view; the last saved position is kept instead.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void sri_trans_ventas_ver_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form; with Ctrl, Shift or Alt held, the key is left
            // alone.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// Being async void, the caller cannot await it or see its errors; every failure is handled
        /// by the catch below.
        /// </summary>
        public async void Transacc_Consultar(int anio, int mes, int tdoc, string doc, int tcomp, string temi)
        {
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_sri", "sri_trans_ventas_get", "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&tdoc=" + tdoc.ToString() + "&doc=" + doc + "&tcomp=" + tcomp.ToString() + "&temi=" + temi, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first element of the "sri_ventas" array is shown. If the array is
                    // empty, First is null, the call throws, and the catch reports the error and
                    // closes the form.
                    mod_sri_ventas v = JsonConvert.DeserializeObject<mod_sri_ventas>(json["sri_ventas"].First.ToString(), clscom.ApiSettingNullable());
                    // The month is padded to two digits, so mes 4 shows as "04" after the year.
                    txt_periodo.Text = v.ven_anio.ToString() + "-" + v.ven_mes.ToString("00");
                    txt_tipoid.Text = v.ven_tpidcliente.ToString() + " " + v.tipid_tipodesc;
                    txt_identificacion.Text = v.ven_idcliente;
                    txt_cliente_nombre.Text = v.ven_denocli;
                    txt_comprobante.Text = v.ven_tipocomprobante.ToString() + " " + v.tcomp_descripcion;
                    // Any code other than "E", null included, shows as FISICA; likewise only "S"
                    // shows SI on the next line.
                    txt_tipoemision.Text = v.ven_tipoem == "E" ? "ELECTRONICA" : "FISICA";
                    txt_relacionado.Text = v.ven_parterel == "S" ? "SI" : "NO";
                    txt_cantidad.Value = v.ven_numerocomprobantes;
                    txt_baseimpnoobjiva.Value = v.ven_basenograiva;
                    txt_baseimpcero.Value = v.ven_baseimponible;
                    txt_baseimpmayorcero.Value = v.ven_baseimpgrav;
                    txt_montoiva.Value = v.ven_montoiva;
                    txt_montoice.Value = v.ven_montoice;
                    txt_retiva.Value = v.ven_valorretiva;
                    txt_retfuente.Value = v.ven_valorretrenta;
                    txt_compivamedele.Value = v.ven_compivamedel;
                }
                else
                {
                    // An invalid response closes the form without showing a message here.
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                Close();
            }
            // Reached after both the success and the failure paths, so the spinner stops even
            // after Close.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
