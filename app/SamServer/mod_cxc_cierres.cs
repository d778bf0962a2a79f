using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SamServer
{
    /// <summary>
    /// Clase model para cierres de Clientes
    /// </summary>
    public class mod_cxc_cierres
    {
        /// <summary>
        /// Closing record for receivables, identified by its date; the int flags mark an initial
        /// and a processed state.
        /// </summary>
        public DateTime cxccierr_fecha { get; set; }
        public int cxccierr_inicial { get; set; }
        public int cxccierr_procesado { get; set; }
    }
}
