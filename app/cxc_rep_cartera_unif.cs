namespace sam3_api
{
    /// <summary>
    /// Cartera unificada de clientes: cxc_rep_solicitud on task cxc_reps_cartera_unif.
    /// </summary>
    public class cxc_rep_cartera_unif : cxc_rep_solicitud
    {
        public cxc_rep_cartera_unif()
        {
            m_task = "cxc_reps_cartera_unif";
            m_tabla = "tmp_cxc_cartera";
            m_rango = false;
            this.cmd_procesar.Text = "Imprimir";
            this.Name = "cxc_rep_cartera_unif";
            this.Text = "Cartera unificada de clientes";
        }
    }
}
