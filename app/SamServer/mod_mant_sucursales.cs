/*
 * Defines two shapes of one suc_ record: a full one with address strings, a long run of suc_cta_
 * strings and suc_foto, and a mini one with a few of those fields plus cxu_ and guia_ values. The
 * classes only hold data. The mini form has suc_default, suc_caja_desc and encontrado, which the
 * full form lacks, so converting between them cannot be a plain copy of matching names.
 */
namespace SamServer
{
    public class mod_mant_sucursales
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public int suc_numero { get; set; }
        public string suc_descripcion { get; set; }
        public string suc_tipo { get; set; }
        /// <summary>
        /// suc_bodega is an int in both shapes, so it can be copied across directly.
        /// </summary>
        public int suc_bodega { get; set; }
        public string suc_ciudad { get; set; }
        public string suc_direccion { get; set; }
        public string suc_telefonos { get; set; }
        public string suc_correo { get; set; }
        public string suc_ubicacion { get; set; }
        /// <summary>
        /// suc_tienda_ver is an int starting at 0.
        /// </summary>
        public int suc_tienda_ver { get; set; }
        /// <summary>
        /// The suc_cta_ run is twelve strings, all starting null.
        /// </summary>
        public string suc_cta_caja { get; set; }
        public string suc_cta_venta { get; set; }
        public string suc_cta_clientes { get; set; }
        public string suc_cta_ncxdev { get; set; }
        public string suc_cta_anticipo { get; set; }
        public string suc_cta_posfecha { get; set; }
        public string suc_cta_tarjetas { get; set; }
        public string suc_cta_empleados { get; set; }
        public string suc_cta_antquinc { get; set; }
        public string suc_cta_ventas1 { get; set; }
        public string suc_cta_ventas2 { get; set; }
        public string suc_cta_dev { get; set; }
        /// <summary>
        /// sucxusr_select uses a different prefix from the suc_ fields but lives in the same
        /// object.
        /// </summary>
        public int sucxusr_select { get; set; }
        /// <summary>
        /// foto_editada starts at 0 and is separate from suc_foto; setting the string does not
        /// change the int.
        /// </summary>
        public int foto_editada { get; set; } = 0;
        public string suc_foto { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// The mini form; its members start null or 0, since none has an initializer.
    /// </summary>
    public class mod_mant_sucursales_mini
    {
        public int suc_numero { get; set; }
        public string suc_descripcion { get; set; }
        public string suc_tipo { get; set; }
        public string suc_cta_caja { get; set; }
        public string suc_caja_desc { get; set; }
        public string suc_cta_ncxdev { get; set; }
        public int suc_default { get; set; }
        public int suc_bodega { get; set; }

        // empresas FE
        public string cxu_auth { get; set; }
        /// <summary>
        /// cxu_estab, cxu_local, guia_estab and guia_ptoemi are ints, so any leading zeros must be
        /// added back when they are written as text.
        /// </summary>
        public string cxu_doc { get; set; }
        public int cxu_estab { get; set; }
        public int cxu_local { get; set; }
        public int cxu_subirxml { get; set; }
        public string guia_auth { get; set; }
        public int guia_estab { get; set; }
        public int guia_ptoemi { get; set; }


        /// <summary>
        /// encontrado is an int that exists only in the mini form.
        /// </summary>
        public int encontrado { get; set; }
    }
}
