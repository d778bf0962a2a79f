/*
 * Reuses the cxc_rep_solicitud form to run the portfolio accounting task, setting the task name,
 * an empty m_tabla, m_cliente off, and its own Name and title.
 */
namespace sam3_api
{
    /// <summary>
    /// Contabilización de cartera: cxc_rep_solicitud on task cxc_proc_contabilizar_runasync.
    /// </summary>
    public class cxc_proc_contabilizacion : cxc_rep_solicitud
    {
        public cxc_proc_contabilizacion()
        {
            m_task = "cxc_proc_contabilizar_runasync";
            m_tabla = "";
            m_cliente = false;
            this.cmd_procesar.Text = "Procesar";
            this.Name = "cxc_proc_contabilizacion";
            this.Text = "Contabilización de cartera";
        }
    }
}
