/*
 * Sets up the shared maintenance form for client types by naming its task, result collection and
 * code and description fields, with no query prefix or fixed fields.
 */
namespace sam3_api
{
    /// <summary>
    /// Tipos de clientes: cxc_mant_catalogo on cxc_tipclientes.
    /// </summary>
    public class cxc_mant_tipoclientes : cxc_mant_catalogo
    {
        public cxc_mant_tipoclientes()
        {
            m_task = "cxc_mant_tipoclientes";
            m_coll = "cxc_tipclientes";
            m_fcod = "cxctp_num";
            m_fdesc = "cxctp_desc";
            this.Name = "cxc_mant_tipoclientes";
            this.Text = "Tipos de clientes";
        }
    }
}
