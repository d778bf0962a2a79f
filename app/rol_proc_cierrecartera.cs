using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Nómina: cierre mensual de cartera de empleados, el cierre de módulo de clientes sobre las tareas de srv_rol.
/// </summary>
namespace sam3_api
{
    public class rol_proc_cierrecartera : cxc_proc_cierrecartera
    {
        public rol_proc_cierrecartera()
        {
            m_srv = "srv_rol";
            m_tarea = "rol_proc_cierrecartera";
            this.Label1.Text = "Este proceso realizará un cierre/re-apertura del módulo de nómina";
            this.Name = "rol_proc_cierrecartera";
            this.Text = "Nómina: Cierre mensual de cartera de empleados";
        }

        protected override SamServer.mod_cxc_cierres LeerCierre(JObject rjson)
        {
            var c = JsonConvert.DeserializeObject<SamServer.mod_rol_cierres>(rjson["rol_cierres"].First.ToString());
            return new SamServer.mod_cxc_cierres { cxccierr_fecha = c.rolfcierr_fecha, cxccierr_inicial = c.rolfcierr_inicial, cxccierr_procesado = c.rolfcierr_procesado };
        }
    }
}
