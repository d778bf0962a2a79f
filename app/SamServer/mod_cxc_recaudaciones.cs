/*
 * Holds a recaudaciones row: id, description and cuenta, plus cliente_nombre and cta_nombre text
 * carried on the same object.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SamServer
{
    /// <summary>
    /// Modelo para devolver información de Recaudaciones
    /// </summary>
    public class mod_cxc_recaudaciones
    {
        public long recaud_id { get; set; }
        public string recaud_descripcion { get; set; }
        public string recaud_cuenta { get; set; }
        public string cliente_nombre { get; set; }
        public string cta_nombre { get; set; }
    }
}
