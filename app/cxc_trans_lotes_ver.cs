namespace sam3_api
{
    /// <summary>
    /// Read-only view of a saved note of this kind (task cxc_trans_lotes_ver); see cxc_trans_notas_ver.
    /// </summary>
    public class cxc_trans_lotes_ver : cxc_trans_notas_ver
    {
        public cxc_trans_lotes_ver()
        {
            m_task = "cxc_trans_lotes_ver";
            this.Name = "cxc_trans_lotes_ver";
            this.Text = "Lote de vouchers";
        }
    }
}
