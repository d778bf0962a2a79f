namespace sam3_api
{
    /// <summary>
    /// Read-only view of one payroll document (cruce de cuentas): the screen of rol_trans_nds_ver, loaded through
    /// this document's own task.
    /// </summary>
    public class rol_trans_cruces_ver : rol_trans_nds_ver
    {
        public rol_trans_cruces_ver()
        {
            this.Name = "rol_trans_cruces_ver";
            this.Text = "Nómina: Cruce de cuentas";
            m_tarea = "rol_trans_cruces_data_ver";
        }
    }
}
