/*
 * Declares plain data classes: a model of string and date properties, a header model mixing
 * amount, date and identifier fields, two row models for rets and dets, and a group class that
 * holds one header, a list of each row type and two single objects of other model types. All
 * members are auto-properties with no initializers, so every string, list and object reference
 * starts as null, numbers start at zero and dates start at DateTime.MinValue. No amount is derived
 * from another, so consistency between a header and its rows rests on the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Its two DateTime properties are non-nullable, so an instance built without them reports
    /// DateTime.MinValue for both.
    /// </summary>
    public class mod_efact_firmainfo
    {
        public string firma_emisor { get; set; }
        public string firma_serie { get; set; }
        public string firma_seriedisp { get; set; }
        public string firma_sujeto { get; set; }
        public string firma_info { get; set; }
        public DateTime firma_femision { get; set; }
        public DateTime firma_fexpira { get; set; }
        public string firma_archivo { get; set; }
        public string firma_clave { get; set; }
    }
    public class mod_efact_docrecibidos
    {
        public string efrec_ruc_emisor { get; set; }
        public string efrec_comprobante { get; set; }
        public int efrec_establ { get; set; }
        public int efrec_local { get; set; }
        /// <summary>
        /// Int64 here and in the other secuencial and numero properties allows values above the int
        /// limit of 2,147,483,647.
        /// </summary>
        public Int64 efrec_secuencial { get; set; }

        public DateTime efrec_fechaemi { get; set; }
        /// <summary>
        /// A string, while efrec_fechaemi above is a DateTime, so the text assigned here is stored
        /// as given, without parsing.
        /// </summary>
        public string efrec_fechaauth { get; set; }
        public string efrec_periodo { get; set; }
        public int efrec_indice { get; set; }

        public string efrec_razonsocial { get; set; }
        public string efrec_tipoemis { get; set; }
        public string efrec_id_receptor { get; set; }
        public string efrec_claveacceso { get; set; }

        public string efrec_autorizacion { get; set; }
        public decimal efrec_basecero { get; set; }
        public decimal efrec_baseiva { get; set; }
        public decimal efrec_descuento { get; set; }

        public decimal efrec_ivaprc { get; set; }
        public decimal efrec_iva { get; set; }
        public decimal efrec_valor { get; set; }
        public int efrec_fpago1 { get; set; }
        public int efrec_fpago2 { get; set; }
        public int efrec_registrado { get; set; }

        public string efrec_doc_tipo { get; set; }
        public int efrec_doc_suc { get; set; }
        public Int64 efrec_doc_numero { get; set; }

        public int efrec_isxml { get; set; }
        public string efrec_xml { get; set; }
        public string efrec_dirmatriz { get; set; }

        public int efrec_emisor_exist { get; set; }

        public string efrec_motivo { get; set; }
        public int efrec_mod_comp { get; set; }
        public string efrec_mod_num { get; set; }
        /// <summary>
        /// efrec_mod_emi and ret_fact_fecha below are non-nullable DateTime values, so an unset one
        /// is indistinguishable from DateTime.MinValue.
        /// </summary>
        public DateTime efrec_mod_emi { get; set; }

        public int comph_sustento { get; set; }
        public string sust_autorizacion { get; set; }

        public int ret_fact_establ { get; set; }
        public int ret_fact_local { get; set; }
        public Int64 ret_fact_secuencial { get; set; }
        public int ret_fact_sucursal { get; set; }
        public Int64 ret_fact_numero { get; set; }
        public DateTime ret_fact_fecha { get; set; }
        public string ret_fact_auth { get; set; }

        public decimal ret_fact_subtotal { get; set; }
        public decimal ret_fact_iva { get; set; }

        public decimal ret_1raletra_valor { get; set; }
        public decimal ret_1raletra_saldo { get; set; }

    }
    /// <summary>
    /// Holds its own key properties and the efrecr_fact_ properties as separate values; nothing
    /// here checks any link between them.
    /// </summary>
    public class mod_efact_docrecibidos_rets
    {
        public string efrecr_ruc_emisor { get; set; }
        public string efrecr_comprobante { get; set; }
        public int efrecr_establ { get; set; }
        public int efrecr_local { get; set; }
        public Int64 efrecr_secuencial { get; set; }
        public string efrecr_fact_tipodoc { get; set; }
        public int efrecr_fact_establ { get; set; }
        public int efrecr_fact_local { get; set; }
        public Int64 efrecr_fact_secuencial { get; set; }
        public string efrecr_codigo { get; set; }
        public string efrecr_retencion { get; set; }
        public DateTime efrecr_fechaemi { get; set; }
        public string efrecr_periodo { get; set; }
        public DateTime efrecr_fact_fechaemi { get; set; }
        public decimal efrecr_baseimponible { get; set; }
        public decimal efrecr_porcentaje { get; set; }
        public decimal efrecr_retenido { get; set; }
        public string cxctp_abrv { get; set; }

    }
    /// <summary>
    /// Each row stores its quantity, price, discount and base as separate decimals; nothing here
    /// recomputes efrecd_parcial or efrecd_ivavalor from them.
    /// </summary>
    public class mod_efact_docrecibidos_dets
    {
        public string efrecd_codigo { get; set; }

        public string efrecd_descripcion { get; set; }
        public string efrecd_comp_tipoart { get; set; }
        public string efrecd_comp_codigo { get; set; }
        public string efrecd_comp_descripcion { get; set; }
        public string efrecd_cta_tipo { get; set; }
        public int efrecd_comp_series { get; set; }
        public string efrecd_comp_tiposerie { get; set; }
        public int efrecd_comp_seriecol2 { get; set; }
        public int efrecd_comp_seriefelab { get; set; }
        public int efrecd_comp_seriefexpir { get; set; }

        public decimal efrecd_cantidad { get; set; }
        public decimal efrecd_precio { get; set; }
        public decimal efrecd_descuento { get; set; }
        public decimal efrecd_parcial { get; set; }

        public int efrecd_ivacode { get; set; }
        public decimal efrecd_ivaprc { get; set; }
        public decimal efrecd_baseimp { get; set; }
        public decimal efrecd_ivavalor { get; set; }
    }
    /// <summary>
    /// A new instance has all five members null. The two list members must be assigned before rows
    /// can be added, and the two single objects stay null unless set.
    /// </summary>
    public class grp_efact_docrecibidos
    {
        public mod_efact_docrecibidos efact_docrecibidos { get; set; }
        public List<mod_efact_docrecibidos_rets> efact_docrecibidos_rets { get; set; }
        public List<mod_efact_docrecibidos_dets> efact_docrecibidos_dets { get; set; }

        public mod_cxp_proveedores_mini cxp_proveedores { get; set; }
        public mod_cxc_clientes_mini cxc_clientes { get; set; }

    }
}
