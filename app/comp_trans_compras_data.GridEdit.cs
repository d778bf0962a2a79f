/*
 * Fills three combo boxes and handles the events of the purchase detail grid. The voucher-type
 * combo is filled from dt_comprobantes, and the payment-form and financial-code combos from JSON
 * arrays. Each combo row is a semicolon-separated string: the first column is the visible text and
 * the later columns hold hidden values. StartEdit saves the current article and retention codes
 * into m_detalle_last_articulo and m_detalle_last_ret, and AfterEdit compares against them, so
 * StartEdit must run before AfterEdit for the same cell. AfterEdit checks the new value for each
 * column, puts the saved value back when a lookup fails, and then recalculates through
 * Detalle_Sumatoria. The selection handlers skip columns that cannot be selected, remove rows that
 * were left without valido = 1, and copy the new row's descriptions into text boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using brilevia;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1Input;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using tormerix;

namespace sam3_api
{
    public partial class comp_trans_compras_data : Form
    {
        #region Funciones Combo Comprobantes Tipo -- formapago -- codigo_financiero --
        /// <summary>
        /// Adds only rows whose sxc_documento is "R" and whose comprobante number is not 3, 4 or 5.
        /// A blank first entry holding 0 comes first, so SelectedIndex 0 means no voucher is
        /// chosen.
        /// </summary>
        private void CargarModComprobantes()
        {
            combo_mod_comp.ClearItems();
            combo_mod_comp.AddItem(";0");
            foreach (DataRow row in dt_comprobantes.Rows)
            {
                // The number is converted three times from the same cell. For example, an "R" row
                // with comprobante 7 passes the test, while one with comprobante 4 is skipped.
                if ((row["sxc_documento"].ToString() == "R" && Mycls.toint(row["sxc_comprobante"]) != 3 && Mycls.toint(row["sxc_comprobante"]) != 4 && Mycls.toint(row["sxc_comprobante"]) != 5))
                {
                    // The visible text is the two-digit number, " - " and the description cut to
                    // at most 60 characters. The hidden column holds the number without padding,
                    // so comprobante 7 becomes "07 - <description>;7".
                    combo_mod_comp.AddItem(Mycls.toint(row["sxc_comprobante"]).ToString("00") + " - " + row["comp_descripcion"].ToString().Substring(0, row["comp_descripcion"].ToString().Length > 60 ? 60 : row["comp_descripcion"].ToString().Length) + ";" + Mycls.toint(row["sxc_comprobante"]).ToString("0"));
                }
            }
            // Hides the value column so the list shows only the formatted text, while the value
            // stays readable from column 1.
            combo_mod_comp.Splits[0].DisplayColumns[1].Visible = false;
            combo_mod_comp.SelectedIndex = 0;
        }
        /// <summary>
        /// Each payment form becomes five columns: the visible text, then the number, dgracia,
        /// pagos and dias as hidden integers for other code to read. Unlike the other two combos,
        /// no blank entry is added.
        /// </summary>
        private void CargarFormapagos(JArray formapagos)
        {
            combo_formapago.ClearItems();
            foreach (JToken formapago in formapagos)
            {
                string campos = Mycls.toint(formapago["cxpfpag_numero"]).ToString("00") + " - " + formapago["cxpfpag_descripcion"].ToString() + ";";
                campos += Mycls.toint(formapago["cxpfpag_numero"]).ToString("0") + ";";
                campos += Mycls.toint(formapago["cxpfpag_dgracia"]).ToString() + ";";
                campos += Mycls.toint(formapago["cxpfpag_pagos"]).ToString() + ";";
                campos += Mycls.toint(formapago["cxpfpag_dias"]).ToString();
                combo_formapago.AddItem(campos);
            }
            // With an empty array the combo stays cleared, and no column layout or selection is
            // applied.
            if (combo_formapago.ListCount > 0)
            {
                combo_formapago.Splits[0].DisplayColumns[0].Width = 160;
                combo_formapago.Splits[0].DisplayColumns[1].Width = 28;
                combo_formapago.Splits[0].DisplayColumns[1].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[2].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[3].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[4].Visible = false;
                combo_formapago.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// A blank entry holding 0 comes first. After it, each code's visible text uses the padded
        /// number, but the hidden value is the token's own text, not the converted integer.
        /// </summary>
        private void CargarCodFinanciero(JArray codfinan)
        {
            combo_fpfinan1.ClearItems();
            combo_fpfinan1.AddItem(";0");
            foreach (JToken codf in codfinan)
            {
                combo_fpfinan1.AddItem(Mycls.toint(codf["cxcsubt_num"]).ToString("00") + " - " + codf["cxcsubt_desc"].ToString() + ";" + codf["cxcsubt_num"].ToString());
            }
            combo_fpfinan1.Splits[0].DisplayColumns[0].Width = 180;
            combo_fpfinan1.Splits[0].DisplayColumns[1].Width = 28;
            combo_fpfinan1.Splits[0].DisplayColumns[1].Visible = false;
            combo_fpfinan1.SelectedIndex = 0;
        }
        #endregion
        #region Funciones Grid Obligaciones

        private void GridDetalle_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Makes typed article and retention codes upper case. The cast requires the editor for
        /// these two columns to be a TextBox.
        /// </summary>
        private void GridDetalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if ((grid_detalle.Cols[e.Col].Name == "articulo")||(grid_detalle.Cols[e.Col].Name == "ret_code"))
            {
                ((TextBox)grid_detalle.Editor).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// Editable columns go on to editing, but only after their current value is saved for the
        /// change check in AfterEdit. On a column that cannot be edited, the edit is cancelled.
        /// When that column is ret_prc, the grid moves on instead: a new line on the last row, or
        /// the next row's tipoart cell.
        /// </summary>
        private void GridDetalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (GridIsColModifiable(e.Col))
                {
                    if (e.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        // If the cell is null, ToString throws here, and the catch below reports
                        // the error.
                        m_detalle_last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                    if (e.Col == grid_detalle.Cols["ret_code"].Index)
                    {
                        m_detalle_last_ret = grid_detalle[e.Row, "ret_code"].ToString();
                    }

                }
                else
                {
                    e.Cancel = true;
                    if (e.Col == grid_detalle.Cols["ret_prc"].Index)
                    {
                        // A line is added only when the current row is the last one and is marked
                        // valido 1. On an invalid last row, nothing happens.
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
            catch (Exception oEX)
            {
                clscom.msgerror_ex(oEX, "StartEdit", "");
            }
        }
        /// <summary>
        /// Async handler. Each await can let other grid events run before the rest of the code
        /// continues. Some lines that follow an await use grid_detalle.Row, not e.Row, so they act
        /// on whatever row is current when the call returns.
        /// </summary>
        private async void GridDetalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // MERC sets categoria to BIEN and SERV sets it to SERV. Any other type leaves
            // categoria as it was.
            if (e.Col == grid_detalle.Cols["tipoart"].Index)
            {
                if(grid_detalle[e.Row, "tipoart"].ToString() == "MERC")
                {
                    grid_detalle[e.Row, "categoria"] = "BIEN";
                }else if (grid_detalle[e.Row, "tipoart"].ToString() == "SERV")
                {
                    grid_detalle[e.Row, "categoria"] = "SERV";
                }

            }else if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                // An article can be entered only after a bodega greater than 0 is chosen.
                // Otherwise the code is cleared, the line is reset and a message is shown.
                if(Mycls.toint(txt_bodega.Value) > 0)
                {
                    // Removes carriage-return and line-feed characters so that the comparison and
                    // lookups below use only the code itself.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    // The lookup runs only when the code differs from the one saved in StartEdit.
                    // Re-confirming the same code changes nothing.
                    if (grid_detalle[e.Row, "articulo"].ToString() != m_detalle_last_articulo)
                    {
                        // Once a code has been entered, the XML load button and the bodega field
                        // are disabled, and this handler never enables them again.
                        cmd_cargarxml.Enabled = false;
                        txt_bodega.Enabled = false;
                        if (grid_detalle[e.Row, "tipoart"].ToString() == "MERC")
                        {
                            // A direct lookup is tried first. If it fails, Lista_ArticulosStock is
                            // given the bodega and the typed text, with m_browsingprod set to true
                            // while it runs. When that returns encontrado 1, its art_codigo is
                            // written to the cell and looked up again with the second argument set
                            // to true.
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);
                            if (!encontrado)
                            {
                                m_browsingprod = true;
                                var resultado = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), grid_detalle[e.Row, "articulo"].ToString());
                                if (resultado.encontrado == 1)
                                {
                                    encontrado = true;
                                    grid_detalle[e.Row, "articulo"] = resultado.art_codigo;
                                    await Detalle_EncontrarArticulo(e.Row, true);
                                }
                                m_browsingprod = false;
                            }
                            // On success the cursor moves to cantidad. On failure the code saved
                            // in StartEdit is put back and the article column stays current.
                            if (encontrado)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                            else
                            {
                                grid_detalle[e.Row, "articulo"] = m_detalle_last_articulo;
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                            }
                        }
                        else if (grid_detalle[e.Row, "tipoart"].ToString() == "SERV")
                        {
                            bool encontrado = false;
                            // For services the article column holds an account code. The account
                            // must be found and must have cta_auxiliar "A" before its name, type
                            // and valido 1 are written to the row.
                            var resultado = await clscom.Search_Cuenta(grid_detalle[e.Row, "articulo"].ToString(), true, true);
                            if (resultado.encontrado == 1)
                            {
                                if(resultado.cta_auxiliar != "A")
                                {
                                    clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.","");
                                }else
                                {
                                    encontrado = true;
                                    grid_detalle[e.Row, "articulo"] = resultado.cta_codigo;
                                    grid_detalle[e.Row, "descripcion"] = resultado.cta_nombre;
                                    grid_detalle[e.Row, "cta_tipo"] = resultado.cta_tipo;
                                    grid_detalle[e.Row, "valido"] = 1;
                                    txt_descripcion.Text = resultado.cta_nombre;
                                    // When imp_temp is 1, it is changed to 2 and the article and
                                    // description cells are given the white style.
                                    if(Mycls.toint(grid_detalle[e.Row, "imp_temp"]) == 1)
                                    {
                                        grid_detalle[e.Row, "imp_temp"] = 2;
                                        grid_detalle.SetCellStyle(e.Row, "articulo", StyleWhite);
                                        grid_detalle.SetCellStyle(e.Row, "descripcion", StyleWhite);
                                    }
                                    // The first digit of the account picks the next cell. For
                                    // example, "1105" gives 1, which is below 4, so the cursor
                                    // goes to cantidad; "5101" gives 5, so it goes to categoria.
                                    if(Mycls.toint(grid_detalle[e.Row, "articulo"].ToString().Substring(0,1)) < 4)
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                    else
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["categoria"].Index);
                                }
                            }
                            // Reached when the account is not found or is not auxiliary. The
                            // previous code is put back and reselected.
                            if (!encontrado)
                            {
                                grid_detalle[e.Row, "articulo"] = m_detalle_last_articulo;
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["articulo"].Index);
                            }
                        }

                    }

                }
                else
                {
                    grid_detalle[e.Row, "articulo"] = "";
                    Detalle_ResetLinea(e.Row);
                    clscom.msgerror("Debe seleccionar bodega para esta operación.","");
                 
                }

            }else if(e.Col == grid_detalle.Cols["sucursal"].Index)
            {
                // A sucursal of 0 or less is not checked. A positive value missing from
                // dt_sucursales is reset to 0, and its cell is selected again.
                if(Mycls.toint(grid_detalle[e.Row, "sucursal"]) > 0)
                {
                    var resultado = clscom.Search_SucursalDT(dt_sucursales, grid_detalle[e.Row, "sucursal"], true);
                    if(resultado.encontrado != 1)
                    {
                        grid_detalle.Select(e.Row, grid_detalle.Cols["sucursal"].Index);
                        grid_detalle[e.Row, "sucursal"] = 0;
                    }
                }
            }
            else if (e.Col == grid_detalle.Cols["anexo"].Index)
            {
                // The check depends on cta_tipo: "1" looks up a client and "3" an employee. When
                // cta_tipo is neither, an account whose first digit is 4 or more is checked
                // against dt_centros. Any other case forces anexo to 0. A failed lookup also
                // resets anexo to 0.
                if (Mycls.toint(grid_detalle[e.Row, "anexo"]) > 0)
                {
                    
                    if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")
                    {
                        var resultado = await clscom.Search_Cliente(Mycls.tolng(grid_detalle[e.Row, "anexo"]), true);
                        if (resultado.encontrado != 1)
                        {
                            grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);
                            grid_detalle[e.Row, "anexo"] = 0;
                        }
                      
                    }else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
                    {
                        var resultado = await clscom.Search_Empleado(Mycls.tolng(grid_detalle[e.Row, "anexo"]), false,false,0,true);
                        if (resultado.encontrado != 1)
                        {
                            grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);
                            grid_detalle[e.Row, "anexo"] = 0;
                        }
                    }else if(Mycls.toint(grid_detalle[grid_detalle.Row, "articulo"].ToString().Substring(0, 1)) >= 4)
                    {
                        var resultado = clscom.Search_ContCentrosDT(dt_centros, grid_detalle[e.Row, "anexo"], true);
                        if(resultado.encontrado != 1)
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
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["costo_liq"].Index)
            {
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["descuento"].Index)
            {
                Detalle_Sumatoria(e.Row);
            }
            else if (e.Col == grid_detalle.Cols["desc_prc"].Index)
            {
                // The discount is the rounded line total times the percentage. For example, 3 ×
                // 12.50 = 37.5, and at 10% the descuento is 3.75, rounded to four places before
                // the totals are recalculated.
                decimal total = Mycls.round(Mycls.todec(grid_detalle[e.Row, "cantidad"]) * Mycls.todec(grid_detalle[e.Row, "precio"]),4);
                grid_detalle[e.Row, "descuento"] = Mycls.round(total*(Mycls.todec(grid_detalle[e.Row, "desc_prc"])/(decimal)100),4);
                Detalle_Sumatoria(e.Row);
            }
            else if(e.Col == grid_detalle.Cols["iva_code"].Index)
            {
                // A positive IVA code is resolved through Detalle_EncontrarIva. A code of 0 or
                // less clears iva_prc, and the totals are recalculated in both cases.
                if(Mycls.toint(grid_detalle[e.Row, "iva_code"]) > 0)
                {
                    Detalle_EncontrarIva(e.Row);
                }else
                {
                    grid_detalle[e.Row, "iva_prc"] = 0;
                }
                Detalle_Sumatoria(e.Row);
            }else if(e.Col == grid_detalle.Cols["ret_code"].Index)
            {
                // The retention lookup and recalculation run only when the code differs from the
                // one saved in StartEdit.
                if(grid_detalle[e.Row, "ret_code"].ToString() != m_detalle_last_ret)
                {
                    Detalle_BuscarRetRenta(e.Row,true);
                    Detalle_Sumatoria(e.Row);
                }
            }
        }
        /// <summary>
        /// For rows above 0, a move into a column that cannot be selected is cancelled and sent on
        /// in the same direction. Moving right goes to GridSelectNextCol and moving left goes to
        /// GridSelectPrevCol. Any exception is swallowed.
        /// </summary>
        private void GridDetalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridIsColSelectable(e.NewRange.c1))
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
            }
            catch { }
        }
        /// <summary>
        /// When the selection leaves a row, that row is removed if its articulo cell is not null
        /// and it is not marked valido 1, and then all totals are recalculated. The bounds check
        /// protects against an old row index that no longer exists.
        /// </summary>
        private void GridDetalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {

                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                            {
                                if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    Detalle_Sumatoria(0);
                                }
                            }
                        }
                    }
                }

            }
            catch { }
        }


        /// <summary>
        /// Copies the new row's description, imp_articulo and imp_descripcion into their text
        /// boxes. An empty value leaves its text box unchanged, so the text from the previous row
        /// stays there.
        /// </summary>
        private void grid_detalle_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "descripcion"]))
                        {
                            txt_descripcion.Text = grid_detalle[e.NewRange.r1, "descripcion"].ToString();
                        }
                        if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "imp_articulo"]))
                        {
                            txt_imp_articulo.Text = grid_detalle[e.NewRange.r1, "imp_articulo"].ToString();
                        }
                        if (!Mycls.isstrnullempty(grid_detalle[e.NewRange.r1, "imp_descripcion"]))
                        {
                            txt_imp_descripcion.Text = grid_detalle[e.NewRange.r1, "imp_descripcion"].ToString();
                        }
                    }
                }
            }

        }
        #endregion
    }
}
