/*
 * Handles keyboard input and column navigation for the detail grid of a transaction form. The
 * KeyDown handler branches on the key and the current column: F4 adds a line, F5 opens a picker
 * for the column (article or account, branch, annex, VAT code, serials or lots), F3 deletes the
 * current line, and Down or Right at the last row append a new line. While a picker is open,
 * m_browsingprod is set, and the Leave handler checks it before removing an unvalidated row.
 * GridIsColSelectable decides which columns a row may enter, using tipoart, valido and the first
 * digit of articulo, and the Next/Prev helpers use it to find the nearest enterable column.
 * Branches that change quantities, VAT or rows call Detalle_Sumatoria afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Clipboard = System.Windows.Forms.Clipboard;
using Path = System.IO.Path;

namespace sam3_api
{
	public partial class comp_trans_ncs_data :Form
	{
		/// <summary>
		/// Because this handler is async void, it returns to the grid at its first await, so only
		/// the Handled and SuppressKeyPress values set before the await can affect how the key is
		/// processed.
		/// </summary>
		private async void GridDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape without Ctrl is consumed and does nothing else.
			if (e.KeyCode == Keys.Escape && !e.Control)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				// F4 adds a line only when the current row already has an article; the current row
				// index goes to Detalle_AgregarLinea and the caret then moves to the tipoart
				// column.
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
				
				// Browsing is allowed only when the quantity is zero, imp_temp is at least 1, or
				// the row is a service. For example, a MERC row with cantidad 3 and imp_temp 0
				// ignores F5.
				if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 || 
					Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) >= 1 ||
					grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
				{
					// The flag stays set while the dialog is open, so GridDetalle_Leave skips
					// deleting the current row.
					m_browsingprod = true;
					
					if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "MERC")
					{


						// The stock list is filtered by the warehouse in txt_bodega and starts
						// with an empty search.
						inv_lista_articstock_ext artfrm = new inv_lista_articstock_ext();
						artfrm.m_param_bodega = Mycls.toint(txt_bodega.Value);
						artfrm.m_param_buscar = "";
				
						if (artfrm.ShowDialog() == DialogResult.OK)
						{
							
							// After the first successful pick, the XML load button and the
							// warehouse field are disabled.
							cmd_cargarxml.Enabled = false;
							txt_bodega.Enabled = false;

                            grid_detalle[grid_detalle.Row, "articulo"] = artfrm.m_return_id;
							// The chosen id is written into articulo before the lookup, and the
							// caret moves to cantidad only after the awaited lookup finishes.
							await Detalle_EncontrarArticulo(grid_detalle.Row, false);
							grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
							
						}
						artfrm.Dispose();
					}
					else if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
					{
						// When imp_temp is 1, the account search starts empty; otherwise it starts
						// from the account already in articulo.
						string CtaNumero = Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) == 1 ? "" : grid_detalle[grid_detalle.Row, "articulo"].ToString();
						var article = clscom.Lista_Cuentas(CtaNumero, "", true);
						
						if (article.encontrado == 1)
						{
						
							// Only accounts whose cta_auxiliar is "A" are written to the row; any
							// other account only shows an error.
							if (article.cta_auxiliar != "A")
							{
								clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
							}
							else
							{
								grid_detalle[grid_detalle.Row, "articulo"] = article.cta_codigo;
								grid_detalle[grid_detalle.Row, "descripcion"] = article.cta_nombre;
								grid_detalle[grid_detalle.Row, "cta_tipo"] = article.cta_tipo;
								grid_detalle[grid_detalle.Row, "valido"] = 1;
								// A row with imp_temp 1 is promoted to 2 and its articulo and
								// descripcion cells get StyleWhite; other imp_temp values are left
								// as they are.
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

					m_browsingprod = false;
				}


			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["sucursal"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				// The branch picker applies only to service rows whose articulo starts with a
				// digit of 4 or more. For example, "5105" gives 5 and passes, while "1101" gives 1
				// and is ignored.
				if (grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
				{
					m_browsingprod = true;
				
					var sucursales = clscom.Lista_SucursalesDT(dt_sucursales);
					if (sucursales.encontrado == 1)
					{
						grid_detalle[grid_detalle.Row, "sucursal"] = sucursales.suc_numero;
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
					
					// The annex source is chosen in this order: cta_tipo "1" lists clients, "3"
					// lists employees, and otherwise an account starting with 4 or higher lists
					// cost centres. Every successful pick moves the caret to cantidad.
					if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")
					{
						var clientes = clscom.Lista_Clientes();

						if (clientes.encontrado == 1)
						{
							grid_detalle[grid_detalle.Row, "anexo"] = clientes.cliente_num;
							grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;


						}
					}
					else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
					{
						var empleados = clscom.Lista_Empleados(false, true, 0);

						if (empleados.encontrado == 1)
						{
							grid_detalle[grid_detalle.Row, "anexo"] = empleados.empl_numero;
							grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;


						}
					}
					else if (Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
					{
						var centros = clscom.Lista_ContCentrosDT(dt_centros);
						if (centros.encontrado == 1)
						{
							grid_detalle[grid_detalle.Row, "anexo"] = centros.cent_num;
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
				
				// The VAT list receives the form's VAT table and the document date; on OK, both
				// the code and the percentage are stored before totals are recomputed.
				comp_lista_ivas frm_list_iva = new comp_lista_ivas();
				frm_list_iva.m_param_comp_tipoiva = dt_ivas;
				frm_list_iva.m_param_fecha = Mycls.todate(txt_fecha.Value);

				if (frm_list_iva.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					grid_detalle[grid_detalle.Row, "iva_code"] = frm_list_iva.m_return_code;
					grid_detalle[grid_detalle.Row, "iva_prc"] = frm_list_iva.m_return_prc;
					
					Detalle_Sumatoria(0);
				}

				frm_list_iva.Dispose();
				m_browsingprod = false;
            }
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
			{
				// This branch runs only on the cantidad column of rows flagged with series 1.
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				int int_bodega_id = Mycls.toint(txt_bodega.Value);
				var psku = grid_detalle[grid_detalle.Row, "articulo"].ToString();
				var descrip = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
				var str_tiposeries = grid_detalle[grid_detalle.Row, "tiposeries"].ToString();
				var qtyop = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);

				// m_series is keyed by the row's lineaid. A missing entry reads as null and gets
				// an empty DataTable, so both dialogs below always receive a table.
				if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
				{
					m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
				}
				
				// Any tiposeries other than "A" opens the serial picker; "A" opens the lot picker,
				// which also receives the linea_seriecol2 quantity.
				if (str_tiposeries != "A")
				{
					inv_trans_egresos_series frm_series_egresos = new inv_trans_egresos_series();
					frm_series_egresos.Transacc_Cargar(int_bodega_id, psku, descrip, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);

					if (frm_series_egresos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						DataTable series_src = CreateSeriesDT();
						// The line's quantity is rebuilt as the sum of dtrnser_stock over the
						// returned entries that have an article. For example, entries of 1, 2 and
						// an empty-article entry give cantidad 3. Invalid dates leave felaboracion
						// or fexpiracion unset.
						decimal done_qty = default;

						foreach (SamServer.mod_inv_trnd_series serx in frm_series_egresos.m_return_series)
						{
							if (serx.dtrnser_articulo != "")
							{
								DataRow series_rw = series_src.NewRow();
								series_rw["articulo"] = serx.dtrnser_articulo;
								series_rw["id"] = serx.dtrnser_id;
								series_rw["id2"] = serx.dtrnser_id2;

								if (Mycls.isdatevalid(serx.dtrnser_fechaelab))
								{
									series_rw["felaboracion"] = Mycls.todate(serx.dtrnser_fechaelab);
								}

								if (Mycls.isdatevalid(serx.dtrnser_fechaexp))
								{
									series_rw["fexpiracion"] = Mycls.todate(serx.dtrnser_fechaexp);
								}

								// Serial rows store stock 0, while lot rows further down store the
								// lot's own stock.
								series_rw["stock"] = 0;
								series_rw["cantidad"] = serx.dtrnser_stock;
								series_rw["valido"] = serx.valido;

								series_src.Rows.Add(series_rw);
								done_qty += serx.dtrnser_stock;
							}
						}

						// The rebuilt table replaces the line's previous selection entirely rather
						// than merging with it.
						m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = series_src;
						series_src.Dispose();
						grid_detalle[grid_detalle.Row, "cantidad"] = done_qty;
						Detalle_Sumatoria(grid_detalle.Row);
						
						// Once the quantity comes from serials, any positive imp_temp is reset to
						// 0.
						if (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) > 0)
						{
							grid_detalle[grid_detalle.Row, "imp_temp"] = 0;
						}
					}

					frm_series_egresos.Dispose();
				}
				else if (str_tiposeries == "A")
				{
					inv_trans_egresos_lotes frm_lote_egresos = new inv_trans_egresos_lotes();
					frm_lote_egresos.Transacc_Cargar(int_bodega_id, psku, descrip, qtyop, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);

					if (frm_lote_egresos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						DataTable series_src = CreateSeriesDT();
						// Same rebuild as the serial branch: the quantity is the sum of
						// dtrnser_stock over the entries that have an article.
						decimal done_qty = default;

						foreach (SamServer.mod_inv_trnd_series serx in frm_lote_egresos.m_return_series)
						{
							if (serx.dtrnser_articulo != "")
							{
								DataRow series_rw = series_src.NewRow();
								series_rw["articulo"] = serx.dtrnser_articulo;
								series_rw["id"] = serx.dtrnser_id;
								series_rw["id2"] = serx.dtrnser_id2;

								if (Mycls.isdatevalid(serx.dtrnser_fechaelab))
								{
									series_rw["felaboracion"] = Mycls.todate(serx.dtrnser_fechaelab);
								}

								if (Mycls.isdatevalid(serx.dtrnser_fechaexp))
								{
									series_rw["fexpiracion"] = Mycls.todate(serx.dtrnser_fechaexp);
								}

								series_rw["stock"] = serx.stock;
								series_rw["cantidad"] = serx.dtrnser_stock;
								series_rw["valido"] = serx.valido;

								series_src.Rows.Add(series_rw);
								done_qty += serx.dtrnser_stock;
							}
						}

						m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = series_src;
						series_src.Dispose();
						grid_detalle[grid_detalle.Row, "cantidad"] = done_qty;
						Detalle_Sumatoria(grid_detalle.Row);
						
						if (Mycls.toint(grid_detalle[grid_detalle.Row, "imp_temp"]) > 0)
						{
							grid_detalle[grid_detalle.Row, "imp_temp"] = 0;
						}
					}

					frm_lote_egresos.Dispose();
				}


			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				// Row 0 is never removed. If the removal leaves only one row, a fresh line is
				// added at index 1 and selected, so an editable line remains.
				if (clscom.msgyesno("Eliminar detalle?", ""))
				{
					if (grid_detalle.Row > 0)
					{
						grid_detalle.RemoveItem(grid_detalle.Row);
						if (grid_detalle.Rows.Count == 1)
						{
							Detalle_AgregarLinea(1);
							grid_detalle.Select(1, grid_detalle.Cols["tipoart"].Index);
						}
						Detalle_Sumatoria(0);
					}
				}
			}
			else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
			{
				// Down on the last row appends a line and consumes the key only when that row has
				// an article; otherwise the grid moves normally.
				if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
				{
					if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
					{
						Detalle_AgregarLinea(0);
						e.Handled = true;
						e.SuppressKeyPress = true;
                    }
                }
            }
			else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["iva_code"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				
				// Right from iva_code appends a line on a valid last row and jumps to tipoart on
				// the next row otherwise. On an invalid last row, the key is consumed with no
				// effect.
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
		/// Removes the focused row when focus leaves the grid, provided the row is past row 1, was
		/// never validated and no picker is open. Any exception is swallowed, so the grid keeps its
		/// state on failure.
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
		/// Scans forward from col itself, so col is chosen when it is selectable. A result of 0
		/// means none was found, so column 0 is never selected here, and when col is the last
		/// column no scan happens. For example, with col 3 not selectable and col 5 selectable,
		/// column 5 is selected.
		/// </summary>
		private void GridSelectNextCol(int col)
		{
			int jint = 0;
			if (col < grid_detalle.Cols.Count - 1)
			{
				int nl = col;
				for (int col_i = nl; col_i <= grid_detalle.Cols.Count - 1; col_i++)
				{
					if (GridIsColSelectable(col_i))
					{
						jint = col_i;
                        break;
                    }
                }
			}
			
			if (jint > 0)
			{
				grid_detalle.Select(grid_detalle.Row, jint);
			}
		}

		/// <summary>
		/// Scans backward from col inclusive, with -1 meaning none found; like the forward scan, it
		/// does nothing when col is the last column. On row 0, only Col is set instead of selecting
		/// a cell.
		/// </summary>
		private void GridSelectPrevCol(int col)
		{
			int jint = -1;
			if (col < grid_detalle.Cols.Count - 1)
			{
				int pl = col;
				for (int col_i = pl; col_i >= 0; col_i--)
				{
					if (GridIsColSelectable(col_i))
					{
						jint = col_i;
                        break;
                    }
                }
			}
			
			if (jint >= 0)
			{
				if (grid_detalle.Row > 0)
				{
					grid_detalle.Select(grid_detalle.Row, jint);
				}
				else
				{
					grid_detalle.Col = jint;
				}
			}
		}

		/// <summary>
		/// Hidden columns are never selectable, while visible tipoart and articulo always are.
		/// Every other column needs row 1 or later with valido 1, and categoria, sucursal and anexo
		/// also depend on the row being a service. For example, on a valid MERC row, categoria
		/// returns false and cantidad returns true.
		/// </summary>
		private bool GridIsColSelectable(int col)
		{
			if (grid_detalle.Cols[col].Visible)
			{
				if (grid_detalle.Cols[col].Name == "tipoart")
				{
					return true;
				}
				else if (grid_detalle.Cols[col].Name == "articulo")
				{
					return true;
				}
				else if (grid_detalle.Row >= 1 && Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1m)
				{
					if (grid_detalle.Cols[col].Name == "categoria" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV")
					{
						return true;
					}
					else if (grid_detalle.Cols[col].Name == "sucursal" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
					{
						return true;
					}
					else if (grid_detalle.Cols[col].Name == "anexo" && grid_detalle[grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
					{
						return true;
					}
					else if (grid_detalle.Cols[col].Name == "cantidad")
					{
						return true;
					}
					else if (grid_detalle.Cols[col].Name == "precio")
					{
						return true;
					}
					else if (grid_detalle.Cols[col].Name == "descuento" || grid_detalle.Cols[col].Name == "desc_prc")
					{
						return true;
					}
					else if (grid_detalle.Cols[col].Name == "iva_code")
					{
						return true;
					}
				}
			
			}
			
			return false;
		}
	}
}
