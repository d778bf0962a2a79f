/*
 * Gathers twelve small data shapes for login and session values, user info, file and image
 * payloads, a permission set, two response shapes, an API configuration bundle, and backup and
 * file listings. None has logic or initializers, so strings start null, numbers at 0 and DateTime
 * values at DateTime.MinValue. Several shapes reuse member kinds seen elsewhere, such as an int
 * valido or a long size, so callers compare them as ints and longs rather than bools.
 */
using System;

namespace SamServer
{
    public class mod_logindata
    {
        /// <summary>
        /// Login input of three strings and two ints; compania and sucursal start at 0 when a
        /// caller leaves them out.
        /// </summary>
        public string sessionpars { get; set; }
        public string conntoken { get; set; }
        public string credtoken { get; set; }
        public int compania { get; set; }
        public int sucursal { get; set; }
    }

    public class mod_mant_sesiones
    {
        /// <summary>
        /// encontrado is an int on the session row, beside sesion_id as a long.
        /// </summary>
        public int encontrado { get; set; }
        public long sesion_id { get; set; }
        public int sesion_activo { get; set; }
        public string sesion_identidad { get; set; }
        public string sesion_usuario { get; set; }
        public string sesion_device { get; set; }
        public string sesion_app { get; set; }
        public string sesion_pc { get; set; }
        public string sesion_ip { get; set; }
        public int sesion_compania { get; set; }
        public int sesion_sucursal { get; set; }
        /// <summary>
        /// sesion_ingreso and sesion_lastping start at DateTime.MinValue until filled, so an
        /// elapsed time measured from an unfilled value is very large.
        /// </summary>
        public DateTime sesion_ingreso { get; set; }
        public DateTime sesion_lastping { get; set; }
        /// <summary>
        /// sesion_terminado and sesion_activo are separate ints; nothing here keeps them
        /// consistent.
        /// </summary>
        public int sesion_terminado { get; set; }
        public string sesion_info { get; set; }
        public string sesion_config { get; set; }
    }

    /// <summary>
    /// Flat bundle of user, compania, sucursal and caja values in one object; every member is set
    /// by whoever builds it.
    /// </summary>
    public class mod_usersessioninfo
    {
        public int user_logged { get; set; }
        public string usuario { get; set; }
        public string app { get; set; }
        public string dbversion { get; set; }
        public string usuario_nombre { get; set; }
        public int compania { get; set; }
        public string compania_nombre { get; set; }
        public string compania_razonsocial { get; set; }
        public string compania_nombrecomerc { get; set; }
        public string compania_ruc { get; set; }
        public string compania_direccion { get; set; }
        public string compania_telefono { get; set; }
        public string compania_codigo { get; set; }
        public int sucursal { get; set; }
        public string sucursal_nombre { get; set; }
        public string caja_nombre { get; set; }
        public int usuario_supervisor { get; set; }
        public int usuario_administrador { get; set; }
        public long usuario_empleado { get; set; }
        public string usuario_role { get; set; }
        public int usuario_mobile { get; set; }
        /// <summary>
        /// token is a plain string carried next to expira; the class does not tie the two together.
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// expira and tempacc_timestamp start at DateTime.MinValue if unset.
        /// </summary>
        public DateTime expira { get; set; }
        public int tempacc_istemp { get; set; }
        public DateTime tempacc_timestamp { get; set; }
        /// <summary>
        /// user_sesiondup and mensaje sit beside the data, so one instance can carry an extra int
        /// and text with it.
        /// </summary>
        public int user_sesiondup { get; set; }
        public string mensaje { get; set; }
    }

    /// <summary>
    /// Holds only the two strings clave_actual and clave_nueva; nothing here compares them.
    /// </summary>
    public class mod_claves
    {
        public string clave_actual { get; set; }
        public string clave_nueva { get; set; }
    }

    public class mod_imagen
    {
        /// <summary>
        /// valido is an int here, not a bool as in mod_list_returnvalues.
        /// </summary>
        public int valido { get; set; }
        public string id { get; set; }
        public string imagen { get; set; }
    }

    public class mod_downfiles
    {
        public int valido { get; set; }
        public string archivo { get; set; }
        public string tipo { get; set; }
        public string imagen { get; set; }
        /// <summary>
        /// tamano, like size in the backup and archivo shapes, is a long, so values past int range
        /// fit.
        /// </summary>
        public long tamano { get; set; }
    }

    /// <summary>
    /// Six ints named like the permit_ ints of mod_mant_permisos, without any user or sucursal.
    /// </summary>
    public class mod_permisos
    {
        public int ejec { get; set; }
        public int cons { get; set; }
        public int mod { get; set; }
        public int crear { get; set; }
        public int print { get; set; }
        public int mant { get; set; }
    }

    public class mod_authresponse
    {
        /// <summary>
        /// autorizado and suspendido are separate ints; both start at 0.
        /// </summary>
        public int autorizado { get; set; }
        public int suspendido { get; set; }
        public string mensaje { get; set; }
    }

    public class mod_mainconfigresp
    {
        public string version { get; set; }
        /// <summary>
        /// suspendido here is an int with its text in suspendido_razon, set independently.
        /// </summary>
        public int suspendido { get; set; }
        public string suspendido_razon { get; set; }
        public int config_altf3series { get; set; }
    }

    public class mod_api_config
    {
        /// <summary>
        /// configuracion1 to configuracion5 are strings and bodega1 to bodega4 are ints.
        /// </summary>
        public string configuracion1 { get; set; }
        public string configuracion2 { get; set; }
        public string configuracion3 { get; set; }
        public string configuracion4 { get; set; }
        public string configuracion5 { get; set; }
        public int bodega1 { get; set; }
        public int bodega2 { get; set; }
        public int bodega3 { get; set; }
        public int bodega4 { get; set; }
        public string inv_art_modonumerar { get; set; }
        public int inv_art_autonum_dig { get; set; }
        /// <summary>
        /// fact_precio1_aument is the only decimal in this shape.
        /// </summary>
        public decimal fact_precio1_aument { get; set; }
        public string gen_tipotransfer { get; set; }
        // AVANZADOS
        public string registros { get; set; }
    }

    public class mod_mant_backup
    {
        /// <summary>
        /// respaldar is an int and size a long; both start at 0.
        /// </summary>
        public int id { get; set; }
        public string nombre { get; set; }
        public string descripcion { get; set; }
        public string archivo { get; set; }
        public int respaldar { get; set; }
        public long size { get; set; }
    }

    public class mod_mant_archivos
    {
        public string nombre { get; set; }
        public string tipo { get; set; }
        public long size { get; set; }
        /// <summary>
        /// fecha is a full DateTime and starts at DateTime.MinValue if unset.
        /// </summary>
        public DateTime fecha { get; set; }
    }
}
