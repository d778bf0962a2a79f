/*
 * Drives the keyboard and selection behaviour of the detail grid, which lists the documents being
 * paid, and of the payments grid on the collection form. Function keys split, pick or remove
 * document rows, and the arrow keys add rows or skip columns that cannot be selected. The
 * predicate helpers decide where the cursor may stop and which cells may be edited.
 * GridDetalle_Sumatoria recomputes the totals after every change to the rows. The m_browsing flag
 * is raised while a picker dialog is open so that grid_detalle_Leave does not delete the row being
 * filled, and every loop starts at row 1, so data rows begin there.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        #region control_datos

        /// <summary>
        /// Each branch fires only for the bare key with no Ctrl, Alt or Shift. Handled keys set
        /// both Handled and SuppressKeyPress so the grid's own navigation does not also act on
        /// them.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                // ESC
                e.Handled = true;
                // ESC is swallowed and nothing else happens.
                e.SuppressKeyPress = true;
            }
            else if ((e.KeyCode == Keys.F4) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                // F4 - dividir
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Splitting works only on a row that already holds a document. AgregarLinea
                // inserts a fresh DOCUMENTO row at the current index, which pushes the existing
                // row one place down, and focus then moves to tipodoc of the new row.
                if (Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) > 0)
                {
                    GridDetalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["tipodoc"].Index;
                }
            }
            else if ((e.KeyCode == Keys.F5) && (e.Control == false) && (e.Alt == false) && (e.Shift == false) && (grid_detalle.Col == grid_detalle.Cols["numerosam"].Index) && (Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) == 0))
            {
                // F5 - Abrir formulario de seleccion de documentos
                e.Handled = true;
                // F5 reaches this point only from the numerosam column of a row whose numerosam is
                // still zero, as the branch condition requires.
                e.SuppressKeyPress = true;
                // A client must be chosen first, because every picker below is filtered by
                // m_param_cliente.
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    // Poblar tabla de documentos ya seteados
                    dt_docs.Rows.Clear();
                    // Collects every row whose tipodoc matches the current row's, including the
                    // current row itself. The rows go into dt_docs, which is handed to the
                    // DOCUMENTO and CHEQUE pickers.
                    for (int x = 1; x < grid_detalle.Rows.Count; x++)
                    {
                        if (grid_detalle[x, "tipodoc"].ToString() == grid_detalle[grid_detalle.Row, "tipodoc"].ToString())
                        {
                            dt_docs.Rows.Add(grid_detalle[x, "suc"], grid_detalle[x, "tipo"], grid_detalle[x, "numerosam"], grid_detalle[x, "linea"]);
                        }
                    }

                    // Setear flag
                    m_browsing = true;

                    // Deshabilitar botones
                    cmd_cargarxml.Enabled = false;

                    // Mostrar formulario segun sea el caso
                    if (grid_detalle[grid_detalle.Row, "tipodoc"].ToString() == "DOCUMENTO")
                    {
                        // Only this picker can return several selections, through m_returns; the
                        // other two return a single result in m_return_* fields.
                        cxc_lista_deudas form1 = new cxc_lista_deudas(true);
                        form1.m_param_cliente = Mycls.tolng(txt_cliente.Value);


                        // si es modificacion saco el doc. que esta actualmente seleccionado
                        if (m_estado == e_estado.e_estado_modificar)
                        {
                            // In modify mode the transaction's own sucursal, type and number come
                            // from the header fields, so the picker can tell the document being
                            // edited apart.
                            int iSuc = Mycls.toint(txt_sucursal.Value);

                            form1.m_param_mod_suc = iSuc;
                            form1.m_param_mod_tipo = txt_tipotrans.Text;
                            form1.m_param_mod_num = Mycls.tolng(txt_numero.Value);
                        }
                        form1.dt_docs = dt_docs;
                        if (form1.ShowDialog() == DialogResult.OK)
                        {
                            // bloquear cliente
                            txt_sucursal.Enabled = false;
                            txt_cliente.Enabled = false;

                            // sacamos la info de cada documento seleccionado
                            int doc = 0;
                            // fila is fixed before any insert. The first return fills the current
                            // row and each later one is inserted just below it, so three returns
                            // at row 4 fill rows 4, 5 and 6 and push the old row 5 down to 7.
                            int fila = grid_detalle.Row;
                            foreach (mem_cxc_retsvalores ret in form1.m_returns)
                            {
                                if (doc > 0) { grid_detalle.AddItem("DOCUMENTO", fila + doc); }

                                grid_detalle[fila + doc, "suc"] = ret.return_sucursal;
                                grid_detalle[fila + doc, "tipo"] = ret.return_tipo;
                                grid_detalle[fila + doc, "numerosam"] = ret.return_numero;
                                grid_detalle[fila + doc, "linea"] = ret.return_linea;
                                grid_detalle[fila + doc, "fechadoc"] = ret.return_fechadoc;
                                grid_detalle[fila + doc, "referencia"] = ret.return_ref;
                                grid_detalle[fila + doc, "valordoc"] = ret.return_valor;
                                grid_detalle[fila + doc, "saldo"] = ret.return_saldo;
                                // apagar starts at the full saldo, so by default each document is
                                // paid in full. valido = 1 marks the row complete, which unlocks
                                // the apagar column and lets Down or Right append a new line.
                                grid_detalle[fila + doc, "apagar"] = ret.return_saldo;
                                grid_detalle[fila + doc, "valido"] = 1;

                                if (doc == 0)
                                {
                                    // Only the first filled row gets the selection, on its apagar
                                    // cell, ready for editing the amount.
                                    grid_detalle.Select(fila + doc, grid_detalle.Cols["apagar"].Index);
                                }

                                doc++;
                            }
                        }
                        
                        // The dialog is disposed whether it returned OK or not.
                        form1.Dispose();
                    }
                    else if (grid_detalle[grid_detalle.Row, "tipodoc"].ToString() == "CHEQUE")
                    {
                        // The cheque picker fills only the current row, using the same column
                        // layout as a document row.
                        cxc_lista_chequesfecha form1 = new cxc_lista_chequesfecha();
                        form1.m_param_cliente = Mycls.tolng(txt_cliente.Value);


                        // si es modificacion saco el doc. que esta actualmente seleccionado
                        if (m_estado == e_estado.e_estado_modificar)
                        {
                            int iSuc = Mycls.toint(txt_sucursal.Value);

                            form1.m_param_mod_suc = iSuc;
                            form1.m_param_mod_tipo = txt_tipotrans.Text;
                            form1.m_param_mod_num = Mycls.tolng(txt_numero.Value);
                        }
                        form1.dt_docs = dt_docs;
                        if (form1.ShowDialog() == DialogResult.OK)
                        {
                            // bloquear cliente
                            txt_sucursal.Enabled = false;
                            txt_cliente.Enabled = false;

                            // sacamos la info
                            grid_detalle[grid_detalle.Row, "suc"] = form1.m_return_sucursal;
                            grid_detalle[grid_detalle.Row, "tipo"] = form1.m_return_tipo;
                            grid_detalle[grid_detalle.Row, "numerosam"] = form1.m_return_numero;
                            grid_detalle[grid_detalle.Row, "linea"] = form1.m_return_linea;
                            grid_detalle[grid_detalle.Row, "fechadoc"] = form1.m_return_fechadoc;
                            grid_detalle[grid_detalle.Row, "referencia"] = form1.m_return_ref;
                            grid_detalle[grid_detalle.Row, "valordoc"] = form1.m_return_valor;
                            grid_detalle[grid_detalle.Row, "saldo"] = form1.m_return_saldo;
                            grid_detalle[grid_detalle.Row, "apagar"] = form1.m_return_saldo;
                            grid_detalle[grid_detalle.Row, "valido"] = 1;
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["apagar"].Index);
                        }

                        form1.Dispose();
                    }
                    else if (grid_detalle[grid_detalle.Row, "tipodoc"].ToString() == "RECAUDACION")
                    {
                        // The RECAUDACION picker gets no dt_docs and no modify parameters. Only
                        // number and reference are taken from it, and every amount is zeroed, so
                        // the row adds nothing to the total until apagar is edited.
                        cxc_lista_benefrecaud form1 = new cxc_lista_benefrecaud();
                        form1.m_param_cliente = Mycls.tolng(txt_cliente.Value);

                        if (form1.ShowDialog() == DialogResult.OK)
                        {
                            // bloquear cliente
                            txt_sucursal.Enabled = false;
                            txt_cliente.Enabled = false;

                            // sacamos la info
                            grid_detalle[grid_detalle.Row, "suc"] = 0;
                            grid_detalle[grid_detalle.Row, "tipo"] = "";
                            grid_detalle[grid_detalle.Row, "numerosam"] = form1.m_return_numero;
                            grid_detalle[grid_detalle.Row, "linea"] = 0;
                            grid_detalle[grid_detalle.Row, "fechadoc"] = "";
                            grid_detalle[grid_detalle.Row, "referencia"] = form1.m_return_ref;
                            grid_detalle[grid_detalle.Row, "valordoc"] = 0;
                            grid_detalle[grid_detalle.Row, "saldo"] = 0;
                            grid_detalle[grid_detalle.Row, "apagar"] = 0;
                            grid_detalle[grid_detalle.Row, "valido"] = 1;
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["apagar"].Index);
                        }
                        form1.Dispose();
                    }


                    // Sumatoria
                    GridDetalle_Sumatoria();


                    // Permitir ejecutar eventos del grid
                    m_browsing = false;
                }
                else
                {
                    // Shown when the client field does not hold a positive value; no picker opens
                    // and m_browsing is never set.
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
                }
            }
            else if ((e.KeyCode == Keys.F3) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                // F3 - Quitar documento
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 removes only data rows that hold a document; an empty row stays.
                if ((grid_detalle.Row > 0) && Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) > 0)
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);

                    // A count of 1 means only row 0 is left. A blank line is added at row 1 and
                    // the client field is unlocked again, since the grid no longer holds
                    // documents.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        GridDetalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["numerosam"].Index);
                        txt_cliente.Enabled = true;
                    }

                    GridDetalle_Sumatoria();
                }
            }
            else if ((e.KeyCode == Keys.Down) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {

                // Down on the last row appends a line only when that row is complete (valido = 1).
                // Otherwise the key falls through to the grid's default movement.
                if ((grid_detalle.Row == grid_detalle.Rows.Count - 1) && (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1))
                {
                    // Agregar nueva linea
                    GridDetalle_AgregarLinea(0);

                    // Esto es para evitar que se salte el comportamiento por defecto despues del evento y no se seleccione la nueva linea
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                
            }
            else if ((e.KeyCode == Keys.Right) && (e.Control == false) && (e.Alt == false) && (e.Shift == false))
            {
                // Intercambiar para navegar como Excel
                e.Handled = true;
                // Right is always consumed. The cursor moves to the next selectable column in the
                // same row and never to hidden or read-only ones.
                e.SuppressKeyPress = true;

                // Seleccionar siguiente columna que este permitida para eso
                bool t = GridDetalle_SelectNextCol(grid_detalle.Col + 1);

                // Si la fila esta incompleta moverse hacia abajo
                if (!t)
                {
                    // When no column is left, the cursor wraps. A complete last row gets a new
                    // line appended, and any earlier row moves down to the next row's tipodoc. An
                    // incomplete last row stays where it is.
                    if ((grid_detalle.Row == grid_detalle.Rows.Count - 1) && (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1))
                    {
                        GridDetalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < (grid_detalle.Rows.Count - 1))
                    {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["tipodoc"].Index);
                    }
                }
            }
        }

        /// <summary>
        /// When focus leaves the grid, an incomplete current row is removed unless a picker is
        /// open. Rows 0 and 1 are never removed here, so the first data line always survives.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            // Any exception from the removal is swallowed.
            try
            {
                if (grid_detalle.Row > 1)
                {
                    if (!m_browsing && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Scans forward from col to the last column and selects the first selectable one. It
        /// returns false when col is already the last index or when no column qualifies. Because
        /// cin starts at 0 and must be above 0, column 0 is never chosen.
        /// </summary>
        private bool GridDetalle_SelectNextCol(int col)
        {
            int cin = 0;
            if (col < (grid_detalle.Cols.Count - 1))
            {
                for (int x = col; x <= (grid_detalle.Cols.Count - 1); x++)
                {
                    if (GridDetalle_IsColSelectable(x))
                    {
                        cin = x;
                        break;
                    }
                }
            }

            if (cin > 0)
            {
                grid_detalle.Select(grid_detalle.Row, cin);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Scans backward from col down to column 0. The scan runs only when col is below the last
        /// index. On row 0 it sets only Col, since there is no data row to Select.
        /// </summary>
        private void GridDetalle_SelectPrevCol(int col)
        {
            int cin = -1;
            if (col < (grid_detalle.Cols.Count - 1))
            {
                for (int x = col; x >= 0; x--)
                {
                    if (GridDetalle_IsColSelectable(x))
                    {
                        cin = x;
                        break;
                    }
                }
            }

            if (cin >= 0)
            {
                if (grid_detalle.Row > 0)
                {
                    grid_detalle.Select(grid_detalle.Row, cin);
                }
                else
                {
                    grid_detalle.Col = cin;
                }
                
            }
        }
        /// <summary>
        /// Visible tipodoc and numerosam are always reachable. apagar is reachable only on a data
        /// row marked valido = 1, and every other column is skipped.
        /// </summary>
        private bool GridDetalle_IsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "tipodoc") { return true; }
                else if (grid_detalle.Cols[col].Name == "numerosam") { return true; }
                else if ((grid_detalle.Row >= 1) && (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1) && (grid_detalle.Cols[col].Name == "apagar")) { return true; }
            }

            return false;
        }
        /// <summary>
        /// tipodoc may be edited only while the row has no document, so the type cannot change
        /// under a chosen document. apagar may be edited only on a complete row. numerosam is never
        /// editable here; its value comes from the F5 pickers.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int col)
        {
            if ((grid_detalle.Cols[col].Name == "tipodoc") && (Mycls.tolng(grid_detalle[grid_detalle.Row, "numerosam"]) == 0)) { return true; }
            else if (grid_detalle.Cols[col].Visible && (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1) && (grid_detalle.Cols[col].Name == "apagar")) { return true; }

            return false;
        }

        /// <summary>
        /// A row of 0 means append at the end, and any other value means insert at that index. In
        /// both cases the new line is reset and selected on tipodoc.
        /// </summary>
        private void GridDetalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                // Agregar linea
                grid_detalle.AddItem("");
                GridDetalle_ResetLinea(grid_detalle.Rows.Count - 1);
                grid_detalle.Row = grid_detalle.Rows.Count - 1;

                // Seleccionar
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["tipodoc"].Index);
            }
            else
            {
                // The tab-separated text fills consecutive columns from the first one. ResetLinea
                // then overwrites the named columns anyway.
                grid_detalle.AddItem("DOCUMENTO" + "\t" + "0" + "\t" + "\t" + "0" + "\t" + "0", row);
                GridDetalle_ResetLinea(row);
                grid_detalle.Row = row;
                // Seleccionar
                grid_detalle.Select(row, grid_detalle.Cols["tipodoc"].Index);
            }
        }

        /// <summary>
        /// Puts a row into the blank state with valido = 0, which the Leave handler and the Down
        /// and Right keys treat as incomplete.
        /// </summary>
        private void GridDetalle_ResetLinea(int row)
        {
            // Reset de campos
            try
            {
                // If any assignment throws, the remaining fields are left as they were, because
                // the catch ignores the error.
                grid_detalle[row, "tipodoc"] = "DOCUMENTO";
                grid_detalle[row, "suc"] = 0;
                grid_detalle[row, "tipo"] = "";
                grid_detalle[row, "numerosam"] = 0;
                grid_detalle[row, "linea"] = 0;
                grid_detalle[row, "fechadoc"] = "";
                grid_detalle[row, "referencia"] = "";
                grid_detalle[row, "valordoc"] = 0;
                grid_detalle[row, "saldo"] = 0;
                grid_detalle[row, "apagar"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch {}
        }

        /// <summary>
        /// Sums apagar over every data row and compares the total with the payments total.
        /// </summary>
        private void GridDetalle_Sumatoria()
        {
            txt_totaldocumentos.Value = 0;

            for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
            {
                txt_totaldocumentos.Value = Mycls.todec(txt_totaldocumentos.Value) + Mycls.todec(grid_detalle[x, "apagar"]);
            }

            // For example, abonos 150 and documents 100 show 50 labelled Anticipo in bold.
            // Documents 120 and abonos 100 show 20 labelled Saldo, and equal totals show 0 as
            // Saldo.
            if (Mycls.todec(txt_totalabonos.Value) > Mycls.todec(txt_totaldocumentos.Value))
            {
                txt_totalsaldoanticipo.Value = Mycls.todec(txt_totalabonos.Value) - Mycls.todec(txt_totaldocumentos.Value);
                label_saldo.Text = "Anticipo:";
                // A new Font object is built on every recalculation, taking the current font as
                // its base.
                label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                txt_totalsaldoanticipo.BackColor = sam3_styles.ColorBackClientes2;
            }
            else
            {
                txt_totalsaldoanticipo.Value = Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value);
                label_saldo.Text = "Saldo:";
                label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                txt_totalsaldoanticipo.BackColor = Color.FromArgb(255, 255, 254);
            }
        }

        #endregion

        #region pagos

        private void grid_pagos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Upper-cases typed input only in the tipopago and cuenta columns, by setting the text
        /// editor's casing.
        /// </summary>
        private void grid_pagos_SetupEditor(object sender, RowColEventArgs e)
        {
            if ((grid_pagos.Cols[e.Col].Name == "tipopago") || (grid_pagos.Cols[e.Col].Name == "cuenta"))
            {
                (grid_pagos.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// On data rows, a move onto a non-selectable column is cancelled and redirected. The
        /// search runs forward when moving right and backward otherwise, comparing the old and new
        /// columns.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridPagos_IsColSelectable(e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1) { GridPagos_SelectNextCol(e.NewRange.c1); }
                        else { GridPagos_SelectPrevCol(e.NewRange.c1); }
                    }
                }

                // Ajustar si cambio de fila
                if (e.NewRange.r1 != e.OldRange.r1)
                {
                    // Ajustar opciones posibles segun figura financiera
                    if ((e.NewRange.r1 >= 1) && (e.NewRange.r1 <= (grid_pagos.Rows.Count - 1)))
                    {
                        // The tipocredito choices follow codfinanciero of the newly entered row.
                        // Codes other than 16, 18 and 19 leave whatever list was set before.
                        if (Mycls.toint(grid_pagos[e.NewRange.r1, "codfinanciero"]) == 16)
                        {
                            // DEBITO
                            grid_pagos.Cols["tipocredito"].ComboList = "DEB";
                        }
                        else if ((Mycls.toint(grid_pagos[e.NewRange.r1, "codfinanciero"]) == 18) || (Mycls.toint(grid_pagos[e.NewRange.r1, "codfinanciero"]) == 19))
                        {
                            // ROTATIVO Y DIFERIDO
                            grid_pagos.Cols["tipocredito"].ComboList = "ROT|DIF";
                        }
                    }
                }
            }
            catch {}
        }

        /// <summary>
        /// When the cursor leaves a payment row whose tipopago is blank, that row is deleted and
        /// the payment totals are recomputed. A row whose tipopago is null is kept.
        /// </summary>
        private void grid_pagos_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if ((e.OldRange.r1 >= 1) && (e.OldRange.r1 <= (grid_pagos.Rows.Count - 1)))
                    {
                        if (grid_pagos[e.OldRange.r1, "tipopago"] != null)
                        {
                            if (grid_pagos[e.OldRange.r1, "tipopago"].ToString().Trim() == "")
                            {
                                grid_pagos.RemoveItem(e.OldRange.r1);
                                GridPagos_Sumatoria();
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Editing is cancelled for any column that GridPagos_IsColModifiable rejects. Any error is
        /// swallowed, which leaves the edit allowed.
        /// </summary>
        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!GridPagos_IsColModifiable(e.Col))
                {
                    e.Cancel = true;
                }
            }
            catch { }
        }

        #endregion
    }
}
