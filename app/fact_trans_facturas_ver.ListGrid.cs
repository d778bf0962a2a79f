/*
 * Configures and drives the invoice-line grid of a read-only invoice form, plus the form's buttons
 * that open detail dialogs. grid_lista_Init sets fonts, borders and colours from sam3_styles,
 * attaches a copy context menu and builds the columns, some of which depend on the fields
 * m_config_ubicaciones and m_config_decprecio. Keyboard and menu copy actions all call
 * sam3_styles.GridCellRowCopyData with the shared m_copiedcell, and grid_lista_QueryCellStyle
 * reads that same field to outline the copied range and to draw borders around selected rows. The
 * F5 handler opens a series or ID dialog for the selected line, and the other handlers open
 * payment, acta and shipping-data dialogs from form values.
 */
#region DECLARACIONES

using System;
using System.Windows.Forms;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using sam3_resources;
using Newtonsoft.Json;
using System.Linq;
using System.Net.Http;
using C1.Win.C1FlexGrid;
using System.Data;
using C1.Win.C1Input;
using System.Drawing;
using System.Management;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Enums;
using Newtonsoft.Json.Linq;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.DataGrid;

#endregion

namespace sam3_api;

public partial class fact_trans_facturas_ver : Form
{
	#region GRILLA LISTA

	/// <summary>
	///     Cargar columnas
	/// </summary>
	private void grid_lista_Init()
	{
		// Any failure while styling or building columns goes to clscom.msgerror_ex instead of
		// propagating, so columns added before the failure stay in the grid.
		try
		{
			grid_lista.Style.HeaderStyle.Font = new(sam3_styles.GridRowFontNormal);

			grid_lista.Style.CellStyle.Font = new(sam3_styles.GridRowFontNormal);

			grid_lista.RowHeight = sam3_styles.GridRowHeight;

			grid_lista.HeaderRowHeight = sam3_styles.GridHeaderHeight;

			grid_lista.Style.CellStyle.Borders.All = new(GridBorderStyle.Solid,
				sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);

			grid_lista.Style.CellStyle.Borders.Bottom = new(GridBorderStyle.ThinDotted,
				sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);

			grid_lista.Style.CellStyle.Borders.Right = new(GridBorderStyle.ThinDotted,
				sam3_styles.GridCellBorderColor, GridBorderWeight.Thin);

			// Cells get the selected back colour, while the current cell and selection are
			// transparent so that colour shows through; selected rows are marked by borders in
			// QueryCellStyle instead.
			grid_lista.Style.CellStyle.BackColor = sam3_styles.GridRowSelectedBackColor;

			grid_lista.Style.CellStyle.TextColor = sam3_styles.GridRowNormalTextColor;

			grid_lista.Style.CurrentCellStyle.BackColor = Color.Transparent;

			grid_lista.Style.CurrentCellStyle.BorderColor = sam3_styles.GridCurrentCellBorderColor;

			grid_lista.Style.CurrentCellStyle.BorderThickness = sam3_styles.GridCurrentCellBorderWeight;

			grid_lista.Style.CurrentCellStyle.TextColor = sam3_styles.GridRowNormalTextColor;

			grid_lista.Style.SelectionStyle.BackColor = Color.Transparent;

			grid_lista.Style.SelectionStyle.TextColor = sam3_styles.GridRowNormalTextColor;

			//initialize context menu

			ContextMenuStrip contextMenu = new();

			// Both menu items call the same copy helper as the keyboard shortcuts, with the flag
			// false for the cell item and true for the row item.
			var menuResItemCopyCell = new ToolStripMenuItem("Copiar celda");

			var menuResItemCopyRow = new ToolStripMenuItem("Copiar fila");

			menuResItemCopyCell.Click += MenuResItemCopiarCelda_Click;

			menuResItemCopyRow.Click += MenuResItemCopiarFila_Click;

			contextMenu.Items.Add(menuResItemCopyCell);

			contextMenu.Items.Add(menuResItemCopyRow);

			grid_lista.ContextMenuStrip = contextMenu;

			// Clearing first means a second call rebuilds the columns instead of duplicating them;
			// the mapping names added below must match the names indexed further down.
			grid_lista.Columns.Clear();

			grid_lista.Columns.Add(new GridTextColumn
			{
				MappingName = "factd_articulo",
				HeaderText = "Artículo",
				Width = 130
			});

			// When locations are shown (config 1) the description shrinks by 85 to make room for
			// the 80-wide location column; otherwise the location column is hidden and the
			// description gets the full 400.
			grid_lista.Columns.Add(new GridTextColumn
			{
				MappingName = "factd_descripcion",
				HeaderText = "Descripción",
				Width = m_config_ubicaciones == 1 ? 315 : 400
			});

			grid_lista.Columns.Add(new GridTextColumn
			{
				MappingName = "factd_ubicacion",
				HeaderText = "Ubicación",
				Width = 80,
				Visible = m_config_ubicaciones == 1
			});

			// Three sections (positive;negative;zero): zero shows as a blank, and negatives show
			// without a sign.
			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_tipo_precio",
				HeaderText = "TP",
				Width = 25,
				Format = "0;0; "
			});

