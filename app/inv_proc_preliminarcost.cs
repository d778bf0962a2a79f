namespace sam3_api
{
	/// <summary>
	/// Preliminary costing: the recount process window asking the server for
	/// "inv_proc_preliminarcost".
	/// </summary>
	public class inv_proc_preliminarcost : inv_proc_reconteoordenes
	{
		public inv_proc_preliminarcost()
		{
			m_tarea = "inv_proc_preliminarcost";
			m_pregunta = "Procesar costeo preliminar?";
			Label1.Text = "Este proceso recalculará el costo promedio preliminar de los productos.";
			Name = "inv_proc_preliminarcost";
			Text = "Costeo preliminar";
		}
	}
}
