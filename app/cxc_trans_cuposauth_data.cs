/*
 * Shows one credit limit authorization, with the mode picked at Load from the number given to the
 * constructor. In create mode, the server's init answer supplies the branch, date and client
 * permission, and only then is saving enabled. In view mode, every input is locked before the
 * stored record is fetched and shown. Saving checks the client and value, posts a new record,
 * reloads the open list form if there is one, and closes. The window position is kept per user, as
 * on the other forms.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Credit limit authorization: number 0 creates one in the user's branch, any other number
    /// shows that authorization read-only (cxc_trans_cuposauth_ver opens it that way).
    /// </summary>
    public partial class cxc_trans_cuposauth_data : Form
    {
        /// <summary>
        /// Create mode replaces this with the server's default branch, and that branch is the one
        /// saved.
        /// </summary>
        private int m_suc;
        private long m_num;
        /// <summary>
        /// Passed to the client picker. It stays empty in view mode or when the init call fails.
        /// </summary>
        private string m_permiso_clientes = "";
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_trans_cuposauth_data(int suc, long num)
        {
            InitializeComponent();
            m_suc = suc;
            m_num = num;
        }

        private void cxc_trans_cuposauth_data_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Both methods are async void, so Load returns before the server answers.
            if (m_num == 0) Transacc_Crear(); else Transacc_Consultar();
        }

        private void cxc_trans_cuposauth_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_trans_cuposauth_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private async void Transacc_Crear()
        {
            this.Text = "Creando autorización de cupo";
            // Saving stays disabled until init succeeds. If init fails it stays off, and F10 does
            // nothing, because the key handler checks Enabled.
            cmd_grabar.Enabled = false;
            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_cuposauth_data_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                // Reads the first row of the config array returned by the init call.
                JToken config = data["config"].First;
                m_suc = Mycls.toint(config["DEFAULT_SUCURSAL"]);
                // The "00" format pads the branch to two digits, so branch 3 shows "03  " plus the
                // description. The save step relies on this four-character prefix.
                txt_sucursal.Text = m_suc.ToString("00") + "  " + config["SUCURSAL_DESC"];
                // When PERMISO is missing, the permission is an empty string.
                m_permiso_clientes = config["PERMISO"]?.ToString() ?? "";
                dtp_fecha.Value = Mycls.todate(config["FECHAACTUAL"]);
                // The due date starts on the same day as the current date.
                dtp_vence.Value = dtp_fecha.Value;
                cmd_grabar.Enabled = true;
            }
            txt_numero.Text = "0";
        }

        private async void Transacc_Consultar()
        {
            this.Text = "Autorización de cupo";
            // Saving is hidden and the inputs are locked before the request, so nothing can be
            // edited while the record loads.
            cmd_grabar.Visible = false;
            txt_cliente.ReadOnly = true;
            txt_concepto.ReadOnly = true;
            num_valor.Enabled = false;
            dtp_fecha.Enabled = false;
            dtp_vence.Enabled = false;
            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_trans_cuposauth_data_get", "suc=" + m_suc.ToString() + "&num=" + m_num.ToString(), true, e_servidor.local);
            if (resp.valido)
            {
                mod_cxc_cuposauth cupo = JsonConvert.DeserializeObject<mod_cxc_cuposauth>(resp.content, clscom.ApiSettingNullable());
                txt_sucursal.Text = cupo.cupauth_suc.ToString("00") + "  " + cupo.suc_descripcion;
                txt_numero.Text = cupo.cupauth_num.ToString();
                // A date is applied only when isdatevalid accepts it; otherwise the picker keeps
                // its current value.
                if (Mycls.isdatevalid(cupo.cupauth_fecha)) dtp_fecha.Value = cupo.cupauth_fecha;
                if (Mycls.isdatevalid(cupo.cupauth_vence)) dtp_vence.Value = cupo.cupauth_vence;
                txt_cliente.Text = cupo.cupauth_cliente.ToString();
                txt_cliente_nombre.Text = cupo.cupauth_cliente_nom;
                num_valor.Value = cupo.cupauth_valor;
                txt_concepto.Text = cupo.cupauth_concepto;
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // The picker is blocked when the box is read-only, which only happens in view mode.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cxc_lista_clientes lst = new cxc_lista_clientes();
                lst.m_param_permiso = m_permiso_clientes;
                if (lst.ShowDialog() == DialogResult.OK)
                {
                    txt_cliente.Text = lst.m_return_cliente.ToString();
                    txt_cliente_nombre.Text = lst.m_return_nombre;
                }
                lst.Dispose();
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Validated still fires in view mode; returning here keeps the loaded name from being
            // cleared.
            if (txt_cliente.ReadOnly) return;
            txt_cliente_nombre.Text = "";
            if (Mycls.tolng(txt_cliente.Text) > 0)
            {
                mod_cxc_clientes_mini cli = await clscom.Search_Cliente(Mycls.tolng(txt_cliente.Text), true);
                // A client that is not found sets the number to "0", which the save check then
                // rejects.
                if (cli.encontrado == 1) txt_cliente_nombre.Text = cli.cliente_nombre; else txt_cliente.Text = "0";
            }
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Both checks are needed because the name is filled only by the picker or by a
            // successful lookup.
            if (Mycls.tolng(txt_cliente.Text) == 0 || txt_cliente_nombre.Text == "")
            {
                clscom.msgexcl("Debe seleccionar un cliente.", "");
                txt_cliente.Focus();
                return;
            }
            // The value must be positive; the control itself caps it at 999999999.
            if (num_valor.Value <= 0)
            {
                clscom.msgexcl("Debe indicar el valor autorizado.", "");
                num_valor.Focus();
                return;
            }
            cmd_grabar.Enabled = false;
            // The record is sent with number 0, and the call marks it with esnuevo=1. Substring(4)
            // removes the "03  " prefix, so "03  NORTE" becomes "NORTE".
            mod_cxc_cuposauth cupo = new mod_cxc_cuposauth
            {
                cupauth_suc = m_suc,
                cupauth_num = 0,
                cupauth_fecha = dtp_fecha.Value.Date,
                cupauth_vence = dtp_vence.Value.Date,
                cupauth_cliente = Mycls.tolng(txt_cliente.Text),
                cupauth_cliente_nom = txt_cliente_nombre.Text,
                cupauth_valor = num_valor.Value,
                cupauth_concepto = txt_concepto.Text.Trim(),
                cupauth_fact_tipo = "",
                suc_descripcion = txt_sucursal.Text.Length > 4 ? txt_sucursal.Text.Substring(4) : ""
            };
            mod_apiresp resp = await clscom.Api_Post(cupo, "srv_cxc", "cxc_trans_cuposauth_data_save", "esnuevo=1", true, e_servidor.local);
            if (resp.valido)
            {
                // FormaGetObj gives null when the list form is not open, and then the reload is
                // skipped.
                cxc_trans_cuposauth lista = (cxc_trans_cuposauth)sam3_core.FormaGetObj("cxc_trans_cuposauth");
                if (lista != null) lista.Lista_Cargar(true);
                this.Close();
                return;
            }
            // The button is re-enabled only after a failed save; a successful save has already
            // closed the form.
            cmd_grabar.Enabled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
