/*
 * Defines records for int_ counters, intd_ detail rows, a user bundle and bounce_ rows, plus two
 * grouping wrappers. grp_mant_usuarios gathers one mod_mant_usuarios with lists of the company,
 * permit_, usrdata_ and usrcaja_ types declared in the other user files, and grp_mant_bounces
 * pairs one bounce row with a list of mini company records. The classes only hold data.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    public class mod_mant_intentos
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------

        public string int_equipoid { get; set; }
        public int int_intentos { get; set; }
        /// <summary>
        /// The DateTime members have no initializer and start at DateTime.MinValue, so an unset
        /// time is that minimum value, not null.
        /// </summary>
        public DateTime int_ultimointento { get; set; }
        public int int_bloqueado { get; set; }
        public DateTime int_fechabloqueo { get; set; }
        public string int_usuario { get; set; }
        public string int_pc { get; set; }
        public string int_ip { get; set; }
        public string int_app { get; set; }
        /// <summary>
        /// bloqueado is a string while int_bloqueado is an int; they are separate properties and
        /// nothing here keeps them in step.
        /// </summary>
        public string bloqueado { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Detail row; intd_logged is an int and intd_fechahora a DateTime starting at
    /// DateTime.MinValue.
    /// </summary>
    public class mod_mant_intentos_det
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------

        public long intd_id { get; set; }
        public string intd_equipoid { get; set; }
        
        public string intd_usuario { get; set; }
        public string intd_clave { get; set; }
        public string intd_pc { get; set; }
        public string intd_ip { get; set; }
        public string intd_app { get; set; }
        public string intd_version { get; set; }
        public DateTime intd_fechahora { get; set; }
        public int intd_logged { get; set; }
        public string intd_observacion { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }


    /// <summary>
    /// Bundles one user with four lists; the single usuario and every list start null.
    /// </summary>
    public class grp_mant_usuarios
    {
        public mod_mant_usuarios usuario { get; set; }
        public List<mod_mant_usuarios_cia> companias { get; set; }
        public List<mod_mant_permisos> permisos { get; set; }
        /// <summary>
        /// Typed as a list of mod_mant_usuarios_data, so each item uses the usrdata_ fields rather
        /// than any suc_ type.
        /// </summary>
        public List<mod_mant_usuarios_data> sucursales { get; set; }
        public List<mod_mant_usuarios_cajas> cajas { get; set; }
    }


    public class mod_mant_bounces
    {
        public string bounce_correo { get; set; }
        public int bounce_compania { get; set; }
        public string cia_nombre { get; set; }
        /// <summary>
        /// bounce_fecha and bounce_hora are both full DateTime values, each with date and time
        /// parts.
        /// </summary>
        public DateTime bounce_fecha { get; set; }
        public DateTime bounce_hora { get; set; }
        public string bounce_modulo { get; set; }
        public string bounce_motivo { get; set; }
        public string bounce_informacion { get; set; }
        public int bounce_eventos { get; set; }

        /// <summary>
        /// respuesta and the int bounce_eventos start at 0 when unset.
        /// </summary>
        public int respuesta { get; set; }
    }

    /// <summary>
    /// Pairs one bounce row with a list of mini company records; both start null.
    /// </summary>
    public class grp_mant_bounces
    {
        public mod_mant_bounces bounce { get; set; }
        public List<mod_mant_companias_mini> companias { get; set; }
    }
}
