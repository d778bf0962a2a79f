/*
 * Handles keyboard commands on the purchase detail grid and moves selection between its columns.
 * F4 inserts a line, F3 deletes one, Down and Right can append lines, and F5 opens a picker chosen
 * by the current column: article or account, branch, annex, VAT code, withholding, or series and
 * lots. The chosen values are written into the current row, and Detalle_Sumatoria recalculates
 * totals. m_browsingprod stays true while a picker is open, so GridDetalle_Leave does not remove
 * the unvalidated row when focus moves to the dialog. Series and lot tables are kept in m_series,
 * keyed by the row's lineaid.
 */
using C1.Win.C1FlexGrid;
using SamServer;
using System;
using System.Data;
using System.Windows.Forms;
namespace sam3_api
{
	public partial class comp_trans_compras_data : Form
	{
		/// <summary>
		/// Each key branch sets Handled and SuppressKeyPress so the grid's own editing or
		/// navigation does not also run. The modifier checks let combinations such as Shift+F5 fall
		/// through unhandled. The method is async void only because it awaits the article lookup.
		/// </summary>
		private async void GridDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape without Ctrl is swallowed, so it has no effect in the grid.
			if (e.KeyCode == Keys.Escape && !e.Control)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F4 acts only when the current row already holds an article, so a blank row never
				// gets a line added after it. The cursor then lands on tipoart.
				if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
				{
					Detalle_AgregarLinea(grid_detalle.Row);
					grid_detalle.Col = grid_detalle.Cols["tipoart"].Index;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// A warehouse (txt_bodega above zero) is required before any product or account
				// picker opens.
				if (Mycls.toint(txt_bodega.Value) > 0)
				{
					// The picker opens only for rows with orden_lin 0 that also meet one of these:
					// cantidad is 0, imp_temp is at least 1, or the row is SERV. For example, a
					// MERC row with cantidad 5 and imp_temp 0 ignores F5.
					if (Mycls.toint(grid_detalle[grid_detalle.Row, "orden_lin"]) == 0 && (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 || Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) >= 1 || grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV"))
					{
						// This is set before any modal dialog takes focus, so the Leave handler
						// skips deleting this row.
						m_browsingprod = true;
						if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "MERC")
						{
							inv_lista_articstock_ext frm_articulos = new inv_lista_articstock_ext();
							frm_articulos.m_param_bodega = Mycls.toint(txt_bodega.Value);
							frm_articulos.m_param_buscar = "";
							if (frm_articulos.ShowDialog() == DialogResult.OK)
							{
								// Once an article is chosen, the warehouse and the XML load button
								// are disabled.
								cmd_cargarxml.Enabled = false;
								txt_bodega.Enabled = false;
								grid_detalle[grid_detalle.Row, "articulo"] = frm_articulos.m_return_id;
								// The lookup is awaited so the move to cantidad happens only after
								// the row has been filled.
								await Detalle_EncontrarArticulo(grid_detalle.Row, false);
								grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
							}
							frm_articulos.Dispose();
						}
						else if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
						{
							// When imp_temp is 1, the account list opens unfiltered; otherwise the
							// current articulo text is used as the filter.
							string cuenta_filtro = ((Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) != 1) ? grid_detalle[grid_detalle.Row, "articulo"].ToString() : "");
							mod_cont_cuentas_mini cuenta = clscom.Lista_Cuentas(cuenta_filtro, "", true);
							if (cuenta.encontrado == 1)
							{
								// Only accounts whose cta_auxiliar is "A" are accepted; any other
								// account leaves the row unchanged.
								if (cuenta.cta_auxiliar != "A")
								{
									clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
								}
								else
								{
									grid_detalle[grid_detalle.Row, "articulo"] = cuenta.cta_codigo;
									grid_detalle[grid_detalle.Row, "descripcion"] = cuenta.cta_nombre;
									grid_detalle[grid_detalle.Row, "cta_tipo"] = cuenta.cta_tipo;
									grid_detalle[grid_detalle.Row, "valido"] = 1;
									// A row with imp_temp 1 moves to 2, and its article and
									// description cells get the white style.
									if (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) == 1)
									{
										grid_detalle[grid_detalle.Row, "imp_temp"] = 2;
										grid_detalle.SetCellStyle(grid_detalle.Row, "articulo", StyleWhite);
										grid_detalle.SetCellStyle(grid_detalle.Row, "descripcion", StyleWhite);
									}
									grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["categoria"].Index);
								}
							}
						}
						else
						{
							clscom.msgerror("Debe indicar el tipo de producto.", "");
						}
						m_browsingprod = false;
					}
				}
				else
				{
					clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["sucursal"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// The branch list opens only for SERV rows whose articulo starts with a digit of 4
				// or more, so "5101" qualifies and "2101" does not.
				if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV" && grid_detalle[grid_detalle.Row, "articulo"].ToString().Length > 0 && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
				{
					m_browsingprod = true;
					mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
					if (sucursal.encontrado == 1)
					{
						grid_detalle[grid_detalle.Row, "sucursal"] = sucursal.suc_numero;
						grid_detalle.Col = grid_detalle.Cols["anexo"].Index;
					}
					m_browsingprod = false;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["anexo"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
				{
					m_browsingprod = true;
					// cta_tipo "1" opens the client list and "3" the employee list. Otherwise,
					// accounts starting with 4 or higher get the cost-centre list; any other row
					// gets no picker.
					if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")
					{
						mod_cxc_clientes_mini cliente = clscom.Lista_Clientes();
						if (cliente.encontrado == 1)
						{
							grid_detalle[grid_detalle.Row, "anexo"] = cliente.cliente_num;
							grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
						}
					}
					else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
					{
						mod_rol_empleados_mini empleado = clscom.Lista_Empleados(false, true, 0);
						if (empleado.encontrado == 1)
						{
							grid_detalle[grid_detalle.Row, "anexo"] = empleado.empl_numero;
							grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
						}
					}
					else if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Length > 0 && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
					{
						mod_cont_centcostos centro = clscom.Lista_ContCentrosDT(dt_centros);
						if (centro.encontrado == 1)
						{
							grid_detalle[grid_detalle.Row, "anexo"] = centro.cent_num;
							grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
						}
					}
					m_browsingprod = false;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["iva_code"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				m_browsingprod = true;
				comp_lista_ivas frm_ivas = new comp_lista_ivas();
				// The VAT list receives dt_ivas and the document date. On OK it stores the code
				// and percentage, moves to ret_code and recomputes totals.
				frm_ivas.m_param_comp_tipoiva = dt_ivas;
				frm_ivas.m_param_fecha = Mycls.todate(txt_fecha.Value);
				if (frm_ivas.ShowDialog() == DialogResult.OK)
				{
					grid_detalle[grid_detalle.Row, "iva_code"] = frm_ivas.m_return_code;
					grid_detalle[grid_detalle.Row, "iva_prc"] = frm_ivas.m_return_prc;
					grid_detalle.Col = grid_detalle.Cols["ret_code"].Index;
					Detalle_Sumatoria(0);
				}
				frm_ivas.Dispose();
				m_browsingprod = false;
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ret_code"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				m_browsingprod = true;
				comp_lista_retenciones frm_retenciones = new comp_lista_retenciones();
				frm_retenciones.m_param_retenciones = dt_retenciones;
				// The withholding list is limited to type "R" and the document date. It returns a
				// code, a value and a modify flag, and the cursor then goes to ret_prc so the rate
				// can be edited.
				frm_retenciones.m_param_tipo = "R";
				frm_retenciones.m_param_fecha = Mycls.todate(txt_fecha.Value);
				if (frm_retenciones.ShowDialog() == DialogResult.OK)
				{
					grid_detalle[grid_detalle.Row, "ret_code"] = frm_retenciones.m_return_codigo;
					grid_detalle[grid_detalle.Row, "ret_prc"] = frm_retenciones.m_return_valor;
					grid_detalle[grid_detalle.Row, "ret_mod"] = frm_retenciones.m_return_modprc;
					grid_detalle.Col = grid_detalle.Cols["ret_prc"].Index;
					Detalle_Sumatoria(0);
				}
				frm_retenciones.Dispose();
				m_browsingprod = false;
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				int pv_bodega = Mycls.toint(txt_bodega.Value);
				string articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
				_ = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
				string tipo_series = grid_detalle[grid_detalle.Row, "tiposeries"].ToString();
				Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);
				// This creates an empty table for this lineaid when none exists, so the dialog
				// always receives either the earlier selections or an empty table.
				if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
				{
					m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
				}
				// A tiposeries of "A" opens the lots form; every other value opens the
				// serial-number form.
				if (tipo_series != "A")
				{
					inv_trans_ingresos_series frm_series = new inv_trans_ingresos_series();
					frm_series.Transacc_Cargar(pv_bodega, articulo, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
					if (frm_series.ShowDialog() == DialogResult.OK)
					{
						// The line's table is rebuilt from the dialog's returned entries, skipping
						// entries with a blank article, and their quantities are summed. For
						// example, three serials with stock 1 each give cantidad 3.
						DataTable dt_serie = CreateSeriesDT();
						decimal total_series = 0m;
						foreach (mod_inv_trnd_series serie in frm_series.m_return_series)
						{
							if (!(serie.dtrnser_articulo == ""))
							{
								DataRow fila = dt_serie.NewRow();
								fila["articulo"] = serie.dtrnser_articulo;
								fila["id"] = serie.dtrnser_id;
								fila["id2"] = serie.dtrnser_id2;
								if (Mycls.isdatevalid(serie.dtrnser_fechaelab))
								{
									fila["felaboracion"] = Mycls.todate(serie.dtrnser_fechaelab);
								}
								if (Mycls.isdatevalid(serie.dtrnser_fechaexp))
								{
									fila["fexpiracion"] = Mycls.todate(serie.dtrnser_fechaexp);
								}
								// Serial rows get stock 0 and nuevo 0, while lot rows copy the
								// lot's stock and leave nuevo unset.
								fila["stock"] = 0;
								fila["cantidad"] = serie.dtrnser_stock;
								fila["valido"] = serie.valido;
								fila["nuevo"] = 0;
								dt_serie.Rows.Add(fila);
								total_series += serie.dtrnser_stock;
							}
						}
						// The new table replaces the line's previous entry. The line's cantidad is
						// overwritten by the total, and only this row's totals are recomputed.
						m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt_serie;
						dt_serie.Dispose();
						grid_detalle[grid_detalle.Row, "cantidad"] = total_series;
						Detalle_Sumatoria(grid_detalle.Row);
						// A confirmed series selection resets any positive imp_temp to 0.
						if (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) > 0)
						{
							grid_detalle[grid_detalle.Row, "imp_temp"] = 0;
						}
					}
					frm_series.Dispose();
				}
				else if (tipo_series == "A")
				{
					inv_trans_ingresos_lotes frm_lotes = new inv_trans_ingresos_lotes();
					frm_lotes.Transacc_Cargar(pv_bodega, articulo, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
					if (frm_lotes.ShowDialog() == DialogResult.OK)
					{
						DataTable dt_lote = CreateSeriesDT();
						// The lot total works the same way as the serial total: lots of 10 and 5
						// give cantidad 15.
						decimal total_lotes = 0m;
						foreach (mod_inv_trnd_series lote in frm_lotes.m_return_series)
						{
							if (!(lote.dtrnser_articulo == ""))
							{
								DataRow fila_lote = dt_lote.NewRow();
								fila_lote["articulo"] = lote.dtrnser_articulo;
								fila_lote["id"] = lote.dtrnser_id;
								fila_lote["id2"] = lote.dtrnser_id2;
								if (Mycls.isdatevalid(lote.dtrnser_fechaelab))
								{
									fila_lote["felaboracion"] = Mycls.todate(lote.dtrnser_fechaelab);
								}
								if (Mycls.isdatevalid(lote.dtrnser_fechaexp))
								{
									fila_lote["fexpiracion"] = Mycls.todate(lote.dtrnser_fechaexp);
								}
								fila_lote["stock"] = lote.stock;
								fila_lote["cantidad"] = lote.dtrnser_stock;
								fila_lote["valido"] = lote.valido;
								dt_lote.Rows.Add(fila_lote);
								total_lotes += lote.dtrnser_stock;
							}
						}
						m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt_lote;
						dt_lote.Dispose();
						grid_detalle[grid_detalle.Row, "cantidad"] = total_lotes;
						Detalle_Sumatoria(grid_detalle.Row);
						if (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) > 0)
						{
							grid_detalle[grid_detalle.Row, "imp_temp"] = 0;
						}
					}
					frm_lotes.Dispose();
				}
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Confirmation is asked first. Answering Yes on the header row or on a row without
				// an article still deletes nothing.
				if (clscom.msgyesno("Eliminar detalle?", "") && grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
				{
					grid_detalle.RemoveItem(grid_detalle.Row);
					// If only the header row is left (Count 1), a fresh line is added at row 1, so
					// the grid keeps one data row for entry.
					if (grid_detalle.Rows.Count == 1)
					{
						Detalle_AgregarLinea(1);
						grid_detalle.Select(1, grid_detalle.Cols["tipoart"].Index);
					}
					Detalle_Sumatoria(0);
				}
			}
			else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
			{
				// Down on the last row appends a line only when that row has an article; otherwise
				// the grid's normal Down handling runs.
				if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
				{
					Detalle_AgregarLinea(0);
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ret_prc"].Index)
			{
				// Right from ret_prc is always swallowed. On a valid last row it appends a line,
				// on earlier rows it jumps to the next row's tipoart, and on an invalid last row
				// it does nothing.
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
				{
					Detalle_AgregarLinea(0);
				}
				else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
				{
					grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["tipoart"].Index);
				}
			}
		}

		/// <summary>
		/// When focus leaves the grid, the current row is removed if it is not marked valid. Row 1
		/// is exempt, and so is any row while a picker is open. Exceptions from the removal are
		/// ignored.
		/// </summary>
		private void GridDetalle_Leave(object sender, EventArgs e)
		{
			try
			{
				if (grid_detalle.Row > 1 && !m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) != 1)
				{
					grid_detalle.RemoveItem(grid_detalle.Row);
					Detalle_Sumatoria(0);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// This scans rightward from col, inclusive, for the first column that GridIsColSelectable
		/// accepts. Because 0 means no column was found, column 0 is never chosen. No scan runs
		/// when col is the last column.
		/// </summary>
		private void GridSelectNextCol(int col)
		{
			int selected = 0;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int x = col; x <= grid_detalle.Cols.Count - 1; x++)
				{
					if (GridIsColSelectable(x))
					{
						selected = x;
						break;
					}
				}
			}
			if (selected > 0)
			{
				grid_detalle.Select(grid_detalle.Row, selected);
			}
		}

		/// <summary>
		/// This scans leftward from col, inclusive, and -1 means no column was found. On the header
		/// row (Row 0) only Col is set instead of calling Select. As in the rightward search, no
		/// scan runs when col is the last column.
		/// </summary>
		private void GridSelectPrevCol(int col)
		{
			int selected = -1;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int x = col; x >= 0; x--)
				{
					if (GridIsColSelectable(x))
					{
						selected = x;
						break;
					}
				}
			}
			if (selected >= 0)
			{
				if (grid_detalle.Row > 0)
				{
					grid_detalle.Select(grid_detalle.Row, selected);
				}
				else
				{
					grid_detalle.Col = selected;
				}
			}
		}
	}
}
