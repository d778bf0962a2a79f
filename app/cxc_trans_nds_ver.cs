namespace sam3_api
{
    /// <summary>
    /// Read-only view of a saved note of this kind (task cxc_trans_nds_ver); see cxc_trans_notas_ver.
    /// </summary>
    public class cxc_trans_nds_ver : cxc_trans_notas_ver
    {
        public cxc_trans_nds_ver()
        {
            m_task = "cxc_trans_nds_ver";
            this.Name = "cxc_trans_nds_ver";
            this.Text = "Nota de débito de cliente";
        }
    }
}
