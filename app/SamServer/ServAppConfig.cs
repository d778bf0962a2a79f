/*
 * Holds application limits and options as public properties with defaults and no logic. The row
 * limits come in a desktop set and a _mob set, all starting at 100 except DBLimiteSync_mob at 20.
 */
namespace SamServer
{
    public class ServAppConfig
    {
        // -- VARIABLES --
        public string serveraddr { get; set; } = "";

        public int DBLimiteBusquedas { get; set; } = 100;
        public int DBLimiteListas { get; set; } = 100;
        public int DBLimiteQuery { get; set; } = 100;
        public int DBLimiteCuentas { get; set; } = 100;

        public int DBLimiteBusquedas_mob { get; set; } = 100;
        public int DBLimiteListas_mob { get; set; } = 100;
        public int DBLimiteQuery_mob { get; set; } = 100;
        public int DBLimiteSync_mob { get; set; } = 20;

        public int auth_sesiontimeoutmins { get; set; } = 0;

        public int ConfigInvArtSearchFixed { get; set; } = 0;
        /// <summary>
        /// The two FactSutento day limits both start at 365 and are set independently.
        /// </summary>
        public int NC_Diaslimite_FactSutento { get; set; } = 365;
        public int ND_Diaslimite_FactSutento { get; set; } = 365;

        /// <summary>
        /// A free string starting as "mes", with no check on which values it may take; the day
        /// count beside it starts at 10 and the int after that at 1.
        /// </summary>
        public string eFact_LimitAnular_Tipo { get; set; } = "mes";
        public int eFact_LimitAnular_Dias { get; set; } = 10;
        public int eFact_LimitAnular_NoFer { get; set; } = 1;
        public int eFact_NoAnular_ConsFinal { get; set; } = 0;
    }
}
