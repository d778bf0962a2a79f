namespace sam3_api
{
    /// <summary>
    /// Read-only view of a saved note of this kind (task cxc_trans_ncs_ver); see cxc_trans_notas_ver.
    /// </summary>
    public class cxc_trans_ncs_ver : cxc_trans_notas_ver
    {
        public cxc_trans_ncs_ver()
        {
            m_task = "cxc_trans_ncs_ver";
            this.Name = "cxc_trans_ncs_ver";
            this.Text = "Nota de crédito de cliente";
        }
    }
}
