/*
 * Plain data record with no logic; anul_secuencialinicio and anul_secuencialfin are longs while
 * the other numeric fields are ints, and nothing here orders the two longs.
 */
using Microsoft.Office.Interop.Outlook;

namespace SamServer
{
    public class mod_sri_anulados
    {
        public int anul_anio { get; set; }
        public int anul_mes { get; set; }
        public int anul_comprobante { get; set; }
        public int anul_establecimiento { get; set; }
        public int anul_puntoemision { get; set; }
        public long anul_secuencialinicio { get; set; }
        public long anul_secuencialfin { get; set; }
        public string anul_autorizacion { get; set; }
        public int anul_error { get; set; }
        public int anul_semestral { get; set; }
    } //mod_sri_anulados 

} //SamServer
