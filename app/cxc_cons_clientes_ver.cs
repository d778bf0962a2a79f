using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Read-only client view: every box is read-only and only the close button acts.
    /// </summary>
    public partial class cxc_cons_clientes_ver : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_cons_clientes_ver()
        {
            InitializeComponent();
        }

        private void cxc_cons_clientes_ver_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_cons_clientes_ver_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Reads the client as the client form does (cxc_mant_clientes_get); when the answer is
        /// not valid the boxes keep what they showed.
        /// </summary>
        public async void Transacc_Consultar(long numero)
        {
            try
            {
                mod_apiresp ret = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=" + numero.ToString(), true, e_servidor.local);
                if (ret.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(ret.content);
                    SamServer.mod_cxc_clientes c = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(data["cxc_clientes"].First.ToString(), clscom.ApiSettingNullable());
                    txt_numero.Text = c.cliente_num.ToString();
                    txt_estado.Text = c.cliente_inactivo == 1 ? "INACTIVO" : "ACTIVO";
                    txt_nombre.Text = c.cliente_nombre;
                    txt_tipocliente.Text = c.cliente_tipo.ToString("00") + "  " + (c.cxctp_desc ?? "");
                    foreach (JToken t in (data["cxc_tipclientes"] as JArray) ?? new JArray())
                    {
                        if (Mycls.toint(t["cxctp_num"]) == c.cliente_tipo) txt_tipocliente.Text = c.cliente_tipo.ToString("00") + "  " + t["cxctp_desc"];
                    }
                    txt_persona.Text = c.cliente_persona == 1 ? "1  NATURAL" : c.cliente_persona == 2 ? "2  SOCIEDADES" : "";
                    txt_tipodoc.Text = c.cliente_tdoc == "R" ? "RUC" : c.cliente_tdoc == "C" ? "CEDULA" : c.cliente_tdoc == "P" ? "PASAPORTE" : c.cliente_tdoc == "F" ? "F CONS. FINAL" : "";
                    txt_documento.Text = c.cliente_doc;
                    txt_pais.Text = c.cliente_pais;
                    txt_provincia.Text = c.cliente_estado;
                    txt_ciudad.Text = c.cliente_ciudad;
                    txt_parroquia.Text = c.cliente_parroquia;
                    txt_direccion.Text = c.cliente_direccion;
                    txt_telefonos.Text = c.cliente_fono;
                    txt_celular.Text = c.cliente_fax;
                    txt_email.Text = c.cliente_email;
                    txt_webpage.Text = c.cliente_web;
                    txt_contacto.Text = c.cliente_contacto;
                    txt_gerente.Text = c.cliente_gtegral;
                    txt_vendedor.Text = c.cliente_vendedor > 0 ? c.cliente_vendedor.ToString() + "  " + c.empl_nombre_comp : "";
                    txt_credito.Text = c.cliente_credito.ToString("#,##0.00");
                    txt_fechaing.Text = Mycls.isdatevalid(c.cliente_fingreso) ? c.cliente_fingreso.ToString("dd/MM/yyyy") : "";
                    txt_observacion.Text = c.cliente_observacion;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
