namespace sam3_api
{
    /// <summary>
    /// Classification of the document behind a journal entry (diarh_clasificacion), by which
    /// sist_comunes.ConsultarDiarioTrans opens the document's viewer. The numbers are the ones the
    /// server stores and the numeric copy of that method compares with, so keep them fixed.
    /// </summary>
    public enum enumtransacciones
    {
        Ventas_FAC = 2,
        Ventas_DEV = 3,
        Compras_FAC = 4,
        Compras_DEV = 5,
        Ventas_ND = 6,
        CxC_PAG = 13,
        CxC_NC = 14,
        CxC_ND = 15,
        CxC_LOT = 16,
        CxP_NC = 19,
        CxP_ND = 20,
        NOMINA_MEN = 31,
        NOMINA_ND = 32,
        NOMINA_NC = 33,
        NOMINA_CRU = 34
    }
}
