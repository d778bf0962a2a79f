using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Read-only list of the audit entries (who did what and when) of one document, opened by
    /// sam3_apiclass.AuditoriaVer.
    /// </summary>
    public partial class ctl_auditoria : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        public ctl_auditoria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the entries of the document from the server, oldest first. A zero type number or
        /// an empty type text does not filter. Returns false when the server refuses or the answer
        /// cannot be read; the list then stays empty.
        /// </summary>
        public async Task<bool> VerAuditoria(string modulo, string comprobante, int tipo_num, string tipo_str, long numero)
        {
            label_documento.Text = modulo + " - " + comprobante + " " + (string.IsNullOrEmpty(tipo_str) ? tipo_num.ToString() : tipo_str) + " No. " + numero.ToString();
            grid_lista.Rows.Clear();
            try
            {
                string prm = "modulo=" + Mycls.apiparamsendclean(modulo) + "&comprobante=" + Mycls.apiparamsendclean(comprobante)
                    + "&tipo_num=" + tipo_num.ToString() + "&tipo_str=" + Mycls.apiparamsendclean(tipo_str) + "&numero=" + numero.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_app", "sist_mant_auditoria_lista", prm, true, e_servidor.local);
                if (!resp.valido)
                {
                    return false;
                }
                JObject jo = JsonConvert.DeserializeObject<JObject>(resp.content);
                List<mod_mant_auditoria> lista = jo["mant_auditoria"]?.ToObject<List<mod_mant_auditoria>>() ?? new List<mod_mant_auditoria>();
                foreach (mod_mant_auditoria a in lista.OrderBy(x => x.audit_fecha.Date).ThenBy(x => x.audit_hora.TimeOfDay).ThenBy(x => x.audit_id))
                {
                    grid_lista.Rows.Add(a.audit_fecha.ToString("dd/MM/yyyy"), a.audit_hora.ToString("HH:mm:ss"), a.audit_usuario, a.audit_concepto, a.audit_detalle, a.audit_pc, a.audit_ip);
                }
                label_registros.Text = lista.Count.ToString() + " registro(s)";
                return true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                return false;
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
