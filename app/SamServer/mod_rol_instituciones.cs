/*
 * Four-property data holder with no logic; unset inst_grupo and inst_nombre stay null.
 */
namespace SamServer
{
    public class mod_rol_instituciones
    {
        public string inst_grupo { get; set; }
        public int inst_id { get; set; }
        public string inst_nombre { get; set; }
        public int encontrado { get; set; }
    }


} //SamServer
