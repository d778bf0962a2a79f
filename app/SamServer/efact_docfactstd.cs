/*
 * Declares plain data classes for a document and its related rows: a header model; models for
 * lines, taxes, payments and info rows; a group class that holds one header, a list of each row
 * type and two text fields; and a two-string import model. Every member is an auto-property, so
 * nothing is computed, validated or kept in step between fields or lists, and whoever fills these
 * objects decides their contents and order. String properties with an empty-string initializer
 * start as "", the others start as null, and each list starts as null until assigned.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// The DateTime members are non-nullable, so an unset one reads as DateTime.MinValue and cannot
    /// be told apart from one deliberately set to that value.
    /// </summary>
    public class mod_efact_docfactstd
    {
        public int inftrib_ambiente { get; set; }
        public string inftrib_ruc { get; set; }
        public int inftrib_coddoc { get; set; }
        public string inftrib_claveacceso { get; set; }
        public string inftrib_autorizacion { get; set; }
        public int inftrib_autorizado { get; set; }
        public int inftrib_establ { get; set; }
        public int inftrib_ptoemi { get; set; }
        public Int64 inftrib_secuencial { get; set; }
        /// <summary>
        /// Held as a string, unlike the DateTime properties below, so whatever text is assigned is
        /// kept as it is, without parsing.
        /// </summary>
        public string inftrib_fechaauth { get; set; }
        public DateTime inffact_fechaemision { get; set; }
        public int inffact_tipoidcomp { get; set; }
        public decimal inffact_totsinimp { get; set; }
        public decimal inffact_totdesc { get; set; }
        public decimal inffact_propina { get; set; }
        public decimal inffact_imptotal { get; set; }
        public string inffact_direstab { get; set; } = "";
        public string inffact_obligcont { get; set; } = "";
        public string inffact_contribesp { get; set; } = "";
        public string inffact_guiaremision { get; set; } = "";
        public string inffact_razonsocialcomp { get; set; } = "";
        public string inffact_idcomp { get; set; } = "";
        public string inffact_direccioncomp { get; set; } = "";
        public string inffact_moneda { get; set; } = "";
        public string inffact_motivo { get; set; } = "";
        public int inffact_sust_coddoc { get; set; }
        public int inffact_sust_establ { get; set; }
        public int inffact_sust_ptoemi { get; set; }
        public Int64 inffact_sust_secuencial { get; set; }
        public string inffact_sust_numdoc { get; set; } = "";
        public DateTime inffact_sust_fechaemi { get; set; }

        public int inffact_fact_suc { get; set; }
        public string inffact_fact_tipo { get; set; } = "";
        public Int64 inffact_fact_numero { get; set; }
        /// <summary>
        /// Neither facth_ property has an initializer, so the Int64 starts at 0 and the string
        /// starts as null, even though the inffact_ strings above start as "".
        /// </summary>
        public Int64 facth_cliente { get; set; }
        public string facth_client_tid { get; set; }

    }
    public class mod_efact_docfactstd_det
    {
        public string det_codigoprincipal { get; set; } = "";
        public string det_codigoauxiliar { get; set; } = "";
        /// <summary>
        /// The only string in this class without an initializer, so it stays null while the other
        /// strings read as empty.
        /// </summary>
        public string det_descripcion { get; set; }
        public decimal det_cantidad { get; set; }
        public decimal det_preciounit { get; set; }
        public decimal det_descuento { get; set; }
        public decimal det_totalsinimp { get; set; }

        public int detimp_codigo { get; set; }
        public int detimp_codigoprc { get; set; }
        public decimal detimp_tarifa { get; set; }
        public decimal detimp_baseimp { get; set; }
        public decimal detimp_valor { get; set; }

        public int art_manstock { get; set; }
    }
    public class mod_efact_docfactstd_imp
    {
        public int impuest_codigo { get; set; }
        public int impuest_codprc { get; set; }
        public decimal impuest_prciva { get; set; }
        public decimal impuest_baseimp { get; set; }
        public decimal impuest_valor { get; set; }
    }
    public class mod_efact_docfactstd_fpag
    {
        public int fpago_formapago { get; set; }
        public string fpago_fpagodesc { get; set; } = "";
        public decimal fpago_total { get; set; }
        public int fpago_plazo { get; set; }
        public string fpago_unidadt { get; set; } = "";
    }
    public class mod_efact_docfactstd_info
    {
        public string info_nombre { get; set; } = "";
        public string info_desc { get; set; } = "";
    }
    /// <summary>
    /// On a new instance the header and all four lists are null. Assign each list before calling
    /// Add, and check for null when reading a list that may never have been filled.
    /// </summary>
    public class grp_efact_docfactstd
    {
        public mod_efact_docfactstd efact_docfactstd { get; set; }
        public List<mod_efact_docfactstd_det> efact_docfactstd_det { get; set; }
        public List<mod_efact_docfactstd_imp> efact_docfactstd_imp { get; set; }
        public List<mod_efact_docfactstd_fpag> efact_docfactstd_fpag { get; set; }
        public List<mod_efact_docfactstd_info> efact_docfactstd_info { get; set; }
        public string xml { get; set; } = "";
        public string respuesta { get; set; } = "";

    }
    public class mod_efact_importxml
    {
        public string archivo { get; set; }
        public string xml { get; set; }
    }
}
