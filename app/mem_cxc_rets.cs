using System;

namespace sam3_api
{
    /// <summary>
    /// A receivable document chosen in cxc_lista_deudas (m_returns): branch, type, number and
    /// line identify it, and saldo is what is still open.
    /// </summary>
    public class mem_cxc_retsvalores
    {
        public int return_sucursal { get; set; }
        public string return_tipo { get; set; }
        public long return_numero { get; set; }
        public int return_linea { get; set; }
        public DateTime return_fechadoc { get; set; }
        public string return_ref { get; set; }
        public decimal return_valor { get; set; }
        public decimal return_saldo { get; set; }
    }

    /// <summary>
    /// Withholdings of a batch summed by payment type: tiporet is "RNT" (income tax) or "IVA",
    /// prc the rate, baseret the base and valorret the amount withheld.
    /// </summary>
    public class mem_cxc_retssubtotales
    {
        public string tipopago { get; set; }
        public string tiporet { get; set; }
        public decimal prc { get; set; }
        public decimal baseret { get; set; }
        public decimal valorret { get; set; }
    }
}
