namespace sam3_api
{
	/// <summary>
	/// Label printing: the articles list report (range by line or description, printer) sent to
	/// the "inv_reps_printlabels" report, one label per article.
	/// </summary>
	public class inv_rep_printlabels : inv_rep_listarticulos
	{
		public inv_rep_printlabels()
		{
			m_tarea = "inv_reps_printlabels";
			Name = "inv_rep_printlabels";
			Text = "Impresión de etiquetas";
		}
	}
}
