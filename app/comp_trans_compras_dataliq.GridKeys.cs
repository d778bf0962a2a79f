/*
 * Handles keys and column navigation in the detail grid of this form. GridDetalle_KeyDown picks
 * one action per key: F4 inserts a line, F5 opens a lookup that depends on the current column, F3
 * deletes a line, and Down and Right append or move rows. Each lookup sets m_browsingprod while
 * its dialog is open, so GridDetalle_Leave does not remove the row being filled. Series and lot
 * selections are stored in m_series, keyed by the row's lineaid. GridSelectNextCol and
 * GridSelectPrevCol move to the nearest column that GridIsColSelectable accepts, and it opens
 * columns past tipoart and articulo only on rows marked valid.
 */
using System;
using System.Data;
using System.Drawing.Design;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Editors;
using C1.Win.C1Input;
using SamServer;

namespace sam3_api
{
	public partial class comp_trans_compras_dataliq : Form
	{
		/// <summary>
		/// Only one branch runs per key press. F5 branches are chosen by the current column.
		/// Handled and SuppressKeyPress are set before any await, because once the async handler
		/// yields, the key event has already returned and later changes to e have no effect.
		/// </summary>
		private async void GridDetalle_KeyDown(object sender, KeyEventArgs e)
		{
			// Escape without Ctrl is swallowed so the grid does not act on it.
			if (e.KeyCode == Keys.Escape && !e.Control)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// A line is inserted only when the current row already has an article. The cursor
				// then goes to tipoart.
				if (this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString() != "")
				{
					this.Detalle_AgregarLinea(this.grid_detalle.Row);
					this.grid_detalle.Col = this.grid_detalle.Cols["tipoart"].Index;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["articulo"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// A bodega is required before any article or account lookup. The lookup runs only
				// while the row's cantidad converts to zero.
				if (Mycls.toint(this.txt_bodega.Value) <= 0)
				{
					this.clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
				}
				else if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "cantidad"]) == 0)
				{
					// The flag stays set across the dialog and the await, so GridDetalle_Leave,
					// which fires when focus leaves the grid, keeps this unfinished row.
					this.m_browsingprod = true;
					if (this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "MERC")
					{
						// MERC rows pick a stocked article from the selected bodega. On success
						// the bodega is locked, and Detalle_EncontrarArticulo fills the row before
						// the cursor jumps to cantidad.
						mod_inv_articulos_mini x = this.clscom.Lista_ArticulosStock(Mycls.toint(this.txt_bodega.Value), "");
						if (x.encontrado == 1)
						{
							this.txt_bodega.Enabled = false;
							this.grid_detalle[this.grid_detalle.Row, "articulo"] = x.art_codigo;
							await this.Detalle_EncontrarArticulo(this.grid_detalle.Row, false);
							this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["cantidad"].Index, false);
						}
					}
					else if (this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "SERV")
					{
						// SERV rows pick an account, passing the text already in articulo to the
						// list. The bodega is disabled as soon as an account is returned, even
						// when the account is then rejected for not being "A".
						mod_cont_cuentas_mini by = this.clscom.Lista_Cuentas(this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString(), "", true);
						if (by.encontrado == 1)
						{
							this.txt_bodega.Enabled = false;
							if (by.cta_auxiliar != "A")
							{
								this.clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
							}
							else
							{
								this.grid_detalle[this.grid_detalle.Row, "articulo"] = by.cta_codigo;
								this.grid_detalle[this.grid_detalle.Row, "descripcion"] = by.cta_nombre;
								// valido set to 1 unlocks the remaining columns in
								// GridIsColSelectable and stops GridDetalle_Leave from removing
								// the row.
								this.grid_detalle[this.grid_detalle.Row, "valido"] = 1;
								// The first digit of the account code decides the next column. For
								// example, "1105" gives 1, so the cursor goes to cantidad; "5101"
								// gives 5, so it goes to categoria.
								if (Mycls.toint(by.cta_codigo.Substring(0, 1)) < 4)
								{
									this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["cantidad"].Index, false);
								}
								else
								{
									this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["categoria"].Index, false);
								}
							}
						}
					}
					this.m_browsingprod = false;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["sucursal"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// sucursal and anexo lookups apply only to SERV rows whose code starts with 4 or
				// higher, the same rows that are sent to categoria. After sucursal the cursor goes
				// to anexo, and after anexo it goes to cantidad.
				if (this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
				{
					this.m_browsingprod = true;
					mod_mant_sucursales_mini sucursal = this.clscom.Lista_SucursalesDT(this.dt_sucursales);
					if (sucursal.encontrado == 1)
					{
						this.grid_detalle[this.grid_detalle.Row, "sucursal"] = sucursal.suc_numero;
						this.grid_detalle.Col = this.grid_detalle.Cols["anexo"].Index;
					}
					this.m_browsingprod = false;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["anexo"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "SERV" && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
				{
					this.m_browsingprod = true;
					mod_cont_centcostos centro = this.clscom.Lista_ContCentrosDT(this.dt_centros);
					if (centro.encontrado == 1)
					{
						this.grid_detalle[this.grid_detalle.Row, "anexo"] = centro.cent_num;
						this.grid_detalle.Col = this.grid_detalle.Cols["cantidad"].Index;
					}
					this.m_browsingprod = false;
				}
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["iva_code"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.m_browsingprod = true;
				// The IVA list receives dt_ivas and the document date. On OK the code and
				// percentage are written, and the cursor moves to ret_code. The dialog is disposed
				// whether or not OK was chosen.
				comp_lista_ivas comp_lista_ivas = new comp_lista_ivas();
				comp_lista_ivas.m_param_comp_tipoiva = this.dt_ivas;
				comp_lista_ivas.m_param_fecha = Mycls.todate(this.txt_fecha.Value);
				if (comp_lista_ivas.ShowDialog() == DialogResult.OK)
				{
					this.grid_detalle[this.grid_detalle.Row, "iva_code"] = comp_lista_ivas.m_return_code;
					this.grid_detalle[this.grid_detalle.Row, "iva_prc"] = comp_lista_ivas.m_return_prc;
					this.grid_detalle.Col = this.grid_detalle.Cols["ret_code"].Index;
					this.Detalle_Sumatoria(0);
				}
				comp_lista_ivas.Dispose();
				this.m_browsingprod = false;
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["ret_code"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				this.m_browsingprod = true;
				comp_lista_retenciones comp_lista_retenciones = new comp_lista_retenciones();
				comp_lista_retenciones.m_param_retenciones = this.dt_retenciones;
				// The retention list is opened with tipo "R". On OK the code, value and ret_mod
				// are written, and the cursor moves to ret_prc so the value can be edited.
				comp_lista_retenciones.m_param_tipo = "R";
				comp_lista_retenciones.m_param_fecha = Mycls.todate(this.txt_fecha.Value);
				if (comp_lista_retenciones.ShowDialog() == DialogResult.OK)
				{
					this.grid_detalle[this.grid_detalle.Row, "ret_code"] = comp_lista_retenciones.m_return_codigo;
					this.grid_detalle[this.grid_detalle.Row, "ret_prc"] = comp_lista_retenciones.m_return_valor;
					this.grid_detalle[this.grid_detalle.Row, "ret_mod"] = comp_lista_retenciones.m_return_modprc;
					this.grid_detalle.Col = this.grid_detalle.Cols["ret_prc"].Index;
					this.Detalle_Sumatoria(0);
				}
				comp_lista_retenciones.Dispose();
				this.m_browsingprod = false;
			}
			else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["cantidad"].Index && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "series"]) == 1)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// The series or lot editor opens only for rows whose series flag is 1 and only
				// from the cantidad column. The editor's result replaces cantidad.
				int bodega = Mycls.toint(this.txt_bodega.Value);
				string articulo = this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString();
				string tiposeries = this.grid_detalle[this.grid_detalle.Row, "tiposeries"].ToString();
				string xtitle = this.grid_detalle[this.grid_detalle.Row, "descripcion"].ToString();
				int lin_col = Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "linea_seriecol2"]);
				// m_series yields null for a lineaid with no entry, so an empty table is stored
				// first and the dialog always receives a table to load.
				if (this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])] == null)
				{
					this.m_series.Add(Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"]), new DataTable());
				}
				// Any tiposeries other than "A" opens the series editor. This path writes peso and
				// nuevo as 0 and does not copy stock.
				if (tiposeries != "A")
				{
					inv_trans_ingresos_series series = new inv_trans_ingresos_series();
					series.Transacc_Cargar(bodega, articulo, (DataTable)this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])]);
					if (series.ShowDialog() == DialogResult.OK)
					{
						DataTable seriestable = this.CreateSeriesDT();
						decimal cantidad = 0m;
						foreach (mod_inv_trnd_series serie in series.m_return_series)
						{
							// Entries with an empty article are skipped. cantidad becomes the sum
							// of dtrnser_stock over the kept entries; for example, three series
							// with stock 1 each give cantidad 3.
							if (serie.dtrnser_articulo != "")
							{
								DataRow fila = seriestable.NewRow();
								fila["articulo"] = serie.dtrnser_articulo;
								fila["id"] = serie.dtrnser_id;
								fila["id2"] = serie.dtrnser_id2;
								// Dates are written only when valid; otherwise the column keeps
								// its default.
								if (Mycls.isdatevalid(serie.dtrnser_fechaelab))
								{
									fila["felaboracion"] = Mycls.todate(serie.dtrnser_fechaelab);
								}
								if (Mycls.isdatevalid(serie.dtrnser_fechaexp))
								{
									fila["fexpiracion"] = Mycls.todate(serie.dtrnser_fechaexp);
								}
								fila["cantidad"] = serie.dtrnser_stock;
								fila["peso"] = 0;
								fila["valido"] = serie.valido;
								fila["nuevo"] = 0;
								seriestable.Rows.Add(fila);
								cantidad += serie.dtrnser_stock;
							}
						}
						// The new table replaces the line's previous selection. Detalle_Sumatoria
						// receives the current row here, while the other callers pass 0.
						this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])] = seriestable;
						seriestable.Dispose();
						this.grid_detalle[this.grid_detalle.Row, "cantidad"] = cantidad;
						this.Detalle_Sumatoria(this.grid_detalle.Row);
					}
					series.Dispose();
					// Returning here keeps the "A" branch below from being evaluated.
					return;
				}
				if (tiposeries == "A")
				{
					// The lot editor path builds the same table shape but also copies stock, peso
					// and nuevo from the returned entries.
					inv_trans_ingresos_lotes inv_trans_ingresos_lotes = new inv_trans_ingresos_lotes();
					inv_trans_ingresos_lotes.Transacc_Cargar(bodega, articulo, (DataTable)this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])]);
					if (inv_trans_ingresos_lotes.ShowDialog() == DialogResult.OK)
					{
						DataTable seriestable = this.CreateSeriesDT();
						decimal cantidad = 0m;
						foreach (mod_inv_trnd_series serie in inv_trans_ingresos_lotes.m_return_series)
						{
							if (serie.dtrnser_articulo != "")
							{
								DataRow fila = seriestable.NewRow();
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
								fila["stock"] = serie.stock;
								fila["cantidad"] = serie.dtrnser_stock;
								fila["peso"] = serie.dtrnser_peso;
								fila["nuevo"] = serie.nuevo;
								fila["valido"] = serie.valido;
								seriestable.Rows.Add(fila);
								cantidad += serie.dtrnser_stock;
							}
						}
						this.m_series[Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaid"])] = seriestable;
						seriestable.Dispose();
						this.grid_detalle[this.grid_detalle.Row, "cantidad"] = cantidad;
						this.Detalle_Sumatoria(this.grid_detalle.Row);
					}
					inv_trans_ingresos_lotes.Dispose();
				}
			}
			else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Deletion asks for confirmation first, then requires a row above 0 with an
				// article. If only row 0 remains after removal, a fresh line is added at row 1 so
				// the grid is never left without a data row.
				if (this.clscom.msgyesno("Eliminar detalle?", "") && this.grid_detalle.Row > 0 && this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["articulo"].Index].ToString() != "")
				{
					this.grid_detalle.RemoveItem(this.grid_detalle.Row);
					if (this.grid_detalle.Rows.Count == 1)
					{
						this.Detalle_AgregarLinea(1);
						this.grid_detalle.Select(1, this.grid_detalle.Cols["tipoart"].Index, false);
					}
					this.Detalle_Sumatoria(0);
				}
			}
			else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
			{
				// Down on the last row appends a line only when that row has an article. Otherwise
				// Down keeps its normal grid behavior.
				if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && this.grid_detalle[this.grid_detalle.Row, this.grid_detalle.Cols["articulo"].Index].ToString() != "")
				{
					this.Detalle_AgregarLinea(0);
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
			else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift && this.grid_detalle.Col == this.grid_detalle.Cols["ret_prc"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// Right in ret_prc never moves within the row. On the last row marked valid it
				// appends a line, on earlier rows it jumps to tipoart of the next row, and on an
				// invalid last row it does nothing.
				if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1 && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1)
				{
					this.Detalle_AgregarLinea(0);
					return;
				}
				if (this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
				{
					this.grid_detalle.Select(this.grid_detalle.Row + 1, this.grid_detalle.Cols["tipoart"].Index, false);
				}
			}
		}

		/// <summary>
		/// When focus leaves, the current row is removed if it is not marked valid, unless it is
		/// row 1 or a lookup is open. Exceptions from the removal or from Detalle_Sumatoria are
		/// swallowed.
		/// </summary>
		private void GridDetalle_Leave(object sender, EventArgs e)
		{
			try
			{
				if (this.grid_detalle.Row > 1 && !this.m_browsingprod && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) != 1)
				{
					this.grid_detalle.RemoveItem(this.grid_detalle.Row);
					this.Detalle_Sumatoria(0);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Scans rightwards, starting at col itself, for the first selectable column. No scan
		/// happens when col is the last column. A result of 0 is treated as not found, so column 0
		/// is never selected here.
		/// </summary>
		private void GridSelectNextCol(int col)
		{
			int destino = 0;
			if (col < this.grid_detalle.Cols.Count - 1)
			{
				for (int i = col; i <= this.grid_detalle.Cols.Count - 1; i++)
				{
					if (this.GridIsColSelectable(i))
					{
						destino = i;
						break;
					}
				}
			}
			if (destino > 0)
			{
				this.grid_detalle.Select(this.grid_detalle.Row, destino, false);
			}
		}

		/// <summary>
		/// Scans leftwards, starting at col itself, with -1 meaning not found. It is skipped when
		/// col is the last column. On row 0 only Col is set, without selecting a cell.
		/// </summary>
		private void GridSelectPrevCol(int col)
		{
			int destino = -1;
			if (col < this.grid_detalle.Cols.Count - 1)
			{
				for (int i = col; i >= 0; i--)
				{
					if (this.GridIsColSelectable(i))
					{
						destino = i;
						break;
					}
				}
			}
			if (destino >= 0)
			{
				if (this.grid_detalle.Row > 0)
				{
					this.grid_detalle.Select(this.grid_detalle.Row, destino, false);
					return;
				}
				this.grid_detalle.Col = destino;
			}
		}

		/// <summary>
		/// Only visible columns qualify. tipoart and articulo always qualify; every other column
		/// needs a current row of at least 1 with valido equal to 1. categoria, sucursal and anexo
		/// also require a SERV row, so a valid MERC row allows cantidad but not sucursal.
		/// </summary>
		private bool GridIsColSelectable(int col)
		{
			if (this.grid_detalle.Cols[col].Visible)
			{
				if (this.grid_detalle.Cols[col].Name == "tipoart")
				{
					return true;
				}
				if (this.grid_detalle.Cols[col].Name == "articulo")
				{
					return true;
				}
				if (this.grid_detalle.Row >= 1 && Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 1m)
				{
					if (this.grid_detalle.Cols[col].Name == "categoria" && this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "SERV")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "sucursal" && this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "SERV")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "anexo" && this.grid_detalle[this.grid_detalle.Row, "tipoart"].ToString() == "SERV")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "cantidad")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "precio")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "descuento" || this.grid_detalle.Cols[col].Name == "desc_prc")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "iva_code")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "ret_code")
					{
						return true;
					}
					if (this.grid_detalle.Cols[col].Name == "ret_prc")
					{
						return true;
					}
				}
				return false;
			}
			return false;
		}
	}
}
