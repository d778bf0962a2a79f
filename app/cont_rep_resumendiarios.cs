namespace sam3_api
{
    /// <summary>Report of the journal entries between two dates, one line each with its totals.</summary>
    public class cont_rep_resumendiarios : cont_rep_base
    {
        public cont_rep_resumendiarios()
        {
            Name = "cont_rep_resumendiarios";
            Text = "Contabilidad: Resumen de diarios";
            m_ctrl = "srv_cont";
            m_tarea = "cont_rep_resumendiarios";
            m_cuenta = e_cuenta.ninguna;
            m_tabla1 = "cont_diario_head";
            m_tabla2 = "";
            m_tabla3 = "";
        }
    }
}
