/*
 * Plain row holder with no logic; the four ints start at 0, the three strings start null, and no
 * value is range-checked.
 */
namespace SamServer
{
    public class list_inv_lineas
    {
        public int linea_num { get; set; }
        public string linea_nombre { get; set; }
        public string linea_tipo { get; set; }
        public string linea_codigo { get; set; }
        public int linea_mesesabast { get; set; }
        public int linea_diasrepomin { get; set; }
        public int linea_diasrepomax { get; set; }
    }
}
