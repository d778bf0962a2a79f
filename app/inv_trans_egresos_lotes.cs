/*
 * Shows the lots of one article for an outgoing inventory movement, checks each against the stock
 * the server reports, and hands the accepted lines back to the caller. Transacc_Cargar fills the
 * grid from the caller's DataTable and queries inv_lotes_stock_search for each row; editing id or
 * id2, or choosing from the F5 lot list, runs EncontrarSerie, which repeats that lookup and fills
 * dates and stock. The grid starts disabled and is only enabled when Transacc_Cargar finishes. The
 * Edited flag, set by every handler that changes lines, decides at closing time. If set, the lines
 * are validated and either the close is cancelled or m_return_series is filled with an OK result;
 * if not set, the result is Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace sam3_api
{
	public partial class inv_trans_egresos_lotes : System.Windows.Forms.Form
	{
		/// <summary>
		/// Used for the stock queries to the server and for the message boxes.
		/// </summary>
		private sam3_apiclass clscom = new sam3_apiclass();

		/// <summary>
		/// Value passed as bodega to Transacc_Cargar; it is sent as bod= in every stock query and
		/// handed to the lot picker.
		/// </summary>
		private int m_bodega;
		/// <summary>
		/// True once any line is added, removed or edited after loading. Closing only validates and
		/// returns lines when it is set.
		/// </summary>
		private bool Edited;
		/// <summary>
		/// Snapshot of id and id2 taken in StartEdit, so AfterEdit only queries the server when one
		/// of them actually changed.
		/// </summary>
		private string lastid;
        private string lastid2;

		/// <summary>
		/// Rebuilt only when closing succeeds with Edited set; otherwise it keeps whatever it held
		/// before.
		/// </summary>
		public List<SamServer.mod_inv_trnd_series> m_return_series = new List<SamServer.mod_inv_trnd_series>();

		public bool m_Shown;
		/// <summary>
		/// True while the F5 lot picker is open. Opening that modal dialog takes focus from the
		/// grid, and this flag stops grid_detalle_Leave from deleting the row being filled.
		/// </summary>
		private bool m_browsingprod;
		/// <summary>
		/// When 1, id2 is loaded from the input and can be edited; for any other value it is
		/// blanked on load and never selectable.
		/// </summary>
		private int m_linea_seriecol2;

		/// <summary>
		/// Stops the spinner and restores the window position saved per user under this form's
		/// Name.
		/// </summary>
		private void inv_trans_egresos_series_Load(object sender, System.EventArgs e)
		{
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}

		private void inv_trans_egresos_series_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}

		/// <summary>
		/// Validation runs in two passes. The first marks bad lines; the second, only if the first
		/// found nothing, marks duplicate id/id2 pairs. Any error cancels the close.
		/// </summary>
		private void inv_trans_egresos_series_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (Edited)
			{
				try
				{
					loadcircle.Start();

					bool erro = false;

					DataTable dt_check = new DataTable("series");
					dt_check.Columns.Add("id");
					dt_check.Columns.Add("id2");
					dt_check.Columns.Add("row", typeof(Int16));
					// Row 0 is the header, so data rows start at 1; rows with a blank id are
					// ignored.
					for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
					{
						if (!Mycls.isstrnullempty(grid_detalle[i, "id"]))
						{
							// A line is rejected when its quantity is zero or negative, its valido
							// is 0, or its quantity exceeds its stock. For example, quantity 5
							// against stock 3 turns the row red. Only the first bad row shows a
							// message and receives the cursor.
							if (Mycls.todec(grid_detalle[i, "cantidad"]) <= 0 || Mycls.todec(grid_detalle[i, "valido"]) == 0 || Mycls.todec(grid_detalle[i, "id2"]).ToString() == "ERROR!!!" || Mycls.todec(grid_detalle[i, "cantidad"]) > Mycls.todec(grid_detalle[i, "stock"]))
							{
								grid_detalle.Rows[i].StyleNew.ForeColor = Color.Red;
								if (!erro)
								{
									clscom.msgexcl("Existe uno o mas items erróneos, en cero o sobrepasan el stock disponible en la lista de lotes!", "");
									grid_detalle.Row = i;
								}
								erro = true;
							}
							// Every line with an id is recorded, bad ones included, with its grid
							// row so it can be coloured later.
							dt_check.Rows.Add(grid_detalle[i, "id"].ToString().Trim(), grid_detalle[i, "id2"].ToString().Trim(), i);
						}
					}
					if (!erro)
					{
						// Sorting by id then id2 places equal pairs next to each other, so one
						// comparison with the previous row finds each repeat. For example, rows 2
						// and 5 both holding (L1, "") become adjacent, and the second in sorted
						// order turns red.
						dt_check.DefaultView.Sort = "id ASC, id2 ASC";
						// These locals hide the fields of the same name, so the snapshot taken in
						// StartEdit is left untouched.
						string lastid = "";
						string lastid2 = "";
						foreach (DataRowView _rowView in dt_check.DefaultView)
						{
							if (lastid == _rowView["id"].ToString() && lastid2 == _rowView["id2"].ToString())
							{
								grid_detalle.Rows[Mycls.toint(_rowView["row"])].StyleNew.ForeColor = Color.Red;
								if (!erro)
								{
									clscom.msgexcl("Existen series repetidas en la lista!", "");
									grid_detalle.Row = Mycls.toint(_rowView["row"]);
								}
								erro = true;
							}
							lastid = _rowView["id"].ToString();
							lastid2 = _rowView["id2"].ToString();
						}
					}

					if (erro)
					{
						// Cancelling keeps the dialog open with the red rows shown, and
						// m_return_series is not changed.
						e.Cancel = true;
					}
					else
					{

						// Rebuilt from scratch so lines deleted in the grid do not survive from an
						// earlier close.
						m_return_series.Clear();
						for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
						{
							if (grid_detalle[i, "id"].ToString().Trim() != "")
							{
								SamServer.mod_inv_trnd_series anydata = new SamServer.mod_inv_trnd_series();
								anydata.dtrnser_articulo = txt_articulo.Text;
								anydata.dtrnser_id = grid_detalle[i, "id"].ToString().Trim();
								anydata.dtrnser_id2 = grid_detalle[i, "id2"].ToString().Trim();
								if (Mycls.isdatevalid(grid_detalle[i, "felaboracion"]))
								{
									anydata.dtrnser_fechaelab = Mycls.todate(grid_detalle[i, "felaboracion"]);
								}
								if (Mycls.isdatevalid(grid_detalle[i, "fexpiracion"]))
								{
									anydata.dtrnser_fechaexp = Mycls.todate(grid_detalle[i, "fexpiracion"]);
								}
								// dtrnser_stock receives the quantity entered for the movement,
								// while stock receives the available stock reported by the server.
								anydata.dtrnser_stock = Mycls.todec(grid_detalle[i, "cantidad"]);
								anydata.stock = Mycls.todec(grid_detalle[i, "stock"]);
								anydata.valido = Mycls.toint(grid_detalle[i, "valido"]);

								m_return_series.Add(anydata);
							}
						}

						DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
				catch (Exception z) {
					// The error is only shown; e.Cancel is not set, so the form still closes.
					clscom.msgerror_ex(z, "", "");
				}

			}
			else
			{
				// Closing without changes reports Cancel, so the caller can keep its own lines.
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}

			// Runs on every path, including cancelled and failed closes.
			loadcircle.Stop();
		}

		/// <summary>
		/// KeyPreview lets the form see keys before the grid. Escape closes through the Cerrar
		/// button, and so through the validation above, only when no cell editor is open.
		/// </summary>
		private void inv_trans_egresos_series_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
			{
				if (grid_detalle.Editor == null)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					cmd_cerrar.PerformClick();
				}
			}
		}

		/// <summary>
		/// Being async void, callers cannot await it; the grid stays disabled until every row has
		/// been queried.
		/// </summary>
		public async void Transacc_Cargar(int bodega, string art, string desc, int linea_seriecol2, DataTable dt)
		{
			m_bodega = bodega;
			txt_articulo.Text = art;
			txt_articulo_desc.Text = desc;
			m_linea_seriecol2 = linea_seriecol2;
			grid_detalle.Focus();

			foreach (DataRow _row in dt.Rows)
			{
				// The tab-separated text fills the leading cells; the other cells are set by
				// column name below.
				grid_detalle.AddItem("0" + sam3_core.vbTab + _row["id"] + sam3_core.vbTab);
				grid_detalle[grid_detalle.Rows.Count - 1, "id2"] = m_linea_seriecol2 == 1 ? _row["id2"].ToString() : "";
				if (Mycls.isdatevalid(_row["felaboracion"]))
				{
					grid_detalle[grid_detalle.Rows.Count - 1, "felaboracion"] = _row["felaboracion"];
				}
				if (Mycls.isdatevalid(_row["fexpiracion"]))
				{
					grid_detalle[grid_detalle.Rows.Count - 1, "fexpiracion"] = _row["fexpiracion"];
				}
				grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = _row["cantidad"];
				// Defaults in case the query fails. A failed row stays valid with stock 0, so any
				// positive quantity on it fails the stock check at close, for example 5 > 0.
				grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = 0;
				grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;

				string post = "bod=" + m_bodega.ToString() + "&art=" + txt_articulo.Text;
				post += "&id=" + _row["id"].ToString().Trim() + "&id2=" + _row["id2"].ToString().Trim();
				var resp = await clscom.Api_Get("srv_inv", "inv_lotes_stock_search", post, false, e_servidor.local);
				// On failure the row only turns red; its values keep the defaults above.
				if (resp.valido)
				{
					var data = JsonConvert.DeserializeObject<SamServer.mod_inv_stock_series>(resp.content);
					grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = data.stkserie_stock;
					grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
				}
				else
				{
					grid_detalle.Rows[grid_detalle.Rows.Count - 1].StyleNew.ForeColor = Color.Red;
				}
			}

			// Numbers the lines and shows the total before any editing.
			Detalle_SumatoriaLineas();

			// An empty DataTable leaves only the header, so one blank line is added for typing.
			if (grid_detalle.Rows.Count == 1)
			{
				Detalle_AgregarLinea();
			}

			grid_detalle.Enabled = true;
			grid_detalle.Focus();
			// Adding the blank line sets Edited, so it is reset here; loading alone never counts
			// as a change.
			Edited = false;
		}

		private void cmd_cerrar_Click(System.Object sender, System.EventArgs e)
		{
			Close();
		}

		private void grid_detalle_Click(System.Object sender, System.EventArgs e)
		{

		}

		private void grid_detalle_SetupEditor(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (grid_detalle.Cols[e.Col].Name == "id" || grid_detalle.Cols[e.Col].Name == "id2")
			{
				(grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
			}

		}

		/// <summary>
		/// When the target cell is not selectable, the move is cancelled and the cursor jumps to
		/// the nearest selectable column. It searches rightward when moving right or into column 0,
		/// and leftward otherwise. Header moves are left alone.
		/// </summary>
		private void grid_detalle_BeforeSelChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
				if (e.NewRange.r1 > 0)
				{
					if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
					{
						e.Cancel = true;
						if (e.OldRange.c1 < e.NewRange.c1 || e.NewRange.c1 == 0)
						{
							GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
						}
						else
						{
							GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Moving to another row deletes the row just left if its id is blank, then renumbers the
		/// rows after it.
		/// </summary>
		private void grid_detalle_AfterSelChange(System.Object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			try
			{
				if (e.OldRange.r1 != e.NewRange.r1)
				{
					if (e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
					{
						if (grid_detalle[e.OldRange.r1, "id"] != null)
						{
							if (grid_detalle[e.OldRange.r1, "id"].ToString().Trim() == "")
							{
								grid_detalle.RemoveItem(e.OldRange.r1);
								Detalle_ReConteaLineas(e.OldRange.r1);
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Cells refused by GridIsColModifiable cannot enter edit mode.
		/// </summary>
		private void grid_detalle_StartEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				if (GridIsColModifiable(e.Row, e.Col))
				{
					if (e.Col == grid_detalle.Cols["id"].Index || e.Col == grid_detalle.Cols["id2"].Index)
					{
						lastid = grid_detalle[e.Row, "id"].ToString().Trim();
                        lastid2 = grid_detalle[e.Row, "id2"].ToString().Trim();
						label_error.Text = "";
					}
				}
				else
				{
					e.Cancel = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Changing id or id2 re-queries the server and moves to the next cell. Changing the
		/// quantity recomputes the total, marks overstock, and on the last row appends a new blank
		/// line.
		/// </summary>
		private async void grid_detalle_AfterEdit(System.Object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				grid_detalle.Rows[e.Row].StyleNew.ForeColor = Color.Black;
				if (e.Col == grid_detalle.Cols["id"].Index || e.Col == grid_detalle.Cols["id2"].Index)
				{
					Edited = true;
					// Removes line breaks that pasted text may carry, before comparing against the
					// snapshot.
					grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");
					grid_detalle[e.Row, "id2"] = grid_detalle[e.Row, "id2"].ToString().Replace(sam3_core.vbCrLf, "");
					if (grid_detalle[e.Row, "id"].ToString() != this.lastid || grid_detalle[e.Row, "id2"].ToString() != this.lastid2)
					{
						await EncontrarSerie(e.Row, e.Col);
						if (e.Col == grid_detalle.Cols["id"].Index && m_linea_seriecol2 == 1)
						{
							GridSelectNextCol(e.Row, grid_detalle.Cols["id2"].Index);
						}
						else
						{
							// The search starts at felaboracion and goes right, so on a valid line
							// it normally lands on cantidad.
							GridSelectNextCol(e.Row, grid_detalle.Cols["felaboracion"].Index);
						}
					}
				}
				else if (e.Col == grid_detalle.Cols["cantidad"].Index)
				{
					Edited = true;
					Detalle_SumatoriaLineas();

					if (Mycls.todec(grid_detalle[e.Row, "cantidad"]) > Mycls.todec(grid_detalle[e.Row, "stock"]))
					{
						grid_detalle.Rows[e.Row].StyleNew.ForeColor = Color.Red;
					}

					if (e.Row == grid_detalle.Rows.Count - 1)
					{
						Detalle_AgregarLinea();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// F4 inserts a blank line above a valid row, F5 on the id column opens the lot picker, and
		/// F3 deletes a row that has an id. Down on the last valid row appends a line. Right moves
		/// to the next selectable cell, wrapping to the next row or appending one.
		/// </summary>
		private async void grid_detalle_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}

			if (e.KeyCode == System.Windows.Forms.Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
				{
					Detalle_AgregarLinea(grid_detalle.Row);
				}

			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false && grid_detalle.Col == grid_detalle.Cols["id"].Index)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				m_browsingprod = true;
				var loteslist = new inv_lista_lotesstock();
				loteslist.m_param_bodega = m_bodega;
				loteslist.m_param_producto = txt_articulo.Text;
				if (loteslist.ShowDialog() == DialogResult.OK)
				{
					Edited = true;
					grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index] = loteslist.m_return_id;
					grid_detalle[grid_detalle.Row, grid_detalle.Cols["id2"].Index] = loteslist.m_return_id2;
					// Runs the same lookup as typing, so stock and dates come from the server
					// rather than from the picker.
					await EncontrarSerie(grid_detalle.Row, grid_detalle.Col);
					GridSelectNextCol(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
				}
				loteslist.Dispose();
				m_browsingprod = false;

			}
			else if (e.KeyCode == System.Windows.Forms.Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["id"].Index].ToString().Trim() != "")
				{
					grid_detalle.RemoveItem(grid_detalle.Row);
					// Deleting the only line would leave just the header, so a blank line replaces
					// it.
					if (grid_detalle.Rows.Count == 1)
					{
						Detalle_AgregarLinea();
						grid_detalle.Select(1, grid_detalle.Cols["id"].Index);
					}
					Detalle_SumatoriaLineas();
					Edited = true;
				}
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
			{
				if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
				{
					e.Handled = true;
					e.SuppressKeyPress = true;
					Detalle_AgregarLinea();
					grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// GridSelectNextCol returns false when no selectable column lies to the right;
				// only then does the cursor move down a row.
				if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
				{
					if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
					{
						Detalle_AgregarLinea();
						grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["id"].Index);
					}
					else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
					{
						grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["id"].Index);
					}
				}
			}
		}

		/// <summary>
		/// When focus leaves, an invalid current row is deleted unless it is row 1 or the lot
		/// picker is open.
		/// </summary>
		private void grid_detalle_Leave(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (grid_detalle.Row > 1 && m_browsingprod == false && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
				{
					grid_detalle.RemoveItem(grid_detalle.Row);
					Edited = true;
					Detalle_ReConteaLineas(grid_detalle.Row);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Searches from col itself rightward for the first selectable column. It returns false
		/// when col is already the last column or nothing qualifies. Because 0 stands for "not
		/// found", column 0 is never chosen.
		/// </summary>
		private bool GridSelectNextCol(int row, int col)
		{
			int _next_col = 0;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int _access_col = col; _access_col <= grid_detalle.Cols.Count - 1; _access_col++)
				{
					if (GridIsColSelectable(row, _access_col))
					{
						_next_col = _access_col;
						break;
					}
				}
			}
			if (_next_col > 0)
			{
				grid_detalle.Select(row, _next_col);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Searches from col itself leftward. Starting at the last column finds nothing, and rows
		/// outside the data range are not selected.
		/// </summary>
		private void GridSelectPrevCol(int row, int col)
		{
			int _next_col = -1;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int _access_col = col; _access_col >= 0; _access_col += -1)
				{
					if (GridIsColSelectable(row, _access_col))
					{
						_next_col = _access_col;
						break;
					}
				}
			}
			if (_next_col >= 0 && row > 0 && row <= grid_detalle.Rows.Count - 1)
			{
				grid_detalle.Select(row, _next_col);
			}
		}

		/// <summary>
		/// Hidden columns are never selectable. id always is; id2 only when the row has an id and
		/// m_linea_seriecol2 is 1; cantidad only on a data row whose valido is 1. Every other
		/// column is skipped.
		/// </summary>
		private bool GridIsColSelectable(int row, int col)
		{
			if (grid_detalle.Cols[col].Visible)
			{
				if (grid_detalle.Cols[col].Name == "id")
				{
					return true;
				}
				else if (grid_detalle[row, "id"] != null && grid_detalle.Cols[col].Name == "id2" && grid_detalle[row, "id"].ToString().Trim() != "" && m_linea_seriecol2 == 1)
				{
					return true;
				}
				else if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1 && grid_detalle.Cols[col].Name == "cantidad")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Same rules as GridIsColSelectable, without the row-range check; these are the cells
		/// StartEdit allows to be edited.
		/// </summary>
		private bool GridIsColModifiable(int row, int col)
		{
			if (grid_detalle.Cols[col].Visible)
			{
				if (grid_detalle.Cols[col].Name == "id")
				{
					return true;
				}
				else if (grid_detalle.Cols[col].Name == "id2" && grid_detalle[row, "id"].ToString().Trim() != "" && m_linea_seriecol2 == 1)
				{
					return true;
				}
				else if (Mycls.todec(grid_detalle[row, "valido"]) == 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1 && grid_detalle.Cols[col].Name == "cantidad")
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// With a blank id the whole line is reset. Otherwise a successful query replaces id2 with
		/// the server's value, fills dates and stock, and restarts the quantity at 0. A failed
		/// query shows the server's text in label_error and resets the line but keeps the typed id,
		/// leaving valido at 0. The total is recomputed in every case except an exception.
		/// </summary>
		private async System.Threading.Tasks.Task EncontrarSerie(int row, int col)
		{

			try
			{

				if (grid_detalle[row, "id"].ToString() != "")
				{

					string post = "bod=" + m_bodega.ToString() + "&art=" + txt_articulo.Text;
					post += "&id=" + grid_detalle[row, "id"].ToString().Trim();
					post += "&id2=" + grid_detalle[row, "id2"].ToString().Trim();
					var resp = await clscom.Api_Get("srv_inv", "inv_lotes_stock_search", post, false, e_servidor.local);
					if (resp.valido)
					{
						var data = JsonConvert.DeserializeObject<SamServer.mod_inv_stock_series>(resp.content);

						grid_detalle[row, "id2"] = data.stkserie_id2;
						if (Mycls.isdatevalid(data.stkserie_f_elabor))
						{
							grid_detalle[row, "felaboracion"] = data.stkserie_f_elabor;
						}
						if (Mycls.isdatevalid(data.stkserie_f_vence))
						{
							grid_detalle[row, "fexpiracion"] = data.stkserie_f_vence;
						}
						grid_detalle[row, "stock"] = data.stkserie_stock;
						grid_detalle[row, "cantidad"] = 0;
						grid_detalle[row, "valido"] = 1;
						label_error.Text = "";
						grid_detalle.Rows[row].StyleNew.ForeColor = Color.Black;

					}
					else
					{
						label_error.Text = resp.content;
						Detalle_ResetLinea(row, true);
					}

				}
				else
				{
					Detalle_ResetLinea(row);
				}

				Detalle_SumatoriaLineas();
			}
			catch (Exception z)
			{
				clscom.msgerror_ex(z, "", "");
			}
		}

		/// <summary>
		/// Renumbers every line to its grid row and sums the quantities; for example 2 and 3.5 give
		/// a total of 5.5.
		/// </summary>
		private void Detalle_SumatoriaLineas()
		{
			try
			{
				txt_cantidad.Value = 0;
				for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
				{
					grid_detalle[i, "linea"] = i;
					txt_cantidad.Value = Mycls.todec(txt_cantidad.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
				}
			}
			catch
			{
			}

		}

		/// <summary>
		/// Keeps each line's number equal to its grid row from row downward, after an insert or a
		/// delete.
		/// </summary>
		private void Detalle_ReConteaLineas(int row)
		{
			for (int i = row; i <= grid_detalle.Rows.Count - 1; i++)
			{
				grid_detalle[i, "linea"] = i;
			}
		}

		/// <summary>
		/// With row 0 a blank line is appended at the end. Otherwise one is inserted at row,
		/// pushing the following lines down, and its id cell is selected.
		/// </summary>
		private void Detalle_AgregarLinea(int row = 0)
		{
			try
			{
				if (row == 0)
				{
					grid_detalle.AddItem("0" + sam3_core.vbTab);
					Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
				}
				else
				{
					grid_detalle.AddItem("", row);
					Detalle_ResetLinea(row);
					Detalle_ReConteaLineas(row);
					grid_detalle.Select(row, grid_detalle.Cols["id"].Index);
				}
				Edited = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Clears the line to an invalid, empty state with quantity and stock at 0; evitarid keeps
		/// the id the user typed.
		/// </summary>
		private void Detalle_ResetLinea(int row, bool evitarid = false)
		{
			try
			{
				grid_detalle[row, "linea"] = row;
				if (evitarid == false)
				{
					grid_detalle[row, "id"] = "";
				}
				grid_detalle[row, "id2"] = "";
				grid_detalle[row, "felaboracion"] = "";
				grid_detalle[row, "fexpiracion"] = "";
				grid_detalle[row, "cantidad"] = 0;
				grid_detalle[row, "valido"] = 0;
				grid_detalle[row, "stock"] = 0;
			}
			catch
			{
			}
		}

	}
}
