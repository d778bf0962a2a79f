/*
 * Holds one record as a single flat object: control_ identity and address strings, an econf_
 * group, an econf_correo_ mail group, the strings logocia, logoefact and firma, and several ints.
 * Nothing is initialized, so every string starts null, every int at 0 and control_empleado, a
 * long, at 0. The record also carries respuesta and respuesta_msg, so one instance can hold both
 * the data and a returned int with text.
 */
namespace SamServer
{
    public class mod_mant_control
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------

        public string cia_nombre { get; set; }
        public string control_empresa { get; set; }
        public string control_nomcomercial { get; set; }
        public string control_ruc { get; set; }
        public string control_numpat { get; set; }
        public string control_direccion { get; set; }
        public string control_telefono { get; set; }
        public string control_fax { get; set; }
        public string control_canton { get; set; }
        public string control_ciudad { get; set; }
        public string control_ciudad2 { get; set; }
        public string control_parroquia { get; set; }
        public string control_provincia { get; set; }
        public string control_pais { get; set; }
        /// <summary>
        /// control_empleado is a long, matching the long user_empleado in the user shapes.
        /// </summary>
        public long control_empleado { get; set; }


        /// <summary>
        /// econf_obligcontab is an int while agentretencion beside it is a string; each is filled
        /// on its own.
        /// </summary>
        public int econf_obligcontab { get; set; }
        public string econf_contribespid { get; set; }
        public string econf_firmaclave { get; set; }
        public string econf_regespecial { get; set; }
        public string agentretencion { get; set; }

        public string econf_correo_correo { get; set; }
        public string econf_correo_desde { get; set; }
        public string econf_correo_server { get; set; }
        /// <summary>
        /// The port is a string here, unlike the int ports in GlobalConfig, so moving a value
        /// between the two needs parsing.
        /// </summary>
        public string econf_correo_puerto { get; set; }
        public string econf_correo_usuario { get; set; }
        public string econf_correo_clave { get; set; }
        public string econf_correo_cifrado { get; set; }

        public string logocia { get; set; }
        public string logoefact { get; set; }
        public string firma { get; set; }
        /// <summary>
        /// econf_ambiente, econf_authauto, bloqueado and idcia are plain ints starting at 0 with no
        /// range checks.
        /// </summary>
        public int econf_ambiente { get; set; }
        public int econf_authauto { get; set; }
        public int bloqueado { get; set; }
        public int idcia { get; set; }
        public int respuesta { get; set; }
        public string respuesta_msg { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
