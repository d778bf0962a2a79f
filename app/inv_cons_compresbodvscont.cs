/*
 * Reuses the comparative screen to show inventory against accounting summed by warehouse, changing
 * only the task, the columns and the titles.
 */
namespace sam3_api
{
	/// <summary>
	/// Inventory against accounting summed by warehouse ("inv_cons_compresbodvscont").
	/// </summary>
	public class inv_cons_compresbodvscont : inv_cons_compcontable
	{
		public inv_cons_compresbodvscont()
		{
			// m_tabla is inherited, so this task's response must also carry its rows under
			// inv_comparativo.
			m_tarea = "inv_cons_compresbodvscont";
			grid_lista.ColumnInfo = "6,0,1,1,0,95,Columns:0{Name:\"bod_numero\";Caption:\"Bod.\";DataType:System.Int32;Width:40;}\t1{Name:\"bod_nombre\";Caption:\"Bodega\";DataType:System.String;Width:180;}\t2{Name:\"bod_ctainv\";Caption:\"Cuenta\";DataType:System.String;Width:110;}\t3{Name:\"saldo_inventario\";Caption:\"Inventario\";DataType:System.Decimal;Format:\"N2\";Width:110;}\t4{Name:\"saldo_contable\";Caption:\"Contabilidad\";DataType:System.Decimal;Format:\"N2\";Width:110;}\t5{Name:\"diferencia\";Caption:\"Diferencia\";DataType:System.Decimal;Format:\"N2\";Width:110;}";
			Name = "inv_cons_compresbodvscont";
			Text = "Inventario: resumen por bodega vs. contabilidad";
		}
	}
}
