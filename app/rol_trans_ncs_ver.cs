namespace sam3_api
{
    /// <summary>
    /// Read-only view of one payroll document (nota de crédito): the screen of rol_trans_nds_ver, loaded through
    /// this document's own task.
    /// </summary>
    public class rol_trans_ncs_ver : rol_trans_nds_ver
    {
        public rol_trans_ncs_ver()
        {
            this.Name = "rol_trans_ncs_ver";
            this.Text = "Nómina: Nota de Crédito";
            m_tarea = "rol_trans_ncs_data_ver";
        }
    }
}
