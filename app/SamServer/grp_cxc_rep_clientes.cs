/*
 * Wraps a single dynamic value that Json.NET fills with a JToken.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace SamServer
{
    public class grp_cxc_rep_clientes
    {
        public dynamic cxc_tipclientes { get; set; }
    }
}
