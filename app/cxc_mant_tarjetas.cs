/*
 * Sets up the shared maintenance form for credit cards, whose rows use the tcr_numero and
 * tcr_descripcion fields also read by the card pick-list.
 */
namespace sam3_api
{
    /// <summary>
    /// Tarjetas de crédito: cxc_mant_catalogo on cxc_tarjetas.
    /// </summary>
    public class cxc_mant_tarjetas : cxc_mant_catalogo
    {
        public cxc_mant_tarjetas()
        {
            m_task = "cxc_mant_tarjetas";
            m_coll = "cxc_tarjetas";
            m_fcod = "tcr_numero";
            m_fdesc = "tcr_descripcion";
            this.Name = "cxc_mant_tarjetas";
            this.Text = "Tarjetas de crédito";
        }
    }
}
