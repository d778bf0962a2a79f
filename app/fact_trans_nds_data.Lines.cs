/*
 * Handles the form's line-item grid. Keys add, delete, browse and move between lines, and each
 * article code is looked up through the local server API. Every change ends in a full recompute of
 * the line amounts and of the subtotal, tax and total boxes. A line counts as resolved only when
 * its "valido" cell is 1, and that flag decides which columns the cursor may enter, whether Right
 * and Down append a line, and whether leaving the grid drops the current line. The shared
 * m_browsingprod flag keeps the leave handler from dropping a line while the article list dialog
 * is open. A separate check validates the client and the payment rows and returns false at the
 * first rule that fails.
 */
using System;
using System.Collections;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using SamServer;




namespace sam3_api
{
    public partial class fact_trans_nds_data : Form
    {
       
        /// <summary>
        /// Dispatches the grid's shortcut keys only when no Control, Alt or Shift modifier is held.
        /// Each handled branch sets Handled and SuppressKeyPress so the grid does not also act on
        /// the key, except Down, which is swallowed only when it appends a line.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is swallowed and does nothing else, so the grid takes no default action
                // for it.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                // agregar
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts a blank line at the current row index, pushing the current line down,
                // but only when the current line already has an article code; the cursor then goes
                // to the article column.
                if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
            {
                // F5 works only from the article column: it opens the article list for the branch
                // in txt_sucursal and, on OK, writes the chosen code and resolves it the same way
                // as a typed code.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Raised before the dialog takes focus, because grid_detalle_Leave fires then and
                // would otherwise remove this still unresolved line (valido 0).
                m_browsingprod = true;
                fact_lista_articulos_serv artform = new fact_lista_articulos_serv();
                artform.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                artform.ShowDialog();
                if (artform.DialogResult == DialogResult.OK)
                {
                    // Once an article is picked the branch box is disabled, so later lookups use
                    // the same branch as this one.
                    txt_sucursal.Enabled = false;
                    grid_detalle[grid_detalle.Row, 0] = artform.m_return_articulo;
                    await EncontrarArticulo(grid_detalle.Row);
                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);

                }
                // The dialog is disposed only after its result is read, and the flag is cleared
                // last so the leave check applies again.
                artform.Dispose();
                m_browsingprod = false;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 asks for confirmation first; even after Yes, a header row or a line with no
                // article is left in place.
                if (clscom.msgyesno("Eliminar artículo de la N/D?", ""))
                {
                    if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        // If removal leaves only row 0 (Rows.Count 1), a blank line is added at
                        // row 1 so the grid keeps one data line.
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(1);
                            grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                        }
                        // Row 0 skips the single-line recompute in Detalle_SumatoriaLinea; the
                        // totals are still rebuilt from all remaining lines.
                        Detalle_SumatoriaLinea(0, false);
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last line appends a new line only when that line has an article;
                // otherwise the key is not handled here and the grid moves the cursor as usual.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    Detalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right first tries the next selectable column of the same line; GridSelectNextCol
                // returns false when none is left.
                if (!GridSelectNextCol(grid_detalle.Col + 1))
                {
                    // At the end of the last line, a new line is appended only for a resolved line
                    // (valido 1); if the last line is still unresolved, the cursor stays where it
                    // is.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && 
                        Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                    {
                        // At the end of any earlier line, the cursor wraps to the article column
                        // of the next line.
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                    }

                }
            }
            

        }

        /// <summary>
        /// When focus leaves the grid, an unresolved current line (valido 0) below row 1 is
        /// removed, so half-typed lines do not stay. Row 1 is never removed here, which keeps one
        /// line in the grid. Errors are ignored.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && !m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                }
            }
            catch { }
        }

        /// <summary>
        /// Scans from col to the last column for the first column GridIsColSelectable accepts and
        /// selects it on the current row. newcol 0 also means "not found", so column 0 is never
        /// chosen. The scan is skipped when col is already the last index or beyond.
        /// </summary>
        private bool GridSelectNextCol(int col)
        {
            int newcol = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x <= grid_detalle.Cols.Count - 1; x++)
                {
                    if (GridIsColSelectable(x))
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
        /// Scans down toward column 0 for a selectable column, with -1 meaning "not found". It
        /// selects a column only while the current row is a data row (1 to the last index) and
        /// returns nothing.
        /// </summary>
        private void GridSelectPrevCol(int col)
        {
            int newcol = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x--)
                {
                    if (GridIsColSelectable(x))
                    {
                        newcol = x;
                        break;
                    }
                }
            }
            if (newcol >= 0 && grid_detalle.Row > 0 && grid_detalle.Row <= grid_detalle.Rows.Count - 1)
            {
                grid_detalle.Select(grid_detalle.Row, newcol);
            }
        }

        /// <summary>
        /// Decides where the cursor may stop on the current row. A visible article column is always
        /// open; other visible columns open only once the row is resolved (row 1 or later with
        /// valido 1). A line whose article is "-" opens only descripcion, and any other resolved
        /// line opens precio and cantidad. Example: article "-" with valido 1 allows articulo and
        /// descripcion, while article "A1" allows articulo, precio and cantidad.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                else if (grid_detalle.Row >= 1 && Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[grid_detalle.Row, "articulo"].ToString() == "-")
                    {
                        return true;
                    }
                    else if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "precio")
                        {
                            return true;
                        }
                        if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same rules as GridIsColSelectable but without the row 1 or later check, so on row 0 it
        /// reads the header row's "valido" cell.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                else if (Mycls.todec(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[grid_detalle.Row, "articulo"].ToString() == "-")
                    {
                        return true;
                    }
                    else if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "precio")
                        {
                            return true;
                        }
                        if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Adds one blank line. Row 0 appends it at the end and makes it the current row; any other
        /// value inserts it at that index, pushing the line there down. Either way the new line
        /// gets zero amounts and valido 0, and its article column is selected. Errors are
        /// swallowed.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                    grid_detalle.Select(row, grid_detalle.Cols["articulo"].Index);
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears one line's description and amounts and marks it unresolved (valido 0); preciobase
        /// and lineaid keep their values. Errors are ignored.
        /// </summary>
        private void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "pagaiva"] = 0;
                grid_detalle[row, "ivaprc"] = 0;
                grid_detalle[row, "ivacod"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch { }
        }

        /// <summary>
        /// Resolves the article code on a row, fills in the line, and returns true when the line
        /// ends up valid. The code is sent to the local server together with the branch and a
        /// warehouse of 0. A failed call, an empty code in the reply, or an art_manstock other than
        /// 0 blanks the code and resets the line. The code "-" needs no lookup. Every path ends
        /// with a totals recompute; an exception shows an error and returns false.
        /// </summary>
        private async Task<bool> EncontrarArticulo(int row)
        {
            bool ret = false;
            try
            {
                // Header tax flag, read from column 1 of the selected combo entry; "S" and any
                // other value lead to the two pricing rules below.
                string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                int sucursal = Mycls.toint(txt_sucursal.Value);
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock",
                        $"art={grid_detalle[row, "articulo"]}&suc={sucursal}&bod={0}", true, e_servidor.local);
                        mod_fact_search_productstock art = resp.valido ?
                            Newtonsoft.Json.JsonConvert.DeserializeObject<mod_fact_search_productstock>(resp.content) : null;
                        // An empty article code in the response means no article matched.
                        if (art != null && art.art_codigo != "")
                        {
                            if (art.art_manstock == 0)
                            {
                                grid_detalle[row, "descripcion"] = art.art_descripcion;
                                grid_detalle[row, "cantidad"] = 1;
                                grid_detalle[row, "pagaiva"] = art.art_cobra_iva;
                                // The rate comes from BuscarIVA with the article's art_cobra_iva
                                // value, which is also stored in "pagaiva" so a recompute with
                                // resetiva can look the rate up again.
                                mod_fact_iva xiva = BuscarIVA(art.art_cobra_iva);
                                grid_detalle[row, "ivacod"] = xiva.iva_codigo;
                                grid_detalle[row, "ivaprc"] = xiva.iva_valor;
                                grid_detalle[row, "precio"] = Mycls.round(art.art_precio1, m_config_decprecio);
                                // preciobase keeps the list price as returned; "precio" may change
                                // below and is rebuilt from preciobase on each recompute.
                                grid_detalle[row, "preciobase"] = Mycls.round(art.art_precio1, m_config_decprecio);
                                grid_detalle[row, "parcial"] = 0;
                                grid_detalle[row, "valido"] = 1;
                                // With the flag "S" and m_config_desglocevta 1, tax is taken out
                                // of the list price: 11.20 at 12% gives 11.20 / 1.12 = 10.00.
                                // Without "S" and with m_config_desglocevta 0, tax is added: 10.00
                                // at 12% gives 11.20. Other combinations, and a 0% rate, keep the
                                // list price.
                                if (pagaivahead == "S")
                                {
                                    if (m_config_desglocevta == 1 && xiva.iva_valor > 0)
                                    {
                                        grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(Mycls.round(art.art_precio1, m_config_decprecio), xiva.iva_valor);
                                    }
                                }
                                else if(m_config_desglocevta == 0 && xiva.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Mycls.round(art.art_precio1 + (art.art_precio1 * (xiva.iva_valor / 100)), m_config_decprecio);
                                }
                                grid_detalle[row, "parcial"] = 0;
                                grid_detalle[row, "valido"] = 1;
                                // A line id is taken from the last_lineaid counter only the first
                                // time, so each id is handed out once, and a line resolved again
                                // with another code keeps its id.
                                if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                                {
                                    grid_detalle[row, "lineaid"] = last_lineaid + 1;
                                    last_lineaid += 1;
                                }
                                ret = true;
                            }
                            else
                            {
                                // Articles whose art_manstock is not 0 are refused with a message,
                                // and the line is cleared.
                                clscom.msgerror("Artículo no permitido.",""); 
                                grid_detalle[row, "articulo"] = "";
                                Detalle_ResetLinea(row);
                            }
                        }
                        else
                        {
                            grid_detalle[row, "articulo"] = "";
                            Detalle_ResetLinea(row);
                        }
                    }
                    else
                    {
                        // A "-" line keeps whatever description is typed; its amounts are zero, so
                        // it adds nothing to the totals.
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "pagaiva"] = 0;
                        grid_detalle[row, "precio"] = 0;
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "valido"] = 1;
                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            grid_detalle[row, "lineaid"] = last_lineaid + 1;
                            last_lineaid += 1;
                        }
                        ret = true;
                    }
                }
                else
                {
                    // An empty code just resets the line to unresolved.
                    Detalle_ResetLinea(row);
                }
                // Totals are rebuilt on both success and failure, so a cleared line drops out of
                // them.
                Detalle_SumatoriaLinea(row, false);
                if (!ret)
                {
                    // On failure the column moves back to the article so the code can be typed
                    // again.
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
                return ret;
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); return false; }
        }

        /// <summary>
        /// Rebuilds every line amount and the subtotal, tax and total boxes from the grid. A row
        /// above 0 first gets its parcial computed as cantidad × precio, and the loop then
        /// recomputes every data row anyway. resetiva true fetches each line's rate again through
        /// BuscarIVA from its "pagaiva" code, while false reuses the stored "ivaprc".
        /// m_txt_subtotal_iva and m_txt_subtotal_0 are zeroed and refilled here with the taxed and
        /// untaxed amounts.
        /// </summary>
        private void Detalle_SumatoriaLinea(int row, bool resetiva)
        {
            if (row > 0)
            {
                grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]))
                        , m_config_deccalculo);
            }
            string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();

            decimal sum = 0;
            txt_subtotal.Value = 0;
            m_txt_subtotal_iva = 0;
            m_txt_subtotal_0 = 0;
            decimal sum_iva = 0;

            Hashtable htivas = new Hashtable();
            // Data rows start at 1, so row 0 is skipped.
            for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
            {
                decimal newivaprc = 0;
                decimal partial = 0;
                if (resetiva)
                {
                    int ivacodigo = Mycls.toint(grid_detalle[x, "pagaiva"]);
                    mod_fact_iva buscariva = BuscarIVA(ivacodigo);
                    grid_detalle[x, "ivacod"] = buscariva.iva_codigo;
                    grid_detalle[x, "ivaprc"] = buscariva.iva_valor;
                    newivaprc = buscariva.iva_valor;
                }
                else
                {
                    newivaprc = Mycls.todec(grid_detalle[x, "ivaprc"]);
                }

                // Each price is recomputed from preciobase with the same two rules as
                // EncontrarArticulo, so precio becomes preciobase whenever neither rule applies.
                decimal recalcprecio = Mycls.todec(grid_detalle[x, "preciobase"]);
                decimal precio = Mycls.todec(grid_detalle[x, "preciobase"]);
                if (pagaivahead == "S" && m_config_desglocevta == 1 && newivaprc > 0)
                {
                    precio = Detalle_EjecutaDesgloce(recalcprecio, (newivaprc));
                }
                else if (pagaivahead != "S" && m_config_desglocevta == 0 && newivaprc > 0 && Mycls.todec(grid_detalle[x, "precio"]) != recalcprecio)
                {
                    // Tax is added again only to a price that had it added at lookup; a typed
                    // price keeps precio equal to preciobase and stays as typed.
                    precio = Mycls.round(recalcprecio + (recalcprecio * (newivaprc / 100)), m_config_decprecio);
                }
                // Line amount rounded to m_config_deccalculo places: 3 × 10.00 gives 30.00.
                partial = Mycls.round((Mycls.todec(grid_detalle[x, "cantidad"]) * (precio)), m_config_deccalculo);
                grid_detalle[x, "precio"] = precio;
                grid_detalle[x, "parcial"] = partial;
                sum += partial;
                // Only lines with a rate above 0 under the "S" flag count as taxed. Their amounts
                // are grouped by rate in htivas so tax is computed once per rate.
                if (newivaprc > 0 && pagaivahead == "S")
                {
                    m_txt_subtotal_iva += partial;
                    // SUMA IVA
                    if (!htivas.ContainsKey(newivaprc))
                    {
                        htivas.Add(newivaprc, partial);
                    }
                    else
                    {
                        decimal tmp = (decimal)htivas[newivaprc];
                        tmp += partial;
                        htivas[newivaprc] = tmp;
                    }
                }
                else
                {
                    m_txt_subtotal_0 += partial;
                }
            }

            // RECORRER HASHTABLE PARA CALCULAR IVA
            if (pagaivahead == "S")
            {
                // Tax for each rate is the grouped base times the rate, rounded to 2 places per
                // group rather than per line: lines of 10.00 and 5.50 at 12% give 15.50 × 0.12 =
                // 1.86.
                foreach (DictionaryEntry de in htivas)
                {
                    decimal myKey = (decimal)de.Key;
                    decimal myValue = (decimal)de.Value;

                    sum_iva += Mycls.round((Mycls.round(myValue, m_config_deccalculo) * (myKey / 100)), 2);
                }
            }
            txt_subtotal.Value = Mycls.round(sum, 2);
            txt_iva.Value = Mycls.round(sum_iva, 2);
            // The total adds the two already rounded values, so it equals the subtotal and tax
            // values placed in the boxes.
            txt_total_nd.Value = Mycls.round((Mycls.round(sum, 2) + Mycls.round(sum_iva, 2)), 2);
        }

        /// <summary>
        /// Removes tax included in a price: valor / (1 + rate/100), rounded to m_config_decprecio
        /// places, so 11.20 at 12 gives 10.00.
        /// </summary>
        private decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)
        {
            return Mycls.round(Mycls.todec(valor) / (1 + ivaprc / 100), m_config_decprecio);
        }


        /// <summary>
        /// Checks the client and then the payment rows in order and stops at the first broken rule
        /// with a message, returning false; true means every check passed. Client errors also move
        /// focus to txt_cliente.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            // VERIFICAR CLIENTE
            if (m_txt_cliente_tdoc.ToString() == "" || Mycls.toint(txt_cliente.Value) == 0 || txt_cliente_nombre.Text.Trim() == "")
            {
                clscom.msgerror("Error en cliente seleccionado.", "");
                txt_cliente.Focus();
                return false;
            }
            // Document type "F" is accepted only for client 1 with one fixed document value.
            if (m_txt_cliente_tdoc == "F")
            {
                if (Mycls.toint(txt_cliente.Value) != 1 || m_txt_cliente_doc != "9999999999999")
                {
                    clscom.msgerror("Error en cliente consumidor final.", "");
                    txt_cliente.Focus();
                    return false;
                }
            }
            // Other types go to the clscom validator matching P, C or R; any other type code
            // leaves validodoc false and fails.
            if (m_txt_cliente_tdoc != "F")
            {
                bool validodoc = false;
                if (m_txt_cliente_tdoc == "P")
                {
                    validodoc = clscom.Valida_Pasaporte(m_txt_cliente_doc);
                }
                if (m_txt_cliente_tdoc == "C")
                {
                    validodoc = clscom.Valida_Cedula(m_txt_cliente_doc);
                }
                if (m_txt_cliente_tdoc == "R")
                {
                    validodoc = clscom.Valida_RUC_Final(m_txt_cliente_doc);
                }
                if (validodoc == false)
                {
                    clscom.msgerror("Error en el documento del cliente.", "");
                    txt_cliente.Focus();
                    return false;
                }
            }

            // For client 1, the note total may not exceed m_config_limiteconsumidor; a total equal
            // to the limit passes.
            if (Mycls.tolng(txt_cliente.Value) == 1)
            {
                if (Mycls.todec(txt_total_nd.Value) > m_config_limiteconsumidor)
                {
                    clscom.msgerror("Consumidor final sobrepasa el monto máximo de venta.", "");
                    txt_cliente.Focus();
                    return false;
                }
            }

            // VERIFICAR PAGOS
            if (dt_pagos.Rows.Count > 0)
            {
                // Payment checks run only when dt_pagos has rows, so an empty table passes.
                decimal valor_pforma = 0;
                decimal valor_pfuturo = 0;
                decimal valor_panticipo = 0;
                foreach (DataRow row in dt_pagos.Rows)
                {
                    if (row["tipopago"].ToString() == "ANT")
                    {
                        valor_panticipo += Mycls.todec(row["valor"]);
                        // An "ANT" row needs a value above 0 and no higher than its baseret. The
                        // message names the row as tipodoc-sucursal-documento, with the branch
                        // padded to two digits (3 shows as 03).
                        if (!(Mycls.todec(row["valor"]) > 0 && Mycls.todec(row["valor"]) <= Mycls.todec(row["baseret"])))
                        {
                            clscom.msgerror("Error anticipo " + row["tipodoc"].ToString() + "-" +
                                Mycls.toint(row["sucursal"]).ToString("00") + "-" + Mycls.tolng(row["documento"]).ToString() +
                                " tiene un valor erróneo de abono", "");
                            return false;
                        }
                    }
                    else if (row["tipopago"].ToString() == "AFU")
                    {
                        valor_pfuturo += Mycls.todec(row["valor"]);
                        // An "AFU" row is refused for client 1; for other clients its value must
                        // be below zero.
                        if (Mycls.tolng(txt_cliente.Value) == 1)
                        {
                            clscom.msgerror("Forma de pago no aplica a consumidor final", "");
                            return false;
                        }
                        else
                        {
                            if (Mycls.todec(row["valor"]) >= 0)
                            {
                                clscom.msgerror("Valor de abono a futuro no válido", "");
                                return false;
                            }
                        }
                    }
                    else if (row["tipopago"].ToString() == "TCR")
                    {
                        // A "TCR" row must carry a nonzero documento.
                        if (Mycls.tolng(row["documento"]) == 0)
                        {
                            clscom.msgerror("Tarjeta de crédito no tiene # lote", "");
                            return false;
                        }
                    }
                    else if (row["tipopago"].ToString() == "EFE")
                    {
                        valor_pforma += Mycls.todec(row["valor"]);
                    }
                }
                // By this point every "ANT" value is above 0 and every "AFU" value below 0, so
                // each sum is nonzero exactly when rows of that type exist, and having both types
                // is refused.
                if (valor_pfuturo != 0 && valor_panticipo != 0)
                {
                    clscom.msgerror("No puede utilizar un anticipo para abonar a futuro, revise los pagos registrados.", "");
                    return false;
                }
            }
            return true;
        }


    }
}
