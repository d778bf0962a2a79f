namespace sam3_api
{
    /// <summary>
    /// Read-only view of a payables debit note: the credit-note view, which already reads any
    /// payables note by type and number (task cxp_trans_nds_data_ver), with its own captions.
    /// </summary>
    public class cxp_trans_nds_ver : cxp_trans_ncs_ver
    {
        public cxp_trans_nds_ver()
        {
            Name = "cxp_trans_nds_ver";
            Text = "Proveedores: Consultando Nota de débito...";
            C1Label13.Text = ".: Nota de débito de proveedor :.";
            Label12.Text = "Total débitos:";
        }
    }
}
