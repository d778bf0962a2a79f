namespace sam3_api
{
    /// <summary>Report of the purchases with their lines between two dates (task comp_rep_detcompras).</summary>
    public class comp_rep_detcompras : cont_rep_base
    {
        public comp_rep_detcompras()
        {
            Name = "comp_rep_detcompras";
            Text = "Compras: Reporte detallado de compras";
            m_ctrl = "srv_comp";
            m_tarea = "comp_rep_detcompras";
            m_cuenta = e_cuenta.ninguna;
            m_tabla1 = "comp_compra_head";
            m_tabla2 = "comp_compra_det";
            m_tabla3 = "";
        }
    }
}
