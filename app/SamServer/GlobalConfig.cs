/*
 * Holds server-wide settings as plain public properties with no behavior: database values, JWT
 * validation values, data-sync values, four path settings and three mail groups of identical
 * shape. Every property has an initializer, so a fresh instance has no null string and every int
 * starts at 0. Because the class has an implicit parameterless constructor and public setters, any
 * property a filler leaves unset keeps the value shown here.
 */
using System.Xml.Serialization;

namespace SamServer
{
    public class GlobalConfig
    {
        // -- VARIABLES --
        public string dbServer { get; set; } = "";

        public string dbPrefijo { get; set; } = "";
        public string dbPassword { get; set; } = "";

        /// <summary>
        /// JWT_ValidTknHor is a whole-number int starting at 0; nothing in this class checks that a
        /// loaded value is positive.
        /// </summary>
        public int JWT_ValidTknHor { get; set; } = 0;
        public string JWT_ValidAudience { get; set; } = "http://";
        public string JWT_ValidIssuer { get; set; } = "http://";
        public string JWT_Secret { get; set; } = "";

        public string db_datasync { get; set; } = "";
        public string db_datasyncorig { get; set; } = "";
        public string db_datasyncaccs { get; set; } = "";
        /// <summary>
        /// do_datasync is an int beside the three db_datasync strings and starts at 0.
        /// </summary>
        public int do_datasync { get; set; } = 0;

        /// <summary>
        /// The four path settings start as the one-character string "-" rather than "", so an unset
        /// path and an empty one are different values.
        /// </summary>
        public string rutaArchivos { get; set; } = "-";
        public string rutaSupport { get; set; } = "-";
        public string rutaTemporal { get; set; } = "-";
        public string rutaLogs { get; set; } = "-";

        /// <summary>
        /// First of three mail groups (smtp_, smtp2_, smtp_cob_), each with the same seven members:
        /// the port is an int starting at 0 and the other six are strings starting as "".
        /// </summary>
        public string smtp_desde { get; set; } = "";
        public string smtp_correo { get; set; } = "";
        public string smtp_server { get; set; } = "";
        public int smtp_puerto { get; set; } = 0;
        public string smtp_usuario { get; set; } = "";
        public string smtp_clave { get; set; } = "";
        public string smtp_cifrado { get; set; } = "";
        
        public string smtp2_desde { get; set; } = "";
        public string smtp2_correo { get; set; } = "";
        public string smtp2_server { get; set; } = "";
        public int smtp2_puerto { get; set; } = 0;
        public string smtp2_usuario { get; set; } = "";
        public string smtp2_clave { get; set; } = "";
        public string smtp2_cifrado { get; set; } = "";

        public string smtp_cob_desde { get; set; } = "";
        public string smtp_cob_correo { get; set; } = "";
        public string smtp_cob_server { get; set; } = "";
        public int smtp_cob_puerto { get; set; } = 0;
        public string smtp_cob_usuario { get; set; } = "";
        public string smtp_cob_clave { get; set; } = "";
        public string smtp_cob_cifrado { get; set; } = "";
    }
}
