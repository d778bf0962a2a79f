/*
 * A dialog where the user enters ID ranges for one product line until they add up to the invoiced
 * quantity. Each grid_detalle row holds a quantity, a starting id and a derived end id (id2).
 * After each change, GridDetalle_SumatoriaLinea recomputes the total into m_cantidad_ing and
 * txt_cantidad and expands every range into grid_lista, one row per distinct id. Grid events allow
 * selecting and editing cantidad, and id only when the row's quantity is positive. If the user
 * edited anything, closing first runs validation and, when the checks pass, ends with DialogResult
 * OK; otherwise the result is Cancel.
 */
namespace sam3_api
{
	public class fact_trans_facturas_data_ids : System.Windows.Forms.Form
	{

		/// <summary>
		/// Existing rows arrive as tab-separated quantity, id and id2 cells. When there are none,
		/// one line is added carrying the full invoiced quantity.
		/// </summary>
		public fact_trans_facturas_data_ids(string codigo, string desc, long cantidad, System.Collections.Generic.List<SamServer.mod_fact_tmp_trans_ids> ids)
		{
			InitializeComponent();
			txt_producto.Text = codigo;
			txt_producto_desc.Text = desc;
			m_cantidad_fact = cantidad;

			try
			{
				// 'Carga los datos de IDs existentes
				if (ids != null)
				{
					foreach (SamServer.mod_fact_tmp_trans_ids x in ids)
						grid_detalle.AddItem(x.cantidad.ToString() + sam3_core.vbTab + x.id + sam3_core.vbTab + x.id2);
					GridDetalle_SumatoriaLinea();
				}
				
				// 'Coloca la seleccion inicial
				if (grid_detalle.Rows.Count > 1)
					grid_detalle.Select(1, grid_detalle.Cols["cantidad"].Index);
				else
				{
					// GridDetalle_ResetLinea leaves row 1 at 0, so the next line writes the whole
					// invoiced quantity into it.
					GridDetalle_AgregarLinea();
					grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = m_cantidad_fact;
				}
				// GridDetalle_AgregarLinea sets m_edited, so it is cleared here; closing an
				// untouched dialog then yields Cancel.
				m_edited = false;
			}
			catch (System.Exception ex)
			{
				clscom.msgerror_ex(ex, "", "");
			}
		}

		#region " Eventos del Formulario"

		private void fact_trans_facturas_ids_Load(object sender, System.EventArgs e)
		{
			// Restores the position that FormClosed saves under this form's name, with the current
			// position as default.
			this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}

		private void fact_trans_facturas_ids_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}

