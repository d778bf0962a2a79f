/*
 * Plain record of three ints: per_anio, per_mes and per_semestral.
 */
namespace SamServer
{
    public class mod_sri_periodos
    {
        public int per_anio { get; set; }
        public int per_mes { get; set; }
        public int per_semestral { get; set; }
    } //mod_sri_periodos


} //SamServer
