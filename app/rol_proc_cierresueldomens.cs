using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Nómina: cierre de sueldos mensuales, el cierre de cartera de empleados sobre el último cierre de roles.
/// </summary>
namespace sam3_api
{
    public class rol_proc_cierresueldomens : rol_proc_cierrecartera
    {
        public rol_proc_cierresueldomens()
        {
            m_tarea = "rol_proc_cierresueldomens";
            this.Name = "rol_proc_cierresueldomens";
            this.Text = "Nómina: Cierre de sueldos mensuales";
        }

        protected override SamServer.mod_cxc_cierres LeerCierre(JObject rjson)
        {
            var c = JsonConvert.DeserializeObject<SamServer.mod_rol_mens_cierre>(rjson["rol_mens_cierre"].First.ToString());
            return new SamServer.mod_cxc_cierres { cxccierr_fecha = c.mescier_fecha, cxccierr_inicial = c.mescier_inicial, cxccierr_procesado = c.mescier_procesado };
        }
    }
}
