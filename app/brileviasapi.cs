/*
 * Declares two property-only classes with no logic: one holds a flag and a message, the other
 * holds a flag, a type and content.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;

namespace sam3_api {
    public class brileviasapi_msg {
        public bool ejecutado { get; set; }
        public string mensaje { get; set; }
    }

    public class mod_apiresp {
        public bool valido { get; set; }
        public string tipo { get; set; }
        public string content { get; set; }
    }

}
