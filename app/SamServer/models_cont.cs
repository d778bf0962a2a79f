/*
 * Declares data holders made only of public auto-properties, plus one empty internal class.
 * grp_cont_diario pairs a mod_cont_diario_head with a list of mod_cont_diario_det rows. Several
 * classes carry an Int32 encontrado property beside their data, and some carry copies of other
 * classes' property names, such as cta_nombre, cta_tipo and clasi_descripcion.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly, and it declares no members.
    /// </summary>
    class models_cont
    {
    }


    // ***** CATALOGO DE CUENTAS *****
    public class mod_cont_cuentas
    {
        /// <summary>
        /// cta_codigo, cta_nombre, cta_auxiliar and cta_tipo reappear by name on
        /// mod_cont_cuentas_mini, and cta_nombre and cta_tipo reappear on mod_cont_diario_det.
        /// </summary>
        public string cta_codigo { get; set; }
        public string cta_clave { get; set; }
        public string cta_nombre { get; set; }
        public string cta_auxiliar { get; set; }
        public Int32 cta_nivel { get; set; }
        public string cta_tipo { get; set; }
        public Int32 cta_centro { get; set; }
        public string cta_ctagen { get; set; }
        public DateTime cta_fingreso { get; set; }
        /// <summary>
        /// cta_restringida is an Int32 that defaults to 0, kept apart from the cta_restrin_grp
        /// string.
        /// </summary>
        public Int32 cta_restringida { get; set; }
        public string cta_restrin_grp { get; set; }
    }

    public class mod_cont_cuentas_mini
    {
        /// <summary>
        /// encontrado is an Int32 that reads 0 on a new instance, so an object never filled in
        /// looks the same as one whose encontrado was set to 0.
        /// </summary>
        public Int32 encontrado { get; set; }
        public string cta_codigo { get; set; }
        public string cta_nombre { get; set; }
        public string cta_auxiliar { get; set; }
        public string cta_tipo { get; set; }
    }


    // ***** CENTROS DE COSTOS *****
    public class mod_cont_centcostos
    {
        public Int32 cent_num { get; set; }
        public string cent_nombre { get; set; }
        public Int32 encontrado { get; set; }
    }

    // ***** CLASIFICACIONES *****
    public class mod_cont_clasificaciones
    {
        public Int32 clasi_numero { get; set; }
        public string clasi_descripcion { get; set; }
        public Int32 encontrado { get; set; }
    }

    // ***** TRANSACCION DIARIO *****
    public class mod_cont_diario_head
    {
        /// <summary>
        /// diarh_tipo and diarh_numero have the same types as diard_tipo and diard_numero on the
        /// row class.
        /// </summary>
        public string diarh_tipo { get; set; }
        public Int64 diarh_numero { get; set; }
        public Int32 diarh_tipo_refer { get; set; }
        public Int64 diarh_referencia { get; set; }
        public DateTime diarh_fecha { get; set; }
        public string diarh_usuario { get; set; }
        public string diarh_aprueba { get; set; }
        /// <summary>
        /// diarh_debitos and diarh_creditos are stored, not summed from the rows, and nothing here
        /// checks that they are equal.
        /// </summary>
        public decimal diarh_debitos { get; set; }
        public decimal diarh_creditos { get; set; }
        public string diarh_concepto { get; set; }
        public Int32 diarh_anulada { get; set; }
        public Int32 diarh_mayorizada { get; set; }
        public Int32 diarh_modificando { get; set; }
        public string diarh_user_mod { get; set; }
        public Int32 diarh_erroneo { get; set; }
        public Int32 diarh_clasificacion { get; set; }
        public Int32 diarh_enespera { get; set; }
        public DateTime diarh_fdigitacion { get; set; }
        public DateTime diarh_hdigitacion { get; set; }
        public Int32 diarh_versiones { get; set; }
        /// <summary>
        /// clasi_descripcion uses the same name and type as on mod_cont_clasificaciones;
        /// diarh_clasificacion is Int32, like clasi_numero.
        /// </summary>
        public string clasi_descripcion { get; set; }
    }

    public class mod_cont_diario_det
    {
        public string diard_tipo { get; set; }
        public Int64 diard_numero { get; set; }
        public Int32 diard_linea { get; set; }
        public Int64 diard_doc_origen { get; set; }
        public DateTime diard_fecha { get; set; }
        public string diard_cuenta { get; set; }
        public Int32 diard_sucursal { get; set; }
        public string diard_anx_cod { get; set; }
        public Int64 diard_anx_num { get; set; }
        public Int32 diard_grupocont { get; set; }
        /// <summary>
        /// Each row has both diard_debito and diard_credito decimals; nothing stops both being
        /// non-zero on one row.
        /// </summary>
        public decimal diard_debito { get; set; }
        public decimal diard_credito { get; set; }
        public string diard_concepto { get; set; }
        public Int32 diard_anulada { get; set; }
        public Int32 diard_clasificacion { get; set; }
        public Int32 diard_modificando { get; set; }
        public string cta_nombre { get; set; }
        public string cta_tipo { get; set; }
    }

    public class grp_cont_diario
    {
        public mod_cont_diario_head cont_diario_head { get; set; }
        /// <summary>
        /// cont_diario_det is null until assigned, so a new grp_cont_diario has no list to add rows
        /// to.
        /// </summary>
        public List<mod_cont_diario_det> cont_diario_det { get; set; }
    }


    // ***** CIERRES CONTABLES *****
    public class mod_cont_fcierres
    {
        /// <summary>
        /// Each DateTime field reads DateTime.MinValue when unset; cierrcont_procesado,
        /// cierrcont_anulado and cierrcont_inicial are Int32 values defaulting to 0.
        /// </summary>
        public DateTime cierrcont_fecha { get; set; }
        public Int64 cierrcont_numero { get; set; }
        public DateTime cierrcont_digitado { get; set; }
        public string cierrcont_usuario { get; set; }
        public Int32 cierrcont_procesado { get; set; }
        public Int32 cierrcont_anulado { get; set; }
        public Int32 cierrcont_inicial { get; set; }
    }

    // ***** INFORMES *****
    public class mem_cont_saldosxsuc
    {
        public Int32 suc { get; set; }
        public string descripcion { get; set; }
        public Int32 indice { get; set; }
    }
}
