namespace sam3_api
{
    /// <summary>
    /// Creates or modifies a payables debit note (type DEB, tasks cxp_trans_nds_data_*); see cxp_trans_notas_data.
    /// </summary>
    public class cxp_trans_nds_data : cxp_trans_notas_data
    {
        public cxp_trans_nds_data()
        {
            m_tipo = "DEB";
            m_task = "cxp_trans_nds_data";
            this.Name = "cxp_trans_nds_data";
            this.Text = "Proveedores: Nota de débito";
        }

        protected override void RefrescarLista()
        {
            (sam3_core.FormaGetObj("cxp_trans_nds") as cxp_trans_nds)?.Lista_Cargar(true);
        }
    }
}
