/*
 * Sets up the shared maintenance form for client sectors by naming its task, result collection and
 * code and description fields, with no query prefix or fixed fields.
 */
namespace sam3_api
{
    /// <summary>
    /// Sectores de clientes: cxc_mant_catalogo on cxc_sectores.
    /// </summary>
    public class cxc_mant_sectores : cxc_mant_catalogo
    {
        public cxc_mant_sectores()
        {
            m_task = "cxc_mant_sectores";
            m_coll = "cxc_sectores";
            m_fcod = "sect_numero";
            m_fdesc = "sect_descripcion";
            this.Name = "cxc_mant_sectores";
            this.Text = "Sectores de clientes";
        }
    }
}
