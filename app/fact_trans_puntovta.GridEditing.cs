/*
 * Handles the invoice detail grid of a point-of-sale form: it fills the client document-type
 * combo, asks for confirmation on cancel or exit when m_edited is set, and steers cell selection,
 * editing and keyboard commands. grid_detalle_StartEdit saves each tracked cell's old value into a
 * last_* field. grid_detalle_AfterEdit compares the new value with it, so lookups and price
 * recalculation run only on a real change; StartEdit must therefore run before AfterEdit for the
 * same cell. Key presses open lookup dialogs for articles, lots or series and discounts, and add
 * or delete lines. The selection and Leave handlers skip non-selectable columns and drop rows
 * whose "valido" flag is not set, while m_browsingprod protects the row during an article dialog.
 */
using System;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_puntovta : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fills the client document-type combo with four "label;code" entries, giving two columns,
        /// hides the code column and selects the first entry. Any exception is swallowed, so a
        /// failure can leave the combo partly filled without notice.
        /// </summary>
        private void CargarListas()
        {
            try
            {
                // Cleared first so that calling this again does not duplicate the entries.
                this.combo_cliente_tipodoc.ClearItems();
                this.combo_cliente_tipodoc.AddItem("F CONS. FINAL;F");
                this.combo_cliente_tipodoc.AddItem("CEDULA;C");
                this.combo_cliente_tipodoc.AddItem("RUC;R");
                this.combo_cliente_tipodoc.AddItem("PASAPORTE;P");
                // Column 1 holds the one-letter code after the ';'. Hiding it shows only the label
                // while the code stays in the row.
                this.combo_cliente_tipodoc.Splits[0].DisplayColumns[1].Visible = false;
                // Defaults to the first entry, the final-consumer type.
                this.combo_cliente_tipodoc.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Passes every key press of simple input controls to sam3_core.KeysProcessEvent with the
        /// flag true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Marks the record as modified. cmd_cancelar_Click and cmd_salir_Click read m_edited to
        /// decide whether to warn about losing changes.
        /// </summary>
        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }

        /// <summary>
        /// Asks only when there are unsaved changes. Then it calls Transacc_Cancel and, right
        /// after, Transacc_Crear, so the form moves straight on to a new transaction.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (m_edited == true)
            {
                if (!(clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == true))
                {
                    return;
                }
            }
            Transacc_Cancel();
            Transacc_Crear();
        }

        /// <summary>
        /// Always asks before closing. With unsaved changes it asks whether to lose them, otherwise
        /// whether to leave invoicing; answering no returns without closing.
        /// </summary>
        private void cmd_salir_Click(object sender, EventArgs e)
        {
            if (m_edited == true)
            {
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == false)
                {
                    return;
                }
            }
            else
            {
                if (clscom.msgyesno("Desea salir de la facturación?", "") == false)
                {
                    return;
                }
            }
            this.Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forces upper-case typing in the article and description columns. The editor is cast with
        /// 'as', so these columns need a TextBox editor or tb is null.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (this.grid_detalle.Cols[e.Col].Name == "articulo" ||
                this.grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                TextBox tb = this.grid_detalle.Editor as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Stops the selection from landing on a column that GridIsColSelectable rejects and
        /// redirects it. The direction comes from the start columns: old c1 &lt; new c1 searches
        /// forward from the target, otherwise backward. Example: moving from column 2 to an
        /// unselectable column 3 cancels the change, and GridSelectNextCol(row, 3) selects the
        /// first selectable column at 3 or beyond.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Row 0 is the header and is never checked.
                if (e.NewRange.r1 > 0)
                {
                    if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        // Cancelling keeps the old selection; the helper then issues its own
                        // Select, which raises this event again for the new cell.
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                        }
                        else
                        {
                            GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// When the cursor leaves a row, that row is removed if its article cell is not null but
        /// "valido" is not 1, so half-entered lines do not stay. Moving within the same row keeps
        /// it.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Only data rows, 1 up to the last index, are considered, which keeps the header
                // and out-of-range indexes out of RemoveItem.
                if (e.OldRange.r1 >= 1
                    && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                {
                    if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                    {
                        if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                        {
                            // AUN NO PASA LA VALIDACION. HAY QUE BORRARLO
                            grid_detalle.RemoveItem(e.OldRange.r1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Allows editing only where GridIsColModifiable agrees; otherwise the edit is cancelled.
        /// For each tracked column it saves the current value in the matching last_* field, which
        /// grid_detalle_AfterEdit compares with the committed value.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            if (GridIsColModifiable(e.Row, e.Col))
            {
                if (e.Col == this.grid_detalle.Cols["articulo"].Index)
                {
                    // The text columns are read with ToString, so their cells need a non-null
                    // value here.
                    this.last_articulo = this.grid_detalle[e.Row, "articulo"].ToString();
                }
                if (e.Col == this.grid_detalle.Cols["lote_id1"].Index)
                {
                    this.last_id1 = this.grid_detalle[e.Row, "lote_id1"].ToString();
                }
                if (e.Col == this.grid_detalle.Cols["lote_id2"].Index)
                {
                    this.last_id2 = this.grid_detalle[e.Row, "lote_id2"].ToString();
                }
                if (e.Col == this.grid_detalle.Cols["precio"].Index)
                {
                    // Price and quantity are kept as decimals and the price type as an integer, so
                    // AfterEdit compares numbers rather than text.
                    this.last_precio = Mycls.todec(this.grid_detalle[e.Row, "precio"]);
                }
                if (e.Col == this.grid_detalle.Cols["tipoprecio"].Index)
                {
                    this.last_tipoprecio = Mycls.toint(this.grid_detalle[e.Row, "tipoprecio"]);
                }
                if (e.Col == this.grid_detalle.Cols["cantidad"].Index)
                {
                    this.last_cantidad = Mycls.todec(this.grid_detalle[e.Row, "cantidad"]);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Reacts to a committed edit column by column. As an async void handler it returns to the
        /// grid at each await and resumes later; exceptions raised after an await are still caught
        /// by the try and shown with clscom.msgerror_ex.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {

                if (e.Col == this.grid_detalle.Cols["articulo"].Index)
                {
                    m_edited = true;
                    // The article is trimmed, uppercased and stripped of Mycls.Char(13) and
                    // Mycls.Char(10) before the comparison. So "abc " typed over "ABC" counts as
                    // unchanged and no lookup runs.
                    this.grid_detalle[e.Row, "articulo"] = this.grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    this.grid_detalle[e.Row, "articulo"] = this.grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    this.grid_detalle[e.Row, "articulo"] = this.grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                    if (this.grid_detalle[e.Row, "articulo"].ToString() != this.last_articulo)
                    {
                        if (this.grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // First lookup with false. On failure, the search dialog opens filled
                            // with the typed text. Choosing a row writes the returned article and
                            // calls EncontrarArticulo again with true; cancelling clears the cell
                            // and resets the line.
                            bool found = await EncontrarArticulo(e.Row, false);

                            // m_browsingprod stays true while the modal dialog is open, so
                            // grid_detalle_Leave, raised when focus moves to the dialog, does not
                            // remove the row.
                            if (found == false)
                            {
                                // FRM DE BUSQUEDA
                                m_browsingprod = true;
                                fact_lista_articulos artfrm = new fact_lista_articulos();
                                artfrm.m_param_bodega = m_bodega;
                                artfrm.m_param_sucursal = m_sucursal;
                                artfrm.m_param_buscar = this.grid_detalle[e.Row, "articulo"].ToString();
                                if (artfrm.ShowDialog() == DialogResult.OK)
                                {
                                    found = true;
                                    this.grid_detalle[e.Row, "articulo"] = artfrm.m_return_articulo;
                                }
                                else
                                {
                                    this.grid_detalle[e.Row, "articulo"] = "";
                                    Detalle_ResetLinea(e.Row);
                                }
                                // The dialog is disposed and the flag cleared on both outcomes
                                // before the second lookup.
                                artfrm.Dispose();
                                m_browsingprod = false;

                                // BUSCO NUEVAMENTE ALA CONSULTA A LA BD PARA AGREGAR VALORES PREDETERMINADOS
                                if (found == true)
                                {
                                    await EncontrarArticulo(e.Row, true);
                                }
                            }

                            // SI HAY ARTICULO PASAMOS AL SIGUIENTE COLUMNA
                            if (this.grid_detalle[e.Row, "articulo"].ToString() != "-")
                            {
                                // Chooses the next column: lot/series entry when series is 1, else
                                // price type if the user may pick it, else quantity. series is
                                // read from the grid's current row, and an article of "-" skips
                                // the move.
                                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "series"]) == 1)
                                {
                                    this.grid_detalle.Col = this.grid_detalle.Cols["lote_id1"].Index;
                                }
                                else if (m_permiso_tipoprecio == true)
                                {
                                    // Select sets both row and column, while the series branch
                                    // only sets Col.
                                    this.grid_detalle.Select(e.Row, this.grid_detalle.Cols["tipoprecio"].Index);
                                }
                                else
                                {
                                    this.grid_detalle.Select(e.Row, this.grid_detalle.Cols["cantidad"].Index);
                                }
                            }
                        }
                        else
                        {
                            // Emptying the article resets the whole line through
                            // Detalle_ResetLinea.
                            Detalle_ResetLinea(e.Row);
                        }
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["lote_id1"].Index)
                {
                    // Lot/series edit: sam3_core.vbCrLf is stripped first. Only a changed value
                    // runs EncontrarSerie, then Detalle_ObtenerPrecioProducto and
                    // Detalle_RecalculaPrecios, in that order.
                    m_edited = true;
                    this.grid_detalle[e.Row, "lote_id1"] = this.grid_detalle[e.Row, "lote_id1"].ToString().Replace(sam3_core.vbCrLf, "");
                    if (this.last_id1 != this.grid_detalle[e.Row, "lote_id1"].ToString())
                    {
                        await EncontrarSerie(e.Row, e.Col);
                        Detalle_ObtenerPrecioProducto();
                        Detalle_RecalculaPrecios(false);
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["tipoprecio"].Index)
                {
                    // Values above 4 are refused by restoring the previous type. 0 becomes type 1
                    // with modoprecio "A"; anything else, negatives included, keeps its value with
                    // "M". Examples: 0 gives 1/"A", 3 gives 3/"M", 7 reverts to last_tipoprecio.
                    if (this.last_tipoprecio != Mycls.toint(this.grid_detalle[e.Row, "tipoprecio"]))
                    {
                        if (Mycls.toint(this.grid_detalle[e.Row, "tipoprecio"]) > 4)
                        {
                            this.grid_detalle[e.Row, "tipoprecio"] = this.last_tipoprecio;
                        }
                        else
                        {
                            if (Mycls.toint(this.grid_detalle[e.Row, "tipoprecio"]) == 0)
                            {
                                this.grid_detalle[e.Row, "tipoprecio"] = 1;
                                this.grid_detalle[e.Row, "modoprecio"] = "A";
                            }
                            else
                            {
                                this.grid_detalle[e.Row, "modoprecio"] = "M";
                            }
                            Detalle_ObtenerPrecioProducto();
                            Detalle_RecalculaPrecios(false);
                        }
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["precio"].Index)
                {
                    // Both prices are rounded to m_config_decprecio decimals, so differences below
                    // that precision are ignored. A real change sets tipoprecio 0 and modoprecio
                    // "M".
                    if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(this.grid_detalle[e.Row, "precio"], m_config_decprecio))
                    {
                        this.grid_detalle[e.Row, "tipoprecio"] = 0;
                        this.grid_detalle[e.Row, "modoprecio"] = "M";
                        decimal iva = Mycls.todec(this.grid_detalle[e.Row, "ivaprc"]);
                        // prc is read before the possible rewrite at the next step, so preciobase
                        // always gets the price exactly as typed.
                        decimal prc = Mycls.todec(this.grid_detalle[e.Row, "precio"]);

                        // Only when m_config_desglocevta is 1 and the line has a positive VAT rate
                        // is the typed price passed through Detalle_EjecutaDesgloce and written
                        // back to "precio".
                        if (this.m_config_desglocevta == 1)
                        {
                            if (iva > decimal.Zero)
                            {
                                this.grid_detalle[e.Row, "precio"] = Detalle_EjecutaDesgloce(this.grid_detalle[e.Row, "precio"], iva);
                            }
                        }

                        this.grid_detalle[e.Row, "preciobase"] = prc;
                        Detalle_RecalculaPrecios(false);
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["cantidad"].Index)
                {
                    // A changed quantity fetches the product price again and then recalculates.
                    if (last_cantidad != Mycls.todec(this.grid_detalle[e.Row, "cantidad"]))
                    {
                        m_edited = true;
                        Detalle_ObtenerPrecioProducto();
                        Detalle_RecalculaPrecios(false);
                    }
                }
                else if (e.Col == this.grid_detalle.Cols["prcdesc"].Index)
                {
                    // DESCUENTO MANUAL
                    m_edited = true;

                    // The discount is recalculated on every commit, even when the value did not
                    // change.
                    Detalle_RecalculaPrecios(false);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Acts only on keys pressed without Control, Alt or Shift. Each handled branch sets
        /// Handled and SuppressKeyPress so the grid does not also process the key.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Escape is consumed without any action.
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 only acts on a row that already has an article. A line is added at the
                // current row and the cursor goes back to the article column.
                if (this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString() != "")
                {
                    Detalle_AgregarLinea(this.grid_detalle.Row);
                    this.grid_detalle.Col = this.grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false
                && this.grid_detalle.Col == this.grid_detalle.Cols["articulo"].Index)
            {
                // F5 in the article column opens the search without prefilled text. It does so
                // only while the line has zero quantity and no lot/series, so a line in progress
                // is not replaced.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (Mycls.todec(this.grid_detalle[this.grid_detalle.Row, "cantidad"]) == decimal.Zero
                    && this.grid_detalle[this.grid_detalle.Row, "lote_id1"].ToString() == "")
                {
                    m_browsingprod = true;

                    fact_lista_articulos artfrm = new fact_lista_articulos();
                    artfrm.m_param_bodega = m_bodega;
                    artfrm.m_param_sucursal = m_sucursal;

                    if (artfrm.ShowDialog() == DialogResult.OK)
                    {
                        m_edited = true;
                        // The result is written to column 0 by index, and then the full lookup
                        // runs with true.
                        this.grid_detalle[this.grid_detalle.Row, 0] = artfrm.m_return_articulo;
                        await EncontrarArticulo(this.grid_detalle.Row, true);

                        // Same next-column choice as after typing an article.
                        if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "series"]) == 1)
                        {
                            this.grid_detalle.Col = this.grid_detalle.Cols["lote_id1"].Index;
                        }
                        else if (m_permiso_tipoprecio == true)
                        {
                            this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["tipoprecio"].Index);
                        }
                        else
                        {
                            this.grid_detalle.Select(this.grid_detalle.Row, this.grid_detalle.Cols["cantidad"].Index);
                        }
                    }
                    artfrm.Dispose();
                    m_browsingprod = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false
                && this.grid_detalle.Col == this.grid_detalle.Cols["lote_id1"].Index)
            {
                // F5 in the lot column works only for series-tracked items. tiposeries "A" opens
                // the lot list, which returns both ids and the lot's stock; otherwise the series
                // list is used, and stock and quantity are set to 1.
                if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "series"]) == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    string articulo = this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString();
                    if (this.grid_detalle[this.grid_detalle.Row, "tiposeries"].ToString() == "A")
                    {
                        inv_lista_lotesstock artfrm = new inv_lista_lotesstock();
                        artfrm.m_param_bodega = m_bodega;
                        artfrm.m_param_producto = articulo;

                        if (artfrm.ShowDialog() == DialogResult.OK)
                        {
                            this.grid_detalle[this.grid_detalle.Row, "lote_id1"] = artfrm.m_return_id;
                            this.grid_detalle[this.grid_detalle.Row, "lote_id2"] = artfrm.m_return_id2;
                            // RECUPERO STOCK DEL LOTE, PARA PESTAÑA DESPUES
                            this.grid_detalle[this.grid_detalle.Row, "stock"] = artfrm.m_return_stock;

                            // Scanning starts at the quantity column, so the cursor lands on the
                            // first selectable column from there on.
                            GridSelectNextCol(this.grid_detalle.Row, this.grid_detalle.Cols["cantidad"].Index);
                        }
                        artfrm.Dispose();
                    }
                    else
                    {
                        inv_lista_seriesstock artfrm = new inv_lista_seriesstock();
                        artfrm.m_param_bodega = m_bodega;
                        artfrm.m_param_producto = articulo;

                        if (artfrm.ShowDialog() == DialogResult.OK)
                        {
                            this.grid_detalle[this.grid_detalle.Row, "lote_id1"] = artfrm.m_return_id;
                            this.grid_detalle[this.grid_detalle.Row, "lote_id2"] = artfrm.m_return_id2;
                            this.grid_detalle[this.grid_detalle.Row, "stock"] = 1;
                            this.grid_detalle[this.grid_detalle.Row, "cantidad"] = 1;

                            GridSelectNextCol(this.grid_detalle.Row, this.grid_detalle.Cols["cantidad"].Index);
                        }
                        artfrm.Dispose();
                        // Only the series path recalculates prices here; the lot path leaves it to
                        // later edits.
                        Detalle_ObtenerPrecioProducto();
                        Detalle_RecalculaPrecios(false);
                    }
                }
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false
                && this.grid_detalle.Col == this.grid_detalle.Cols["prcdesc"].Index
                && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "hasdescauto"]) == 0)
            {
                // F5 in the discount column, only when hasdescauto is 0, opens the discount list
                // for the branch, article and lineaart. The chosen percentage is written and the
                // totals recalculated.
                e.Handled = true;
                e.SuppressKeyPress = true;

                fact_lista_descuentos_pos frdesc = new fact_lista_descuentos_pos();
                frdesc.m_param_suc = m_sucursal;
                frdesc.m_param_articulo = this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString();
                frdesc.m_param_linea = Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "lineaart"]);
                if (frdesc.ShowDialog() == DialogResult.OK)
                {
                    this.grid_detalle[this.grid_detalle.Row, "prcdesc"] = frdesc.m_return_prc;
                    Detalle_RecalculaPrecios(false);
                }
                frdesc.Dispose();
            }
            else if (e.KeyCode == Keys.Delete && e.Control == false && e.Alt == false && e.Shift == false
                && this.grid_detalle.Col == this.grid_detalle.Cols["prcdesc"].Index
                && Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "hasdescauto"]) == 0)
            {
                // Delete clears the manual discount under the same hasdescauto guard and
                // recalculates.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.grid_detalle[this.grid_detalle.Row, "prcdesc"] = 0;
                Detalle_RecalculaPrecios(false);
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F3 sets m_edited once confirmed, even if nothing is removed. The header row and
                // rows with an empty article are kept.
                if (clscom.msgyesno("Eliminar artículo de la factura?", "") == true)
                {
                    m_edited = true;
                    if (this.grid_detalle.Row > 0)
                    {
                        if (this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString() != "")
                        {
                            this.grid_detalle.RemoveItem(this.grid_detalle.Row);

                            // If removing a row leaves only the header, a new line is added at row
                            // 1 and selected, so a data row always remains.
                            if (this.grid_detalle.Rows.Count == 1)
                            {
                                Detalle_AgregarLinea(1);
                                this.grid_detalle.Select(1, this.grid_detalle.Cols["articulo"].Index);
                            }

                            Detalle_RecalculaPrecios(false);
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Down on the last row appends a line with Detalle_AgregarLinea(0) and consumes
                // the key, but only if that row has an article. Otherwise the grid moves normally.
                if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1)
                {
                    if (this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString() != "")
                    {
                        Detalle_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            else if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Right is always consumed. It moves to the first selectable column at Col+1 or
                // beyond. When none is found, it appends a line on the last row (if it has an
                // article) or jumps to the next row's article column.
                if (!GridSelectNextCol(this.grid_detalle.Row, this.grid_detalle.Col + 1))
                {
                    if (this.grid_detalle.Row == this.grid_detalle.Rows.Count - 1)
                    {
                        if (this.grid_detalle[this.grid_detalle.Row, "articulo"].ToString() != "")
                        {
                            Detalle_AgregarLinea(0);
                        }
                    }
                    else
                    {
                        if (this.grid_detalle.Row < this.grid_detalle.Rows.Count - 1)
                        {
                            this.grid_detalle.Select(this.grid_detalle.Row + 1, this.grid_detalle.Cols["articulo"].Index);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On leaving the grid, the current row is removed when "valido" is 0, unless an article
        /// dialog is open. Only rows above 1 are checked, so row 1 is never removed here.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            if (this.grid_detalle.Row > 1)
            {
                if (m_browsingprod == false)
                {
                    if (Mycls.toint(this.grid_detalle[this.grid_detalle.Row, "valido"]) == 0)
                    {
                        this.grid_detalle.RemoveItem(this.grid_detalle.Row);
                    }
                }
            }
        }

        /// <summary>
        /// Scans from col itself up to the last column and selects the first one
        /// GridIsColSelectable accepts, then returns true. No scan runs when col is the last column
        /// or beyond. Because 0 means "not found", column 0 can never be chosen. Example: with 8
        /// columns and col 7 it returns false at once.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int gotonextcol = 0;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x <= this.grid_detalle.Cols.Count - 1; x++)
                {
                    if (GridIsColSelectable(row, x))
                    {
                        gotonextcol = x;
                        break;
                    }
                }
            }

            if (gotonextcol > 0)
            {
                this.grid_detalle.Select(row, gotonextcol);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scans backward from col down to column 0, which is a valid result here because -1 means
        /// "not found". No scan runs when col is the last column or beyond. The selection is made
        /// only for row 0 up to the last row index; otherwise nothing changes.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int gotonextcol = -1;
            if (col < this.grid_detalle.Cols.Count - 1)
            {
                for (int x = col; x >= 0; x--)
                {
                    if (GridIsColSelectable(row, x))
                    {
                        gotonextcol = x;
                        break;
                    }
                }
            }

            if (gotonextcol >= 0)
            {
                if (row > 0 && row <= this.grid_detalle.Rows.Count - 1)
                {
                    this.grid_detalle.Select(row, gotonextcol);
                }
            }
        }

    }
}
