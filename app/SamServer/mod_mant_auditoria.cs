/*
 * Holds one audit record with no behavior; audit_id and audit_numero are longs starting at 0 and
 * all strings start null.
 */
using System;

namespace SamServer
{
    // -- TABLA MANT_AUDITORIE

    public class mod_mant_auditoria
    {
        // -- VARIABLES --
        public long audit_id { get; set; } = 0;
        /// <summary>
        /// The two DateTime members have no initializer and start at DateTime.MinValue until set,
        /// so an unfilled time reads as that minimum value, not null.
        /// </summary>
        public DateTime audit_fecha { get; set; }
        public string audit_usuario { get; set; }
        public string audit_modulo { get; set; }

        public string audit_comprobante { get; set; }

        /// <summary>
        /// A decimal rather than an int, so fractional values can be held.
        /// </summary>
        public decimal audit_tipo_num { get; set; } = 0;
        public string audit_tipo_str { get; set; }
        public long audit_numero { get; set; } = 0;

        public string audit_concepto { get; set; }
        public string audit_detalle { get; set; }

        public string audit_pc { get; set; }
        public string audit_ip { get; set; }
        public DateTime audit_hora { get; set; }
    }
}
