namespace sam3_api
{
	/// <summary>
	/// Pick list of the locations of an article in a warehouse with their stock; returns the
	/// location code in m_return_id and its stock in m_return_stock.
	/// </summary>
	public class inv_lista_ubicaciones : inv_lista_base
	{
		public int m_param_bodega;
		public string m_param_articulo = "";
		public string m_return_id = "";
		public decimal m_return_stock;

		public inv_lista_ubicaciones()
			: base("inv_lista_ubicaciones", "Ubicaciones del artículo", "inv_lista_ubicaciones", "inv_ubicaciones",
				"3,0,1,1,0,95,Columns:0{Name:\"ubic_codigo\";Caption:\"Ubicación\";DataType:System.String;Width:120;}\t1{Name:\"ubic_descripcion\";Caption:\"Descripción\";DataType:System.String;Width:220;}\t2{Name:\"ubic_stock\";Caption:\"Stock\";DataType:System.Decimal;Format:\"N2\";Width:80;}")
		{
		}

		protected override string Parametros() => "bod=" + m_param_bodega.ToString() + "&art=" + m_param_articulo + "&buscar=" + System.Uri.EscapeDataString(txt_buscar.Text);

		protected override void Retornar(int fila)
		{
			m_return_id = Grid_Lista[fila, "ubic_codigo"].ToString();
			m_return_stock = Mycls.todec(Grid_Lista[fila, "ubic_stock"]);
		}
	}
}
