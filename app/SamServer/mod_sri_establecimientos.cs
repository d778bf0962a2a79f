/*
 * Plain record of an int code, a description and an int estab_activo.
 */
namespace SamServer
{
    public class mod_sri_establecimientos
    {
        public int estab_codigo { get; set; }
        public string estab_descripcion { get; set; }
        public int estab_activo { get; set; }
    } //mod_sri_establecimientos


} //SamServer
