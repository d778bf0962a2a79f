/*
 * Drives editing of the payment lines grid: it reacts to finished cell edits, to function and
 * arrow keys, and to the grid losing focus, and it moves the cursor between selectable columns.
 * After a cell is edited, the row's codes are checked through the GridPagos_Buscar* helpers, and
 * the cursor moves on only when the check returns true. F5 opens a lookup or a modal list that
 * depends on the current column and on the row's payment type, then copies the chosen values into
 * the row. While a lookup is open, m_browsing is true, which stops grid_pagos_Leave from deleting
 * the current row. Any change to an amount or to the set of rows ends with GridPagos_Sumatoria
 * recomputing the totals.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using DataTable = System.Data.DataTable;
using TextBox = System.Windows.Forms.TextBox;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Drawing.Chart;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        #region ACCIONES GRID

        private void grid_pagos_AfterEdit(object sender, RowColEventArgs e)
        {
            // Any exception thrown by a lookup, a conversion or a null cell is swallowed here, so
            // the edit ends without a message and without moving on.
            try
            {
                // TIPO DE PAGO
                if (e.Col == grid_pagos.Cols["tipopago"].Index)
                {
                    // Once a payment type is typed on any row, cmd_cargarxml and txt_sucursal are
                    // disabled, and nothing in this file enables them again.
                    cmd_cargarxml.Enabled = false;
                    txt_sucursal.Enabled = false;
                    // Trimming and upper-casing lets codes typed as " tcr" match the exact
                    // comparisons used elsewhere, such as "TCR", "ANT" and "CHE".
                    grid_pagos[e.Row, "tipopago"] = grid_pagos[e.Row, "tipopago"].ToString().Trim().ToUpper();
                    // The cursor advances only when the lookup returns true. The scan starts at
                    // e.Col itself, so the cursor stays put if the edited column is selectable.
                    if (GridPagos_BuscarTipoPago(e.Row))
                        GridPagos_SelectNextCol(e.Col);
                }
                // CODIGO FINANCIERO
                else if (e.Col == grid_pagos.Cols["codfinanciero"].Index)
                {
                    if (GridPagos_BuscarCodFinanciero(e.Row))
                        GridPagos_SelectNextCol(e.Col);
                }
                // BANCO
                else if (e.Col == grid_pagos.Cols["institucion"].Index)
                {
                    if (GridPagos_BuscarInstitucion(e.Row))
                        GridPagos_SelectNextCol(e.Col);
                }
                // TARJETA
                else if (e.Col == grid_pagos.Cols["tarjeta"].Index)
                {
                    if (GridPagos_BuscarTarjeta(e.Row))
                        GridPagos_SelectNextCol(e.Col);
                }
                // TIPO CREDITO
                else if (e.Col == grid_pagos.Cols["tipocredito"].Index)
                {
                    // Editing the credit type does not move the cursor; it only runs the card
                    // check for this row.
                    GridPagos_ValidaTarjeta(e.Row);
                }
                // BASE IMPONIBLE
                else if (e.Col == grid_pagos.Cols["baseret"].Index)
                {
                    // For RNT and IVA rows the amount is derived from the base: valor = baseret ×
                    // prc / 100, rounded to 2 places. For example, a base of 1250 at 8 gives
                    // 100.00.
                    if (grid_pagos[grid_pagos.Row, "tipodoc"].ToString() == "RNT" || grid_pagos[grid_pagos.Row, "tipodoc"].ToString() == "IVA")
                    {
                        decimal baseimp_prec = Mycls.todec(grid_pagos[e.Row, "prc"]);
                        decimal baseimp_neto = Mycls.todec(grid_pagos[e.Row, "baseret"]);
                        grid_pagos[e.Row, "valor"] = Mycls.round(baseimp_neto * (baseimp_prec / 100), 2);
                    }
                }
                // VALOR DE PAGO
                else if (e.Col == grid_pagos.Cols["valor"].Index)
                {
                    // An ANT amount may not exceed the balance held in baseret. With a baseret of
                    // 50, an entry of 80 is rejected and set to 0; an entry of 50 passes.
                    if (grid_pagos[e.Row, "tipopago"].ToString() == "ANT" && Mycls.todec(grid_pagos[e.Row, "valor"]) > Mycls.todec(grid_pagos[e.Row, "baseret"]))
                    {
                        e.Cancel = true;
                        grid_pagos[e.Row, "valor"] = 0;
                        clscom.msgexcl("Valor de abono no es correcto!", "");
                    }
                    // Totals are recomputed whether or not the amount was rejected.
                    GridPagos_Sumatoria();
                }
            }
            catch { }
        }

        private void grid_pagos_CellChanged(object sender, RowColEventArgs e)
        {
            int x = e.Row;
        }

        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed, so the grid never receives it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                return;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift) // AGREGA ITEMS
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // F4 adds a line only from a row that already has a payment type, then puts the
                // cursor on the tipopago column.
                if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() != "")
                {
                    GridPagos_AgregarLinea(grid_pagos.Row);
                    grid_pagos.Col = grid_pagos.Cols["tipopago"].Index;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift) // ELIMINA ITEMS
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // Row 0 is the header and is never removed. A row with an empty payment type is
                // also kept, so F3 only deletes filled lines.
                if (grid_pagos.Row > 0 && grid_pagos[grid_pagos.Row, grid_pagos.Cols["tipopago"].Index].ToString() != "")
                {
                    grid_pagos.RemoveItem(grid_pagos.Row);
                    // If removing the last data line leaves only the header, a fresh line is added
                    // at row 1 and selected, so there is always a row to type in.
                    if (grid_pagos.Rows.Count == 1) // AGREGA LÍNEA CUANDO NO EXISTEN
                    {
                        GridPagos_AgregarLinea(1);
                        grid_pagos.Select(1, grid_pagos.Cols["tipopago"].Index);
                    }
                    GridPagos_Sumatoria();
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["tipopago"].Index) // BUSCAR TIPOS DE PAGOS
            {
                // The payment type can be browsed only on a row not yet tied to a document or
                // balance. ANT, DEV and EMP selections fill documento and baseret, so such rows
                // cannot change type this way.
                if (Mycls.tolng(grid_pagos[grid_pagos.Row, "documento"]) == 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "baseret"]) == 0)
                {
                    e.Handled = true; e.SuppressKeyPress = true;

                    // m_browsing stays true while the lookup has focus. If focus leaving the grid
                    // fires grid_pagos_Leave, the current row is then not removed even though its
                    // tipopago is still empty.
                    m_browsing = true;
                    SamServer.mod_cxc_tippagos dt_ = clscom.Lista_CxCTipoPagoDT(dt_tippagos);
                    // Only a result with encontrado equal to 1 is applied; otherwise the row is
                    // left unchanged.
                    if (dt_.encontrado == 1)
                    {
                        cmd_cargarxml.Enabled = false;
                        txt_sucursal.Enabled = false;
                        grid_pagos[grid_pagos.Row, "tipopago"] = dt_.cxctp_abrv;
                        if (GridPagos_BuscarTipoPago(grid_pagos.Row))
                            GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["codfinanciero"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "TCR") // BUSCAR CODIGOS FINANCIEROS
            {
                e.Handled = true; m_browsing = true; e.SuppressKeyPress = true;
                SamServer.mod_cxc_tippagsub dt_ = clscom.Lista_CxCFPagosFinanDT(dt_tippagsub, 1);
                if (dt_.encontrado == 1)
                {
                    grid_pagos[grid_pagos.Row, "codfinanciero"] = dt_.cxcsubt_num;
                    if (GridPagos_BuscarCodFinanciero(grid_pagos.Row))
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["institucion"].Index) // BUSCAR INSTITUCION PAGO
            {
                if (grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "TCR" || grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "CHE")
                {
                    e.Handled = true; m_browsing = true; e.SuppressKeyPress = true;
                    // The row's payment type (TCR or CHE) is passed to the institution lookup. The
                    // number and description are written straight from the selection, without
                    // calling a Buscar helper.
                    SamServer.mod_cxc_bancos dt_ = clscom.Lista_CxCInstituciones(dt_bancos, null, grid_pagos[grid_pagos.Row, "tipopago"].ToString());
                    if (dt_.encontrado == 1)
                    {
                        grid_pagos[grid_pagos.Row, "institucion"] = dt_.ban_numero;
                        grid_pagos[grid_pagos.Row, "instdesc"] = dt_.ban_descripcion;
                       
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["tarjeta"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "TCR") // BUSCAR TARJETA DE PAGO
            {
                e.Handled = true; m_browsing = true; e.SuppressKeyPress = true;
                // The card number and description are copied from the selection, and the cursor
                // moves on without further validation.
                SamServer.mod_cxc_tarjetas dt_ = clscom.Lista_CxCTarjetas(dt_tarjetas, null);
                if (dt_.encontrado == 1)
                {
                    grid_pagos[grid_pagos.Row, "tarjeta"] = dt_.tcr_numero;
                    grid_pagos[grid_pagos.Row, "tarjdesc"] = dt_.tcr_descripcion;
                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "EMP") // BUSQUEDA DE EMPLEADOS
            {
                e.Handled = true; m_browsing = true; e.SuppressKeyPress = true;
                SamServer.mod_rol_empleados_mini dt_ = clscom.Lista_Empleados(false, false, 0);
                if (dt_.encontrado == 1)
                {
                    // An employee row carries no document link: sucursal, tipodoc, linea and
                    // baseret are cleared, and documento holds the employee number.
                    grid_pagos[grid_pagos.Row, "sucursal"] = 0;
                    grid_pagos[grid_pagos.Row, "tipodoc"] = "";
                    grid_pagos[grid_pagos.Row, "linea"] = 0;
                    grid_pagos[grid_pagos.Row, "baseret"] = 0;
                    grid_pagos[grid_pagos.Row, "documento"] = dt_.empl_numero;
                    // The amount defaults to what is still unpaid, never below zero. Documents 500
                    // with payments 320 give 180; payments of 600 give 0.
                    grid_pagos[grid_pagos.Row, "valor"] = Mycls.todec(txt_totaldocumentos.Value) > Mycls.todec(txt_totalabonos.Value) ? Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value) : 0;
                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
                // Totals and the browsing flag are reset even when no employee was chosen.
                GridPagos_Sumatoria();
                m_browsing = false;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "ANT") // ANTICIPOS DE CLIENTE
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // Only customer numbers above 1 open the list; 0 and 1 show the warning instead.
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    m_browsing = true;
                    cxc_lista_anticipos form = new cxc_lista_anticipos(Mycls.tolng(txt_cliente.Value), null);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // After a customer document is linked, the customer field is disabled so
                        // the customer cannot be switched under the linked row.
                        txt_cliente.Enabled = false;
                        grid_pagos[grid_pagos.Row, "sucursal"] = form.m_return_sucursal;
                        grid_pagos[grid_pagos.Row, "tipodoc"] = form.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "documento"] = form.m_return_numero;
                        grid_pagos[grid_pagos.Row, "linea"] = form.m_return_linea;
                        grid_pagos[grid_pagos.Row, "baseret"] = form.m_return_saldo;
                        grid_pagos[grid_pagos.Row, "fdeposito"] = form.m_return_fechadoc;
                        // The amount is the smaller of the advance balance and the unpaid
                        // remainder. With a balance of 200, documents of 1000 and payments of 900,
                        // the remainder is 100, so 100 is used. A balance of 50 would give 50, and
                        // no remainder gives 0.
                        if(Mycls.todec(txt_totaldocumentos.Value) > Mycls.todec(txt_totalabonos.Value))
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = form.m_return_saldo <= (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value)) ? form.m_return_saldo : (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value));
                        }
                        else
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = 0;
                        }
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here after its return values have been read.
                    form.Dispose();

                    GridPagos_Sumatoria();
                    m_browsing = false;
                }
                else
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_pagos.Col == grid_pagos.Cols["documento"].Index && grid_pagos[grid_pagos.Row, "tipopago"].ToString() == "DEV") // DEVOLUCIONES DE CLIENTE
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    m_browsing = true;
                    cxc_lista_devoluciones form = new cxc_lista_devoluciones();
                    // The customer is given to this list through a field set before ShowDialog,
                    // not through the constructor.
                    form.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        txt_cliente.Enabled = false;
                        grid_pagos[grid_pagos.Row, "sucursal"] = form.m_return_sucursal;
                        grid_pagos[grid_pagos.Row, "tipodoc"] = form.m_return_tipo;
                        grid_pagos[grid_pagos.Row, "documento"] = form.m_return_numero;
                        grid_pagos[grid_pagos.Row, "linea"] = form.m_return_linea;
                        grid_pagos[grid_pagos.Row, "baseret"] = form.m_return_saldo;
                        grid_pagos[grid_pagos.Row, "fdeposito"] = form.m_return_fechadoc;
                        // The same rule as for advances: the smaller of the return balance and the
                        // unpaid remainder, or 0 when nothing remains.
                        if (Mycls.todec(txt_totaldocumentos.Value) > Mycls.todec(txt_totalabonos.Value))
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = form.m_return_saldo <= (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value)) ? form.m_return_saldo : (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value));
                        }
                        else
                        {
                            grid_pagos[grid_pagos.Row, "valor"] = 0;
                        }
                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                    form.Dispose();
                    GridPagos_Sumatoria();
                    m_browsing = false;
                }
                else
                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción", "");
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last line adds a new line only when that line has a payment type;
                // otherwise the key goes to the grid as usual.
                if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, grid_pagos.Cols["tipopago"].Index].ToString() != "")
                {
                    GridPagos_AgregarLinea(0);
                    e.Handled = true; e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                // Right is always consumed and jumps to the next selectable column, so columns
                // that are not selectable are skipped.
                e.Handled = true; e.SuppressKeyPress = true;
                if (GridPagos_SelectNextCol(grid_pagos.Col + 1) == false)
                {
                    // At the row's last selectable column, a filled last line gets a new line
                    // added. Any other row moves to the next row's tipopago column, and an empty
                    // last line stays where it is.
                    if (grid_pagos.Row == grid_pagos.Rows.Count - 1 && grid_pagos[grid_pagos.Row, "tipopago"].ToString().Trim() != "")
                    {
                        GridPagos_AgregarLinea(0);
                    }
                    else
                    {
                        if (grid_pagos.Row < grid_pagos.Rows.Count - 1)
                            grid_pagos.Select(grid_pagos.Row + 1, grid_pagos.Cols["tipopago"].Index);
                    }
                }
            }
        }

        private void grid_pagos_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the grid drops the current line if it has no payment type. Row 1 is
                // never dropped, and nothing is dropped while a lookup is open.
                if (grid_pagos.Row > 1 && m_browsing == false && grid_pagos[grid_pagos.Row, grid_pagos.Cols["tipopago"].Index].ToString() == "")
                    grid_pagos.RemoveItem(grid_pagos.Row);
            }
            catch { }
        }
        #endregion

        #region FUNCIONES GRID
        /// <summary>
        /// The scan runs forward from col, inclusive, and returns true after selecting the first
        /// column that GridPagos_IsColSelectable accepts. Because pos 0 means "not found", column 0
        /// is never chosen. A col equal to the last index skips the scan: with 8 columns, col 7
        /// returns false even if column 7 is selectable.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            int pos = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n <= grid_pagos.Cols.Count - 1; n++){
                    if (GridPagos_IsColSelectable(n))
                    {
                        pos = n;
                        break;
                    }
                }
            }
            if (pos > 0)
            {
                grid_pagos.Select(grid_pagos.Row, pos);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The scan runs backward from col, inclusive, to column 0, and pos -1 means "not found",
        /// so column 0 can be chosen here. The same guard skips the scan when col is the last
        /// index. If the current row is a data row (1 to Rows.Count - 1), that cell is selected;
        /// otherwise only Col is set.
        /// </summary>
        private void GridPagos_SelectPrevCol(int col)
        {
            int pos = -1;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int n = col; n >= 0; n--)
                {
                    if (GridPagos_IsColSelectable(n))
                    {
                        pos = n;
                        break;
                    }
                }
            }
            if (pos >= 0)
            {
                if (grid_pagos.Row > 0 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                {
                    grid_pagos.Select(grid_pagos.Row, pos);
                    return;
                }
                grid_pagos.Col = pos;
            }
        }
        #endregion
    }
}
