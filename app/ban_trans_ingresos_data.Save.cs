/*
 * Manages the detail grid and save flow of a bank income transaction form. Each grid line has a
 * cross type in "cruce" (OTROS, VALORES, ANTICIPO or CLIENTE) and a "valido" flag. Together these
 * decide which cells the cursor may visit and which may be edited, and the navigation helpers use
 * those rules, appending a fresh line when Tab runs past the last column of a valid final row.
 * Totals are rebuilt from the grid plus the header amount and must balance before saving. Saving
 * checks the header, packs a head record with one detail record per valid line, posts it to the
 * server, then refreshes an open listing form, offers printing and closes. The client and
 * cash-account fields keep their last looked-up value in Tag, so a search runs only when the value
 * has changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class ban_trans_ingresos_data : Form
    {
        /// <summary>
        /// Moves the cursor forward from col to the first column on this row that
        /// GridIsColSelectable allows. An index of 0 counts as "nothing found", so the final Select
        /// runs only for columns after the first.
        /// </summary>
        private void GridSelectNextCol(int row, int col)
        {
            int selectableColIndex;

            selectableColIndex = 0;
            // A starting col past the last column skips the scan, leaves the index at 0, and so
            // selects nothing.
            if (col <= grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        selectableColIndex = i;
                        break;
                    }

                    // Reached only while the last column is still not selectable. The scan has run
                    // off the end of the row, so control moves to another row rather than wrapping
                    // within this one.
                    if (i >= grid_detalle.Cols.Count - 1)
                    {
                        // On the final row the grid grows only when the line is already valid, so
                        // pressing Tab on an unfinished last line never adds an empty line below
                        // it. A new line gets its own selection inside Detalle_AgregarLinea.
                        if (row == (grid_detalle.Rows.Count - 1) && 
                            Mycls.toint(grid_detalle[row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        else if (row < grid_detalle.Rows.Count - 1)
                        {
                            // On a middle row the cursor jumps to the "cruce" cell of the next
                            // row, where every line starts.
                            grid_detalle.Select(row + 1, (grid_detalle.Cols["cruce"].Index));
                        }
                    }
                }
            }

            if (selectableColIndex > 0)
            {
                grid_detalle.Select(row, selectableColIndex);
            }
        }

        /// <summary>
        /// Scans backward from col toward column 0 for the nearest selectable column on the same
        /// row. It never wraps to the previous row, so at the leftmost selectable cell the cursor
        /// stays where it is.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int selectableColIndex;

            selectableColIndex = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i += -1)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        selectableColIndex = i;
                        break;
                    }
                }
            }

            if (selectableColIndex >= 0)
            {
                // Row 0 is the header row. There only the current column changes, without
                // selecting a header cell.
                if (row > 0)
                {
                    grid_detalle.Select(row, selectableColIndex);
                }
                else
                {
                    grid_detalle.Col= selectableColIndex;
                }
            }
        }

        /// <summary>
        /// Decides whether the cursor may stop on a cell. Row 0 and hidden columns are always
        /// refused. On data rows "cruce" is always reachable, and every other column depends on the
        /// line's cross type and whether it is valid yet. A line that is not yet valid exposes only
        /// its key cells: cuenta for OTROS, tipovalor and cuenta for VALORES, doc_num for CLIENTE,
        /// and nothing beyond cruce for ANTICIPO.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (row >= 1)
                {
                    if (grid_detalle.Cols[col].Name == "cruce")
                    {
                        return true;
                    }

                    // An empty cross type leaves only "cruce" reachable, since every later check
                    // compares against its text.
                    if (!(grid_detalle[row, "cruce"] == null))
                    {
                        if (grid_detalle[row, "cruce"].ToString() == "OTROS")
                        {
                            if (grid_detalle.Cols[col].Name == "cuenta")
                            {
                                return true;
                            }

                            if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                            {
                                if (grid_detalle.Cols[col].Name == "suc")
                                {
                                    return true;
                                }

                                if (grid_detalle.Cols[col].Name == "anexo")
                                {
                                    return true;
                                }

                                // Debit and credit exclude each other: a line with a credit of,
                                // say, 150 keeps the cursor off debito until credito goes back to
                                // 0. Each line therefore carries an amount on one side only.
                                if (grid_detalle.Cols[col].Name == "debito" &&
                                    Mycls.todec(grid_detalle[row, "credito"]) == 0m)
                                {
                                    return true;
                                }

                                if (grid_detalle.Cols[col].Name == "credito" && 
                                    Mycls.todec(grid_detalle[row, "debito"]) == 0m)
                                {
                                    return true;
                                }
                            }
                        }

                        if (grid_detalle[row, "cruce"].ToString() == "VALORES")
                        {
                            if (grid_detalle.Cols[col].Name == "tipovalor")
                            {
                                return true;
                            }

                            if (grid_detalle.Cols[col].Name == "cuenta")
                            {
                                return true;
                            }

                            if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                            {
                                if (grid_detalle.Cols[col].Name == "credito")
                                {
                                    return true;
                                }
                            }
                        }

                        if (grid_detalle[row, "cruce"].ToString() == "ANTICIPO")
                        {
                            if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                            {
                                if (grid_detalle.Cols[col].Name == "cuenta")
                                {
                                    return true;
                                }

                                if (grid_detalle.Cols[col].Name == "credito")
                                {
                                    return true;
                                }
                            }
                        }

                        if (grid_detalle[row, "cruce"].ToString() == "CLIENTE")
                        {
                            if (grid_detalle.Cols[col].Name == "doc_num")
                            {
                                return true;
                            }

                            if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                            {
                                if (grid_detalle.Cols[col].Name == "credito")
                                {
                                    // On a client line the credit cell is reachable only once it
                                    // already holds a positive amount, which is converted with
                                    // Mycls.tolng.
                                    if (Mycls.tolng(grid_detalle[row, "credito"]) > 0)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Decides whether the cell at col on the current grid row (grid_detalle.Row) may be
        /// edited. This is stricter than GridIsColSelectable, because a cell can be reachable
        /// without being editable. Examples are doc_num on CLIENTE lines, cuenta on ANTICIPO lines,
        /// and cuenta or credito on VALORES lines whose tipovalor is not "EFE".
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "cruce")
                {
                    // The cross type can change only while the line is still invalid. Once a line
                    // is valid its "cruce" is fixed.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                    {
                        return true;
                    }
                }

                if (grid_detalle[grid_detalle.Row, "cruce"].ToString() == "OTROS")
                {
                    if (grid_detalle.Cols[col].Name == "cuenta")
                    {
                        return true;
                    }


                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        if (grid_detalle.Cols[col].Name == "suc")
                        {
                            // The branch column is editable only when the first digit of the
                            // account is 4 or higher. For example, cuenta "4105" gives 4 and
                            // allows suc, while "1105" gives 1 and blocks it.
                            if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                            {
                                return true;
                            }
                        }

                        if (grid_detalle.Cols[col].Name == "anexo")
                        {
                            // The annex is editable for accounts starting with 4 or higher, or
                            // when cta_tipo is "1" or "3". For example, cuenta "1105" with
                            // cta_tipo "3" still allows anexo.
                            if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4 || 
                                grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1" || 
                                grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
                            {
                                return true;
                            }
                        }

                        if (grid_detalle.Cols[col].Name == "debito" && 
                            Mycls.todec(grid_detalle[grid_detalle.Row, "credito"]) == 0m)
                        {
                            return true;
                        }

                        if (grid_detalle.Cols[col].Name == "credito" && 
                            Mycls.todec(grid_detalle[grid_detalle.Row, "debito"]) == 0m)
                        {
                            return true;
                        }
                    }
                }

                if (grid_detalle[grid_detalle.Row, "cruce"].ToString() == "VALORES")
                {
                    // On VALORES lines the account and the amount can be typed only for the "EFE"
                    // value type. Other value types leave both cells read-only.
                    if (grid_detalle.Cols[col].Name == "cuenta" && 
                        grid_detalle[grid_detalle.Row, "tipovalor"].ToString() == "EFE")
                    {
                        return true;
                    }

                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        if (grid_detalle.Cols[col].Name == "credito" && 
                            grid_detalle[grid_detalle.Row, "tipovalor"].ToString() == "EFE")
                        {
                            return true;
                        }
                    }
                }

                if (grid_detalle[grid_detalle.Row, "cruce"].ToString() == "ANTICIPO")
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        if (grid_detalle.Cols[col].Name == "credito")
                        {
                            return true;
                        }
                    }
                }

                if (grid_detalle[grid_detalle.Row, "cruce"].ToString() == "CLIENTE")
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        if (grid_detalle.Cols[col].Name == "credito")
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the running totals in m_totaldebitos and m_totalcreditos from every data row
        /// (row 0 skipped). The header amount txt_valor is counted on the debit side. For example,
        /// grid lines with credits 100 and 50 plus txt_valor 150 give debits 150, credits 150 and a
        /// difference of 0.
        /// </summary>
        private void Detalle_Sumatoria()
        {
            m_totaldebitos = 0m;
            m_totalcreditos = 0m;
            for (int row = 1, loopTo = grid_detalle.Rows.Count - 1; row <= loopTo; row++)
            {
                m_totaldebitos +=Mycls.todec(grid_detalle[row, "debito"]);
                m_totalcreditos +=Mycls.todec(grid_detalle[row, "credito"]);
            }

            // The txt_valor amount is added only to the displayed fields. m_totaldebitos keeps the
            // grid-only sum, and that sum is what cmd_grabar_Click stores in banh_debitos.
            txt_totaldebitos.Value = (m_totaldebitos +Mycls.todec(txt_valor.Value));
            txt_totalcreditos.Value = m_totalcreditos;
            txt_diferencia.Value = (m_totaldebitos +Mycls.todec(txt_valor.Value)) - m_totalcreditos;
        }

        /// <summary>
        /// Returns true when no data row has valido 1, so lines that are still being filled in do
        /// not count. If reading the grid throws, the method reports false, meaning not empty.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                for (int i = 1, loopTo = grid_detalle.Rows.Count - 1; i <= loopTo; i++)
                {
                    if (Mycls.toint(grid_detalle[i, "valido"]) == 1)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Passing 0 appends a line at the end, because row 0 is the header and can never be an
        /// insert position. Any other value inserts a new line at that index and pushes the
        /// existing lines down. In both cases the new line is blanked and the cursor is placed on
        /// its "cruce" cell.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                grid_detalle.AddItem(sam3_core.vbTab);
                Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                grid_detalle.Select( grid_detalle.Rows.Count - 1, (grid_detalle.Cols["cruce"].Index));
            }
            else
            {
                grid_detalle.AddItem(sam3_core.vbTab, row);
                Detalle_ResetLinea(row);
                grid_detalle.Select(row, (grid_detalle.Cols["cruce"].Index));
            }
        }

        /// <summary>
        /// Clears the document, account, annex and amount cells and sets valido to 0. This keeps
        /// the line out of saving and out of Detalle_Vacio until something marks it valid again.
        /// The "cruce" and "tipovalor" cells are left as they are.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            grid_detalle[row, "doc_tipo"] = "";
            grid_detalle[row, "doc_suc"] = 0;
            grid_detalle[row, "doc_num"] = 0;
            grid_detalle[row, "doc_linea"] = 0;
            grid_detalle[row, "doc_fecha"] = "";
            grid_detalle[row, "doc_ref"] = "";
            grid_detalle[row, "doc_valor"] = 0;
            grid_detalle[row, "doc_saldo"] = 0;
            grid_detalle[row, "cuenta"] = "";
            grid_detalle[row, "cta_tipo"] = "";
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "anexo"] = 0;
            grid_detalle[row, "anexonombre"] = "";
            grid_detalle[row, "suc"] = 0;

            grid_detalle[row, "debito"] = 0;
            grid_detalle[row, "credito"] = 0;
            grid_detalle[row, "valido"] = 0;
        }

        /// <summary>
        /// Pressing F5 with no modifiers, while the client field is enabled, opens the client
        /// picker. Any other key goes to the shared Enter handler.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                var datMini = clscom.Lista_Clientes();
                if (datMini.encontrado == 1)
                {
                    // ETIQUETA.
                    txt_cliente.Tag = datMini.cliente_num;
                    // VALOR.
                    txt_cliente.Value = (datMini.cliente_num);
                    // NOMBRE.
                    txt_cliente_nombre.Text = datMini.cliente_nombre;
                    // DESHABILITAR.
                    txt_cliente_nombre.Enabled = false;
                    // SALTAR CONTROL.
                    SendKeys.Send("{TAB}");
                }

                // The key is marked handled even when the picker is cancelled, so F5 never reaches
                // the control itself.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs a lookup only when the typed client number differs from the one kept in Tag, so
        /// leaving the field unchanged costs no server call. A number that is not found, or 0,
        /// clears the client and enables the name box so a beneficiary can be typed by hand.
        /// </summary>
        private async void txt_proveedor_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                bool encontrado = false;
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    var datMini = await clscom.Search_Cliente(txt_cliente.Value, true);
                    if (datMini.encontrado == 1)
                    {
                        // REGISTRO ENCONTRADO.
                        encontrado = true;
                        // VALOR.
                        txt_cliente.Value = (datMini.cliente_num);
                        // NOMBRE.
                        txt_cliente_nombre.Text = datMini.cliente_nombre;
                        // DESHABILITAR.
                        txt_cliente_nombre.Enabled = false;
                    }
                }

                if (!encontrado)
                {
                    // VOLVER A PONER FOCO.
                    if (Mycls.tolng(txt_cliente.Value) > 0)
                    {
                        txt_cliente.Focus();
                    }

                    // VALOR.
                    txt_cliente.Value = 0;
                    // NOMBRE.
                    txt_cliente_nombre.Text = "";
                    // HABILITAR.
                    txt_cliente_nombre.Enabled = true;
                    // The final focus call targets the name box, which has just been enabled for a
                    // manual beneficiary name.
                    txt_cliente_nombre.Focus();
                }

                // DATO ANTERIOR.
                txt_cliente.Tag = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Checks the conditions a transaction must meet before saving. The beneficiary name must
        /// be at least 5 characters after trimming, a bank account must be given, and the displayed
        /// debit and credit totals must match. On the first failure it shows a message, focuses the
        /// field concerned and returns false.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            if (txt_cliente_nombre.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe especificar un beneficiario.");
                txt_cliente.Focus();
                return false;
            }

            if (txt_banco.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta bancaria.");
                txt_banco.Focus();
                return false;
            }

            // These are the totals last written by Detalle_Sumatoria, which already include
            // txt_valor on the debit side.
            if (Mycls.todec(txt_totaldebitos.Value) != Mycls.todec(txt_totalcreditos.Value))
            {
                clscom.msgexcl("Totales de la transacción no coinciden.");
                txt_valor.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the whole transaction to the server. Validation and a yes/no confirmation come
        /// first. The head and detail records are then built from the form and grid, posted with an
        /// esnuevo flag, and the result is processed. The form closes only when the post succeeded.
        /// Otherwise the buttons are re-enabled so the user can try again.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!VerificarAlGrabar())
            {
                return;
            }

            if (!clscom.msgyesno("Grabar transacción en curso?"))
            {
                return;
            }

            grp_ban_bancos MyData = new grp_ban_bancos();
            MyData.ban_banco_head = new mod_ban_banco_head();
            MyData.ban_banco_det = new List<mod_ban_banco_det>();
            bool includeDebug = false;
            bool grabadocorrectamente = false;
            try
            {
                if (!includeDebug)
                {
                    loadcircle.Start();
                    // Both buttons stay disabled while the await is pending, so a second click
                    // cannot start another post or close the form mid-save.
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    // The totals are recomputed here so that banh_debitos and banh_creditos
                    // reflect the grid as it stands at save time.
                    Detalle_Sumatoria();
                    // The category is read from the third column of the selected category row and
                    // is shared by the head and every detail line.
                    int intCategoria = Mycls.toint(combo_categoria.Columns[2].CellValue(combo_categoria.SelectedIndex));
                    MyData.ban_banco_head.banh_tipo = txt_ing_tipo.Text;
                    MyData.ban_banco_head.banh_numero = Mycls.tolng(txt_ing_numero.Value);
                    MyData.ban_banco_head.banh_sucursal = Mycls.toint(txt_sucursal.Value);
                    MyData.ban_banco_head.banh_tipopago = "";
                    MyData.ban_banco_head.banh_clasificacion = combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex).ToString();
                    MyData.ban_banco_head.banh_localidad = "";
                    MyData.ban_banco_head.banh_fecha = Mycls.todate(txt_fecha.Value);
                    MyData.ban_banco_head.banh_hora = Mycls.totime_dat(txt_hora.Value);
                    MyData.ban_banco_head.banh_fech_cobro = Mycls.todate(txt_fecha.Value);
                    MyData.ban_banco_head.banh_cta_banco = txt_banco.Text;
                    MyData.ban_banco_head.banh_referencia = 0;
                    MyData.ban_banco_head.banh_localidad = txt_localidad.Text;
                    MyData.ban_banco_head.banh_cheque = txt_papeleta.Text;
                    MyData.ban_banco_head.banh_tipoproveedor = "";
                    MyData.ban_banco_head.banh_proveedor = Mycls.tolng(txt_cliente.Value);
                    MyData.ban_banco_head.banh_beneficiario = txt_cliente_nombre.Text;
                    MyData.ban_banco_head.banh_es_anticipo = 0;
                    MyData.ban_banco_head.banh_categoria = 0;
                    MyData.ban_banco_head.banh_categoria = intCategoria;
                    MyData.ban_banco_head.banh_debitos = m_totaldebitos;
                    MyData.ban_banco_head.banh_creditos = m_totalcreditos;
                    MyData.ban_banco_head.banh_valor = Mycls.todec(txt_valor.Value);
                    MyData.ban_banco_head.banh_status_ch = "";
                    MyData.ban_banco_head.banh_concepto = txt_concepto.Text;
                    MyData.ban_banco_head.banh_cajauser = txt_caja.Text;
                    mod_apiresp MyResp;
                    // DETALLE.
                    for (int i = 1, loopTo = grid_detalle.Rows.Count - 1; i <= loopTo; i++)
                    {
                        // Only valid lines are sent. Lines that are still incomplete are left out
                        // of the detail list.
                        if (Mycls.toint(grid_detalle[i, "valido"]) == 1)
                        {
                            mod_ban_banco_det RowData = new mod_ban_banco_det();
                            RowData.band_tipo = txt_ing_tipo.Text;
                            RowData.band_numero = Mycls.tolng(txt_ing_numero.Value);
                            RowData.band_linea = (i + 1);
                            RowData.band_sucursal = Mycls.toint(txt_sucursal.Value);
                            RowData.band_fecha = Mycls.todate(txt_fecha.Value);
                            RowData.band_hora = Mycls.totime_dat(txt_hora.Value);
                            // Only the first letter of the cross type is stored: "OTROS" gives
                            // "O", "VALORES" "V", "ANTICIPO" "A" and "CLIENTE" "C".
                            RowData.band_mov_cru = grid_detalle[i, "cruce"].ToString().Substring(0, 1);
                            RowData.band_mov_tpago = grid_detalle[i, "tipovalor"].ToString();
                            RowData.band_mov_tdoc = grid_detalle[i, "doc_tipo"].ToString();
                            RowData.band_mov_suc = Mycls.toint(grid_detalle[i, "doc_suc"]);
                            RowData.band_mov_numero = Mycls.tolng(grid_detalle[i, "doc_num"]);
                            RowData.band_mov_linea = Mycls.toint(grid_detalle[i, "doc_linea"]);
                            RowData.band_cuenta = grid_detalle[i, "cuenta"].ToString();
                            RowData.band_anex_num = Mycls.tolng(grid_detalle[i, "anexo"]);
                            RowData.band_suc = Mycls.toint(grid_detalle[i, "suc"]);
                            RowData.band_debito = Mycls.todec(grid_detalle[i, "debito"]);
                            RowData.band_credito = Mycls.todec(grid_detalle[i, "credito"]);
                            // The header concept is copied onto each line after passing through
                            // Mycls.stringfix with a length of 90.
                            RowData.band_concepto = Mycls.stringfix(txt_concepto.Text, 90);
                            RowData.band_mov_valor = Mycls.todec(grid_detalle[i, "doc_valor"]);
                            RowData.band_mov_saldo = Mycls.todec(grid_detalle[i, "doc_saldo"]);
                            RowData.band_categoria = intCategoria;
                            // ... y guardar.
                            MyData.ban_banco_det.Add(RowData);
                        }
                    }

                    mod_comp_trans_fbresumen resumen = new mod_comp_trans_fbresumen();
                    // GRABAR.
                    MyResp = await clscom.Api_Post(MyData, "srv_ban", "ban_trans_ingresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                    // COMPROBAR RESPUESTA.
                    if (MyResp.valido)
                    {
                        // Set as soon as the server accepts the data. If refreshing the list or
                        // printing later throws, the catch shows the error, but the form still
                        // closes because this flag is already true.
                        grabadocorrectamente = true;
                        // CONVERTIR RESULTADO.
                        resumen = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(MyResp.content);
                        // NUEVO O MODIFICADO ?
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            // For a new transaction the server returns the assigned number, which
                            // replaces the one shown on the form.
                            txt_ing_numero.Value = resumen.fbres_numero;
                        }
                    }

                    // REFRESCAR EN PANTALLA. SI ORIGEN SE ENCUENTRA ACTIVO.
                    if (grabadocorrectamente)
                    {
                        // The listing form is reloaded only if an instance is currently open, so
                        // its list shows the saved transaction.
                        var ban_trans_ingresos = (ban_trans_ingresos)sam3_core.FormaGetObj("ban_trans_ingresos");
                        if (ban_trans_ingresos != null)
                        {
                            ban_trans_ingresos.Lista_Cargar(true);
                        }

                        // IMPRIMIR DIRECTO ?
                        if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?") == true)
                        {
                            // Printing is offered only for new transactions and uses the number
                            // the server returned. For a document of type "X" numbered 42 the
                            // argument string is "tipo=X&num=42".
                            string args = "tipo=" + txt_ing_tipo.Text + "&" + "num=" + resumen.fbres_numero.ToString();
                            clscom.Report_Init("srv_ban", "ban_trans_ingresos_print", args, "ban_banco_head", "ban_banco_det");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }

            // Runs after the try block whether or not an exception occurred, so the loading
            // indicator and buttons are restored on every unsuccessful path.
            if (grabadocorrectamente)
            {
                // SALIR.
                m_mustclose = true;
                Close();
            }
            else
            {
                // MOSTRAR.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Leaving the header amount field recomputes the totals, because txt_valor is part of the
        /// debit total.
        /// </summary>
        private void txt_valor_Validated(object sender, EventArgs e)
        {
            Detalle_Sumatoria();
        }

        private void txt_concepto_Validated(object sender, EventArgs e)
        {
            // Tag holds the concept text from the last validation, so this branch runs only when
            // the text has actually changed.
            if (txt_concepto.Tag.ToString() != txt_concepto.Text)
            {
                for (int row = 1, loopTo = grid_detalle.Rows.Count - 1; row <= loopTo; row++)
                {
                    if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                    {
                    }
                }
            }

            txt_concepto.Tag = txt_concepto.Text;
        }

        private void Label13_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing F5 with no modifiers opens the cash-account picker. The key is suppressed
        /// before the picker opens, so F5 never reaches the text box.
        /// </summary>
        private async void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_caja_cuentas_mini CajaMini = clscom.Lista_Cajas();
                if (CajaMini.encontrado == 1)
                {
                    txt_caja.Text = CajaMini.caja_cuenta;
                    // Focus moves on with Tab only when BuscarCaja reports success, so an account
                    // that is rejected keeps the cursor in this field.
                    if (await BuscarCaja())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_caja_Validated( object sender, EventArgs e )
        {
            // The search runs only when the text differs from the value kept in Tag, which avoids
            // a repeat lookup when the field is left unchanged.
            if( txt_caja.Tag.ToString() != txt_caja.Text )
            {
                await BuscarCaja();
            }
        }
    }
}
