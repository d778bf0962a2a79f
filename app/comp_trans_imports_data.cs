namespace sam3_api
{
    /// <summary>
    /// Creates or modifies an import (type IMP, tasks comp_trans_imports_data_*): the purchase
    /// order screen, whose arrival date and reference are the shipment's.
    /// </summary>
    public class comp_trans_imports_data : comp_trans_ordenes_data
    {
        public comp_trans_imports_data()
        {
            m_tipo = "IMP";
            m_task = "comp_trans_imports_data";
            Name = "comp_trans_imports_data";
            Text = "Compras: Importación";
        }

        protected override void RefrescarLista()
        {
            (sam3_core.FormaGetObj("comp_trans_imports") as comp_trans_imports)?.Lista_Cargar(true);
        }
    }
}
