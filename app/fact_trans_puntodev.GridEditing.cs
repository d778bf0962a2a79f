/*
 * Manages editing and keyboard navigation of the grid_detalle line grid. StartEdit saves the
 * cell's current value into one of the last_* fields, and AfterEdit compares the new value with it
 * before it runs lookups, price fetches and recalculation. KeyDown maps function and arrow keys to
 * picker dialogs, line insertion, line removal and column moves. GridSelectNextCol,
 * GridSelectPrevCol and GridIsColSelectable decide which cell the cursor may land on. The flags
 * m_edited and m_browsingprod are shared across these handlers; m_browsingprod stays set while a
 * product picker is open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;

namespace sam3_api
{
	public partial class fact_trans_puntodev : Form
	{
		/// <summary>
		/// Saves the pre-edit value of articulo, lote_id1, lote_id2, precio, tipoprecio or
		/// cantidad, whichever column is being edited, so AfterEdit can tell a real change from a
		/// pass-through; other columns save nothing.
		/// </summary>
		private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (GridIsColModifiable(e.Row, e.Col))
			{
				if (e.Col == grid_detalle.Cols["articulo"].Index)
				{
					last_articulo = grid_detalle[e.Row, "articulo"].ToString();
				}
				if (e.Col == grid_detalle.Cols["lote_id1"].Index)
				{
					last_id1 = grid_detalle[e.Row, "lote_id1"].ToString();
				}
				if (e.Col == grid_detalle.Cols["lote_id2"].Index)
				{
					last_id2 = grid_detalle[e.Row, "lote_id2"].ToString();
				}
				if (e.Col == grid_detalle.Cols["precio"].Index)
				{
					last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
				}
				if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
				{
					last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
				}
				if (e.Col == grid_detalle.Cols["cantidad"].Index)
				{
					last_cantidad = Mycls.todec(grid_detalle[e.Row, "cantidad"]);
				}
			}
			else
			{
				// GridIsColModifiable refused this cell, so cancelling keeps it read-only for this
				// row.
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Dispatches on the edited column and only reacts when the value differs from the snapshot
		/// taken in StartEdit, so tabbing through a cell without changing it does not reload
		/// prices. Any exception is shown to the user, and the row is left as it stands.
		/// </summary>
		private async void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				if (e.Col == grid_detalle.Cols["articulo"].Index)
				{
					m_edited = true;
					// Normalizes the code before comparing it with last_articulo: " ab1 " becomes
					// "AB1", and the next two lines remove any CR or LF left inside the text.
					grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
					grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
					grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
					if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
					{
						if (grid_detalle[e.Row, "articulo"].ToString() != "")
						{
							// A false result opens the product list, prefilled with the typed
							// text; m_browsingprod stays set while it is open so
							// grid_detalle_Leave, raised as focus moves to the dialog, does not
							// remove the row.
							bool xdata = await EncontrarArticulo(e.Row, false);
							if (!xdata)
							{
								m_browsingprod = true;
								fact_lista_articulos xfrm = new fact_lista_articulos();
								xfrm.m_param_bodega = m_bodega;
								xfrm.m_param_sucursal = m_sucursal;
								xfrm.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
								if (xfrm.ShowDialog() == DialogResult.OK)
								{
									xdata = true;
									grid_detalle[e.Row, "articulo"] = xfrm.m_return_articulo;
								}
								else
								{
									// Cancelling the picker blanks the code and resets the whole
									// line.
									grid_detalle[e.Row, "articulo"] = "";
									Detalle_ResetLinea(e.Row);
								}
								xfrm.Dispose();
								m_browsingprod = false;
								if (xdata)
								{
									// Looks the product up again, this time with the code chosen
									// in the picker.
									await EncontrarArticulo(e.Row, true);
								}
							}
							// Lines coded "-" keep the cursor where it is; other lines move to
							// lote_id1 for series items, otherwise to tipoprecio when permitted,
							// or else to cantidad.
							if (!(grid_detalle[e.Row, "articulo"].ToString() == "-"))
							{
								if (Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
								{
									grid_detalle.Col = grid_detalle.Cols["lote_id1"].Index;
								}
								else
								{
									if (m_permiso_tipoprecio)
									{
										grid_detalle.Select(e.Row, grid_detalle.Cols["tipoprecio"].Index);
									}
									else
									{
										grid_detalle.Select(e.Row, grid_detalle.Cols["cantidad"].Index);
									}
								}
							}
						}
						else
						{
							// Clearing the code resets the line.
							Detalle_ResetLinea(e.Row);
						}
					}
				}
				else
				{
					if (e.Col == grid_detalle.Cols["lote_id1"].Index)
					{
						m_edited = true;
						// Removes CR/LF pairs, for example from a scanner, before comparing the id
						// with its snapshot.
						grid_detalle[e.Row, "lote_id1"] = grid_detalle[e.Row, "lote_id1"].ToString().Replace(sam3_core.vbCrLf, "");
						if (last_id1 != grid_detalle[e.Row, "lote_id1"].ToString())
						{
							// A changed lot or serial is resolved first, then the price is fetched
							// again and totals recalculated, in that order.
							await EncontrarSerie(e.Row, e.Col);
							Detalle_ObtenerPrecioProducto();
							Detalle_RecalculaPrecios(false);
						}
					}
					else
					{
						if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
						{
							if (last_tipoprecio != Mycls.toint(grid_detalle[e.Row, "tipoprecio"]))
							{
								// Values above 4 revert to the previous type; 0 becomes type 1
								// with modoprecio "A"; any other accepted value sets modoprecio
								// "M". For example, typing 0 stores 1/"A" and typing 3 stores
								// 3/"M".
								if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
								{
									grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
								}
								else
								{
									if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) == 0)
									{
										grid_detalle[e.Row, "tipoprecio"] = 1;
										grid_detalle[e.Row, "modoprecio"] = "A";
									}
									else
									{
										grid_detalle[e.Row, "modoprecio"] = "M";
									}
									Detalle_ObtenerPrecioProducto();
									Detalle_RecalculaPrecios(false);
								}
							}
						}
						else
						{
							if (e.Col == grid_detalle.Cols["precio"].Index)
							{
								// Both prices are rounded to m_config_decprecio places before
								// comparing, so with 2 places 10.001 over 10.00 counts as no
								// change.
								if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
								{
									// A typed price sets tipoprecio to 0. The value as typed goes
									// into preciobase, and precio is replaced by
									// Detalle_EjecutaDesgloce only when m_config_desglocevta is 1
									// and ivaprc is positive.
									grid_detalle[e.Row, "tipoprecio"] = 0;
									decimal xprcivaprod = Mycls.todec(grid_detalle[e.Row, "ivaprc"]);
									decimal xpreciooriginal = Mycls.todec(grid_detalle[e.Row, "precio"]);
									if (m_config_desglocevta == 1 && xprcivaprod > 0)
									{
										grid_detalle[e.Row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[e.Row, "precio"], xprcivaprod);
									}
									grid_detalle[e.Row, "preciobase"] = xpreciooriginal;
									Detalle_RecalculaPrecios(false);
								}
							}
							else
							{
								if (e.Col == grid_detalle.Cols["cantidad"].Index)
								{
									// A quantity change fetches the product price again before
									// recalculating.
									if (last_cantidad != Mycls.todec(grid_detalle[e.Row, "cantidad"]))
									{
										m_edited = true;
										Detalle_ObtenerPrecioProducto();
										Detalle_RecalculaPrecios(false);
									}
								}
								else
								{
									// A discount edit always recalculates, since prcdesc has no
									// saved value to compare with.
									if (e.Col == grid_detalle.Cols["prcdesc"].Index)
									{
										m_edited = true;
										Detalle_RecalculaPrecios(false);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are reported and the row keeps whatever values were already written.
				clscom.msgerror_ex(ex);
			}
		}

		/// <summary>
		/// Every branch requires that Ctrl, Alt and Shift are all released. Escape is swallowed; F4
		/// adds a line after a filled row; F5 opens a picker for the current column; Delete clears
		/// a manual discount; F3 removes the row; Down and Right extend the grid at its last line.
		/// </summary>
		private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else
			{
				if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
					{
						Detalle_AgregarLinea(grid_detalle.Row);
						grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
					}
				}
				else
				{
					if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
					{
						e.Handled = true;
						e.SuppressKeyPress = true;
						// The product picker opens only on a line with zero quantity and no lot
						// id, so F5 cannot replace an item that is already in progress.
						if (Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && grid_detalle[grid_detalle.Row, "lote_id1"].ToString() == "")
						{
							m_browsingprod = true;
							fact_lista_articulos xfrm = new fact_lista_articulos();
							xfrm.m_param_bodega = m_bodega;
							xfrm.m_param_sucursal = m_sucursal;
							if (xfrm.ShowDialog() == DialogResult.OK)
							{
								m_edited = true;
								grid_detalle[grid_detalle.Row, 0] = xfrm.m_return_articulo;
								await EncontrarArticulo(grid_detalle.Row, true);
								if (Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
								{
									grid_detalle.Col = grid_detalle.Cols["lote_id1"].Index;
								}
								else
								{
									if (m_permiso_tipoprecio)
									{
										grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
									}
									else
									{
										grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
									}
								}
							}
							xfrm.Dispose();
							m_browsingprod = false;
						}
					}
					else
					{
						if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["lote_id1"].Index)
						{
							// For series items, tiposeries "A" opens the lot stock list; other
							// types open the serial list, which also sets cantidad to 1 and then
							// refreshes the price and totals.
							if (Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
							{
								e.Handled = true;
								e.SuppressKeyPress = true;
								string xprod = grid_detalle[grid_detalle.Row, "articulo"].ToString();
								if (grid_detalle[grid_detalle.Row, "tiposeries"].ToString() == "A")
								{
									inv_lista_lotesstock xfrm = new inv_lista_lotesstock();
									xfrm.m_param_bodega = m_bodega;
									xfrm.m_param_producto = xprod;
									if (xfrm.ShowDialog() == DialogResult.OK)
									{
										grid_detalle[grid_detalle.Row, "lote_id1"] = xfrm.m_return_id;
										grid_detalle[grid_detalle.Row, "lote_id2"] = xfrm.m_return_id2;
										GridSelectNextCol(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
									}
									xfrm.Dispose();
								}
								else
								{
									inv_lista_seriesstock xfrm = new inv_lista_seriesstock();
									xfrm.m_param_bodega = m_bodega;
									xfrm.m_param_producto = xprod;
									if (xfrm.ShowDialog() == DialogResult.OK)
									{
										grid_detalle[grid_detalle.Row, "lote_id1"] = xfrm.m_return_id;
										grid_detalle[grid_detalle.Row, "lote_id2"] = xfrm.m_return_id2;
										grid_detalle[grid_detalle.Row, "cantidad"] = 1;
										GridSelectNextCol(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
									}
									xfrm.Dispose();
									Detalle_ObtenerPrecioProducto();
									Detalle_RecalculaPrecios(false);
								}
							}
						}
						else
						{
							// A manual discount can be picked or cleared only when hasdescauto is
							// 0.
							if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["prcdesc"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "hasdescauto"]) == 0)
							{
								e.Handled = true;
								e.SuppressKeyPress = true;
								fact_lista_descuentos_pos xfrm = new fact_lista_descuentos_pos();
								xfrm.m_param_suc = m_sucursal;
								xfrm.m_param_articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
								xfrm.m_param_linea = Mycls.toint(grid_detalle[grid_detalle.Row, "lineaart"]);
								if (xfrm.ShowDialog() == DialogResult.OK)
								{
									grid_detalle[grid_detalle.Row, "prcdesc"] = xfrm.m_return_prc;
									Detalle_RecalculaPrecios(false);
								}
								xfrm.Dispose();
							}
							else
							{
								if (e.KeyCode == Keys.Delete && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["prcdesc"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "hasdescauto"]) == 0)
								{
									e.Handled = true;
									e.SuppressKeyPress = true;
									grid_detalle[grid_detalle.Row, "prcdesc"] = 0;
									Detalle_RecalculaPrecios(false);
								}
								else
								{
									if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
									{
										e.Handled = true;
										e.SuppressKeyPress = true;
										if (clscom.msgyesno("Eliminar artículo de la factura?", ""))
										{
											m_edited = true;
											if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
											{
												grid_detalle.RemoveItem(grid_detalle.Row);
												if (grid_detalle.Rows.Count == 1)
												{
													Detalle_AgregarLinea(1);
													grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
												}
												Detalle_RecalculaPrecios(false);
											}
										}
									}
									else
									{
										if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
										{
											// Down on the last row appends a line only when that
											// row has a product; otherwise the key goes through to
											// the grid.
											if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
											{
												if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
												{
													Detalle_AgregarLinea(0);
													e.Handled = true;
													e.SuppressKeyPress = true;
												}
											}
										}
										else
										{
											if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
											{
												e.Handled = true;
												e.SuppressKeyPress = true;
												// When no selectable column lies to the right, Right
												// either appends a line after a filled last row or
												// moves to articulo on the next row.
												if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
												{
													if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
													{
														Detalle_AgregarLinea(0);
													}
													else
													{
														if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
														{
															grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// When focus leaves the grid, the current row is removed if it is not marked valido. Row 1
		/// is kept, and nothing is removed while a product picker has focus.
		/// </summary>
		private void grid_detalle_Leave(object sender, EventArgs e)
		{
			if (grid_detalle.Row > 1)
			{
				if (!m_browsingprod)
				{
					if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
					{
						grid_detalle.RemoveItem(grid_detalle.Row);
					}
				}
			}
		}

		/// <summary>
		/// Scans rightward from col, inclusive, for the first selectable column and selects it.
		/// xret starts at 0, so a match at column 0 counts as none. When col is already the last
		/// column it returns false without scanning.
		/// </summary>
		private bool GridSelectNextCol(int row, int col)
		{
			int xret = 0;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int xx = col; xx <= grid_detalle.Cols.Count - 1; xx++)
				{
					if (GridIsColSelectable(row, xx))
					{
						xret = xx;
						break;
					}
				}
			}
			if (xret > 0)
			{
				grid_detalle.Select(row, xret);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Scans leftward from col, inclusive, and selects the first selectable column. It does
		/// nothing when col is the last column, and it selects only when row is a data row from 1
		/// to Count-1.
		/// </summary>
		private void GridSelectPrevCol(int row, int col)
		{
			int xret = -1;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int xx = col; xx >= 0; xx += -1)
				{
					if (GridIsColSelectable(row, xx))
					{
						xret = xx;
						break;
					}
				}
			}
			if (xret >= 0)
			{
				if (row > 0 && row <= grid_detalle.Rows.Count - 1)
				{
					grid_detalle.Select(row, xret);
				}
			}
		}

		/// <summary>
		/// The column must be visible. articulo is always selectable; any other column needs a data
		/// row with valido 1. descripcion is open only on "-" rows. On other rows, lote_id1 needs
		/// series 1, tipoprecio needs m_permiso_tipoprecio, precio needs m_permiso_precio or
		/// preciovariable 1, and cantidad and prcdesc are always open. Every other column returns
		/// false.
		/// </summary>
		private bool GridIsColSelectable(int row, int col)
		{
			if (grid_detalle.Cols[col].Visible)
			{
				if (grid_detalle.Cols[col].Name == "articulo")
				{
					return true;
				}
				if (row >= 1)
				{
					if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
					{
						int xseries = Mycls.toint(grid_detalle[row, "series"]);
						int xpreciovariable = Mycls.toint(grid_detalle[row, "preciovariable"]);
						if (grid_detalle.Cols[col].Name == "descripcion")
						{
							if (grid_detalle[row, "articulo"].ToString() == "-")
							{
								return true;
							}
						}
						if (grid_detalle[row, "articulo"].ToString() != "-")
						{
							if (grid_detalle.Cols[col].Name == "lote_id1")
							{
								if (xseries == 1)
								{
									return true;
								}
							}
							if (grid_detalle.Cols[col].Name == "tipoprecio")
							{
								if (m_permiso_tipoprecio)
								{
									return true;
								}
							}
							if (grid_detalle.Cols[col].Name == "precio")
							{
								if (m_permiso_precio || xpreciovariable == 1)
								{
									return true;
								}
							}
							if (grid_detalle.Cols[col].Name == "cantidad")
							{
								return true;
							}
							if (grid_detalle.Cols[col].Name == "prcdesc")
							{
								return true;
							}
						}
					}
				}
			}
			return false;
		}
	}
}
