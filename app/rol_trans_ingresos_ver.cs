namespace sam3_api
{
    /// <summary>
    /// Read-only view of one payroll document (ingreso): the screen of rol_trans_nds_ver, loaded through
    /// this document's own task.
    /// </summary>
    public class rol_trans_ingresos_ver : rol_trans_nds_ver
    {
        public rol_trans_ingresos_ver()
        {
            this.Name = "rol_trans_ingresos_ver";
            this.Text = "Nómina: Ingreso";
            m_tarea = "rol_trans_ingresos_data_ver";
        }
    }
}
