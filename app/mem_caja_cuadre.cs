using System;

namespace sam3_api
{
    /// <summary>
    /// One movement of the till squaring (caja_reps_cuadrecaja, "caja_cuadre"), listed by module.
    /// tmpcuad_id is the movement code as text, such as "08" or "23".
    /// </summary>
    public class mem_caja_cuadre
    {
        public string tmpcuad_id { get; set; }
        public string tmpcuad_modulo { get; set; }
        public DateTime tmpcuad_fecha { get; set; }
        public string tmpcuad_samdoc { get; set; }
        public string tmpcuad_beneficiario { get; set; }
        public decimal tmpcuad_valor { get; set; }
        public string tmpcuad_concepto { get; set; }
    }

    /// <summary>
    /// Totals of the till squaring ("caja_resumen"): sales, receipts by code, the count of values
    /// and the running till balance.
    /// </summary>
    public class mem_caja_cuadreres
    {
        public decimal tmpcuadr_ventaspaga { get; set; }
        public decimal tmpcuadr_ventascont { get; set; }
        public decimal tmpcuadr_ventascred { get; set; }
        public decimal tmpcuadr_ncsdevcaja { get; set; }
        public decimal tmpcuadr_06_abonotrdocs { get; set; }
        public decimal tmpcuadr_13_anticrecib { get; set; }
        public decimal tmpcuadr_11_otrosingcaja { get; set; }
        public decimal tmpcuadr_23_conteovals { get; set; }
        public decimal tmpcuadr_cajaant { get; set; }
        public decimal tmpcuadr_valrecibefedepch { get; set; }
        public decimal tmpcuadr_depconfirm { get; set; }
        public decimal tmpcuadr_egresos { get; set; }
    }

    /// <summary>
    /// A value received, by form of payment ("caja_valrecibidos").
    /// </summary>
    public class mem_caja_cuadrevalrec
    {
        public string tmpcuadv_desc { get; set; }
        public decimal tmpcuadv_valor { get; set; }
    }

    /// <summary>
    /// A line of the till count ("caja_conteos").
    /// </summary>
    public class mem_caja_conteos
    {
        public string tmpcont_desc { get; set; }
        public decimal tmpcont_valor { get; set; }
    }
}
