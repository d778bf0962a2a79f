/*
 * Holds five settable values in a class with no logic; unset ints read 0 and unset strings read
 * null.
 */
namespace SamServer
{
    public class mod_mant_procsinv
    {
        public int prcinv_compania { get; set; }
        public string prcinv_proceso { get; set; }
        public string prcinv_codigo { get; set; }
        public int prcinv_sucbod { get; set; }
        public int prcinv_finalizado { get; set; }
    }
}
