/*
 * Defines user data in four shapes: a full user record, a mini record with a subset of its fields
 * plus encontrado, a usrxcia_ link record, and a group that bundles a username with lists of link
 * records, usrdata_ rows and usrcaja_ rows. The row types those lists name are declared in
 * mod_usuarios_data.cs. None of the types has logic; every list starts null and must be assigned
 * before items are added.
 */
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Full user record; no member checks its value, and only usrxcia_mobile has an initializer.
    /// </summary>
    public class mod_mant_usuarios
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string user_username { get; set; }
        public string user_nombre { get; set; }
        public string user_clave { get; set; }
        public string user_correo { get; set; }
        public int user_compania { get; set; }
        public string user_articulo { get; set; }
        /// <summary>
        /// user_empleado is a long, matching control_empleado in mod_mant_control.
        /// </summary>
        public long user_empleado { get; set; }
        public int user_activocia { get; set; }
        public int user_activo { get; set; }
        public int user_supervisor { get; set; }
        public int user_admin { get; set; }
        public int user_correo_verif { get; set; }
        public int user_ciaorigen { get; set; }
        /// <summary>
        /// user_supervisorstr, user_activostr and user_adminstr are independent strings; setting
        /// the matching int does not update them, and the reverse holds too.
        /// </summary>
        public string user_supervisorstr { get; set; }
        public string user_activostr { get; set; }
        public string user_adminstr { get; set; }
        /// <summary>
        /// usrxcia_mobile starts at 0 explicitly, and the four usrxcia_notif_ ints start at 0 by
        /// default, so a fresh instance has all five at 0.
        /// </summary>
        public int usrxcia_mobile { get; set; } = 0;
        public int usrxcia_notif_admin { get; set; }
        public int usrxcia_notif_efact { get; set; }
        public int usrxcia_notif_inv { get; set; }
        public int usrxcia_notif_fact { get; set; }

        /// <summary>
        /// respuesta and respuesta_msj let the same object carry a returned int and text along with
        /// the user data.
        /// </summary>
        public int respuesta { get; set; }
        public string respuesta_msj { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Mini form; its first eight members all appear with the same names and types in
    /// mod_mant_usuarios.
    /// </summary>
    public class mod_mant_usuarios_mini
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string user_username { get; set; }
        public string user_nombre { get; set; }
        public string user_correo { get; set; }
        public long user_empleado { get; set; }
        public int user_activocia { get; set; }
        public int user_activo { get; set; }
        public int user_supervisor { get; set; }
        public int user_admin { get; set; }

        // DATOS DE BUSQUEDA
        public int encontrado { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Link record between the string usrxcia_usuario and the int usrxcia_compania.
    /// </summary>
    public class mod_mant_usuarios_cia
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string usrxcia_usuario { get; set; }
        public int usrxcia_compania { get; set; }
        public int usrxcia_activo { get; set; }
        public int usrxcia_admin { get; set; }
        public string usrxcia_apps { get; set; }

        /// <summary>
        /// cia_nombre and the two ...str strings sit beside the matching ints but are not derived
        /// from them inside the class.
        /// </summary>
        public string cia_nombre { get; set; }
        public string usrxcia_activostr { get; set; }
        public string usrxcia_adminstr { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }


    /// <summary>
    /// user_username here is a separate string; nothing checks it against the usuario fields inside
    /// the listed rows.
    /// </summary>
    public class grp_mant_usuarios_data
    {
        public string user_username { get; set; }
        /// <summary>
        /// The three lists are independent and each starts null.
        /// </summary>
        public List<mod_mant_usuarios_cia> mant_usuarios_cia { get; set; }
        public List<mod_mant_usuarios_data> mant_usuarios_data { get; set; }
        public List<mod_mant_usuarios_cajas> mant_usuarios_cajas { get; set; }
    }
}
