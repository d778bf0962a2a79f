/// <summary>
/// Nómina: contabilización de roles mensuales, la contabilización de transacciones con su propia tarea y proceso.
/// </summary>
namespace sam3_api
{
    public class rol_proc_contabilizar_rolmens : rol_proc_contabilizacion
    {
        public rol_proc_contabilizar_rolmens()
        {
            m_tarea = "rol_proc_contabilizar_rolmens";
            m_proceso = "ROL_CONTABILIZAR_ROLMENS";
            this.Name = "rol_proc_contabilizar_rolmens";
            this.Text = "Nómina: Contabilización de roles mensuales";
        }
    }
}
