namespace sam3_api
{
    /// <summary>Cash reconciliation report of a box between two dates: summary, count and values received, as caj_cons_cajas_cierre prints it for one day.</summary>
    public class caj_rep_cuadrecaja : cont_rep_base
    {
        public caj_rep_cuadrecaja()
        {
            Name = "caj_rep_cuadrecaja";
            Text = "Cajas: Cuadre de caja";
            m_ctrl = "srv_caj";
            m_tarea = "caja_reps_cuadrecaja";
            m_cuenta = e_cuenta.caja;
            m_tabla1 = "caja_resumen";
            m_tabla2 = "caja_cuadre";
            m_tabla3 = "caja_valrecibidos";
        }

        /// <summary>The same query as the day's closing prints, for every branch.</summary>
        protected override string Parametros() => "isrep=1&suc=0&" + base.Parametros() + "&user=&impvent=1&repmatric=0";
    }
}
