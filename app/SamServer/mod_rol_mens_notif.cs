/*
 * Carries a subset of mod_rol_mens_pagos: each of its thirteen properties has the same name and
 * type there, so values copy across one to one without conversion.
 */
using System;

namespace SamServer
{
    public class mod_rol_mens_notif
    {
        public string mesrol_tiporol { get; set; }
        public int mesrol_sucursal { get; set; }
        public long mesrol_numero { get; set; }
        public int mesrol_anio { get; set; }
        public int mesrol_mes { get; set; }
        public int mesrol_quincena { get; set; }
        public long mesrol_empleado { get; set; }
        public DateTime mesrol_fecha { get; set; }
        public string mesrol_nombre { get; set; }
        public string empl_email { get; set; }
        public string suc_descripcion { get; set; }
        public int mesrol_notificado { get; set; }
        public string mesrol_notifmsg { get; set; }
    }

}
