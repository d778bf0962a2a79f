namespace sam3_api
{
	/// <summary>
	/// Inflow types maintenance: the outflow types screen working on the types of kind "I".
	/// </summary>
	public class inv_mant_tipoingresos : inv_mant_tipoegresos
	{
		public inv_mant_tipoingresos()
		{
			m_ie = "I";
			Name = "inv_mant_tipoingresos";
			Text = "Control de tipo de ingresos";
		}
	}
}
