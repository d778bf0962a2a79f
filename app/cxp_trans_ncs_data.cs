namespace sam3_api
{
    /// <summary>
    /// Creates or modifies a payables credit note (type CRE, tasks cxp_trans_ncs_data_*); see cxp_trans_notas_data.
    /// </summary>
    public class cxp_trans_ncs_data : cxp_trans_notas_data
    {
        public cxp_trans_ncs_data()
        {
            m_tipo = "CRE";
            m_task = "cxp_trans_ncs_data";
            this.Name = "cxp_trans_ncs_data";
            this.Text = "Proveedores: Nota de crédito";
        }

        protected override void RefrescarLista()
        {
            (sam3_core.FormaGetObj("cxp_trans_ncs") as cxp_trans_ncs)?.Lista_Cargar(true);
        }
    }
}