			// Decimal places come from m_config_decprecio, e.g. 2 builds "#,##0.00;-#,##0.00; ",
			// so 1234.5 shows as 1,234.50 and zero as a blank.
			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_precio",
				HeaderText = "Precio",
				Width = 80,
				Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', 
					m_config_decprecio) + "; "
			});

			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_cantidad",
				HeaderText = "Cantidad",
				Width = 65,
				Format = "#,##0.00;-#,##0.00; "
			});

			// Percent discount uses three decimals and no thousands separator.
			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_prc_descuento",
				HeaderText = "%Desc.",
				Width = 50,
				Format = "##0.000;-##0.000; "
			});

			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_parcial",
				HeaderText = "Parcial",
				Width = 85,
				Format = "#,##0.00;-#,##0.00; "
			});

			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_iva_prc",
				HeaderText = "%I",
				Width = 25,
				Format = "0;-0; "
			});

			// No Format is set here, so zeros are not blanked as they are in the other numeric
			// columns.
			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_prof_tip",
				HeaderText = "Orig.",
				Width = 35
			});

			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_prof_lin",
				HeaderText = "Lin",
				Width = 25,
				Format = "0;-0; "
			});

			grid_lista.Columns.Add(new GridNumericColumn
			{
				MappingName = "factd_linea",
				HeaderText = "ID",
				Width = 25,
				Format = "0;-0; "
			});

			// Columns are looked up by mapping name; a name not added above would fail here and
			// end in the catch.
			grid_lista.Columns["factd_articulo"].CellStyle.HorizontalAlignment = HorizontalAlignment.Left;

			grid_lista.Columns["factd_descripcion"].CellStyle.HorizontalAlignment = HorizontalAlignment.Left;

			grid_lista.Columns["factd_ubicacion"].CellStyle.HorizontalAlignment = HorizontalAlignment.Left;

			grid_lista.Columns["factd_tipo_precio"].CellStyle.HorizontalAlignment = HorizontalAlignment.Center;

			grid_lista.Columns["factd_precio"].CellStyle.HorizontalAlignment = HorizontalAlignment.Right;

			grid_lista.Columns["factd_iva_prc"].CellStyle.HorizontalAlignment = HorizontalAlignment.Center;

			grid_lista.Columns["factd_prof_lin"].CellStyle.HorizontalAlignment = HorizontalAlignment.Center;

			grid_lista.Columns["factd_linea"].CellStyle.HorizontalAlignment = HorizontalAlignment.Center;

			// Only the three text columns get 1-pixel left and right padding.
			grid_lista.Columns["factd_articulo"].CellStyle.TextMargins = new(1, 0, 1, 0); // left, top, right, bottom

			grid_lista.Columns["factd_descripcion"].CellStyle.TextMargins = new(1, 0, 1, 0); // left, top, right, bottom

			grid_lista.Columns["factd_ubicacion"].CellStyle.TextMargins = new(1, 0, 1, 0); // left, top, right, bottom
		}
		catch (Exception ex)
		{
			clscom.msgerror_ex(ex, "", "");
		}
	}

	/// <summary>
	/// Listado de series
	/// </summary>
	private void grid_lista_TableControl_KeyDown(object sender, KeyEventArgs e)
	{
		// Only a bare F5 is handled; any modifier lets the key pass through.
		if ((e.KeyCode == Keys.F5) && !e.Control && !e.Alt && !e.Shift)
		{
			e.Handled = true;

			e.SuppressKeyPress = true;

			// The as-cast gives null when nothing is selected or the item is another type, which
			// leads to the beep.
			SamServer.mod_fact_fact_det p = grid_lista.SelectedItem as SamServer.mod_fact_fact_det;

			if (p != null)
			{
				// Series take precedence: if both flags are 1 only the series dialog opens, and if
				// neither is 1 nothing happens and there is no beep.
				if (p.art_series == 1)
				{
					// The dialog is keyed by type "E", the warehouse and issue number read from
					// the form's inputs, and the line's factd_linea.
					inv_trans_egresos_ver_series zz = new()
					{
						m_param_tipo = "E",

						m_param_bod = Mycls.toint(txt_bodega.Value),

						m_param_num = Mycls.tolng(txt_egreso_num.Value),

						m_param_linea = p.factd_linea
					};

					zz.ShowDialog();

					// Forms shown with ShowDialog are not disposed on close, so each dialog here
					// is disposed explicitly.
					zz.Dispose();

					return;
				}

				if (p.art_idventas == 1)
				{
					fact_trans_facturas_ver_ids zz = new();

					zz.CargarData("E", Mycls.toint(txt_bodega.Value), Mycls.tolng(txt_egreso_num.Value),
						p.factd_linea);

					zz.ShowDialog();

					zz.Dispose();

					return;
				}
			}
			else
			{
				sam3_styles.Beep();
			}
		}
	}

	/// <summary>
	/// Permite copiar la selección en la grilla
	/// </summary>
	private void grid_lista_CurrentCellKeyDown(object sender, CurrentCellKeyEventArgs e)
	{
		// fila
		if ((e.KeyEventArgs.Control) && (!e.KeyEventArgs.Shift))
		{
			// Ctrl+C or Ctrl+Insert without Shift passes false, the same flag as the "Copiar
			// celda" menu item; with Shift the block below passes true.
			if (e.KeyEventArgs.KeyCode == Keys.C || e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert)
			{
				e.KeyEventArgs.Handled = true;

				// The shared m_copiedcell is passed in; its RowIndex and column range are what
				// QueryCellStyle reads to outline copied cells.
				sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
			}
		}

		// columna
		if ((e.KeyEventArgs.Control) && (e.KeyEventArgs.Shift))
		{
			if (e.KeyEventArgs.KeyCode == Keys.C || e.KeyEventArgs.Control && e.KeyEventArgs.KeyCode == Keys.Insert)
			{
				e.KeyEventArgs.Handled = true;

				sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
			}
		}
	}

	/// <summary>
	///     Eventos de estilo en la grilla
	/// </summary>
	private void grid_lista_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
	{
		// Rows with no bound data item are left with their default style.
		if (e.DataRow.RowData == null)
		{
			return;
		}

		// cell copiada
		if (m_copiedcell.RowIndex >= 0 && e.ColumnIndex >= m_copiedcell.ColumnStartIndex && e.ColumnIndex <=
			m_copiedcell.ColumnEndIndex && e.RowIndex == m_copiedcell.RowIndex)
		{
			// A negative RowIndex means nothing is outlined; e.g. start 2, end 4 on row 5 gives
			// column 2 a left edge, column 4 a right edge, and columns 2 to 4 top and bottom
			// edges, forming one rectangle.
			if (e.ColumnIndex == m_copiedcell.ColumnStartIndex)
			{
				e.Style.Borders.Left = new(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
			}

			if (e.ColumnIndex == m_copiedcell.ColumnEndIndex)
			{
				e.Style.Borders.Right = new(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);
			}

			e.Style.Borders.Top = new(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);

			e.Style.Borders.Bottom = new(sam3_styles.GridCellCopiedBackColor, sam3_styles.GridCellCopiedWeight);

			// Returning here makes the copied outline win over the selection borders on the same
			// cell.
			return;
		}

		// esta en un registro seleccionado
		if (grid_lista.SelectedItems.Contains(e.DataRow.RowData))
		{
			if (e.DataRow.RowData == null)
			{
				return;
			}

			// Selection borders depend on the column's position among all columns and on whether
			// the table control has focus, so they change when the grid loses focus.
			e.Style.Borders = sam3_styles.GetSelectedBorderInfo(e.ColumnIndex, grid_lista.Columns.Count, grid_lista.TableControl.Focused);
		}
	}

	private void MenuResItemCopiarCelda_Click(object sender, EventArgs e)
	{
		sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, false);
	}

	private void MenuResItemCopiarFila_Click(object sender, EventArgs e)
	{
		sam3_styles.GridCellRowCopyData(grid_lista, m_copiedcell, true);
	}

	#endregion

	/// <summary>
	/// The payment dialog gets subtotal, IVA and total parsed from the form's text boxes, plus the
	/// dt_pagos table.
	/// </summary>
	private void cmd_pagos_Click(object sender, EventArgs e)
	{
		fact_trans_facturas_ver_pagos zz = new();

		zz.m_factura_subtotal = Mycls.todec(txt_subtotal.Value);

		zz.m_factura_iva = Mycls.todec(txt_iva.Value);

		zz.m_factura_total = Mycls.todec(txt_total_factura.Value);

		zz.Transacc_Cargar(dt_pagos);

		zz.ShowDialog();

		zz.Dispose();
	}

	/// <summary>
	/// Key handling for simple controls is delegated to sam3_core.KeysProcessEvent with the flag
	/// set to true.
	/// </summary>
	private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
	{
		sam3_core.KeysProcessEvent(sender, e, true);
	}

	private void label_estado_Click(object sender, EventArgs e)
	{
		
	}

	private void cmd_egresosactas_Click(object sender, EventArgs e)
	{
		// The dialog opens only when the configuration is exactly "ACTA"; otherwise the button
		// does nothing.
		if (m_config_acta_o_egreso == "ACTA")
		{
			fact_trans_facturas_ver_actas zz = new();

			zz.CargarActas(dt_actas);

			zz.ShowDialog();

			zz.Dispose();
		}
	}

	private void cmd_datosenvio_Click(object sender, EventArgs e)
	{
		// Shipping data is shown only when config is 1; if m_obs is null an error message is shown
		// instead.
		if (m_config_datoenvio == 1)
		{
			if (m_obs != null)
			{
				fact_trans_facturas_data_obs zz = new(m_obs, txt_cliente_nombre.Text, txt_cliente_tdoc.Text, txt_cliente_doc.Text, m_txt_correo);

				zz.ShowDialog();

				zz.Dispose();
			}
			else
			{
				clscom.msgerror("No existen datos de envío.", "");
			}
		}
	}

	private void panel_totales_Paint(object sender, PaintEventArgs e)
	{

	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		// Designer components are released only on an explicit dispose, not from a finalizer call.
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}
}
