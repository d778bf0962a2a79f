/*
 * Holds one row of five values: four strings that start null and redirec_copias, an int that
 * starts at 0 with no check against negative counts.
 */
namespace SamServer
{
    public class mod_mant_redirecciones
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string redirec_equipo { get; set; }
        public string redirec_abrv { get; set; }
        public string redirec_descripcion { get; set; }
        public int redirec_copias { get; set; }
        public string redirec_forma { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
