namespace sam3_api
{
    /// <summary>
    /// Ingreso de vouchers de tarjetas: cxc_rep_solicitud on task cxc_reps_ingresotarjetas.
    /// </summary>
    public class cxc_rep_ingresotarjetas : cxc_rep_solicitud
    {
        public cxc_rep_ingresotarjetas()
        {
            m_task = "cxc_reps_ingresotarjetas";
            m_tabla = "cxc_pagos";
            this.cmd_procesar.Text = "Imprimir";
            this.Name = "cxc_rep_ingresotarjetas";
            this.Text = "Ingreso de vouchers de tarjetas";
        }
    }
}
