/*
 * Holds one configuration entry as seven properties, one decimal and six strings, none
 * initialized, so the strings start null and config_num starts at 0.
 */
namespace SamServer
{
    public class mod_mant_config
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------

        public string config_grupo { get; set; }
        public string config_desc { get; set; }
        public string config_tipo { get; set; }
        public string config_str { get; set; }
        /// <summary>
        /// config_num, config_str and config_valor are independent; the class neither chooses among
        /// them nor checks them against config_tipo or config_rango.
        /// </summary>
        public decimal config_num { get; set; }
        public string config_rango { get; set; }
        public string config_valor { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
