/*
 * Defines three per-user row types: usrdata_ rows with a string tipo and a long numero, usrcaja_
 * rows with a string caja, and permit_ rows that pair a user, sucursal, tipo and number with six
 * ints. Each row names its user by string. The grouping types in the other user files hold these
 * rows as lists; nothing here links one row to another.
 */
namespace SamServer
{
    public class mod_mant_usuarios_data
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string usrdata_usuario { get; set; }
        /// <summary>
        /// usrdata_tipo is a string and usrdata_numero a long, so the same number can appear once
        /// per tipo.
        /// </summary>
        public string usrdata_tipo { get; set; }
        public long usrdata_numero { get; set; }
        public int usrdata_activo { get; set; }
        /// <summary>
        /// usrdata_activo and usrdata_default are separate ints; nothing here limits how many of
        /// one user's rows have usrdata_default set.
        /// </summary>
        public int usrdata_default { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Row with the same shape as usrdata_, except the key is the string usrcaja_caja instead of a
    /// tipo and number.
    /// </summary>
    public class mod_mant_usuarios_cajas
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string usrcaja_usuario { get; set; }
        public string usrcaja_caja { get; set; }
        public int usrcaja_activo { get; set; }
        /// <summary>
        /// usrcaja_activo and usrcaja_default are plain ints starting at 0, set independently.
        /// </summary>
        public int usrcaja_default { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Each permit_ row is told apart by user, sucursal, tipo and number together.
    /// </summary>
    public class mod_mant_permisos
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string permit_user { get; set; }
        public int permit_sucursal { get; set; }
        public string permit_tipo { get; set; }
        public int permit_numero { get; set; }
        public string permit_descripcion { get; set; }
        /// <summary>
        /// The six ints ejec, cons, mod, creat, print and mant are independent; the class enforces
        /// no order or dependency among them, and mod_permisos in utilitariosModulo.cs has the same
        /// six with the prefix dropped and creat spelled crear.
        /// </summary>
        public int permit_ejec { get; set; }
        public int permit_cons { get; set; }
        public int permit_mod { get; set; }
        public int permit_creat { get; set; }
        public int permit_print { get; set; }
        public int permit_mant { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
