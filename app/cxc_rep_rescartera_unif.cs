/*
 * Configures the inherited cxc_rep_solicitud form for this report by setting its task, table and
 * range flag, then relabels the process button to Imprimir.
 */
namespace sam3_api
{
    /// <summary>
    /// Resumen de cartera unificada: cxc_rep_solicitud on task cxc_reps_rescartera_unif.
    /// </summary>
    public class cxc_rep_rescartera_unif : cxc_rep_solicitud
    {
        public cxc_rep_rescartera_unif()
        {
            m_task = "cxc_reps_rescartera_unif";
            // Uses the same table and m_rango value as cxc_rep_cartera_unif; only the task, name
            // and title differ.
            m_tabla = "tmp_cxc_cartera";
            m_rango = false;
            this.cmd_procesar.Text = "Imprimir";
            this.Name = "cxc_rep_rescartera_unif";
            this.Text = "Resumen de cartera unificada";
        }
    }
}
