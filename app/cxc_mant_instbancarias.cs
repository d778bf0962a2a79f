/*
 * Sets up the shared maintenance form for bank institutions, limiting both the list and delete
 * queries and every saved record to tipo CHE.
 */
namespace sam3_api
{
    /// <summary>
    /// Instituciones bancarias: cxc_mant_catalogo on cxc_bancos.
    /// </summary>
    public class cxc_mant_instbancarias : cxc_mant_catalogo
    {
        public cxc_mant_instbancarias()
        {
            m_task = "cxc_mant_instituciones";
            m_coll = "cxc_bancos";
            m_fcod = "ban_numero";
            m_fdesc = "ban_descripcion";
            // The trailing & lets the base form append buscar= or id= directly.
            m_query = "tipo=CHE&";
            m_fijos["ban_tipo"] = "CHE";
            this.Name = "cxc_mant_instbancarias";
            this.Text = "Instituciones bancarias";
        }
    }
}
