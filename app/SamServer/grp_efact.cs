/*
 * Declares configuration shapes with no logic. grp_efact_emit_list pairs a list of mod_api_config
 * entries with a dynamic value. mod_efact_config holds the econf_ settings, firma and logo
 * strings, and a respuesta code and message on one flat object. Every member is a public
 * auto-property, so values arrive only by assignment or through a serializer such as Json.NET,
 * which matches JSON keys to property names regardless of case.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SamServer
{
    /// <summary>
    /// Declares no members, so an instance serializes as an empty JSON object.
    /// </summary>
    public class models_efact
    {
    }

    public class grp_efact_emit_list
    {
        public List<mod_api_config> config { get; set; }
        /// <summary>
        /// Typed as dynamic, so Json.NET stores whatever JSON arrives here as a JToken, and no
        /// shape is checked until code reads it.
        /// </summary>
        public dynamic cxc_tipclientes { get; set; }
    }

    public class mod_efact_config
    {
        public int econf_indice { get; set; }
        public string econf_nombrecomerc { get; set; }
        public string econf_contribespid { get; set; }
        public int econf_obligcontab { get; set; }
        public int econf_ambiente { get; set; }
        public int econf_emision { get; set; }
        public string econf_urlweb { get; set; }
        public string econf_correo_correo { get; set; }
        public string econf_correo_desde { get; set; }
        public string econf_correo_server { get; set; }
        /// <summary>
        /// The port is kept as a string, so callers parse it themselves.
        /// </summary>
        public string econf_correo_puerto { get; set; }
        public string econf_correo_usuario { get; set; }
        public string econf_correo_clave { get; set; }
        public string econf_correo_cifrado { get; set; }
        public string econf_firmaclave { get; set; }
        /// <summary>
        /// Both firma dates are non-nullable DateTime values. A missing key leaves
        /// DateTime.MinValue, while an explicit JSON null makes Json.NET throw.
        /// </summary>
        public DateTime econf_firmaemision { get; set; }
        public DateTime econf_firmaexpiracion { get; set; }
        public int econf_authauto { get; set; }
        public string econf_certificado { get; set; }

        public string firma { get; set; }
        public string logo { get; set; }

        public string econf_proveedor_ruc { get; set; }
        public string econf_proveedor_razsoc { get; set; }

        public string econf_direccmatriz { get; set; }
        public int econf_regdatoenvio { get; set; }
        public int econf_codauxomitir { get; set; }
        public int econf_descusarcom { get; set; }
        public int econf_factprintseries { get; set; }

        public string econf_vtainfoadic1 { get; set; }
        public string econf_vtainfoadic2 { get; set; }

        public string econf_regespecial { get; set; }

        public string econf_agenteretencion { get; set; }
        public int econf_authdelaymin { get; set; }
        public long econf_recaudc_payjoy { get; set; }

        public int respuesta { get; set; }
        public string respuesta_msg { get; set; }

    }
}
