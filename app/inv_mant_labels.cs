namespace sam3_api
{
	/// <summary>
	/// Label formats maintenance (code, description, size in mm, labels per row): the vehicles
	/// maintenance screen on the "inv_mant_labels" tasks.
	/// </summary>
	public class inv_mant_labels : inv_mant_vehiculos
	{
		public inv_mant_labels()
		{
			m_tareas = "inv_mant_labels";
			m_tabla = "inv_labels";
			m_campos = new[] { new[] { "label_codigo", "Código", "70" }, new[] { "label_descripcion", "Descripción", "220" }, new[] { "label_ancho", "Ancho (mm)", "70" }, new[] { "label_alto", "Alto (mm)", "70" }, new[] { "label_columnas", "Columnas", "60" } };
			Name = "inv_mant_labels";
			Text = "Mantenimiento de formatos de etiquetas";
		}
	}
}
