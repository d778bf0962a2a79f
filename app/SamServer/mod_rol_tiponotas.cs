/*
 * Three data holders with no logic: mod_rol_tiponotas with roltnot_ fields plus cta_nombre and an
 * int encontrado, mod_rol_tipogrupos as a grp_abrv and grp_descripcion pair, and mem_rol_tiponotas
 * repeating tipo, abreviacion and descripcion without a prefix alongside an int indice.
 */
namespace SamServer
{
    public class mod_rol_tiponotas
    {
        public string roltnot_tipo { get; set; }
        public string roltnot_abreviacion { get; set; }
        public string roltnot_descripcion { get; set; }
        public string roltnot_cta { get; set; }
        public int roltnot_beneficios { get; set; }
        public int roltnot_iess { get; set; }
        public int roltnot_norol { get; set; }
        public string roltnot_grupo { get; set; }

        public string cta_nombre { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_rol_tipogrupos
    {
        public string grp_abrv { get; set; }
        public string grp_descripcion { get; set; }
    } //mod_rol_tipogrupos

    public class mem_rol_tiponotas
    {
        public string tipo { get; set; }
        public string abreviacion { get; set; }
        public string descripcion { get; set; }
        public int indice { get; set; }
    } //mem_rol_tiponotas

} //SamServer
