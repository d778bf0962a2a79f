/*
 * Defines a small API result with int valido and value plus a string, a pool status shape, and the
 * log entries that status exposes. The status holds its log as IReadOnlyList, so readers going
 * through that property get no add or remove members.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace SamServer
{
    public class mod_app_apireturns
    {
        // -- VARIABLES--
        public int valido { get; set; } = 0;
        public int value { get; set; } = 0;
        public string str { get; set; }
    }

    public class mem_wserv_poolstatus
    {
        public int pool_running { get; set; } = 0;
        public int pool_availables { get; set; } = 0;
        public int pool_docsactive { get; set; } = 0;
        /// <summary>
        /// Null until assigned, like the other properties without an initializer.
        /// </summary>
        public IReadOnlyList<mem_wserv_poollog> pool_log { get; set; }
    }

    public sealed class mem_wserv_poollog
    {
        /// <summary>
        /// The initializer runs on each construction, so every new entry gets its own local
        /// creation time unless set; log_tipo and log_message start empty while log_source starts
        /// null.
        /// </summary>
        public DateTime log_timestap { get; set; } = DateTime.Now;
        public string log_source { get; set; }
        public string log_tipo { get; set; } = string.Empty;
        public string log_message { get; set; } = string.Empty;
    }
}
