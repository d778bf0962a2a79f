namespace sam3_api
{
    /// <summary>
    /// Purchase voucher kinds (comph_comprobante, sxc_comprobante) that refer to another
    /// document, by the numbers the purchase screens compare with (3, 4 and 5).
    /// </summary>
    public enum e_comprobante_tipo
    {
        RetComprobGen = 3,
        NotaCreditoGen = 4,
        NotaDebitoGen = 5
    }
}
