/// <summary>
/// Tipos de crédito de los roles de pago: la pantalla de los tipos de débito sobre las notas de tipo "CRE".
/// </summary>
namespace sam3_api
{
    public class rol_mant_tiposcredito : rol_mant_tiposdebito
    {
        public rol_mant_tiposcredito()
        {
            m_tipo = "CRE";
            this.Name = "rol_mant_tiposcredito";
            this.Text = "Nómina: Tipos de crédito";
        }
    }
}
