namespace sam3_api
{
	/// <summary>
	/// Stock recount: the recount process window asking the server for "inv_proc_reconteostock".
	/// </summary>
	public class inv_proc_reconteostock : inv_proc_reconteoordenes
	{
		public inv_proc_reconteostock()
		{
			m_tarea = "inv_proc_reconteostock";
			m_pregunta = "Procesar re-conteo de existencias?";
			Label1.Text = "Este proceso realizará un re-conteo de las existencias de los productos.";
			Name = "inv_proc_reconteostock";
			Text = "Re-conteo de existencias";
		}
	}
}
