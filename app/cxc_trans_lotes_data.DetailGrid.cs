/*
 * Handles keyboard editing of the lots detail grid (grid_lotes), keeps its footer totals current
 * and rebuilds the payments grid (grid_pagos) from it. Key presses add blank lines, open the
 * voucher picker to fill the current line, or delete lines; each change sets m_detalle_editado.
 * When focus leaves the detail grid, a set flag makes GridDetalle_SincronizarPago regroup the
 * withholdings by payment type and write them into grid_pagos, followed by one "LOT" row per
 * detail line. Row 0 of both grids is the header, and a detail line counts as filled only when its
 * "valido" cell is 1.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using brilevia;
using sam3_resources;

namespace sam3_api
{
	public partial class cxc_trans_lotes_data : System.Windows.Forms.Form
	{
		private void grid_detalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//ESC
			if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
			{
				// Escape is consumed here and triggers nothing else.
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			}

			//F4
			if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;

				// F4 inserts only on a filled line; on an unfilled one the key is still suppressed
				// but nothing happens.
				if (Mycls.toint(grid_lotes[grid_lotes.Row, "valido"])==1)
				{
					// Passing the current row index inserts the blank line at that position,
					// pushing the current line down.
					GridDetalle_AgregarLinea(grid_lotes.Row);
					grid_lotes.Col = grid_lotes.Cols["numerosam"].Index;
					return;
				}
			}

			//F5
			if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
			{
				// F5 opens the picker only from the numerosam cell of an empty line; anywhere else
				// it is left to the grid.
				if (grid_lotes.Col == grid_lotes.Cols["numerosam"].Index && Mycls.tolng(grid_lotes[grid_lotes.Row, "numerosam"]) == 0)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;

					// The picker receives the key columns of every detail line, including the
					// empty current one.
					dt_docs.Rows.Clear();

					for (int x = 1; x <= grid_lotes.Rows.Count - 1; x++)
					{
						dt_docs.Rows.Add(new object[] {
							grid_lotes[x, "suc"],
							grid_lotes[x, "tipo"],			
							grid_lotes[x, "numerosam"],			
							grid_lotes[x, "linea"],			
						});
					}

					// While set, grid_detalle_Leave does not remove the still-unfilled current
					// line.
					m_browsing = true;

					int sucursal_ = Mycls.toint(txt_sucursal.Value);

					cxc_lista_vouchers v = new cxc_lista_vouchers(dt_docs,txt_tipotrans.Text,sucursal_,Mycls.tolng(txt_numero.Value));
					if (v.ShowDialog() == DialogResult.OK)
					{
						// Once a voucher is taken, sucursal and cliente stay locked; F3 re-enables
						// cliente only when the grid empties.
						txt_sucursal.Enabled = false;
						txt_cliente.Enabled = false;

						m_detalle_editado = true;

						grid_lotes[grid_lotes.Row, "suc"] = v.m_return_sucursal;
						grid_lotes[grid_lotes.Row, "tipo"] = v.m_return_tipo;
						grid_lotes[grid_lotes.Row, "numerosam"] = v.m_return_numero;
						grid_lotes[grid_lotes.Row, "linea"] = v.m_return_linea;
						grid_lotes[grid_lotes.Row, "institucion"] = v.m_return_institucion;
						grid_lotes[grid_lotes.Row, "cliente"] = v.m_return_cliente;
						grid_lotes[grid_lotes.Row, "lote"] = v.m_return_lote;
						grid_lotes[grid_lotes.Row, "voucher"] = v.m_return_valor;
						grid_lotes[grid_lotes.Row, "prccomision"] = v.m_return_comision;
						// Example: voucher 100 at 3% gives comision 3.00 and parcial 97.00; with
						// retfte 1.00 and retiva 0.50 already on the line, recibir is 95.50.
						decimal comi_val = Mycls.round(v.m_return_valor * (v.m_return_comision / 100), 2);
						grid_lotes[grid_lotes.Row, "comision"] = comi_val;
						grid_lotes[grid_lotes.Row, "parcial"] = (v.m_return_valor - comi_val);

						// Withholdings already typed on the line are kept; a fresh line has them
						// at 0 from GridDetalle_ResetLinea.
						decimal retfte = Mycls.todec(grid_lotes[grid_lotes.Row, "retfte"]);
						decimal retiva = Mycls.todec(grid_lotes[grid_lotes.Row, "retiva"]);
						grid_lotes[grid_lotes.Row, "recibir"] = (v.m_return_valor - comi_val) - (retfte + retiva);

						// Marking the line valid unlocks the commission and withholding columns
						// and lets Down/Right append new lines.
						grid_lotes[grid_lotes.Row, "valido"] = 1;

						grid_lotes.Select(grid_lotes.Row, grid_lotes.Cols["prccomision"].Index);
					}
					// The dialog is disposed and totals recalculated whether or not a voucher was
					// chosen.
					v.Dispose();

					GridDetalle_Sumatoria();

					m_browsing = false;

					return;
				}
			}

			//F3
			if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;

				// Only a line that holds a document can be deleted; the header row is never
				// removed.
				if (grid_lotes.Row > 0 && Mycls.tolng(grid_lotes[grid_lotes.Row, "numerosam"]) > 0)
				{
					m_detalle_editado = true;

					grid_lotes.RemoveItem(grid_lotes.Row);		

					// With only the header left, a blank line is put back at row 1 so the grid
					// always has an editable line.
					if (grid_lotes.Rows.Count == 1)
					{
						GridDetalle_AgregarLinea(1);
						grid_lotes.Select(1, grid_lotes.Cols["numerosam"].Index);

						txt_cliente.Enabled = true;
					}

					GridDetalle_Sumatoria();

					return;
				}
			}


			//CURSOR ABAJO
			if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
			{
				// Down on the last line appends a blank line only if that line is filled;
				// otherwise normal grid movement applies.
				if (grid_lotes.Row == grid_lotes.Rows.Count - 1 && Mycls.toint(grid_lotes[grid_lotes.Row, "valido"]) == 1)
				{
					GridDetalle_AgregarLinea(0);
					e.Handled = true;
					e.SuppressKeyPress = true;
					return;
				}
			}

			//CURSOR DERECHA
			if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;

				// When no selectable column lies to the right, a filled last line appends a new
				// line and other lines wrap to the next row's numerosam; an unfilled last line
				// stays put.
				if (!GridDetalle_SelectNextCol(grid_lotes.Col + 1))
				{
					if (grid_lotes.Row == grid_lotes.Rows.Count - 1 && Mycls.toint(grid_lotes[grid_lotes.Row, "valido"]) == 1)
					{
						GridDetalle_AgregarLinea(0);
						return;
					}

					//otras filas
					if (grid_lotes.Row < grid_lotes.Rows.Count - 1)
					{
						grid_lotes.Select(grid_lotes.Row + 1, grid_lotes.Cols["numerosam"].Index);
					}
				}
			}

		}

		private void grid_detalle_Leave(object sender, System.EventArgs e)
		{
			// An unfilled line is dropped on leaving, except row 1, so the grid never loses its
			// only editable line.
			if (grid_lotes.Row > 1 && !m_browsing && Mycls.toint(grid_lotes[grid_lotes.Row, "valido"]) == 0)
			{
				grid_lotes.RemoveItem(grid_lotes.Row);
			}

			// The payments grid is rebuilt only after a detail edit; GridDetalle_SincronizarPago
			// clears the flag.
			if (m_detalle_editado)
			{
				GridDetalle_SincronizarPago();
			}
		}

		/// <summary>
		/// Selects the first selectable column at or after col and returns true; a search runs only
		/// when col is below the last column index, and a result of 0 counts as not found.
		/// </summary>
		private bool GridDetalle_SelectNextCol(int col)
		{
			int newcol = 0;

			if (col < grid_lotes.Cols.Count - 1)
			{
				for (int x = col; x <= grid_lotes.Cols.Count - 1; x++)
				{
					if (GridDetalle_IsColSelectable(x))
					{
						newcol = x;
						break;
					}
				}
			}

			if (newcol > 0)
			{
				grid_lotes.Select(grid_lotes.Row, newcol);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Searches backward from col for a selectable column; on the header row it only moves Col
		/// instead of selecting a cell.
		/// </summary>
		private void GridDetalle_SelectPrevCol(int col)
		{
			int newcol = -1;

			if (col < grid_lotes.Cols.Count - 1)
			{
				for (int x = col; x >= 0; x--)
				{
					if (GridDetalle_IsColSelectable(x))
					{
						newcol = x;
						break;
					}
				}
			}

			if (newcol >= 0)
			{
				if (grid_lotes.Row > 0)
				{
					grid_lotes.Select(grid_lotes.Row, newcol);
				}
				else
				{
					grid_lotes.Col = newcol;
				}
			}
		}

		/// <summary>
		/// Hidden columns are never selectable; tipodoc and numerosam always are, and the four
		/// amount columns only on a filled data row.
		/// </summary>
		private bool GridDetalle_IsColSelectable(int col)
		{
			if (grid_lotes.Cols[col].Visible)
			{
				if (grid_lotes.Cols[col].Name == "tipodoc")
				{
					return true;
				}
				else if (grid_lotes.Cols[col].Name == "numerosam")
				{
					return true;
				}
				else if (grid_lotes.Row >= 1 && Mycls.todec(grid_lotes[grid_lotes.Row, "valido"]) == 1)
				{
					if (grid_lotes.Cols[col].Name == "prccomision")
					{
						return true;
					}
					else if (grid_lotes.Cols[col].Name == "comision")
					{
						return true;
					}
					else if (grid_lotes.Cols[col].Name == "retfte")
					{
						return true;
					}
					else if (grid_lotes.Cols[col].Name == "retiva")
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// tipodoc is editable only while the line has no document; the amount columns only on a
		/// filled line.
		/// </summary>
		private bool GridDetalle_IsColModifiable(int col)
		{
			if (grid_lotes.Cols[col].Name == "tipodoc" && Mycls.tolng(grid_lotes[grid_lotes.Row, "numerosam"]) == 0)
			{
				return true;
			}
			else if (grid_lotes.Cols[col].Visible && Mycls.todec(grid_lotes[grid_lotes.Row, "valido"]) == 1)
			{
				if (grid_lotes.Cols[col].Name == "prccomision")
				{
					return true;
				}
				else if (grid_lotes.Cols[col].Name == "comision")
				{
					return true;
				}
				else if (grid_lotes.Cols[col].Name == "retfte")
				{
					return true;
				}
				else if (grid_lotes.Cols[col].Name == "retiva")
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// A row of 0 appends at the end; any other value inserts at that index.
		/// </summary>
		private void GridDetalle_AgregarLinea(int row)
		{
			if (row == 0)
			{
				grid_lotes.AddItem("");
				GridDetalle_ResetLinea(grid_lotes.Rows.Count - 1);

				grid_lotes.Row = grid_lotes.Rows.Count - 1;
				grid_lotes.Select(grid_lotes.Rows.Count - 1, grid_lotes.Cols["numerosam"].Index);
			}
			else
			{
				// The tab-separated text seeds the leading cells; GridDetalle_ResetLinea then sets
				// every column.
				grid_lotes.AddItem((System.Object)(sam3_core.vbTab + "0" + sam3_core.vbTab + "0" + sam3_core.vbTab + "0"), row);

				GridDetalle_ResetLinea(row);

				grid_lotes.Row = row;
				grid_lotes.Select(row, grid_lotes.Cols["numerosam"].Index);
			}
		}

		private void GridDetalle_SincronizarPago()
		{
			// Keyed by payment-type abbreviation, each entry accumulates base and withheld amount
			// across all lines.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();

			for (int x = 1; x <= grid_lotes.Rows.Count - 1; x++)
			{
				#region RENTA, IVA

				decimal total = Mycls.todec(grid_lotes[x, "voucher"]);
				// The voucher is split into net base and VAT: with m_iva_prim_prc 12, a voucher of
				// 112 gives base_ret 100.00 and base_iva 12.00.
				decimal base_ret = Mycls.round(total / (1 + (m_iva_prim_prc / 100)), 2);
				decimal base_iva = total - base_ret;

				//RET/FTE	
				decimal retfte = Mycls.todec(grid_lotes[x, "retfte"]);
				if (retfte > 0)
				{

					// The effective rate is matched to an 'R' payment type within ±0.05: retfte
					// 1.00 on base 100 gives 1.00, matching rates 0.95 to 1.05.
					decimal prc_fte = base_ret != 0 ? Mycls.round(retfte / base_ret * 100, 2) : 0;

					decimal tprc = 0;
					string tpago = "";
					// The rate is built into the filter text with the invariant culture, so the
					// DataTable expression always uses a dot as decimal separator.
					DataRow[] ttp = dt_tippagos.Select("cxctp_tiporet='R' AND (cxctp_valor>=" + (prc_fte - (decimal).05).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND cxctp_valor<=" + (prc_fte + (decimal).05).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
					if (ttp.Length > 0)
					{
						tpago = ttp[0]["cxctp_abrv"].ToString();
						tprc = Mycls.todec(ttp[0]["cxctp_valor"]);
					}
					else
					{
						// With no rate match, the first 'R' type is used; if none exists the
						// amount is grouped under an empty abbreviation with rate 0.
						DataRow[] ttpr = dt_tippagos.Select("cxctp_tiporet='R'");
						if (ttpr.Length > 0)
						{
							tpago = ttpr[0]["cxctp_abrv"].ToString();
							tprc = Mycls.todec(ttpr[0]["cxctp_valor"]);
						}
					}

					// Lines with the same payment type are summed; the rate stays that of the
					// first line.
					if (!ht.ContainsKey(tpago))
					{
						ht.Add(tpago, new mem_cxc_retssubtotales
						{
							tipopago=tpago,
							tiporet="RNT",
							prc=tprc,
							baseret=base_ret,
							valorret=retfte
						});
					}
					else
					{
						mem_cxc_retssubtotales obj = (mem_cxc_retssubtotales)ht[tpago];
						obj.baseret += base_ret;
						obj.valorret += retfte;
						ht[tpago] = obj;
					}

				}

				//RET/IVA
				decimal retiva = Mycls.todec(grid_lotes[x, "retiva"]);
				if (retiva > 0)
				{

					// VAT withholding mirrors the income one, using base_iva and payment types
					// marked 'I'.
					decimal prc_iva = base_iva != 0 ? Mycls.round(retiva / base_iva * 100, 2) : 0;

					decimal tprc = 0;
					string tpago = "";
					DataRow[] ttp = dt_tippagos.Select("cxctp_tiporet='I' AND (cxctp_valor>=" + (prc_iva - (decimal).05).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND cxctp_valor<=" + (prc_iva + (decimal).05).ToString(System.Globalization.CultureInfo.InvariantCulture) + ")");
					if (ttp.Length > 0)
					{
						tpago = ttp[0]["cxctp_abrv"].ToString();
						tprc = Mycls.todec(ttp[0]["cxctp_valor"]);
					}
					else
					{
						DataRow[] ttpr = dt_tippagos.Select("cxctp_tiporet='I'");
						if (ttpr.Length > 0)
						{
							tpago = ttpr[0]["cxctp_abrv"].ToString();
							tprc = Mycls.todec(ttpr[0]["cxctp_valor"]);
						}
					}

					if (!ht.ContainsKey(tpago))
					{
						ht.Add(tpago, new mem_cxc_retssubtotales
						{
							tipopago = tpago,
							tiporet = "IVA",
							prc = tprc,
							baseret = base_iva,
							valorret = retiva
						});
					}
					else
					{
						mem_cxc_retssubtotales obj = (mem_cxc_retssubtotales)ht[tpago];
						obj.baseret += base_iva;
						obj.valorret += retiva;
						ht[tpago] = obj;
					}

				}

				#endregion
			}

			// Rows are header plus one per withholding group plus one per detail line: 3 lines
			// (Rows.Count 4) and 2 groups give 6 rows; earlier payment rows are overwritten.
			grid_pagos.Rows.Count = grid_lotes.Rows.Count + ht.Count;

			int y = 1;

			#region RETENCIONES

			// Hashtable enumeration order is unspecified, so withholding rows may appear in any
			// order.
			foreach (DictionaryEntry x in ht)
			{
				mem_cxc_retssubtotales obj = (mem_cxc_retssubtotales)x.Value;

				grid_pagos[y, "tipopago"] = obj.tipopago;
				grid_pagos[y, "institucion"] = 0;
				grid_pagos[y, "instdesc"] = "";
				grid_pagos[y, "cuenta"] = "";
				grid_pagos[y, "tipodoc"] = obj.tiporet;
				grid_pagos[y, "documento"] = 0;
				grid_pagos[y, "fdeposito"] = (System.Object)(System.DateTime.Now.Date);
				grid_pagos[y, "valor"] = obj.valorret;
				grid_pagos[y, "prc"] = obj.prc;
				grid_pagos[y, "baseret"] = obj.baseret;
				y++;
			}

			#endregion

			#region LOTES

			// Every detail line yields a LOT row, an unfilled one with value 0.
			for (int x = 1; x <= grid_lotes.Rows.Count - 1; x++)
			{
				grid_pagos[y, "tipopago"] = "LOT";
				grid_pagos[y, "institucion"] = 0;
				grid_pagos[y, "instdesc"] = "";
				grid_pagos[y, "cuenta"] = "";
				grid_pagos[y, "tipodoc"] = "";
				grid_pagos[y, "documento"] = 0;
				grid_pagos[y, "fdeposito"] = (System.Object)(System.DateTime.Now.Date);
				grid_pagos[y, "valor"] = Mycls.todec(grid_lotes[x, "recibir"]);
				grid_pagos[y, "prc"] = 0;
				grid_pagos[y, "baseret"] = 0;
				y++;
			}
			#endregion

			GridPagos_Sumatoria();

			m_detalle_editado = false;
		}

		private void GridDetalle_ResetLinea(int row)
		{
			// Any failing assignment is swallowed, leaving the columns after it unset.
			try
			{
				grid_lotes[row, "suc"] = 0;
				grid_lotes[row, "tipo"] = "";
				grid_lotes[row, "numerosam"] = 0;
				grid_lotes[row, "linea"] = 0;
				grid_lotes[row, "institucion"] = "";
				grid_lotes[row, "cliente"] = "";
				grid_lotes[row, "lote"] = 0;
				grid_lotes[row, "voucher"] = 0;
				grid_lotes[row, "prccomision"] = 0;
				grid_lotes[row, "comision"] = 0;
				grid_lotes[row, "parcial"] = 0;
				grid_lotes[row, "retfte"] = 0;
				grid_lotes[row, "retiva"] = 0;
				grid_lotes[row, "recibir"] = 0;
				grid_lotes[row, "valido"] = 0;
			}
			catch
			{

			}
		}

		/// <summary>
		/// Footer totals are rebuilt from zero on each call by summing every detail line.
		/// </summary>
		private void GridDetalle_Sumatoria()
		{
			txt_voucher.Value = 0;
			txt_comision.Value = 0;
			txt_parcial.Value = 0;
			txt_retfte.Value = 0;
			txt_retiva.Value = 0;
			txt_recibir.Value = 0;

			for (int x = 1; x <= grid_lotes.Rows.Count - 1; x++)
			{
				txt_voucher.Value = Mycls.todec(txt_voucher.Value) + Mycls.todec(grid_lotes[x, "voucher"]);
				txt_comision.Value = Mycls.todec(txt_comision.Value) + Mycls.todec(grid_lotes[x, "comision"]);
				txt_parcial.Value = Mycls.todec(txt_parcial.Value) + Mycls.todec(grid_lotes[x, "parcial"]);
				txt_retfte.Value = Mycls.todec(txt_retfte.Value) + Mycls.todec(grid_lotes[x, "retfte"]);
				txt_retiva.Value = Mycls.todec(txt_retiva.Value) + Mycls.todec(grid_lotes[x, "retiva"]);
				txt_recibir.Value = Mycls.todec(txt_recibir.Value) + Mycls.todec(grid_lotes[x, "recibir"]);
			}

			// The balance compares payments with parcial: payments 200 against parcial 97 leaves
			// 103.
			txt_totalsaldo.Value = Mycls.todec(txt_totalpagos.Value) - Mycls.todec(txt_parcial.Value);

		}

		private void grid_pagos_Click(object sender, System.EventArgs e)
		{

		}

		private void grid_pagos_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Payment type and account text is forced to upper case while editing.
			if (grid_pagos.Cols[e.Col].Name == "tipopago" || grid_pagos.Cols[e.Col].Name == "cuenta")
			{
				(grid_pagos.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
			}
		}

		private void grid_pagos_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
				// On data rows, moving onto a non-selectable column is cancelled and redirected
				// forward or backward by the direction of movement; any error is ignored.
				if (e.NewRange.r1 > 0)
				{
					if (!GridPagos_IsColSelectable(e.NewRange.c1))
					{
						e.Cancel = true;

						if (e.OldRange.c1 < e.NewRange.c1)
						{
							GridPagos_SelectNextCol(e.NewRange.c1);
						}
						else
						{
							GridPagos_SelectPrevCol(e.NewRange.c1);
						}
					}
				}
			}
			catch
			{
			}
		}

	}
}
