/*
 * Carries one record of three values: upd_indice is an int and upd_valor a long, both initialized
 * to 0, and upd_aplicacion stays null until set. The long lets upd_valor exceed int range.
 */
namespace SamServer
{
    public class mod__actualizacion
    {

        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------

        public int upd_indice { get; set; } = 0;
        public long upd_valor { get; set; } = 0;
        public string upd_aplicacion { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------

    }
}
