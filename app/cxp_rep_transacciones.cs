/*
 * Configures the shared report base for the payables transactions report by setting the form name,
 * window caption, server controller, task and the one source table, with no account selection.
 */
namespace sam3_api
{
    /// <summary>Report of the payables notes between two dates (task cxp_rep_transacciones).</summary>
    public class cxp_rep_transacciones : cont_rep_base
    {
        public cxp_rep_transacciones()
        {
            Name = "cxp_rep_transacciones";
            Text = "Proveedores: Reporte de transacciones";
            m_ctrl = "srv_cxp";
            m_tarea = "cxp_rep_transacciones";
            m_cuenta = e_cuenta.ninguna;
            m_tabla1 = "cxp_notas";
            m_tabla2 = "";
            m_tabla3 = "";
        }
    }
}
