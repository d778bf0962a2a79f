/*
 * Handles the keyboard and column navigation for the invoice detail grid and checks the customer
 * before saving. The KeyDown handler acts only on Escape, F3, F4, F5, Down and Right pressed
 * without Ctrl, Alt or Shift. F4 adds a line, F5 opens a lookup dialog chosen by the current
 * column, F3 deletes a line, and Down and Right can append a new line at the end. Right-arrow
 * movement goes through GridSelectNextCol, which asks GridIsColSelectable whether a column may
 * take the cursor based on the row's "valido" and "articulo" values and the permission flags.
 * m_browsingprod is set while a lookup dialog is open so that the Leave handler does not remove
 * the row being filled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class fact_trans_actasentg_data : System.Windows.Forms.Form
    {
        // GRILLA ACTUA COMO TEXTO
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is consumed and nothing else happens.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Handled together with SuppressKeyPress stops the grid's default handling of the
                // key and keeps KeyPress from firing.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // F4 only acts on a row that already has an article code. It passes the current
                // row index to Detalle_AgregarLinea and then puts the cursor back in the article
                // column.
                if ((grid_detalle[grid_detalle.Row, "articulo"]).ToString() != "")
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The product list opens only while the row has zero quantity and no proforma
                // number. An article that already has a quantity, or that came from a proforma,
                // cannot be swapped through this dialog.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && Mycls.tolng(grid_detalle[grid_detalle.Row, "proforma"]) == 0)
                {
                    // The flag stays true while the modal dialog is open. grid_detalle_Leave
                    // checks it, so focus moving to the dialog does not delete the unfinished row.
                    m_browsingprod = true;
                    fact_lista_articulos artform = new fact_lista_articulos();
                    // The lookup is limited by the branch and warehouse currently entered in the
                    // header.
                    artform.m_param_sucursal = Mycls.toint((txt_sucursal).Value);
                    artform.m_param_bodega = Mycls.toint((txt_bodega).Value);

                    // After a pick, the branch and warehouse fields are locked, so the header can
                    // no longer change under lines filled from them.
                    if (artform.ShowDialog() == DialogResult.OK)
                    {
                        (txt_sucursal).Enabled = false;
                        (txt_bodega).Enabled = false;
                        // The returned code goes into column 0, and EncontrarArticulo is awaited
                        // for this row before the next column is chosen.
                        grid_detalle[grid_detalle.Row, 0] = artform.m_return_articulo;
                        await EncontrarArticulo(grid_detalle.Row, true);

                        // The cursor goes to the first editable column in this order: description
                        // for "-" lines or rows flagged editdesc, then price type, price, and
                        // finally quantity, depending on the permission flags. This matches the
                        // order GridIsColSelectable allows.
                        if ((grid_detalle[grid_detalle.Row, "articulo"]).ToString() == "-" || Mycls.toint(grid_detalle[grid_detalle.Row, "editdesc"]) == 1)
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["descripcion"].Index);
                        }
                        else if (m_permiso_tipoprecio)
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                        }
                        else if (m_permiso_precio)
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                        }
                        else
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                        }
                    }

                    // The dialog is disposed and the flag cleared whether or not the user
                    // confirmed.
                    artform.Dispose();
                    m_browsingprod = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["descripcion"].Index)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // F5 in the description column works only on a valid "-" line. The text picked
                // from fact_lista_mensajes replaces the description.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1 && (grid_detalle[grid_detalle.Row, "articulo"]).ToString() == "-")
                {
                    m_browsingprod = true;
                    fact_lista_mensajes artform = new fact_lista_mensajes();

                    if (artform.ShowDialog() == DialogResult.OK)
                    {
                        grid_detalle[grid_detalle.Row, "descripcion"] = artform.m_return_desc;

                        // On the last row a new line is appended (argument 0); on any earlier row
                        // the cursor moves to the next row's article column. The Right-arrow
                        // branch follows the same pattern.
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        else if (grid_detalle.Row < (grid_detalle.Rows.Count - 1))
                        {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                        }
                    }

                    artform.Dispose();
                    m_browsingprod = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
            {
                // F5 in the quantity column opens a series picker, but only on rows whose "series"
                // flag is 1.
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Warehouse, product, name, series type and the lot column value are read from the
                // current row before the dialog opens.
                Int32 m_bodega = Mycls.toint((txt_bodega).Value);
                string m_producto = (grid_detalle[grid_detalle.Row, "articulo"]).ToString();
                string m_nombre = (grid_detalle[grid_detalle.Row, "descripcion"]).ToString();
                string m_tipo = (grid_detalle[grid_detalle.Row, "tiposeries"]).ToString();
                Int32 m_linea_seriecol2 = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);

                // Series selections are kept per line in m_series, keyed by the row's "lineaid".
                // If a line has no entry yet, an empty DataTable is stored, so the dialog always
                // receives a table with the earlier picks.
                if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null) m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());

                // Series Normales
                if (m_tipo != "A")
                {
                    // Series type "A" uses the lot dialog below; every other type uses this series
                    // dialog.
                    inv_trans_egresos_series artform = new inv_trans_egresos_series();
                    artform.Transacc_Cargar(m_bodega, m_producto, m_nombre, ((DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]));

                    if (artform.ShowDialog() == DialogResult.OK)
                    {
                        // The line's table is rebuilt from the dialog result, skipping entries
                        // with an empty article, and the quantities are summed. For example, picks
                        // of 2 and 3 plus one blank entry give a quantity of 5.
                        DataTable dt = CreateSeriesDT();
                        decimal m_cantidad = 0;
                        foreach (SamServer.mod_inv_trnd_series my in artform.m_return_series)
                        {
                            if (my.dtrnser_articulo != "")
                            {
                                DataRow row = dt.NewRow();
                                row["articulo"] = my.dtrnser_articulo;
                                row["id"] = my.dtrnser_id;
                                row["id2"] = my.dtrnser_id2;
                                if (Mycls.isdatevalid(my.dtrnser_fechaelab)) row["felaboracion"] = Mycls.todate(my.dtrnser_fechaelab);
                                if (Mycls.isdatevalid(my.dtrnser_fechaexp)) row["fexpiracion"] = Mycls.todate(my.dtrnser_fechaexp);
                                // The normal-series path stores 0 in "stock", while the lot path
                                // stores the entry's stock.
                                row["stock"] = 0;
                                row["cantidad"] = my.dtrnser_stock;
                                row["valido"] = my.valido;
                                row["nuevo"] = 0;
                                dt.Rows.Add(row);
                                m_cantidad += my.dtrnser_stock;
                            }
                        }

                        // The new table replaces the previous selection for this lineaid.
                        m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt;
                        dt.Dispose();

                        // The grid quantity is overwritten with the summed amount, and
                        // Detalle_SumatoriaLinea recalculates the row.
                        grid_detalle[grid_detalle.Row, "cantidad"] = m_cantidad;
                        Detalle_SumatoriaLinea(grid_detalle.Row, false);
                    }

                    artform.Dispose();
                }

                // Series por Lote
                if (m_tipo == "A")
                {
                    inv_trans_egresos_lotes artform = new inv_trans_egresos_lotes();
                    // The lot dialog also receives the row's "linea_seriecol2" value, which the
                    // normal-series dialog does not get.
                    artform.Transacc_Cargar(m_bodega, m_producto, m_nombre, m_linea_seriecol2, ((DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]));

                    if (artform.ShowDialog() == DialogResult.OK)
                    {
                        DataTable dt = CreateSeriesDT();
                        decimal m_cantidad = 0;
                        foreach (SamServer.mod_inv_trnd_series my in artform.m_return_series)
                        {
                            if (my.dtrnser_articulo != "")
                            {
                                DataRow row = dt.NewRow();
                                row["articulo"] = my.dtrnser_articulo;
                                row["id"] = my.dtrnser_id;
                                row["id2"] = my.dtrnser_id2;
                                if (Mycls.isdatevalid(my.dtrnser_fechaelab)) row["felaboracion"] = Mycls.todate(my.dtrnser_fechaelab);
                                if (Mycls.isdatevalid(my.dtrnser_fechaexp)) row["fexpiracion"] = Mycls.todate(my.dtrnser_fechaexp);
                                // Lot rows keep the available stock the dialog reported next to
                                // the chosen quantity.
                                row["stock"] = my.stock;
                                row["cantidad"] = my.dtrnser_stock;
                                row["valido"] = my.valido;
                                row["nuevo"] = 0;
                                dt.Rows.Add(row);
                                m_cantidad += my.dtrnser_stock;
                            }
                        }

                        m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt;
                        dt.Dispose();

                        grid_detalle[grid_detalle.Row, "cantidad"] = m_cantidad;
                        Detalle_SumatoriaLinea(grid_detalle.Row, false);
                    }

                    artform.Dispose();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The confirmation question appears before the row checks, because && evaluates
                // left to right. Row 0 is the header and is never removed; rows with an empty
                // article are skipped too.
                if (clscom.msgyesno("Eliminar artículo de la factura?", "") && grid_detalle.Row > 0 && (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]).ToString() != "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    // If the delete leaves only the header (row count 1), a new line is added at
                    // row 1 and selected, so a data row always exists. Totals are then
                    // recalculated with row 0.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                    }
                    Detalle_SumatoriaLinea(0, false);
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down is consumed only when it appends a line on the last, filled row. Otherwise
                // the grid moves the cursor as usual.
                if (grid_detalle.Row == (grid_detalle.Rows.Count - 1) && (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]).ToString() != "")
                {
                    Detalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                // IR A LA SIGUIENTE COLUMNA PERMITIDA
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Right looks for the next selectable column starting after the current one. If
                // none is found, a valid last row gets a new line, and an earlier row sends the
                // cursor to the next row's article column. For example, from the last allowed
                // column of row 2 out of 4, the cursor lands on row 3's article column.
                if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                {
                    if (grid_detalle.Row == (grid_detalle.Rows.Count - 1) && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < (grid_detalle.Rows.Count - 1))
                    {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                    }
                }
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            // On leaving the grid, the current row is removed only if it is below row 1, no lookup
            // dialog is open, and "valido" is 0. Row 1 is never removed here.
            if (grid_detalle.Row > 1)
                if (!m_browsingprod)
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                        grid_detalle.RemoveItem(grid_detalle.Row);
        }

        //***************************
        //VERIFICAR TECLAS DE NAVEGACIÓN
        //***************************

        private bool GridSelectNextCol(int row, int col)
        {
            // Columns are scanned from col up to the last column, but only when col is before the
            // last one. Since new_col starts at 0, a result of 0 counts as "not found", and the
            // method then returns false without selecting anything.
            int x;
            int new_col = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (x = col; x <= grid_detalle.Cols.Count - 1; x++)
                {
                    if (GridIsColSelectable(row: row, col: x))
                    {
                        new_col = x;
                        break;
                    }
                }
            }

            if (new_col > 0)
            {
                grid_detalle.Select(row, new_col);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scans from col toward column 0. Here -1 means "not found", so column 0 can be chosen.
        /// The move happens only for a data row inside the grid.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int x;
            int new_col = -1;
            if (col < (grid_detalle.Cols.Count - 1))
            {
                for (x = col; x >= 0; x--)
                {
                    if (GridIsColSelectable(row: row, col: x))
                    {
                        new_col = x;
                        break;
                    }
                }
            }

            if (new_col >= 0 && row > 0 && row <= grid_detalle.Rows.Count - 1)
            {
                grid_detalle.Select(row, new_col);
            }
        }

        // SOLO PERMITE SELECCIONAR LAS COLUMNAS PERMITIDAS
        private bool GridIsColSelectable(int row, int col)
        {
            // Hidden columns are never selectable, and the article column always is. Every other
            // column needs a data row marked valid. On "-" lines only the description qualifies.
            // On real articles the description needs editdesc, quantity is always allowed, and
            // price type, price and discount each depend on their permission flag.
            if (grid_detalle.Cols[col].Visible == true)
            {
                if (grid_detalle.Cols[col].Name == "articulo") return true;

                if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    int m_series2 = Mycls.toint(grid_detalle[row, "series"]);
                    string m_tipo = (grid_detalle[row, "tiposeries"]).ToString();

                    // ARTICULOS VARIOS
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        if ((grid_detalle[row, "articulo"]).ToString() == "-" || Mycls.toint(grid_detalle[row, "editdesc"]) == 1) return true;
                    }

                    if ((grid_detalle[row, "articulo"]).ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio) return true;
                        if (grid_detalle.Cols[col].Name == "precio" && m_permiso_precio) return true;
                        if (grid_detalle.Cols[col].Name == "cantidad") return true;
                        if (grid_detalle.Cols[col].Name == "prcdesc" && m_permiso_descuento) return true;
                    }
                }
            }
            return false;
        }
        // SOLO PERMITE MODIFICAR LAS COLUMNAS PERMITIDAS SOBRE UN REGISTRO EXISTENTE
        private bool GridIsColModifiable(int row, int col)
        {
            // Stricter than GridIsColSelectable. The article can be changed only while quantity is
            // 0 and "proforma_tip" is empty. Price type, price and discount are locked on proforma
            // lines. Quantity is locked on series rows, whose amount comes from the F5 series
            // dialog.
            if (grid_detalle.Cols[col].Visible == true)
            {
                // MODIFICAR EL CODIGO SEGUN CANTIDAD
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[row, "cantidad"]) == 0 && (grid_detalle[row, "proforma_tip"]).ToString() == "")
                {
                    return true;
                }

                if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                {
                    int m_series2 = Mycls.toint(grid_detalle[row, "series"]);
                    string m_tipo = (grid_detalle[row, "tiposeries"]).ToString();

                    // ARTICULOS VARIOS
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        if ((grid_detalle[row, "articulo"]).ToString() == "-" || Mycls.toint(grid_detalle[row, "editdesc"]) == 1) return true;
                    }

                    if ((grid_detalle[row, "articulo"]).ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio && (grid_detalle[row, "proforma_tip"]).ToString() == "") return true;
                        if (grid_detalle.Cols[col].Name == "precio" && m_permiso_precio && (grid_detalle[row, "proforma_tip"]).ToString() == "") return true;
                        if (grid_detalle.Cols[col].Name == "cantidad" && m_series2 == 0) return true;
                        if (grid_detalle.Cols[col].Name == "prcdesc" && m_permiso_descuento && (grid_detalle[row, "proforma_tip"]).ToString() == "") return true;
                    }
                }
            }

            return false;
        }

        // VERIFICAR DATOS ANTES DE GRABAR
        private bool VerificarAlGrabar()
        {
            // VERIFICAR CLIENTE VALIDO
            if ((txt_cliente_tdoc).Text.ToString() == "" || Mycls.toint(txt_cliente.Value) == 0 || (txt_cliente_nombre).Text.Trim()== "")
            {
                // Checks run in order, and the first failure shows its message, focuses the
                // customer code and returns false. This first check needs a document type, a
                // nonzero customer code and a non-blank name.
                clscom.msgerror("Error en cliente seleccionado...", "");
                txt_cliente.Focus();
                return false;
            }
            // VERIFICAR CONSUMIDOR FINAL VALIDO
            if ((txt_cliente_tdoc).Text == "F")
            {
                // Type "F" is accepted only as customer code 1 with document 9999999999999.
                if (Mycls.toint(txt_cliente.Value) != 1 || (txt_cliente_doc).Text != "9999999999999")
                {
                    clscom.msgerror("Error en cliente consumidor final...", "");
                    txt_cliente.Focus();
                    return false;
                }
            }
            // VERIFICAR DOCUMENTOS
            if ((txt_cliente_tdoc).Text != "F")
            {
                bool valido = false;
                // Types P, C and R each go through their own validator. Any other type leaves
                // valido false and is rejected.
                if ((txt_cliente_tdoc).Text == "P") valido = clscom.Valida_Pasaporte((txt_cliente_doc).Text);
                if ((txt_cliente_tdoc).Text == "C") valido = clscom.Valida_Cedula((txt_cliente_doc).Text);
                if ((txt_cliente_tdoc).Text == "R") valido = clscom.Valida_RUC_Final((txt_cliente_doc).Text);
                if (valido == false)
                {
                    clscom.msgerror("Error en el documento del cliente...", "");
                    txt_cliente.Focus();
                    return false;
                }
            }
            // VERIFICAR VALOR MAXIMO DE CONSUMIDOR
            if (Mycls.tolng(txt_cliente.Value) == 1 && Mycls.todec(txt_total_factura.Value) > m_config_limiteconsumidor)
            {
                // Customer code 1 may not exceed m_config_limiteconsumidor, though equal is
                // allowed. With a limit of 200, a total of 200.01 fails and 200 passes.
                clscom.msgerror("Consumidor final sobrepasa el monto máximo de venta...", "");
                txt_cliente.Focus();
                return false;
            }
            // Reached only when every check above has passed.
            return true;
        }
    }
}
