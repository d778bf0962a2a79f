/*
 * Defines the client-side data shapes: mod_cxc_clientes_cupo, an import row, mod_cxc_datcred,
 * contacts, establishments and an inactive-state record. grp_cxc_clientes bundles one
 * mod_cxc_clientes record with its mod_cxc_datcred object and its lists of establishments and
 * contacts. All members are public auto-properties with no checks, so any range or consistency
 * rules belong to the code that fills or reads these objects. Fields such as encontrado,
 * cliente_inactivo and the clcont_efact_ switches are plain ints, so any integer value passes
 * through unchanged.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SamServer
{
    /// <summary>
    /// Modelo para devolver información de cupo de clientes
    /// </summary>
    public class mod_cxc_clientes_cupo
    {
        public int encontrado { get; set; }
        public long cliente_num { get; set; }
        public string cliente_nombre { get; set; }
        /// <summary>
        /// The suffixes 0, 1 and 2 recur on the anio strings and on the ventas decimals. Keep them
        /// matched when reading the values or adding another slot.
        /// </summary>
        public string cliente_anio0 { get; set; }
        public string cliente_anio1 { get; set; }
        public string cliente_anio2 { get; set; }
        public int cliente_tcredito { get; set; }
        public int cliente_credito_dias { get; set; }
        public int cliente_cantdias0 { get; set; }
        public decimal cliente_ventas0 { get; set; }
        public decimal cliente_ventas1 { get; set; }
        public decimal cliente_ventas2 { get; set; }
        public decimal cliente_credito { get; set; }
    }

    /// <summary>
    /// Clase model para importación de clientes
    /// </summary>
    public class mod_cxc_clientes_import
    {
        public int cliente_indice { get; set; }
        public string cliente_estado { get; set; }
        public string cliente_tdoc { get; set; }
        public string cliente_doc { get; set; }
        public long cliente_num { get; set; }
        public string cliente_nombre { get; set; }
        public string cliente_persona { get; set; }
        public string cliente_fono { get; set; }
        public string cliente_celular { get; set; }
        public string cliente_email1 { get; set; }
        public string cliente_email2 { get; set; }
        /// <summary>
        /// Text and numeric forms sit side by side: cliente_segmento_desc with cliente_segmento,
        /// and cliente_sector_desc with cliente_sector. A default instance has 0 for the numbers
        /// and null for the text.
        /// </summary>
        public string cliente_segmento_desc { get; set; }
        public int cliente_segmento { get; set; }
        public string cliente_sector_desc { get; set; }
        public int cliente_sector { get; set; }
        public long cliente_vendedor { get; set; }
        public decimal cliente_credito { get; set; }
    }

    /// <summary>
    /// Información crediticia y de referencias del cliente
    /// </summary>
    public class mod_cxc_datcred
    {
        public long dcred_codigo { get; set; }
        /// <summary>
        /// Banks and references use three fixed numbered slots instead of a list. An unused slot
        /// keeps null strings, 0 decimals and DateTime.MinValue dates, and a fourth slot would need
        /// new properties.
        /// </summary>
        public string dcred_banco1 { get; set; }
        public string dcred_cta1 { get; set; }
        public DateTime dcred_desde1 { get; set; }
        public string dcred_banco2 { get; set; }
        public string dcred_cta2 { get; set; }
        public DateTime dcred_desde2 { get; set; }
        public string dcred_banco3 { get; set; }
        public string dcred_cta3 { get; set; }
        public DateTime dcred_desde3 { get; set; }
        public string dcred_empres1 { get; set; }
        public string dcred_fono1 { get; set; }
        public decimal dcred_cupo1 { get; set; }
        public DateTime dcred_fechaorg1 { get; set; }
        public string dcred_ref1 { get; set; }
        public string dcred_empres2 { get; set; }
        public string dcred_fono2 { get; set; }
        public decimal dcred_cupo2 { get; set; }
        public DateTime dcred_fechaorg2 { get; set; }
        public string dcred_ref2 { get; set; }
        public string dcred_empres3 { get; set; }
        public string dcred_fono3 { get; set; }
        public decimal dcred_cupo3 { get; set; }
        public DateTime dcred_fechaorg3 { get; set; }
        public string dcred_ref3 { get; set; }
        public string dcred_obs { get; set; }
    }

    public class mod_cxc_contactos
    {
        public long clcont_cliente { get; set; }
        public int clcont_id { get; set; }
        public string clcont_contacto { get; set; }
        public string clcont_puesto { get; set; }
        public string clcont_correo { get; set; }
        public string clcont_extension { get; set; }
        public string clcont_fonopers { get; set; }
        /// <summary>
        /// The three clcont_efact_ ints are set independently per contact; nothing here ties them
        /// together.
        /// </summary>
        public int clcont_efact_fac { get; set; }
        public int clcont_efact_gui { get; set; }
        public int clcont_efact_cd { get; set; }
    }

    public class mod_cxc_establecimientos
    {
        public int clestab_cliente { get; set; }
        public string clestab_id { get; set; }
        public string clestab_nombre { get; set; }
        public string clestab_direccion { get; set; }
        public string clestab_ciudad { get; set; }
        public string clestab_telefonos { get; set; }
    }

    public class grp_cxc_clientes
    {
        /// <summary>
        /// None of the four members is initialized, so a newly constructed group has null parts
        /// until they are assigned or deserialized.
        /// </summary>
        public mod_cxc_clientes cxc_clientes { get; set; }
        public mod_cxc_datcred cxc_datcred { get; set; }
        public List<mod_cxc_establecimientos> cxc_establecimientos { get; set; }
        public List<mod_cxc_contactos> cxc_contactos { get; set; }
    }

    public class mod_cxc_clienteestado
    {
        public long cliente_num { get; set; }
        public string cliente_nombre { get; set; }
        public int cliente_inactivo { get; set; }
        public string cliente_observacion { get; set; }
    }
}
