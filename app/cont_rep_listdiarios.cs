namespace sam3_api
{
    /// <summary>Report of the journal entries, with their lines, between two dates.</summary>
    public class cont_rep_listdiarios : cont_rep_base
    {
        public cont_rep_listdiarios()
        {
            Name = "cont_rep_listdiarios";
            Text = "Contabilidad: Listado de diarios";
            m_ctrl = "srv_cont";
            m_tarea = "cont_rep_listdiarios";
            m_cuenta = e_cuenta.ninguna;
            m_tabla1 = "cont_diario_head";
            m_tabla2 = "cont_diario_det";
            m_tabla3 = "";
        }
    }
}
