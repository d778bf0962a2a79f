/*
 * Two small data holders: a dated description with a long feri_delete, and a long employee id
 * paired with a name.
 */
using System;

namespace SamServer
{
    public class mod_rol_feriados
    {
        public DateTime feri_fecha { get; set; }
        public string feri_descripcion { get; set; }
        public long feri_delete { get; set; }
    } //mod_rol_feriados

    public class mem_rol_jornalresp
    {
        public long resp_empleado { get; set; }
        public string resp_nombre { get; set; }
    } //mem_rol_jornalresp

} //SamServer
