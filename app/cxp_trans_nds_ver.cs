namespace sam3_api
{
    /// <summary>
    /// Read-only view of a payables debit note: the credit-note view, which reads a payables note
    /// by type and number, loaded through this document's own task, with its own captions.
    /// </summary>
    public class cxp_trans_nds_ver : cxp_trans_ncs_ver
    {
        public cxp_trans_nds_ver()
        {
            Name = "cxp_trans_nds_ver";
            m_tarea = "cxp_trans_nds_data_ver";
            Text = "Proveedores: Consultando Nota de débito...";
            C1Label13.Text = ".: Nota de débito de proveedor :.";
            Label12.Text = "Total débitos:";
        }
    }
}
