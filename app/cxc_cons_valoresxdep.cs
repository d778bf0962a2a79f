namespace sam3_api
{
    /// <summary>
    /// Valores por depositar: cxc_rep_solicitud on task cxc_cons_valoresxdep_lista.
    /// </summary>
    public class cxc_cons_valoresxdep : cxc_rep_solicitud
    {
        public cxc_cons_valoresxdep()
        {
            m_task = "cxc_cons_valoresxdep_lista";
            m_tabla = "tmp_cxc_cartera";
            m_consulta = true;
            this.cmd_procesar.Text = "Consultar";
            this.Name = "cxc_cons_valoresxdep";
            this.Text = "Valores por depositar";
        }
    }
}
