/*
 * Handles editing of the incoming-stock detail grid, where each line is an article with location,
 * quantity, cost, series or lots. StartEdit uses GridIsColModifiable to decide which cells can be
 * edited and remembers the previous article code. AfterEdit looks the article up through
 * Detalle_EncontrarArticulo, or opens a picker when the lookup fails. KeyDown maps F3, F4, F5 and
 * Down to deleting lines, inserting lines, and opening pickers for articles, locations and series
 * or lots. Series and lot tables are kept in m_series, keyed by each line's "lineaid", so that key
 * must stay stable while the line exists.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using SamServer;
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api;

public partial class inv_trans_ingresos_data : Form
{
	private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
	{
		try
		{
			// Cancelling here blocks the in-cell editor. The saved article code lets AfterEdit
			// tell a real change from re-confirming the same value, which would otherwise reload
			// the line and reset its quantity.
			if (GridIsColModifiable(e.Row, e.Col))
			{
				if (e.Col == grid_detalle.Cols["articulo"].Index)
				{
					last_articulo = grid_detalle[e.Row, "articulo"].ToString();
				}
			}
			else
			{
				e.Cancel = true;
			}
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex);
		}
	}

	private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
	{
		try
		{
			if (e.Col == grid_detalle.Cols["articulo"].Index)
			{
				// Once any article is entered, the warehouse and entry type are locked, because
				// the lookup, the pickers and the costing rule all read them.
				combo_bodega.Enabled = false;
				combo_tipoingreso.Enabled = false;
				grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
				// Removes the characters given by Mycls.Char(13) and Mycls.Char(10), so a pasted
				// or scanned code with trailing control characters still matches.
				grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
				grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
				if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
				{
					if (grid_detalle[e.Row, "articulo"].ToString() != "")
					{
						// The lookup runs silently first. A miss falls through to the picker,
						// pre-filtered with the typed text, instead of showing an error.
						bool encontrado = await Detalle_EncontrarArticulo(e.Row, showerror: false);
						if (!encontrado)
						{
							// This flag stops grid_detalle_Leave from deleting the still-invalid
							// line while the modal picker takes focus.
							m_browsingprod = true;
							inv_lista_articstock_ext artfrm = new inv_lista_articstock_ext();
							artfrm.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
							artfrm.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
							if (artfrm.ShowDialog() == DialogResult.OK)
							{
								encontrado = true;
								grid_detalle[grid_detalle.Row, "articulo"] = artfrm.m_return_id;
								await Detalle_EncontrarArticulo(grid_detalle.Row);
							}
							artfrm.Dispose();
							m_browsingprod = false;
						}
						if (encontrado)
						{
							// When locations are enabled (m_ubicaciones == 1), the cursor jumps to
							// the location column. Otherwise it goes straight to quantity.
							grid_detalle.Select(grid_detalle.Row, (m_ubicaciones == 1) ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
						}
						else
						{
							grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
							grid_detalle[e.Row, "articulo"] = "";
							Detalle_ResetLinea(e.Row);
						}
					}
					else
					{
						Detalle_ResetLinea(e.Row);
					}
					// Updated after every branch, so the next edit compares against the code that
					// is actually in the cell, including the blank written on failure.
					last_articulo = grid_detalle[e.Row, "articulo"].ToString();
				}
			}
			else if (e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["costo"].Index)
			{
				Detalle_SumatoriaLinea(e.Row);
				// A result of 0 is treated as "no further editable column". On the last row this
				// appends a new line; on any other row it moves to column 0 of the next row.
				int next_col = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
				if (next_col == 0 && e.Row == grid_detalle.Rows.Count - 1)
				{
					Detalle_AgregarLinea(0);
				}
				else if (next_col == 0)
				{
					grid_detalle.Select(e.Row + 1, 0);
				}
			}
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex);
		}
	}

	private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
	{
		try
		{
			// Entry type 97 lets quantity be typed directly even for serialized articles, and it
			// disables the series dialog further down.
			int tipoie = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
			// Escape is swallowed so the grid's default handling does not run.
			if (e.KeyCode == Keys.Escape && !e.Control)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			}
			if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F4 inserts a blank line at the current position, but only when the current line
				// already holds an article.
				if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
				{
					Detalle_AgregarLinea(grid_detalle.Row);
					grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// The article picker only opens while the line has no quantity, matching
				// GridIsColModifiable, which locks the article once a quantity exists.
				if (Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0m)
				{
					m_browsingprod = true;
					inv_lista_articstock_ext artfrm = new inv_lista_articstock_ext();
					artfrm.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
					artfrm.m_param_buscar = "";
					if (artfrm.ShowDialog() == DialogResult.OK)
					{
						grid_detalle[grid_detalle.Row, "articulo"] = artfrm.m_return_id;
						last_articulo = artfrm.m_return_id;
						await Detalle_EncontrarArticulo(grid_detalle.Row);
						combo_bodega.Enabled = false;
						combo_tipoingreso.Enabled = false;
						grid_detalle.Select(grid_detalle.Row, (m_ubicaciones == 1) ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
					}
					artfrm.Dispose();
					m_browsingprod = false;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1 && tipoie != 97)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
				string articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
				string tiposeries = grid_detalle[grid_detalle.Row, "tiposeries"].ToString();
				_ = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
				_ = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);
				// m_series returns null for a missing key, so the line gets an empty table before
				// the dialog loads it.
				if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
				{
					m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
				}
				// A tiposeries of "A" opens the lot dialog. Any other value opens the per-series
				// dialog.
				if (tiposeries != "A")
				{
					inv_trans_ingresos_series frm = new inv_trans_ingresos_series();
					frm.Transacc_Cargar(bodega, articulo, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						DataTable tempseries1 = CreateSeriesDT();
						decimal cantidad = default(decimal);
						foreach (mod_inv_trnd_series serie in frm.m_return_series)
						{
							// Entries with an empty article are skipped. The line quantity becomes
							// the sum of dtrnser_stock, so three series of 1 each give a quantity
							// of 3.
							if (serie.dtrnser_articulo != "")
							{
								DataRow fila1 = tempseries1.NewRow();
								fila1["articulo"] = serie.dtrnser_articulo;
								fila1["id"] = serie.dtrnser_id;
								fila1["id2"] = serie.dtrnser_id2;
								if (Mycls.isdatevalid(serie.dtrnser_fechaelab))
								{
									fila1["felaboracion"] = Mycls.todate(serie.dtrnser_fechaelab);
								}
								if (Mycls.isdatevalid(serie.dtrnser_fechaexp))
								{
									fila1["fexpiracion"] = Mycls.todate(serie.dtrnser_fechaexp);
								}
								// Series rows always record stock 0 and nuevo 0. The lot branch
								// copies both values from the dialog instead.
								fila1["stock"] = 0;
								fila1["cantidad"] = serie.dtrnser_stock;
								fila1["valido"] = serie.valido;
								fila1["nuevo"] = 0;
								tempseries1.Rows.Add(fila1);
								cantidad += serie.dtrnser_stock;
							}
						}
						// Replaces the line's whole series table, so anything removed in the
						// dialog is dropped.
						m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = tempseries1;
						tempseries1.Dispose();
						grid_detalle[grid_detalle.Row, "cantidad"] = cantidad;
						Detalle_SumatoriaLinea(grid_detalle.Row);
					}
					frm.Dispose();
					return;
				}
				inv_trans_ingresos_lotes frm2 = new inv_trans_ingresos_lotes();
				frm2.Transacc_Cargar(bodega, articulo, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
				if (frm2.ShowDialog() == DialogResult.OK)
				{
					DataTable tempseries2 = CreateSeriesDT();
					decimal cantidad2 = default(decimal);
					foreach (mod_inv_trnd_series lote in frm2.m_return_series)
					{
						if (lote.dtrnser_articulo != "")
						{
							DataRow fila = tempseries2.NewRow();
							fila["articulo"] = lote.dtrnser_articulo;
							fila["id"] = lote.dtrnser_id;
							fila["id2"] = lote.dtrnser_id2;
							if (Mycls.isdatevalid(lote.dtrnser_fechaelab))
							{
								fila["felaboracion"] = Mycls.todate(lote.dtrnser_fechaelab);
							}
							if (Mycls.isdatevalid(lote.dtrnser_fechaexp))
							{
								fila["fexpiracion"] = Mycls.todate(lote.dtrnser_fechaexp);
							}
							fila["stock"] = lote.stock;
							fila["cantidad"] = lote.dtrnser_stock;
							fila["nuevo"] = lote.nuevo;
							fila["valido"] = lote.valido;
							tempseries2.Rows.Add(fila);
							cantidad2 += lote.dtrnser_stock;
						}
					}
					m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = tempseries2;
					tempseries2.Dispose();
					grid_detalle[grid_detalle.Row, "cantidad"] = cantidad2;
					Detalle_SumatoriaLinea(grid_detalle.Row);
				}
				frm2.Dispose();
			}
			else
			{
				// F5 on the location column opens a location picker filtered by warehouse and
				// article. The trimmed result is written and the cursor moves to quantity.
				if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index && m_ubicaciones == 1)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					inv_lista_ubicaciones frm3 = new inv_lista_ubicaciones();
					frm3.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
					frm3.m_param_articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
					if (frm3.ShowDialog() == DialogResult.OK)
					{
						grid_detalle[grid_detalle.Row, "ubicacion"] = frm3.m_return_id.Trim();
						grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
					}
					frm3.Dispose();
					return;
				}
				if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					// Deleting needs confirmation, a data row (row 0 is the header) and a
					// non-blank article. The line's series entry is removed along with the row.
					if (clscom.msgyesno("Eliminar artículo de la transaccion?") && grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
					{
						m_series.Remove(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]));
						grid_detalle.RemoveItem(grid_detalle.Row);
						// If only the header row is left, a fresh blank line is added at row 1 so
						// the grid always has an editable line.
						if (grid_detalle.Rows.Count == 1)
						{
							Detalle_AgregarLinea(1);
							grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
						}
						Detalle_SumatoriaLinea(0);
					}
				}
				else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift && grid_detalle.Row == grid_detalle.Rows.Count - 1 && !Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
				{
					Detalle_AgregarLinea(0);
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex, "KeyDown");
		}
	}

	private void grid_detalle_Leave(object sender, EventArgs e)
	{
		try
		{
			// When the grid loses focus, an unconfirmed line ("valido" 0) is removed, except row 1
			// and except while a picker is open. Errors are ignored.
			if (grid_detalle.Row > 1 && !m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
			{
				grid_detalle.RemoveItem(grid_detalle.Row);
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Returns true only when the API finds the article. A blank code, an invalid response or an
	/// exception all give false, and exceptions are shown even when showerror is false.
	/// </summary>
	private async Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
	{
		bool ret = false;
		// Read before the try, so a failure reading the combos goes to the caller's handler.
		int bod = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
		int config_issueid = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
		try
		{
			if (grid_detalle[row, "articulo"].ToString() != "")
			{
				// The query carries the article and warehouse. When locations are enabled it also
				// carries the line's current location.
				string param = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bod;
				if (m_ubicaciones == 1)
				{
					param = param + "&getubic=1&ubic=" + grid_detalle[row, "ubicacion"].ToString();
				}
				mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_search_articulos", param, showerror);
				if (resp.valido)
				{
					mod_inv_articulos_mini temp = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);
					grid_detalle[row, "descripcion"] = temp.art_descripcion;
					// A successful lookup resets the quantity to 0, so a changed article never
					// keeps the previous article's amount.
					grid_detalle[row, "cantidad"] = 0;
					// The import entry type, 2 and 91 are the types that cost the entry.
					// GridIsColSelectable and GridIsColModifiable use the same set to lock the
					// "costea" column.
					if (config_issueid == m_config_importtipoie || config_issueid == 2 || config_issueid == 91)
					{
						grid_detalle[row, "costea"] = "COSTEA";
					}
					else
					{
						grid_detalle[row, "costea"] = "NO COSTEA";
					}
					grid_detalle[row, "costo"] = temp.art_costo;
					grid_detalle[row, "series"] = temp.art_series;
					grid_detalle[row, "tiposeries"] = temp.art_tiposerie;
					grid_detalle[row, "linea_seriecol2"] = temp.linea_seriecol2;
					grid_detalle[row, "linea_seriefelab"] = temp.linea_seriefelab;
					grid_detalle[row, "linea_seriefexpir"] = temp.linea_seriefexpir;
					grid_detalle[row, "parcial"] = 0;
					grid_detalle[row, "valido"] = 1;
					// A new "lineaid" is assigned only to a line that has none, so re-looking up
					// an article keeps its m_series key. With last_lineaid at 4, a new line gets
					// 5.
					if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
					{
						last_lineaid++;
						grid_detalle[row, "lineaid"] = last_lineaid;
					}
					ret = true;
				}
			}
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex);
		}
		return ret;
	}

	/// <summary>
	/// The scan starts at col itself, not col + 1, so a selectable starting column is reselected.
	/// It returns false when col is the last column or when only column 0 would qualify.
	/// </summary>
	private bool GridSelectNextCol(int row, int col)
	{
		int dest_col = 0;
		if (col < grid_detalle.Cols.Count - 1)
		{
			int primeracol = col;
			int ultimacol = grid_detalle.Cols.Count - 1;
			for (int x = primeracol; x <= ultimacol; x++)
			{
				if (GridIsColSelectable(row, x))
				{
					dest_col = x;
					break;
				}
			}
		}
		if (dest_col > 0)
		{
			grid_detalle.Select(row, dest_col);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Scans from col down to 0, inclusive. Nothing is selected when col is the last column or the
	/// row is outside the data rows 1 to Count-1.
	/// </summary>
	private void GridSelectPrevCol(int row, int col)
	{
		int dest_col = -1;
		if (col < grid_detalle.Cols.Count - 1)
		{
			for (int x = col; x >= 0; x += -1)
			{
				if (GridIsColSelectable(row, x))
				{
					dest_col = x;
					break;
				}
			}
		}
		if (dest_col >= 0 && row > 0 && row <= grid_detalle.Rows.Count - 1)
		{
			grid_detalle.Select(row, dest_col);
		}
	}

	/// <summary>
	/// Only visible columns qualify. The article column is always reachable; every other column
	/// needs a data row with "valido" 1 and an article other than "-".
	/// </summary>
	private bool GridIsColSelectable(int row, int col)
	{
		if (grid_detalle.Cols[col].Visible)
		{
			if (grid_detalle.Cols[col].Name == "articulo")
			{
				return true;
			}
			if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1 && grid_detalle[row, "articulo"].ToString() != "-")
			{
				int config_issueid = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
				if (grid_detalle.Cols[col].Name == "ubicacion" && m_ubicaciones == 1)
				{
					return true;
				}
				if (grid_detalle.Cols[col].Name == "costea" && config_issueid != m_config_importtipoie && config_issueid != 2 && config_issueid != 91)
				{
					return true;
				}
				if (grid_detalle.Cols[col].Name == "costo" && m_permiso_costos)
				{
					return true;
				}
				if (grid_detalle.Cols[col].Name == "cantidad")
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Stricter than GridIsColSelectable. The article can only be edited without an "ordentip" and
	/// while the current row's quantity is 0, and quantity is only typed directly for
	/// non-serialized articles or entry type 97.
	/// </summary>
	private bool GridIsColModifiable(int row, int col)
	{
		if (grid_detalle.Cols[col].Visible)
		{
			if (grid_detalle.Cols[col].Name == "articulo" && grid_detalle[row, "ordentip"].ToString() == "" && Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0m)
			{
				return true;
			}
			if (Mycls.todec(grid_detalle[row, "valido"]) == 1m && grid_detalle[row, "articulo"].ToString() != "-")
			{
				int config_issueid = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
				if (grid_detalle.Cols[col].Name == "ubicacion" && m_ubicaciones == 1)
				{
					return true;
				}
				if (grid_detalle.Cols[col].Name == "costea" && config_issueid != m_config_importtipoie && config_issueid != 2 && config_issueid != 91)
				{
					return true;
				}
				if (grid_detalle.Cols[col].Name == "costo" && m_permiso_costos)
				{
					return true;
				}
				if (grid_detalle.Cols[col].Name == "cantidad" && (Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 0 || config_issueid == 97))
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// With a row of 0 the line is appended at the end; any other value inserts it at that index.
	/// The new line is reset and made current, and any exception is ignored.
	/// </summary>
	public void Detalle_AgregarLinea(int row)
	{
		try
		{
			if (row == 0)
			{
				grid_detalle.AddItem("");
				Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
				grid_detalle.Row = grid_detalle.Rows.Count - 1;
			}
			else
			{
				grid_detalle.AddItem("", row);
				Detalle_ResetLinea(row);
				grid_detalle.Row = row;
			}
		}
		catch
		{
		}
	}
}
