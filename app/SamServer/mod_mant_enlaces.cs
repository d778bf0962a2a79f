/*
 * Holds one row of settings keyed by the int enl_indice, with no behavior. Members are grouped by
 * prefix: enl_com_, enl_fac_, enl_cxc_, enl_cxp_, enl_gen_ and enl_rol_. Every member other than
 * the key is a string that starts null, so an unset entry reads as null rather than as an empty
 * string.
 */
namespace SamServer
{
    public class mod_mant_enlaces
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
 
        public int enl_indice { get; set; }
        /// <summary>
        /// Every enl_ member is a string, even those with digits in the name such as
        /// enl_rol_prov13, so values keep leading zeros and separators exactly as given.
        /// </summary>
        public string enl_com_retfte { get; set; }
        public string enl_com_retiva { get; set; }
        public string enl_com_descuento { get; set; }
        public string enl_fac_ventasiva { get; set; }
        public string enl_fac_ventas0 { get; set; }
        public string enl_fac_iva { get; set; }
        public string enl_fac_diftarj { get; set; }
        public string enl_fac_otrasventas { get; set; }
        public string enl_fac_actasact { get; set; }
        public string enl_fac_actasrev { get; set; }
        public string enl_fac_actascxc { get; set; }
        public string enl_fac_pagobeca { get; set; }
        public string enl_fac_pagocortesia { get; set; }
        public string enl_cxc_com_tarj { get; set; }

        /// <summary>
        /// The enl_cxp_ group has three members and enl_gen_ one; their order here has no effect on
        /// behavior.
        /// </summary>
        public string enl_cxp_proveedores { get; set; }
        public string enl_cxp_anticipos { get; set; }
        public string enl_cxp_ndxdev { get; set; }
        
        public string enl_gen_ajustcent { get; set; }

        /// <summary>
        /// The enl_rol_ group is the largest, ten strings, and like the rest carries no default.
        /// </summary>
        public string enl_rol_sueldosxpag { get; set; }
        public string enl_rol_prov13 { get; set; }
        public string enl_rol_prov14 { get; set; }
        public string enl_rol_provappers { get; set; }
        public string enl_rol_provcobcony { get; set; }
        public string enl_rol_provapemp { get; set; }
        public string enl_rol_provfondo { get; set; }
        public string enl_rol_provvaca { get; set; }
        public string enl_rol_provrenta { get; set; }
        public string enl_rol_comxpagar { get; set; }
        
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
