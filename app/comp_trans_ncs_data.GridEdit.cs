/*
 * Event handlers for the grid_detalle detail grid: they decide which cells may be edited, check
 * each edited value against lookups, keep per-row totals current, and steer the selection around
 * locked columns and past rejected rows. StartEdit stores the current articulo in
 * m_detalle_last_articulo, and AfterEdit compares the new value against it, so StartEdit must run
 * before AfterEdit for each edit. A row is kept only once its valido cell is 1, which the lookups
 * set. AfterSelChange removes any row that is left without that flag.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using tormerix;
using brilevia;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_trans_ncs_data : Form
    {
        /// <summary>
        /// Only the articulo column is changed here: its text editor is set to force typed text to
        /// upper case.
        /// </summary>
        private void GridDetalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "articulo")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void GridDetalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Editable columns start normally. For articulo, the value before the edit is
                // saved so AfterEdit can skip all lookups when the code is left unchanged.
                if (GridIsColModifiable(e.Col))
                {
                    if (e.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        m_detalle_last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else
                {
                    // Locked columns cancel the edit. On iva_code, the attempted edit is treated
                    // as a move forward instead.
                    e.Cancel = true;
                    if (e.Col == grid_detalle.Cols["iva_code"].Index)
                    {
                        // On the last row, a new line is added only when that row is valid. On an
                        // earlier row, the cursor jumps to tipoart on the next row. On an invalid
                        // last row, nothing happens.
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["tipoart"].Index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported with the label "StartEdit" rather than thrown back into
                // the grid.
                clscom.msgerror_ex(ex, "StartEdit", "");
            }
        }

        /// <summary>
        /// Because this is async void, the grid moves on at the first await, and the rest of the
        /// branch runs later on the UI thread. The work depends on which column was edited.
        /// </summary>
        private async void GridDetalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // MERC sets categoria to BIEN, and SERV sets it to SERV. Any other value leaves
            // categoria as it is.
            if (e.Col == grid_detalle.Cols["tipoart"].Index)
            {
                if (grid_detalle[e.Row, "tipoart"].ToString() == "MERC")
                {
                    grid_detalle[e.Row, "categoria"] = "BIEN";
                }
                else if (grid_detalle[e.Row, "tipoart"].ToString() == "SERV")
                {
                    grid_detalle[e.Row, "categoria"] = "SERV";
                }
            }
            else if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                if (grid_detalle[e.Row, "tipoart"].ToString() == "MERC")
                {
                    // The characters from Mycls.Char(13) and Mycls.Char(10) are removed before the
                    // value is compared with the saved one.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    if (grid_detalle[e.Row, "articulo"].ToString() != m_detalle_last_articulo)
                    {
                        // Changing an item code disables cmd_cargarxml and txt_bodega.
                        cmd_cargarxml.Enabled = false;
                        txt_bodega.Enabled = false;
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // A direct lookup runs first. If it fails, a stock list for the
                            // warehouse in txt_bodega is searched with the typed text, and
                            // m_browsingprod is held true meanwhile. A hit is written to the
                            // current grid row, and the lookup is rerun with true.
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);
                            if (!encontrado)
                            {
                                m_browsingprod = true;
                                SamServer.mod_inv_articulos_mini articulo = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), grid_detalle[e.Row, "articulo"].ToString());
                                if (articulo.encontrado == 1)
                                {
                                    encontrado = true;
                                    grid_detalle[grid_detalle.Row, "articulo"] = articulo.art_codigo;
                                    await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                                }
                                m_browsingprod = false;
                            }
                            // On success, the cursor moves to cantidad. On failure, the code is
                            // cleared and the cursor stays on articulo.
                            if (encontrado)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                            else
                            {
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                grid_detalle[e.Row, "articulo"] = "";
                            }
                        }
                        else
                        {
                            // Clearing the code resets the whole line through Detalle_ResetLinea.
                            Detalle_ResetLinea(e.Row);
                        }
                    }
                }
                else if (grid_detalle[e.Row, "tipoart"].ToString() == "SERV")
                {
                    // For SERV, the two controls are disabled even when the account code ends up
                    // unchanged.
                    cmd_cargarxml.Enabled = false;
                    txt_bodega.Enabled = false;
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    if (grid_detalle[e.Row, "articulo"].ToString() != m_detalle_last_articulo)
                    {
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // Here the code is an account. Only accounts whose cta_auxiliar is "A"
                            // are accepted, and others restore the previous value.
                            SamServer.mod_cont_cuentas_mini cta_mini = await clscom.Search_Cuenta(grid_detalle[e.Row, "articulo"].ToString(), true, true);
                            if (cta_mini.encontrado == 1)
                            {
                                if (cta_mini.cta_auxiliar != "A")
                                {
                                    clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
                                    grid_detalle[e.Row, "articulo"] = m_detalle_last_articulo;
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["articulo"].Index);
                                }
                                else
                                {
                                    // valido = 1 makes AfterSelChange keep this row.
                                    grid_detalle[e.Row, "valido"] = 1;
                                    grid_detalle[e.Row, "articulo"] = cta_mini.cta_codigo;
                                    grid_detalle[e.Row, "descripcion"] = cta_mini.cta_nombre;
                                    grid_detalle[e.Row, "cta_tipo"] = cta_mini.cta_tipo;
                                    // An imp_temp value of 1 becomes 2, and the articulo and
                                    // descripcion cells get the white style.
                                    if (Mycls.toint(grid_detalle[e.Row, "imp_temp"]) == 1)
                                    {
                                        grid_detalle[e.Row, "imp_temp"] = 2;
                                        grid_detalle.SetCellStyle(e.Row, "articulo", StyleWhite);
                                        grid_detalle.SetCellStyle(e.Row, "descripcion", StyleWhite);
                                    }
                                    // The first digit of the account picks the next cell. For
                                    // example, "1105" gives 1, which is below 4, so the cursor
                                    // goes to cantidad. "5105" gives 5, so it goes to categoria.
                                    if (Mycls.toint(grid_detalle[e.Row, "articulo"].ToString().Substring(0, 1)) < 4)
                                    {
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                    }
                                    else
                                    {
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["categoria"].Index);
                                    }
                                }
                            }
                            else
                            {
                                // An account that is not found puts back the code saved at
                                // StartEdit.
                                grid_detalle[e.Row, "articulo"] = m_detalle_last_articulo;
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["articulo"].Index);
                            }
                        }
                        else
                        {
                            Detalle_ResetLinea(e.Row);
                        }
                    }
                }
            }
            else if (e.Col == grid_detalle.Cols["sucursal"].Index)
            {
                // A sucursal of 0 or less is left as it is, without a lookup.
                if (Mycls.toint(grid_detalle[e.Row, "sucursal"]) > 0)
                {
                    Detalle_EncontrarSucursal(e.Row);
                }
            }
            else if (e.Col == grid_detalle.Cols["anexo"].Index)
            {
                // The check for anexo depends on the row's cta_tipo. Type "1" searches clients and
                // type "3" searches employees. Otherwise, an account starting with 4 or higher is
                // checked against dt_centros, and any other row has anexo set to 0.
                if (Mycls.toint(grid_detalle[e.Row, "anexo"]) > 0)
                {
                    if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")
                    {
                        if ((await clscom.Search_Cliente(Mycls.tolng(grid_detalle[e.Row, "anexo"]), true)).encontrado != 1)
                        {
                            // A failed search sets anexo to 0 and selects the cell again for a new
                            // entry.
                            grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);
                            grid_detalle[e.Row, "anexo"] = 0;
                        }
                    }
                    else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
                    {
                        if ((await clscom.Search_Empleado(Mycls.tolng(grid_detalle[e.Row, "anexo"]), false, false, 0, true)).encontrado != 1)
                        {
                            grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);
                            grid_detalle[e.Row, "anexo"] = 0;
                        }
                    }
                    else if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "" && Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
                    {
                        if (clscom.Search_ContCentrosDT(dt_centros, grid_detalle[e.Row, "anexo"], true).encontrado != 1)
                        {
                            grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);
                            grid_detalle[e.Row, "anexo"] = 0;
                        }
                    }
                    else
                    {
                        grid_detalle[e.Row, "anexo"] = 0;
                    }
                }
            }
            else if (e.Col == grid_detalle.Cols["precio"].Index || e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["categoria"].Index)
            {
                // Price, quantity and category all feed the line total, so the row is recomputed.
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["descuento"].Index)
            {
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["desc_prc"].Index)
            {
                // The gross amount is rounded to 4 places, and the discount to 2. For example, 3 ×
                // 12.50 = 37.5, and a desc_prc of 10 gives 37.5 × 0.10 = 3.75 in descuento.
                decimal bruto = Mycls.round(Mycls.todec(grid_detalle[e.Row, "cantidad"]) * Mycls.todec(grid_detalle[e.Row, "precio"]), 4);
                grid_detalle[e.Row, "descuento"] = Mycls.round(bruto * (Mycls.todec(grid_detalle[e.Row, "desc_prc"]) / 100m), 2);
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["iva_code"].Index)
            {
                // An iva_code of 0 or less sets iva_prc to 0. The totals are recomputed in both
                // cases.
                if (Mycls.toint(grid_detalle[e.Row, "iva_code"]) > 0)
                {
                    Detalle_EncontrarIva(e.Row);
                }
                else
                {
                    grid_detalle[e.Row, "iva_prc"] = 0;
                }
                Detalle_Sumatoria(e.Row);
            }
        }

        private void GridDetalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // For rows above 0, a move onto a column that cannot be selected is cancelled. The
                // selection then skips on in the direction of travel: right when the old column
                // was to the left, otherwise left. Errors are ignored.
                if (e.NewRange.r1 > 0 && !GridIsColSelectable(e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridSelectNextCol(e.NewRange.c1);
                    }
                    else
                    {
                        GridSelectPrevCol(e.NewRange.c1);
                    }
                }
            }
            catch
            {
            }
        }

        private void GridDetalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Leaving a row whose articulo is not null and whose valido is not 1 deletes that
                // row. The range checks keep the old row index within the grid.
                if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1 && grid_detalle[e.OldRange.r1, "articulo"] != null && Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                {
                    grid_detalle.RemoveItem(e.OldRange.r1);
                    // After a deletion, the totals are recomputed starting from row 0.
                    Detalle_Sumatoria(0);
                }
            }
            catch
            {
            }
        }
    }
}
