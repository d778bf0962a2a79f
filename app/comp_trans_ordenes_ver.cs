namespace sam3_api
{
    /// <summary>
    /// Read-only view of a saved purchase order (task comp_trans_ordenes_data_ver): the order
    /// screen opened with Transacc_Consultar.
    /// </summary>
    public class comp_trans_ordenes_ver : comp_trans_ordenes_data
    {
        public comp_trans_ordenes_ver()
        {
            Name = "comp_trans_ordenes_ver";
            Text = "Compras: Consultando orden de compra";
        }
    }
}
