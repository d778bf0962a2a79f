/*
 * Plain holder of three values; cia_nombre starts null and both ints start at 0.
 */
namespace SamServer
{
    public class err_mensajes
    {
        public int cia_numero { get; set; }
        public string cia_nombre { get; set; }
        public int cia_activa { get; set; }
    }
}
