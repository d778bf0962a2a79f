/*
 * Reuses the inherited inv_cons_compcontable query form for series and lots; the constructor only
 * changes its task key, source table, article filter visibility and grid columns.
 */
namespace sam3_api
{
	/// <summary>
	/// Series and lots in stock of an article (or of all) by warehouse ("inv_cons_serieslotes").
	/// </summary>
	public class inv_cons_serieslotes : inv_cons_compcontable
	{
		public inv_cons_serieslotes()
		{
			m_tarea = "inv_cons_serieslotes";
			m_tabla = "inv_series";
			// Shows the article filter label and box for this query.
			label_articulo.Visible = true;
			txt_articulo.Visible = true;
			// Defines seven columns named after inv_series fields plus art_descripcion, with stock
			// at two decimals and expiry as day/month/year.
			grid_lista.ColumnInfo = "7,0,1,1,0,95,Columns:0{Name:\"ser_articulo\";Caption:\"Artículo\";DataType:System.String;Width:100;}\t1{Name:\"art_descripcion\";Caption:\"Descripción\";DataType:System.String;Width:200;}\t2{Name:\"ser_bodega\";Caption:\"Bod.\";DataType:System.Int32;Width:40;}\t3{Name:\"ser_id\";Caption:\"Serie/Lote\";DataType:System.String;Width:120;}\t4{Name:\"ser_id2\";Caption:\"Id 2\";DataType:System.String;Width:100;}\t5{Name:\"ser_fechaexp\";Caption:\"Expira\";DataType:System.DateTime;Format:\"dd/MM/yyyy\";Width:75;}\t6{Name:\"ser_stock\";Caption:\"Stock\";DataType:System.Decimal;Format:\"N2\";Width:70;}";
			Name = "inv_cons_serieslotes";
			Text = "Consulta de series y lotes";
		}
	}
}
