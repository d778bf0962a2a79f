/*
 * Sets up the shared maintenance form for client segments by naming its task, result collection
 * and code and description fields; requests carry only the base parameters.
 */
namespace sam3_api
{
    /// <summary>
    /// Segmentos de clientes: cxc_mant_catalogo on cxc_segmentos.
    /// </summary>
    public class cxc_mant_segmentos : cxc_mant_catalogo
    {
        public cxc_mant_segmentos()
        {
            m_task = "cxc_mant_segmentos";
            m_coll = "cxc_segmentos";
            m_fcod = "seg_numero";
            m_fdesc = "seg_descripcion";
            this.Name = "cxc_mant_segmentos";
            this.Text = "Segmentos de clientes";
        }
    }
}
