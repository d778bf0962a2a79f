/*
 * Defines cia_ data in several shapes: a full record, a four-field mini form, a list form whose
 * fields are a subset of the full record's, two wrappers holding lists of those, and a user shape
 * that embeds a list of mini records. None of the types has logic. The smaller shapes reuse the
 * full record's property names, so a value copied between them keeps its name. List properties
 * start null and must be assigned before items are added.
 */
using System.Collections.Generic;

namespace SamServer
{
    public class mod_mant_companias
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------

        public int cia_numero { get; set; }
        public string cia_nombre { get; set; }
        public int cia_default { get; set; }
        public string cia_codigo { get; set; }
        public string cia_servidor { get; set; }
        public string cia_observacion { get; set; }
        public string cia_apps { get; set; }
        public string cia_ruc { get; set; }

        public int cia_alertmultconx { get; set; }

        public int cia_suspendido { get; set; }
        public string cia_susprazon { get; set; }

        /// <summary>
        /// The int and its ...str twin are independent properties; setting one does not change the
        /// other.
        /// </summary>
        public int cia_activa { get; set; }
        public string cia_activastr { get; set; }

        /// <summary>
        /// suc_default and estado carry explicit 0 initializers; the other ints start at 0 through
        /// the language default.
        /// </summary>
        public int suc_default { get; set; } = 0;
        public int count { get; set; }
        public string version { get; set; }

        public int estado { get; set; } = 0; 
        
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------

    }

    /// <summary>
    /// Mini form of the full record: cia_numero, cia_nombre, cia_default and cia_ruc only.
    /// </summary>
    public class mod_mant_companias_mini
    {
        public int cia_numero { get; set; }
        public string cia_nombre { get; set; }
        public int cia_default { get; set; }
        public string cia_ruc { get; set; }
    }

    /// <summary>
    /// List form; every member here also appears in mod_mant_companias with the same name and type.
    /// </summary>
    public class mod_mant_companias_list
    {
        public int cia_numero { get; set; }
        public string cia_nombre { get; set; }
        public int cia_default { get; set; }
        public string cia_codigo { get; set; }
        public string cia_apps { get; set; }
        public string cia_ruc { get; set; }
        public string cia_susprazon { get; set; }
        public string cia_activastr { get; set; }
        public int suc_default { get; set; }
        public string version { get; set; }
    }

    public class grp_mant_companias_list
    {
        public List<mod_mant_companias_list> companias { get; set; }
        /// <summary>
        /// Typed as a string, unlike the int count in mod_mant_companias.
        /// </summary>
        public string resgitros { get; set; }
    }

    public class grp_mant_companias
    {
        public List<mod_mant_companias> mant_companias { get; set; }
    }

    /// <summary>
    /// Combines user ints, two strings and a long with a list of mini records; user_companias is
    /// null until assigned.
    /// </summary>
    public class mod_mant_userpre
    {
        public int user_logged { get; set; }
        public int user_activo { get; set; }
        public string user_correo { get; set; }
        public int user_correo_verif { get; set; }
        public string user_msg { get; set; }
        /// <summary>
        /// A long, so this value may exceed int range.
        /// </summary>
        public long user_intentid { get; set; }
        public List<mod_mant_companias_mini> user_companias { get; set; }
        public int user_mobneedaut { get; set; }
    }
}
