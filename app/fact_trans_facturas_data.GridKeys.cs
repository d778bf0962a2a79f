/*
 * Handles keyboard work on the invoice detail grid: function keys open product, message, series,
 * lot and ID pickers or delete a line, and arrow keys move through the rows or add new ones. Each
 * picker writes its result back into the current row, and the series, lot and ID pickers also
 * store it in m_series under the row's lineaid before Detalle_SumatoriaLinea recomputes the line.
 * While a picker is open, m_browsingprod is set so that grid_detalle_Leave, which drops an
 * unvalidated row when the grid loses focus, leaves that row alone. Right-arrow movement uses
 * GridSelectNextCol, which asks GridIsColSelectable which cells a line may edit based on its flags
 * and the form's permissions.
 */
#pragma warning disable 1591

namespace sam3_api
{
    public partial class fact_trans_facturas_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// The branches are checked in order and only the first match runs. Every F5 branch after
        /// the first also tests the current column, so the same key opens a different picker on
        /// articulo, descripcion, ubicacion or cantidad. Down is the only key here that is left for
        /// the grid to handle when its condition fails.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Plain Escape is marked handled and suppressed, so it goes no further than this
            // handler.
            if (e.KeyCode == (System.Windows.Forms.Keys.Escape) & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            // LISTA DE PRODUCTOS
            else if (e.KeyCode == (System.Windows.Forms.Keys.F4) & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 does nothing on a row with an empty articulo. Otherwise it passes the current
                // row index to Detalle_AgregarLinea and puts the cursor back on the articulo
                // column.
                if (grid_detalle[grid_detalle.Row,"articulo"].ToString() != "") {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == (System.Windows.Forms.Keys.F5) & !e.Control & !e.Alt & !e.Shift & grid_detalle.Col == grid_detalle.Cols["articulo"].Index) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The product list needs a warehouse, because both txt_bodega and txt_sucursal are
                // passed to it as filters. A value of 0 or less shows an error instead.
                if (Mycls.toint(txt_bodega.Value) > 0) {
                    // The picker opens only for a row whose cantidad is still 0 and that has no
                    // proforma_tip, so a line that is already filled is not replaced silently.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row,"cantidad"]) == 0 & grid_detalle[grid_detalle.Row,"proforma_tip"].ToString() == "") {
                        // This flag stays true while the modal dialog has focus, so
                        // grid_detalle_Leave does not remove the half-filled current row.
                        m_browsingprod = true;
                        using (fact_lista_articulos artform = new sam3_api.fact_lista_articulos()) {
                            artform.m_param_bodega = Mycls.toint(txt_bodega.Value);
                            artform.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                            if (artform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                // Once a product is chosen, the warehouse, branch, movement type
                                // and the proforma and egresos buttons are locked, so the header
                                // can no longer change under lines that depend on it.
                                txt_bodega.Enabled = false;
                                combo_egreso.Enabled = false;
                                txt_sucursal.Enabled = false;
                                cmd_proforma.Enabled = false;
                                cmd_egresosactas.Enabled = false;
                                grid_detalle[grid_detalle.Row,0] = artform.m_return_articulo;
                                // The returned code goes into column 0 first, and
                                // EncontrarArticulo is awaited on that row before the focus column
                                // is chosen. The choice depends on row values such as editdesc
                                // that the lookup may fill in.
                                await EncontrarArticulo(grid_detalle.Row, true);
                                // The focus column follows the first editable cell in
                                // GridIsColSelectable's order. For a "-" line or one with editdesc
                                // 1 that is descripcion, then tipoprecio or precio when permitted,
                                // then ubicacion when m_config_ubicaciones is 1, and cantidad
                                // otherwise.
                                if (grid_detalle[grid_detalle.Row,"articulo"].ToString() == "-" | Mycls.toint(grid_detalle[grid_detalle.Row,"editdesc"]) == 1) {
                                    grid_detalle.Select(grid_detalle.Row,grid_detalle.Cols["descripcion"].Index);
                                }
                                else if (m_permiso_tipoprecio) {
                                    grid_detalle.Select(grid_detalle.Row,grid_detalle.Cols["tipoprecio"].Index);
                                }
                                else if (m_permiso_precio) {
                                    grid_detalle.Select(grid_detalle.Row,grid_detalle.Cols["precio"].Index);
                                }
                                else if (m_config_ubicaciones == 1) {
                                    grid_detalle.Select(grid_detalle.Row,grid_detalle.Cols["ubicacion"].Index);
                                }
                                else {
                                    grid_detalle.Select(grid_detalle.Row,grid_detalle.Cols["cantidad"].Index);
                                }
                            }
                        }
                        m_browsingprod = false;
                    }
                }
                else {
                    clscom.msgerror("Debe seleccionar bodega para esta operación.", "");
                }
            }
            else if (e.KeyCode == (System.Windows.Forms.Keys.F5) & !e.Control & !e.Alt & !e.Shift & grid_detalle.Col == grid_detalle.Cols["descripcion"].Index) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The message list applies only to a validated free-text line, which is one whose
                // articulo is "-". Its choice replaces the description.
                if (Mycls.toint(grid_detalle[grid_detalle.Row,"valido"]) == 1 & grid_detalle[grid_detalle.Row,"articulo"].ToString() == "-") {
                    m_browsingprod = true;
                    using (fact_lista_mensajes artform = new sam3_api.fact_lista_mensajes()) {
                        if (artform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            grid_detalle[grid_detalle.Row,"descripcion"] = artform.m_return_desc;
                            // After the description is chosen, the cursor moves on. On the last
                            // row a new line is added through Detalle_AgregarLinea(0), and on any
                            // other row the cursor goes to the next row's articulo.
                            if (grid_detalle.Row == grid_detalle.Rows.Count - 1 & Mycls.toint(grid_detalle[grid_detalle.Row,"valido"]) == 1) {
                                Detalle_AgregarLinea(0);
                            }
                            else if (grid_detalle.Row < grid_detalle.Rows.Count - 1) {
                                grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                            }
                        }
                    }
                    m_browsingprod = false;
                }
            }
            // UBICACION DE PRODUCTOS
            else if (e.KeyCode == (System.Windows.Forms.Keys.F5) & !e.Control & !e.Alt & !e.Shift & grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_detalle[grid_detalle.Row,"articulo"].ToString() != "" && grid_detalle[grid_detalle.Row,"articulo"].ToString() != "-") {
                }
            }
            // LISTA DE SERIES E IDs
            else if (e.KeyCode == (System.Windows.Forms.Keys.F5) & !e.Control & !e.Alt & !e.Shift & grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && combo_egreso.Columns[1].CellValue(combo_egreso.SelectedIndex).ToString() != "M" && Mycls.toint(grid_detalle[grid_detalle.Row,"series"]) == 1) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                int bodega = Mycls.toint(txt_bodega.Value);
                string trn_articulo = grid_detalle[grid_detalle.Row,"articulo"].ToString();
                string trn_detalle = grid_detalle[grid_detalle.Row,"descripcion"].ToString();
                string tiposeries = grid_detalle[grid_detalle.Row,"tiposeries"].ToString();
                int linea_seriecol2 = Mycls.toint(grid_detalle[grid_detalle.Row,"linea_seriecol2"]);
                // An empty entry is created first, so the picker always receives the line's
                // current selection. On the first visit that selection is empty.
                if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] == null) {
                    // cuando no existe la lista en el sorlist, la crea
                    m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"]), new System.Data.DataTable());
                }
                // tiposeries "A" opens the lot picker below, and any other value opens the series
                // picker. The two ifs cannot both run for one row.
                if (tiposeries != "A") {
                    // SERIES
                    using (inv_trans_egresos_series artform = new sam3_api.inv_trans_egresos_series()) {
                        artform.Transacc_Cargar(bodega, trn_articulo, trn_detalle, m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] as System.Data.DataTable);
                        if (artform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            // Crea la tabla que recibe cada serie
                            System.Data.DataTable dt = CreateSeriesDT();
                            decimal suma = default(decimal);
                            foreach (var strserie in artform.m_return_series) {
                                if (strserie.dtrnser_articulo != "") {
                                    var row = dt.NewRow();
                                    row["articulo"] = strserie.dtrnser_articulo;
                                    row["id"] = strserie.dtrnser_id;
                                    row["id2"] = strserie.dtrnser_id2;
                                    if (Mycls.isdatevalid(strserie.dtrnser_fechaelab)) {
                                        row["felaboracion"] = Mycls.todate(strserie.dtrnser_fechaelab);
                                    }
                                    if (Mycls.isdatevalid(strserie.dtrnser_fechaexp)) {
                                        row["fexpiracion"] = Mycls.todate(strserie.dtrnser_fechaexp);
                                    }
                                    // Series rows record a stock of 0, while the lot branch copies
                                    // the lot's stock.
                                    row["stock"] = 0;
                                    row["cantidad"] = strserie.dtrnser_stock;
                                    row["valido"] = strserie.valido;
                                    row["nuevo"] = 0;
                                    dt.Rows.Add(row);
                                    suma += strserie.dtrnser_stock;
                                }
                            }
                            // Reemplaza el sortlist del producto
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] = dt;
                            dt.Dispose();
                            // The line quantity becomes the total selected. For example, three
                            // series returned with a dtrnser_stock of 1 each set cantidad to 3,
                            // and Detalle_SumatoriaLinea then recomputes the row.
                            grid_detalle[grid_detalle.Row,"cantidad"] = suma;
                            Detalle_SumatoriaLinea(grid_detalle.Row, false);
                        }
                    }
                }
                if (tiposeries == "A") {
                    // LOTES
                    using (inv_trans_egresos_lotes artform = new sam3_api.inv_trans_egresos_lotes()) {
                        // Lots also receive linea_seriecol2 from the row, which the series picker
                        // does not get.
                        artform.Transacc_Cargar(bodega, trn_articulo, trn_detalle, linea_seriecol2, m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] as System.Data.DataTable);
                        if (artform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            // Crea la tabla que recibe cada serie
                            System.Data.DataTable dt = CreateSeriesDT();
                            decimal suma = default(decimal);
                            foreach (var strserie in artform.m_return_series) {
                                if (strserie.dtrnser_articulo != "") {
                                    var row = dt.NewRow();
                                    row["articulo"] = strserie.dtrnser_articulo;
                                    row["id"] = strserie.dtrnser_id;
                                    row["id2"] = strserie.dtrnser_id2;
                                    if (Mycls.isdatevalid(strserie.dtrnser_fechaelab)) {
                                        row["felaboracion"] = Mycls.todate(strserie.dtrnser_fechaelab);
                                    }
                                    if (Mycls.isdatevalid(strserie.dtrnser_fechaexp)) {
                                        row["fexpiracion"] = Mycls.todate(strserie.dtrnser_fechaexp);
                                    }
                                    row["stock"] = strserie.stock;
                                    row["cantidad"] = strserie.dtrnser_stock;
                                    row["valido"] = strserie.valido;
                                    row["nuevo"] = 0;
                                    dt.Rows.Add(row);
                                    // The line quantity is the sum across lots. For example, lots
                                    // of 4 and 6 units set cantidad to 10.
                                    suma += strserie.dtrnser_stock;
                                }
                            }
                            // Reemplaza el sortlist del producto
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] = dt;
                            dt.Dispose();
                            grid_detalle[grid_detalle.Row,"cantidad"] = suma;
                            Detalle_SumatoriaLinea(grid_detalle.Row, false);
                        }
                    }
                }
            }
            // LISTA DE IMEI
            else if (e.KeyCode == (System.Windows.Forms.Keys.F5) & !e.Control & !e.Alt & !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && combo_egreso.Columns[1].CellValue(combo_egreso.SelectedIndex).ToString() != "M" && Mycls.toint(grid_detalle[grid_detalle.Row,"idventas"]) == 1) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The ID dialog is built from the row's article, description and quantity, along
                // with the stored list read through an "as" cast. A missing entry reaches the
                // dialog as null, and the empty list is only added after the dialog has been
                // built.
                using (fact_trans_facturas_data_ids artform = new fact_trans_facturas_data_ids(grid_detalle[grid_detalle.Row,"articulo"].ToString(), grid_detalle[grid_detalle.Row,"descripcion"].ToString(), Mycls.tolng(grid_detalle[grid_detalle.Row,"cantidad"]), m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] as System.Collections.Generic.List<SamServer.mod_fact_tmp_trans_ids>)) {
                    if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] == null) {
                        m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"]), new System.Collections.Generic.List<SamServer.mod_fact_tmp_trans_ids>());
                    }
                    if (artform.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                        System.Collections.Generic.List<SamServer.mod_fact_tmp_trans_ids> strlist = new System.Collections.Generic.List<SamServer.mod_fact_tmp_trans_ids>();
                        decimal suma = default(decimal);
                        // Row 0 of the dialog's grid is skipped. Only rows with a positive
                        // quantity and a non-empty id are kept, and their quantities add up to the
                        // new line quantity.
                        for (int i = 1; i <= artform.grid_detalle.Rows.Count - 1; i++) {
                            if (Mycls.toint(artform.grid_detalle[i,"cantidad"]) > 0 & artform.grid_detalle[i,"id"].ToString() != "") {
                                strlist.Add(new SamServer.mod_fact_tmp_trans_ids(){producto = grid_detalle[grid_detalle.Row,"articulo"].ToString(), cantidad = Mycls.toint(artform.grid_detalle[i,"cantidad"]), id = artform.grid_detalle[i,"id"].ToString(), id2 = artform.grid_detalle[i,"id2"].ToString()});
                                suma += Mycls.todec(artform.grid_detalle[i,"cantidad"]);
                            }
                        }
                        // Reemplaza el sortlist del producto
                        m_series[Mycls.toint(grid_detalle[grid_detalle.Row,"lineaid"])] = strlist;
                        grid_detalle[grid_detalle.Row,"cantidad"] = suma;
                        Detalle_SumatoriaLinea(grid_detalle.Row, false);
                    }
                }
            }
            // ELIMINAR DETALLE
            else if (e.KeyCode == (System.Windows.Forms.Keys.F3) & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (clscom.msgyesno("Eliminar artículo de la factura?", "") == true) {
                    // A delete is confirmed first, and only a data row that has an article can be
                    // removed. When removal leaves just row 0, a fresh line is added and selected
                    // so the grid always has an editable row. Totals are then recomputed by
                    // calling Detalle_SumatoriaLinea with row 0.
                    if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row,grid_detalle.Cols["articulo"].Index].ToString() != "") {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        if (grid_detalle.Rows.Count == 1) {
                            Detalle_AgregarLinea(1);
                            grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                        }
                        Detalle_SumatoriaLinea(0, false);
                    }
                }
            }
            // TECLADO
            else if (e.KeyCode == (System.Windows.Forms.Keys.Down) & !e.Control & !e.Alt & !e.Shift) {
                // Down on the last row adds a line only when that row has an article. In every
                // other case the key is left for the grid's own movement.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row,grid_detalle.Cols["articulo"].Index].ToString() != "") {
                    Detalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == (System.Windows.Forms.Keys.Right) & !e.Control & !e.Alt & !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right is always consumed. When no editable cell lies to the right, a validated
                // last row gets a new line and any other row moves to the next row's articulo. An
                // unvalidated last row keeps the cursor where it is.
                if (!GridSelectNextCol(grid_detalle.Row,grid_detalle.Col + 1)) {
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 & Mycls.toint(grid_detalle[grid_detalle.Row,"valido"]) == 1) {
                        Detalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < grid_detalle.Rows.Count - 1) {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                    }
                }
            }
        }
        private void grid_detalle_Leave(object sender, System.EventArgs e)
        {
            // When the grid loses focus, the current row is removed if it is unvalidated, is past
            // row 1 and no picker is open. Row 1 is never removed here, so one data line always
            // remains.
            if (grid_detalle.Row > 1 & m_browsingprod == false && Mycls.toint(grid_detalle[grid_detalle.Row,"valido"]) == 0) {
                grid_detalle.RemoveItem(grid_detalle.Row);
            }
        }
        private bool GridSelectNextCol(int row, int col)
        {
            // A result of 0 means no column was found. A selectable column 0 therefore also counts
            // as not found.
            int ecol = 0;
            // Encuentra la siguiente columna (itera al final)
            if (col < grid_detalle.Cols.Count - 1) {
                // The forward scan starts at col itself and stops at the first cell
                // GridIsColSelectable accepts. For example, starting at precio on a line without
                // price permission or preciovariable, it moves on to the next allowed column after
                // precio.
                for (int x = col; x <= grid_detalle.Cols.Count - 1; x++) {
                    if (GridIsColSelectable(row, x) == true) {
                        ecol = x;
                        break;
                    }
                }
            }
            if (ecol > 0) {
                grid_detalle.Select(row, ecol);
                return true;
            }
            else {
                return false;
            }
        }
        private void GridSelectPrevCol(int row, int col)
        {
            // -1 marks that nothing was found. The scan runs backward from col, and the cell is
            // selected only if the row is a real data row between 1 and the last row.
            int ecol = -1;
            // Encuentra la columna anterior (itera al principio)
            if (col < grid_detalle.Cols.Count - 1) {
                for (int x = col; x >= 0; x += -1) {
                    if (GridIsColSelectable(row, x) == true) {
                        ecol = x;
                        break;
                    }
                }
            }
            // Solo selecciona si es una fila válida
            if (ecol >= 0 & row > 0 & row <= grid_detalle.Rows.Count - 1) {
                grid_detalle.Select(row, ecol);
            }
        }
        /// <summary>
        /// A hidden column is never selectable, and a visible articulo is always selectable. All
        /// other columns require a data row with valido 1.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            // Revisa si la columna se encuentra visible
            // y realiza las validaciones de columnas por tipo
            // de item para poder ser seleccionada
            if (grid_detalle.Cols[col].Visible == true) {
                // Articulo siempre edit
                if (grid_detalle.Cols[col].Name == "articulo") {
                    return true;
                }
                if (row >= 1 && Mycls.toint(grid_detalle[row,"valido"]) == 1) {
                    // DETALLE
                    // Visible cuando es detalle
                    if (grid_detalle.Cols[col].Name == "descripcion") {
                        // Description can be edited only on a "-" free-text line or an article
                        // flagged editdesc 1.
                        if (grid_detalle[row,"articulo"].ToString() == "-" | Mycls.toint(grid_detalle[row,"editdesc"]) == 1) {
                            return true;
                        }
                    }
                    // None of the remaining columns apply to "-" lines. On such a line only
                    // articulo, and descripcion when valido is 1, can receive the cursor.
                    if (grid_detalle[row,"articulo"].ToString() != "-") {
                        // UBICACIÓN 
                        if (grid_detalle.Cols[col].Name == "ubicacion" & m_config_ubicaciones == 1) {
                            return true;
                        }
                        // TIPO DE PRECIO
                        if (grid_detalle.Cols[col].Name == "tipoprecio" & m_permiso_tipoprecio) {
                            return true;
                        }
                        // PRECIO
                        if (grid_detalle.Cols[col].Name == "precio") {

                            // Price can be edited with the general price permission, or without it
                            // when the article has preciovariable set to 1.
                            if (m_permiso_precio) {
                                return true;
                            }
                            bool preciovariable = Mycls.toint(grid_detalle[row,"preciovariable"]) == 1;

                            if (preciovariable) {
                                return true;
                            }
                        }
                        // CANTIDAD
                        if (grid_detalle.Cols[col].Name == "cantidad") {
                            // Quantity is editable on every validated article line.
                            return true;
                        }
                        // DESCUENTO
                        if (grid_detalle.Cols[col].Name == "prcdesc" & m_permiso_descuento) {
                            return true;
                        }
                    }
                }
            }
            // Every case not accepted above, including row 0 for any column except articulo, is
            // not selectable.
            return false;
        }
    }
}