		private void fact_trans_facturas_ids_Shown(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Validation runs only when something was edited; each failed check shows a message and
		/// cancels the close.
		/// </summary>
		private void fact_trans_facturas_ids_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (m_edited)
			{
				try
				{
					// 'Valida lineas corruptas
					for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
					{
						// A row with quantity but no positive id fails, e.g. quantity 5 with an
						// empty id.
						if (Mycls.tolng(grid_detalle[x, "cantidad"]) > 0 && Mycls.tolng(grid_detalle[x, "id"]) <= 0)
						{
							clscom.msgerror("Existe uno o mas items erróneos o en cero en la lista de IDs.", "");
							e.Cancel = true;
							return;
						}
					}
					
					// 'Valida que la lista de detalles coincida con la lista individual
					if (Mycls.tolng(txt_cantidad.Value) != Mycls.tolng(grid_lista.Rows.Count - 1))
					{
						// txt_cantidad is the sum of quantities, while grid_lista holds one row
						// per distinct id, so overlapping ranges fail: 3 from 100 and 2 from 101
						// sum to 5 but list only 100 to 103, four rows.
						clscom.msgerror("La suma de cantidades no coincide con la lista individual de IDs, comunmente esto sucede con IDs repetidos.", "");
						e.Cancel = true;
						return;
					}

					// Any exception in the checks is swallowed and the close goes ahead with the
					// DialogResult already set.
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
				catch
				{
				}
			}
			else
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
		}

		private void fact_trans_facturas_ids_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+F3 discards every range, leaves one blank line and sets the total to zero.
			// grid_lista is then rebuilt from the emptied grid.
			if (e.KeyCode == System.Windows.Forms.Keys.F3 & e.Control == true & e.Shift == false & e.Alt == false)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				grid_detalle.Focus();
				grid_detalle.Rows.Count = 1;
				GridDetalle_AgregarLinea();
				grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["cantidad"].Index);
				txt_cantidad.Value = 0;
				GridDetalle_SumatoriaLinea();
				m_edited = true;
			}
		}

		#endregion

		#region " Grid de Detalle "

		/// <summary>
		/// Rebuilds grid_lista from scratch on every call, with its header kept, and recomputes the
		/// total. A non-numeric quantity is overwritten with 0. A row with id 100 and quantity 3
		/// adds 100, 101 and 102, each numbered by listacont.
		/// </summary>
		private void GridDetalle_SumatoriaLinea()
		{
			this.m_cantidad_ing = 0;
			long listacont = 0;

			// 'Limpia la lista para los IDs
			grid_lista.Rows.Count = 1;
			grid_lista.Visible = false;

			// 'Carga y suma las lineas de ids
			for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
			{
				// 'Suma cantidades
				if (Mycls.isnumeric(grid_detalle[x, "cantidad"]))
					this.m_cantidad_ing += Mycls.tolng(grid_detalle[x, "cantidad"]);
				else
					grid_detalle[x, "cantidad"] = 0;

				// 'Carga IDs en lista
				long idstart = Mycls.tolng(grid_detalle[x, "id"]);
				if (idstart > 0)
				{
					for (long curid = 0L; curid <= Mycls.tolng(grid_detalle[x, "cantidad"]) - 1; curid++)
					{
						// FindRow searches column 1 from row 1 and returns a row index, so a
						// result of 0 or less means the id is not listed yet and is added.
						if (grid_lista.FindRow((idstart + curid).ToString(), 1, 1, false) <= 0)
						{
							listacont++;
							grid_lista.AddItem(listacont.ToString() + sam3_core.vbTab + (idstart + curid).ToString());
						}
					}
				}
			}
			// The last list row is selected so the newest ids are in view.
			txt_cantidad.Value = (long?)this.m_cantidad_ing;
			grid_lista.Visible = true;
			grid_lista.Row = grid_lista.Rows.Count - 1;
		}

		/// <summary>
		/// Scans right from col for the first selectable column. A result of 0 counts as not found,
		/// and starting at the last column finds nothing, returning false.
		/// </summary>
		private bool GridDetalle_SelectNextCol(int col)
		{
			// 'Busca la ultima columna visible
			int newcol = 0;
			if (col < grid_detalle.Cols.Count - 1)
			{
				for (int x = col; x <= grid_detalle.Cols.Count - 1; x++)
				{
					//  'Evalua si la columna actual es visible
					if (GridDetalle_IsColSelectable(x))
					{
						newcol = x;
						break;
					}
				}
			}

			if (newcol > 0)
			{
				grid_detalle.Select(grid_detalle.Row, newcol);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Scans left from col for a selectable column. When no data row is current, only Col is
		/// set.
		/// </summary>
		private void GridDetalle_SelectPrevCol(int col)
		{
			try
			{
				// 'Busca la ultima columna visible
				int newcol = -1;
				if (col < grid_detalle.Cols.Count - 1)
				{
					for (int x = col; x >= 0; x += -1)
					{
						// 'Evalua si la columna actual es visible
						if (GridDetalle_IsColSelectable(x))
						{
							newcol = x;
							break;
						}
					}
				}

				// 'Selecciona nueva columna
				if (newcol >= 0)
				{
					if (grid_detalle.Row > 0)
						grid_detalle.Select(grid_detalle.Row, newcol);
					else
						grid_detalle.Col = newcol;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// cantidad is always selectable when visible; id only when the current data row has a
		/// positive quantity. Any other column, id2 included, is never selectable.
		/// </summary>
		private bool GridDetalle_IsColSelectable(int col)
		{
			if (grid_detalle.Cols[col].Visible == true)
			{
				if (grid_detalle.Cols[col].Name == "cantidad")
					return true;
				else if (grid_detalle.Row > 0 && grid_detalle.Row <= grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) > 0)
				{
					if (grid_detalle.Cols[col].Name == "id")
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Same rule as GridDetalle_IsColSelectable, without the row range check; StartEdit uses it
		/// to block editing.
		/// </summary>
		private bool GridDetalle_IsColModifiable(int col)
		{
			if (grid_detalle.Cols[col].Visible == true)
			{
				if (grid_detalle.Cols[col].Name == "cantidad")
					return true;
				else if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) > 0)
				{
					if (grid_detalle.Cols[col].Name == "id")
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Appends a row and lets GridDetalle_ResetLinea replace its quantity with the remaining
		/// amount, then moves the cursor to it.
		/// </summary>
		private void GridDetalle_AgregarLinea()
		{
			try
			{
				grid_detalle.AddItem("0" + sam3_core.vbTab + sam3_core.vbTab);
				GridDetalle_ResetLinea(grid_detalle.Rows.Count - 1);
				grid_detalle.Row = grid_detalle.Rows.Count - 1;
				grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["cantidad"].Index);
				m_edited = true;
			}
			catch
			{
			}
		}

		private void GridDetalle_ResetLinea(int row)
		{
			try
			{
				// The remainder uses the last computed m_cantidad_ing: invoiced 10 and entered 7
				// gives 3, entered 12 gives 0. Row 1 always gets 0.
				long val = row > 1 ? (m_cantidad_fact - m_cantidad_ing > 0 ? m_cantidad_fact - m_cantidad_ing : 0) : 0;
				grid_detalle[row, "cantidad"] = val;
				grid_detalle[row, "id"] = "";
				grid_detalle[row, "id2"] = "";
			}
			catch
			{
			}
		}

		#endregion

		#region " Eventos del Grid "

		private void cmd_cerrar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion

		#region " Eventos del Grid de Detalle "

		private void grid_detalle_Click(object sender, System.EventArgs e)
		{
		}

		private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// Upper-cases typed ids in both id columns.
			if (grid_detalle.Cols[e.Col].Name == "id" || grid_detalle.Cols[e.Col].Name == "id2")
				(grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		}

		/// <summary>
		/// A move into a cell that cannot be selected is cancelled and redirected to the next
		/// selectable column in the direction of travel.
		/// </summary>
		private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// 'Evalua si no es la linea cabecera
			if (e.NewRange.r1 > 0)
			{
				 // 'Evalua si es seleccionable
				if (GridDetalle_IsColSelectable(e.NewRange.c1) == false)
				{
					e.Cancel = true;
					if (e.OldRange.c1 < e.NewRange.c1)
						GridDetalle_SelectNextCol(e.NewRange.c1);
					else
						GridDetalle_SelectPrevCol(e.NewRange.c1);
				}
			}
		}

		/// <summary>
		/// Leaving a row whose id is blank deletes the row and recomputes the totals and the list.
		/// </summary>
		private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
		{
			// 'Evalua cambio de fila anterior
			if (e.OldRange.r1 != e.NewRange.r1)
			{
				// 'Valida que no sea la cabecera
				if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
				{
					// 'Valida que el ID este con contenido
					if (grid_detalle[e.OldRange.r1, "id"] != null)
					{
						if (grid_detalle[e.OldRange.r1, "id"].ToString().Trim() == "")
						{
							grid_detalle.RemoveItem(e.OldRange.r1);
							GridDetalle_SumatoriaLinea();
						}
					}
				}
			}
		}

		/// <summary>
		/// Stores the values from before the edit so AfterEdit can tell a real change from an
		/// unchanged commit.
		/// </summary>
		private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// 'Valida que la caja este habilitada
			if (GridDetalle_IsColModifiable(e.Col))
			{
				// 'Guarda ultimo valor
				if (e.Col == grid_detalle.Cols["cantidad"].Index)
					this.lastcant = Mycls.tolng(grid_detalle[e.Row, "cantidad"]);
				if (e.Col == grid_detalle.Cols["id"].Index)
				{
					this.lastid = grid_detalle[e.Row, "id"].ToString();
				}
			}
			else
			{
				e.Cancel = true;
			}
		}

		private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			// '[C1FlexGrid]
			// 'Cambio en cantidad
			if (e.Col == grid_detalle.Cols["cantidad"].Index)
			{
				// id2 is id + quantity - 1, e.g. id 100 with quantity 5 gives 104. A non-positive
				// id clears both id cells.
				if (lastcant != Mycls.tolng(grid_detalle[e.Row, "cantidad"]))
				{
					m_edited = true;
					if (Mycls.tolng(grid_detalle[e.Row, "id"]) > 0)
						grid_detalle[e.Row, "id2"] = (Mycls.tolng(grid_detalle[e.Row, "id"]) + (Mycls.tolng(grid_detalle[e.Row, "cantidad"]) - 1)).ToString();
					else
					{
						grid_detalle[e.Row, "id"] = "";
						grid_detalle[e.Row, "id2"] = "";
					}
					GridDetalle_SumatoriaLinea();
					
					lastcant = Mycls.toint(grid_detalle[e.Row, "cantidad"]);
				}
			}

			// 'Cambio en id
			if (e.Col == grid_detalle.Cols["id"].Index)
			{
				if (lastid != grid_detalle[e.Row, "id"].ToString())
				{
					m_edited = true;
					// The id is normalised by upper-casing it and removing line breaks before the
					// end id is derived.
					grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().ToUpper();
					grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");
					grid_detalle[e.Row, "id2"] = (Mycls.tolng(grid_detalle[e.Row, "id"]) + (Mycls.tolng(grid_detalle[e.Row, "cantidad"]) - 1)).ToString();
					if (Mycls.tolng(grid_detalle[e.Row, "id"]) > 0)
						grid_detalle[e.Row, "id2"] = (Mycls.tolng(grid_detalle[e.Row, "id"]) + (Mycls.tolng(grid_detalle[e.Row, "cantidad"]) - 1)).ToString();
					else
					{
						grid_detalle[e.Row, "id"] = "";
						grid_detalle[e.Row, "id2"] = "";
					}
					GridDetalle_SumatoriaLinea();
					// Updated so a repeated AfterEdit with the same value is ignored.
					this.lastid = grid_detalle[e.Row, "id"].ToString();
				}
			}
		}

		private void grid_detalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// 'Valida el escape [Esc_Grid]
			if (e.KeyCode == System.Windows.Forms.Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
			}

			// 'Para eliminar la linea actual
			else if (e.KeyCode == System.Windows.Forms.Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				// F3 deletes the current row only when its quantity is positive. If no data row is
				// left, a fresh line is added so the grid always has one.
				if (grid_detalle.Row > 0)
				{
					if (Mycls.tolng(grid_detalle[grid_detalle.Row, "cantidad"]) > 0)
					{
						grid_detalle.RemoveItem(grid_detalle.Row);
						m_edited = true;
						GridDetalle_SumatoriaLinea();
						if (grid_detalle.Rows.Count == 1)
						{
							GridDetalle_AgregarLinea();
							grid_detalle.Select(1, grid_detalle.Cols["cantidad"].Index);
						}
					}
				}
			}

			// 'Para pasar a la siguiente linea
			else if (e.KeyCode == System.Windows.Forms.Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
			{
				// Down on the last row with a quantity appends a new line instead of moving.
				if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
				{
					if (grid_detalle[grid_detalle.Row, "cantidad"].ToString().Trim() != "")
					{
						GridDetalle_AgregarLinea();
						e.Handled = true;
						e.SuppressKeyPress = true;
					}
				}
			}
		}

		/// <summary>
		/// Leaving the grid drops the current row when it is past row 1 and its quantity is empty
		/// or "0"; row 1 is kept.
		/// </summary>
		private void grid_detalle_Leave(object sender, System.EventArgs e)
		{
			// 'Evalua si es una linea nueva
			if (grid_detalle.Row > 1)
			{
				if (grid_detalle[grid_detalle.Row, "cantidad"].ToString() == "" || grid_detalle[grid_detalle.Row, "cantidad"].ToString() == "0")
				{
					grid_detalle.RemoveItem(grid_detalle.Row);
					m_edited = true;
				}
			}
		}

		#endregion


		#region " Variables "

		private sam3_apiclass clscom = new sam3_apiclass();
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
		/// <summary>
		/// Set by every change to the rows; decides whether FormClosing validates and which
		/// DialogResult it sets.
		/// </summary>
		private bool m_edited;
		internal tormerix.sam_button cmd_cerrar;
		/// <summary>
		/// lastid and lastcant hold the cell values captured in StartEdit.
		/// </summary>
		private string lastid = "";
		private long lastcant;
		internal C1.Win.C1Input.C1NumericEdit txt_cantidad;
		internal C1.Win.C1Input.C1Label C1Label7;
		internal System.Windows.Forms.Panel Panel1;
		internal C1.Win.C1Input.C1TextBox txt_producto;
		internal C1.Win.C1Input.C1TextBox txt_producto_desc;
		public bool m_Shown;
		/// <summary>
		/// Invoiced quantity passed in by the caller; GridDetalle_ResetLinea measures the remainder
		/// against it.
		/// </summary>
		private long m_cantidad_fact;
		/// <summary>
		/// Sum of all row quantities as of the last GridDetalle_SumatoriaLinea call.
		/// </summary>
		private long m_cantidad_ing;
		/// <summary>
		/// Read-only list derived from grid_detalle; column 1 holds the expanded ids.
		/// </summary>
		internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;

		#endregion


		#region " Windows Form Designer generated code "

		/// <summary>
		/// Disposes the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Column layouts for both grids come from resources. KeyPreview lets the form's KeyDown
		/// see Ctrl+F3 before the grid. cmd_cerrar is the CancelButton, so Esc triggers its Click,
		/// which calls Close.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_facturas_data_ids));
			this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.cmd_cerrar = new tormerix.sam_button();
			this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
			this.C1Label7 = new C1.Win.C1Input.C1Label();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.txt_producto = new C1.Win.C1Input.C1TextBox();
			this.txt_producto_desc = new C1.Win.C1Input.C1TextBox();
			this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)this.grid_detalle).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cantidad).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label7).BeginInit();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txt_producto).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txt_producto_desc).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
			this.SuspendLayout();
			// 
			// grid_detalle
			// 
			this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_detalle.AutoClipboard = true;
			this.grid_detalle.AutoGenerateColumns = false;
			this.grid_detalle.BackColor = System.Drawing.Color.FromArgb(252, 252, 224);
			this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
			this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F);
			this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_detalle.Location = new System.Drawing.Point(4, 33);
			this.grid_detalle.Name = "grid_detalle";
			this.grid_detalle.Rows.Count = 1;
			this.grid_detalle.Rows.DefaultSize = 19;
			this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.grid_detalle.Size = new System.Drawing.Size(391, 144);
			this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
			this.grid_detalle.TabIndex = 0;
			this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
			this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
			this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
			this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
			this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
			this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
			this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
			this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
			// 
			// cmd_cerrar
			// 
			this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
			this.cmd_cerrar.Text = "Cerrar";
			this.cmd_cerrar.ShortCut = "Esc";
			this.cmd_cerrar.Location = new System.Drawing.Point(4, 450);
			this.cmd_cerrar.Name = "cmd_cerrar";
			this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
			this.cmd_cerrar.TabIndex = 196;
			this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
			// 
			// txt_cantidad
			// 
			this.txt_cantidad.AcceptsEscape = false;
			this.txt_cantidad.AutoSize = false;
			this.txt_cantidad.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
			this.txt_cantidad.CustomFormat = "0.00";
			this.txt_cantidad.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_cantidad.DisplayFormat.CustomFormat = "##,###,##0";
			this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cantidad.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_cantidad.EditFormat.CustomFormat = "##,###,##0";
			this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cantidad.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
			this.txt_cantidad.Enabled = false;
			this.txt_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
			this.txt_cantidad.ImagePadding = new System.Windows.Forms.Padding(0);
			this.txt_cantidad.Location = new System.Drawing.Point(62, 183);
			this.txt_cantidad.Name = "txt_cantidad";
			this.txt_cantidad.NullText = "0";
			this.txt_cantidad.ReadOnly = true;
			this.txt_cantidad.Size = new System.Drawing.Size(69, 21);
			this.txt_cantidad.TabIndex = 195;
			this.txt_cantidad.TabStop = false;
			this.txt_cantidad.Tag = null;
			this.txt_cantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_cantidad.Value = new decimal(new int[4] {
				0,
				0,
				0,
				0
			});
			this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
			// 
			// C1Label7
			// 
			this.C1Label7.BackColor = System.Drawing.SystemColors.Control;
			this.C1Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.C1Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.C1Label7.Location = new System.Drawing.Point(4, 183);
			this.C1Label7.Margin = new System.Windows.Forms.Padding(1);
			this.C1Label7.Name = "C1Label7";
			this.C1Label7.Size = new System.Drawing.Size(64, 19);
			this.C1Label7.TabIndex = 197;
			this.C1Label7.Tag = null;
			this.C1Label7.Text = "Cantidad";
			this.C1Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.C1Label7.TextDetached = true;
			// 
			// Panel1
			// 
			this.Panel1.Controls.Add(this.txt_producto);
			this.Panel1.Controls.Add(this.txt_producto_desc);
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel1.Location = new System.Drawing.Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(398, 31);
			this.Panel1.TabIndex = 198;
			// 
			// txt_producto
			// 
			this.txt_producto.AcceptsEscape = false;
			this.txt_producto.AutoSize = false;
			this.txt_producto.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_producto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_producto.DateTimeInput = false;
			this.txt_producto.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_producto.Enabled = false;
			this.txt_producto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txt_producto.Location = new System.Drawing.Point(5, 5);
			this.txt_producto.Margin = new System.Windows.Forms.Padding(1);
			this.txt_producto.MaxLength = 80;
			this.txt_producto.Name = "txt_producto";
			this.txt_producto.NumericInput = false;
			this.txt_producto.ReadOnly = true;
			this.txt_producto.Size = new System.Drawing.Size(125, 20);
			this.txt_producto.TabIndex = 3;
			this.txt_producto.TabStop = false;
			this.txt_producto.Tag = null;
			this.txt_producto.TextDetached = true;
			this.txt_producto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_producto.WordWrap = false;
			// 
			// txt_producto_desc
			// 
			this.txt_producto_desc.AcceptsEscape = false;
			this.txt_producto_desc.AutoSize = false;
			this.txt_producto_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txt_producto_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txt_producto_desc.DateTimeInput = false;
			this.txt_producto_desc.DisabledForeColor = System.Drawing.Color.Black;
			this.txt_producto_desc.Enabled = false;
			this.txt_producto_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			this.txt_producto_desc.Location = new System.Drawing.Point(132, 5);
			this.txt_producto_desc.Margin = new System.Windows.Forms.Padding(1);
			this.txt_producto_desc.MaxLength = 80;
			this.txt_producto_desc.Name = "txt_producto_desc";
			this.txt_producto_desc.NumericInput = false;
			this.txt_producto_desc.ReadOnly = true;
			this.txt_producto_desc.Size = new System.Drawing.Size(263, 20);
			this.txt_producto_desc.TabIndex = 2;
			this.txt_producto_desc.TabStop = false;
			this.txt_producto_desc.Tag = null;
			this.txt_producto_desc.TextDetached = true;
			this.txt_producto_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
			this.txt_producto_desc.WordWrap = false;
			// 
			// grid_lista
			// 
			this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.grid_lista.AllowEditing = false;
			this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.grid_lista.AutoClipboard = true;
			this.grid_lista.AutoGenerateColumns = false;
			this.grid_lista.BackColor = System.Drawing.Color.White;
			this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
			this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F);
			this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
			this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
			this.grid_lista.Location = new System.Drawing.Point(153, 183);
			this.grid_lista.Name = "grid_lista";
			this.grid_lista.Rows.Count = 1;
			this.grid_lista.Rows.DefaultSize = 19;
			this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
			this.grid_lista.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
			this.grid_lista.Size = new System.Drawing.Size(240, 299);
			this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
			this.grid_lista.TabIndex = 1;
			// 
			// fact_trans_facturas_data_ids
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cmd_cerrar;
			this.ClientSize = new System.Drawing.Size(398, 485);
			this.Controls.Add(this.grid_lista);
			this.Controls.Add(this.grid_detalle);
			this.Controls.Add(this.cmd_cerrar);
			this.Controls.Add(this.txt_cantidad);
			this.Controls.Add(this.C1Label7);
			this.Controls.Add(this.Panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fact_trans_facturas_data_ids";
			this.ShowInTaskbar = false;
			this.Text = "Detalle de IDs";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fact_trans_facturas_ids_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_ids_FormClosed);
			this.Load += new System.EventHandler(this.fact_trans_facturas_ids_Load);
			this.Shown += new System.EventHandler(this.fact_trans_facturas_ids_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_trans_facturas_ids_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.grid_detalle).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_cantidad).EndInit();
			((System.ComponentModel.ISupportInitialize)this.C1Label7).EndInit();
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txt_producto).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txt_producto_desc).EndInit();
			((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
