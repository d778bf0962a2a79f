namespace sam3_api
{
	/// <summary>
	/// Pick list of the stored carriers; returns the chosen carrier's number in m_return_id.
	/// Typing on the grid builds the search, Enter reloads or accepts.
	/// </summary>
	public class inv_lista_transportistas : inv_lista_base
	{
		public long m_return_id;

		public inv_lista_transportistas()
			: base("inv_lista_transportistas", "Lista de transportistas", "inv_list_transportistas", "inv_transportistas",
				"4,0,1,1,0,95,Columns:0{Name:\"trans_razonsocial\";Caption:\"Nombres\";DataType:System.String;Width:220;}\t1{Name:\"trans_documento\";Caption:\"Documento\";DataType:System.String;Width:100;}\t2{Name:\"trans_placa\";Caption:\"Placa\";DataType:System.String;Width:70;}\t3{Name:\"trans_numero\";Caption:\"ID\";DataType:System.Int64;Width:50;}")
		{
		}

		protected override void Retornar(int fila)
		{
			m_return_id = Mycls.tolng(Grid_Lista[fila, "trans_numero"]);
		}
	}
}
