/*
 * Plain data record of one mod_sri_exportaciones entry with no logic: exp_ fields starting with
 * exp_anio and exp_mes, followed by three description strings (tcomp_descripcion,
 * distr_descripcion and regexp_descripcion) that are not derived from the codes here.
 */
using System;
using Microsoft.Office.Interop.Outlook;


namespace SamServer
{
    public class mod_sri_exportaciones
    {
        public int exp_anio { get; set; }
        public int exp_mes { get; set; }
        public long exp_numero { get; set; }
        public int exp_tpidclienteex { get; set; }
        public string exp_idclienteex { get; set; }
        /// <summary>
        /// exp_parterel is a string here, as is ven_parterel, while mod_sri_compras holds
        /// comp_parterel as an int, so copying across needs a conversion.
        /// </summary>
        public string exp_parterel { get; set; }
        public int exp_tipocliente { get; set; }
        public string exp_denoexpcli { get; set; }
        public int exp_tiporegi { get; set; }
        public int exp_paisefecpagogen { get; set; }
        public int exp_paisefecpagoparfis { get; set; }
        public string exp_denopagoregfis { get; set; }
        public int exp_paisefecexp { get; set; }
        public string exp_pagoregfis { get; set; }
        public int exp_exportacionde { get; set; }
        public int exp_tipingext { get; set; }
        public string exp_ingextgravotropais { get; set; }
        public decimal exp_impuestootropais { get; set; }
        public int exp_tipocomprobante { get; set; }
        public int exp_distaduanero { get; set; }
        public int exp_refr_anio { get; set; }
        public int exp_regimen { get; set; }
        public string exp_correlativo { get; set; }
        public int exp_verificador { get; set; }
        public string exp_doctransp { get; set; }
        /// <summary>
        /// The two DateTime fields cannot be null and read DateTime.MinValue when never set.
        /// </summary>
        public DateTime exp_fechaembarque { get; set; }
        public string exp_fue { get; set; }
        public decimal exp_valorfob { get; set; }
        public decimal exp_valorfobcomprob { get; set; }
        /// <summary>
        /// exp_establecimiento, exp_puntoemision, exp_secuencial and exp_autorizacion have the same
        /// int, int, 64-bit and string types as the matching fields of mod_sri_compras.
        /// </summary>
        public int exp_establecimiento { get; set; }
        public int exp_puntoemision { get; set; }
        public long exp_secuencial { get; set; }
        public string exp_autorizacion { get; set; }
        public DateTime exp_fechaemision { get; set; }
        public int exp_error { get; set; }

        public string tcomp_descripcion { get; set; }
        public string distr_descripcion { get; set; }
        public string regexp_descripcion { get; set; }
    } //mod_sri_exportaciones 



} //SamServer
