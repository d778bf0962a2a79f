/*
 * Plain records with no logic: mod_sri_config with nine string properties, none of them typed or
 * checked; mod_sri_paises with an int code and a description; and mod_sri_paraisos, whose int
 * paraiso_pais has the same type as pais_codigo.
 */
namespace SamServer
{
    public class models_sri
    {




    } //models_sri



//=======================================
    public class mod_sri_config
    {
        public string control_ruc { get; set; }
        public string control_empresa { get; set; }
        public string control_direccion { get; set; }
        public string control_telefono { get; set; }
        public string control_fax { get; set; }
        public string config_correo { get; set; }
        public string config_replegtid { get; set; }
        public string config_replegid { get; set; }
        public string config_contadorid { get; set; }
    } //mod_sri_config

    public class mod_sri_paises
    {
        public int pais_codigo { get; set; }
        public string pais_descripcion { get; set; }
    } //mod_sri_paises

    public class mod_sri_paraisos
    {
        public int paraiso_id { get; set; }
        /// <summary>
        /// mod_sri_compras carries a paraiso_descripcion field with this same name.
        /// </summary>
        public string paraiso_descripcion { get; set; }
        public int paraiso_pais { get; set; }
    } //mod_sri_paraisos

} //SamServer
