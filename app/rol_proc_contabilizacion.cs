/// <summary>
/// Nómina: contabilización de transacciones, la ventana de proceso de proveedores sobre las tareas de srv_rol.
/// </summary>
namespace sam3_api
{
    public class rol_proc_contabilizacion : cxp_proc_contabilizacion
    {
        public rol_proc_contabilizacion()
        {
            m_srv = "srv_rol";
            m_modulo = "rol";
            m_tarea = "rol_proc_contabilizar";
            m_proceso = "ROL_CONTABILIZAR";
            this.Name = "rol_proc_contabilizacion";
            this.Text = "Nómina: Contabilización de transacciones";
        }
    }
}
