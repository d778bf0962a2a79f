/*
 * A Windows Forms window for entering or editing an inventory receipt that adjusts item cost. One
 * of Transacc_Crear or Transacc_Modificar fills it from the "srv_inv" service: type list,
 * warehouse list, date and time, and, when editing, the saved header and lines. The detail grid,
 * the grid handlers and the Detalle_* helpers keep one rule: every row has a verified item code or
 * is blank, and blank rows are removed as the cursor leaves them. cmd_grabar_Click turns the
 * header fields and the grid rows into one grp_inv_transacciones and posts it. m_mustclose decides
 * whether closing the window is allowed or becomes a cancel prompt.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_api;
using tormerix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    public class inv_trans_ingresosajust_data : Form
    {
        /// <summary>
        /// Item code of the cell being edited, saved when an edit begins; AfterEdit compares
        /// against it so an unchanged code does not trigger another server lookup.
        /// </summary>
        string last_producto;
        /// <summary>
        /// Copied from the server configuration on load; any value other than 1 skips
        /// verificaprodrepetidos at save.
        /// </summary>
        int m_trnnorepetir;

        /// <summary>
        /// Stays false until a cancel, a successful save or a failed load sets it just before
        /// Close(); while false, FormClosing turns any user close into the cancel flow.
        /// </summary>
        bool m_mustclose;
        /// <summary>
        /// True only while an item picker is open from the grid, so grid_detalle_Leave keeps the
        /// current row although the grid has lost focus.
        /// </summary>
        bool m_browsingprod;
        /// <summary>
        /// Set at the start of Transacc_Crear or Transacc_Modificar; it selects the save flag, the
        /// cancel call and whether the warehouse is taken from the combo.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Shared helper used for every server call, message box, picker and report in this window.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Last account code that was checked or copied from a receipt type; Validating only looks
        /// the account up again when the text differs from it.
        /// </summary>
        string lastcuenta = "";
        public inv_trans_ingresosajust_data()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Stops the spinner left over from the designer, tints the three read-only key fields and
        /// restores the saved window position, with the current position passed as the default.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {

            this.loadcircle.Stop();

            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved when the window is minimized, because the minimized
            // coordinates would put the window off screen the next time it opens.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// With KeyPreview on, this runs before the focused control sees the key.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Escape is left alone while a grid cell editor is open, so the editor can handle
                // it first.
                if (grid_detalle.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    // While a combo list is dropped down, Escape is swallowed here but nothing
                    // else happens.
                    if (!this.combo_bodega.DroppedDown && !this.combo_tipoingreso.DroppedDown)
                    {
                        // From the grid, Escape only moves focus out to the observation box; from
                        // any other field it starts the cancel prompt.
                        if (grid_detalle.Focused)
                        {
                            txt_observacion.Focus();
                        }
                        else
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }

                }
            }

            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_grabar.PerformClick();
            }


        }

        /// <summary>
        /// A user close, such as the title-bar button, is cancelled and routed through cmd_cancelar
        /// so the user must confirm; cmd_cancelar and the save path set m_mustclose before calling
        /// Close() so that second pass goes through.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason != CloseReason.WindowsShutDown) && (e.CloseReason != CloseReason.TaskManagerClosing) && (e.CloseReason != CloseReason.WindowsShutDown))
            {
                if (m_mustclose == false)
                {
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Prepares the window for a new receipt, type "I". The number stays at its default until
        /// the save response supplies one.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                m_estado = e_estado.e_estado_crear;
                this.Text = "Creando Ingreso x ajuste al costo";
                label_titulo.Text = ".: Creando: Ingreso x ajuste al costo :.";

                this.txt_trans_ie.Text = "I";

                mod_apiresp resp;
                // One request returns the configuration, the receipt types and the warehouses
                // together; the last argument is passed as true here, while the lookups further
                // down pass false.
                resp = await clscom.Api_Get("srv_inv", "inv_trans_ingrajustes_data_init", "ie=I", true);

                if (resp.valido)
                {

                    JObject jresp = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // m_trnnorepetir, when 1, turns on the duplicate-item check at save time.
                    m_trnnorepetir = Mycls.toint(jresp["config"].First["STOCK_TRNNOREPETIR"]);

                    // Date and time come from the server configuration, not from the local clock.
                    txt_fecha.Value = Mycls.todate(jresp["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jresp["config"].First["HORAACTUAL"]);

                    CargarTipoIE((JArray)jresp["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((JArray)jresp["inv_bodegas"], combo_bodega, false);

                    txt_fecha.Enabled = true;
                    txt_hora.Enabled = true;
                    grid_detalle.Enabled = true;
                    txt_cuenta.Enabled = true;
                    combo_bodega.Enabled = true;
                    cmd_grabar.Enabled = true;

                }
                else
                {
                    Close();
                }


                // A new receipt starts with one blank detail row so the user can type a code at
                // once.
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;
                combo_tipoingreso.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Loads an existing receipt by its key (type, warehouse, number) and fills the header and
        /// the grid.
        /// </summary>
        public async void Transacc_Modificar(string ie, int bod, long num)
        {
            try
            {
                m_estado = e_estado.e_estado_modificar;
                this.Text = "Modificando Ingreso x ajuste al costo";
                label_titulo.Text = "Modificando: Ingreso x ajuste al costo";

                this.txt_trans_ie.Text = ie;
                this.txt_trans_bod.Value = bod;
                this.txt_trans_num.Value = num;

                mod_apiresp resp;
                // Example query: ie "I", bod 2, num 15 gives "ie=I&bod=2&num=15".
                resp = await clscom.Api_Get("srv_inv", "inv_trans_ingrajustes_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString(), true);

                if (resp.valido)
                {
                    JObject jresp = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // The header comes from the first element of the inv_trnhead array; the detail
                    // lines come from the whole inv_trndet array.
                    mod_inv_trnhead trnhead = JsonConvert.DeserializeObject<mod_inv_trnhead>((jresp["inv_trnhead"].First.ToString()), clscom.ApiSettingNullable());
                    List<mod_inv_trndet> trndet = JsonConvert.DeserializeObject<List<mod_inv_trndet>>((jresp["inv_trndet"]).ToString(), clscom.ApiSettingNullable());

                    m_trnnorepetir = Mycls.toint(jresp["config"].First["STOCK_TRNNOREPETIR"]);

                    CargarTipoIE((JArray)jresp["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((JArray)jresp["inv_bodegas"], combo_bodega, false);

                    if (trnhead != null)
                    {
                        // FindStringExact searches column 1 (the number) rather than the display
                        // text, so the saved code picks the matching entry.
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(trnhead.htrn_bodega.ToString(), 0, 1);
                        combo_tipoingreso.SelectedIndex = combo_tipoingreso.FindStringExact(trnhead.htrn_tipo_ie.ToString(), 0, 1);

                        // The account is set after the type combo, so the saved account replaces
                        // whatever default the type selection wrote into txt_cuenta.
                        this.txt_cuenta.Text = trnhead.htrn_ref;
                        this.txt_fecha.Value = trnhead.htrn_fecha;
                        this.txt_hora.Value = trnhead.htrn_hora;
                        this.txt_proveedor_nombre.Text = trnhead.htrn_clprv_nombre;
                        this.txt_observacion.Text = trnhead.htrn_concepto;

                        // Each saved line becomes a grid row; AddItem appends at the end, so
                        // Rows.Count - 1 is the row just added.
                        foreach (mod_inv_trndet d in trndet)
                        {
                            grid_detalle.AddItem(d.dtrn_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = d.art_descripcion;
                            // Loaded rows are marked valid so the duplicate check at save counts
                            // them like rows entered by hand.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;

                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = d.dtrn_tcosto;
                        }
                    }

                    txt_fecha.Enabled = true;
                    txt_hora.Enabled = true;
                    grid_detalle.Enabled = true;
                    txt_cuenta.Enabled = true;
                    // The warehouse stays locked, because it is part of the receipt key that is
                    // sent back on save and cancel.
                    combo_bodega.Enabled = false;
                    cmd_grabar.Enabled = true;

                }
                else
                {
                    // m_mustclose is set first so FormClosing lets this close through instead of
                    // asking to cancel.
                    m_mustclose = true;
                    Close();
                    return;
                }

                // The count is 1 when only the header row exists.
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }

                // The total is recomputed from the loaded line amounts rather than taken from the
                // header.
                Detalle_SumatoriaLinea();

                grid_detalle.Col = 0;
                combo_tipoingreso.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }


        /// <summary>
        /// Fills the receipt-type combo from the server array, replacing any earlier items.
        /// </summary>
        private void CargarTipoIE(JArray tipoie)
        {
            try
            {
                combo_tipoingreso.ClearItems();

                foreach (JToken itm in tipoie)
                {
                    // Each item is three ';'-separated columns: display text, type number, default
                    // account. For example ie_num 5 with description "AJUSTE" gives "05 -
                    // AJUSTE;5;" followed by the account.
                    combo_tipoingreso.AddItem(Mycls.toint(itm["ie_num"]).ToString("00") + " - " + (itm["ie_desc"]).ToString() + ";" + Mycls.toint(itm["ie_num"]).ToString("0") + ";" + (itm["ie_ctadef"]).ToString());
                }

                if (combo_tipoingreso.ListCount > 0)
                {
                    // Only the display text is shown; column 1 is read for matching and saving,
                    // column 2 for the default account.
                    combo_tipoingreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoingreso.Splits[0].DisplayColumns[2].Visible = false;

                    // The first type is preselected when the list is not empty.
                    combo_tipoingreso.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando TipoIE", "");
            }
        }


        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Item codes are typed in upper case to match the codes stored on the server.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                var tb = grid_detalle.Editor as TextBox;
                tb.CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// The description cell is never editable, and the amount cell cannot be edited until the
        /// row has an item. The current code is saved so AfterEdit can tell whether it changed.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    last_producto = grid_detalle[e.Row, "articulo"].ToString().Trim();
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["parcial"].Index && grid_detalle[e.Row, "articulo"].ToString().Trim() == "")
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }


        /// <summary>
        /// Handles the end of an edit in the item-code or amount column; the code column may call
        /// the server and open a picker before the row is accepted.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The warehouse is locked once any item is entered, because every item lookup
                    // is scoped to the selected warehouse.
                    combo_bodega.Enabled = false;
                    // The code is trimmed and upper-cased before it is compared or looked up.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    // Carriage returns and line feeds are removed, since a pasted or scanned code
                    // can carry them.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                    // Only a changed code is processed; re-confirming the same code does nothing.
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_producto)
                    {
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {

                            // Errors are not shown here, because a failed match falls through to
                            // the picker instead.
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);

                            if (encontrado == false)
                            {
                                // m_browsingprod stops grid_detalle_Leave from deleting the
                                // current row while the picker has focus.
                                m_browsingprod = true;
                                // The picker opens with the typed text as a filter, limited to the
                                // warehouse number held in the combo's column 1.
                                SamServer.mod_inv_articulos_mini itm = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), grid_detalle[e.Row, "articulo"].ToString());
                                if (itm.encontrado == 1)
                                {
                                    encontrado = true;
                                    // The chosen code is written to the grid's current row, which
                                    // is then looked up again to fill its description.
                                    grid_detalle[grid_detalle.Row, "articulo"] = itm.art_codigo;
                                    await Detalle_EncontrarArticulo(grid_detalle.Row);
                                }
                                m_browsingprod = false;
                            }

                            if (encontrado == true)
                            {
                                // A matched code sends the cursor straight to the amount cell of
                                // the same row.
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["parcial"].Index);
                            }
                            else
                            {
                                // With no match and no pick, the code is cleared and the row is
                                // reset, so an unverified code never stays in the grid.
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            // Erasing the code clears the row's description and amount.
                            Detalle_ResetLinea(e.Row);
                        }
                        // last_producto is updated after the lookup so the next AfterEdit with the
                        // same code skips the server call.
                        last_producto = grid_detalle[e.Row, "articulo"].ToString();
                    }

                }
                else if (e.Col == grid_detalle.Cols["parcial"].Index)
                {
                    // Each amount edit refreshes the total. When the grid reports no further
                    // editable column (0), the cursor moves to column 0 of the next row, appending
                    // a blank row first when this was the last row.
                    Detalle_SumatoriaLinea();
                    int ncol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    if (ncol == 0)
                    {
                        if (e.Row == grid_detalle.Rows.Count - 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        else
                        {
                            grid_detalle.Select(e.Row + 1, 0);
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
        /// Controls cell movement: row 0 is the header and is ignored, and a row without an item
        /// code cannot be entered past its code column.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index] != null)
                    {
                        // Any column right of the code on a row with an empty code is refused, and
                        // the cursor goes back to that row's code cell.
                        if (e.NewRange.c1 > grid_detalle.Cols["articulo"].Index)
                        {
                            if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index].ToString().Length == 0)
                            {
                                e.Cancel = true;
                                grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
                                return;
                            }
                        }

                        if (e.NewRange.c1 != grid_detalle.Cols["articulo"].Index)
                        {
                            // The description cell is never selected: moving right skips to the
                            // next editable column, or appends a row when there is none; moving
                            // left goes to the previous editable column.
                            if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
                            {
                                e.Cancel = true;
                                if (e.OldRange.c1 < e.NewRange.c1)
                                {
                                    int nextcol1 = sam3_core.GridGetNextAvailableCol(grid_detalle, e.NewRange.c1);
                                    if (nextcol1 > 0)
                                    {
                                        grid_detalle.Select(e.NewRange.r1, nextcol1);
                                    }
                                    else
                                    {
                                        Detalle_AgregarLinea(0);
                                    }
                                }
                                else
                                {
                                    grid_detalle.Select(e.NewRange.r1, sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1));
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "BeforeSelChange", "");
            }
        }

        /// <summary>
        /// When the cursor changes rows, the row it left is removed if its item code is blank, so
        /// unused rows do not pile up.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            if (grid_detalle[e.OldRange.r1, "articulo"].ToString().Trim() == "")
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "AfterSelChange", "");
            }
        }

        /// <summary>
        /// Grid shortcuts: F4 inserts, F5 browses items, F3 deletes, and Down on the last filled
        /// row appends a row.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape is swallowed so it does not reach the grid.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 inserts a blank row at the current index, pushing the current row down,
                    // but only when the current row already has an item.
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
                {
                    // F5 works only in the item-code column and opens the full item list for the
                    // selected warehouse.
                    if (grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        m_browsingprod = true;
                        SamServer.mod_inv_articulos_mini itm = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), "");
                        if (itm.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "articulo"] = itm.art_codigo;
                            // last_producto is set to the picked code so the AfterEdit that may
                            // follow does not look it up again.
                            last_producto = itm.art_codigo;
                            await Detalle_EncontrarArticulo(grid_detalle.Row);
                            combo_bodega.Enabled = false;
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["parcial"].Index);
                        }
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F3 asks before deleting; row 0 is the header and rows with no item code are
                    // not removed this way.
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?"))
                    {
                        if (grid_detalle.Row > 0)
                        {
                            if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
                            {
                                grid_detalle.RemoveItem(grid_detalle.Row);
                                // If the grid is left with only the header row, a blank row is
                                // added at once, because the grid always keeps at least one data
                                // row to type into.
                                if (grid_detalle.Rows.Count == 1)
                                {
                                    Detalle_AgregarLinea(1);
                                    grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                                }
                                Detalle_SumatoriaLinea();
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down on the last row appends a blank row only when that row has a code; the
                    // key is suppressed because the new row is already current.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
                        {
                            Detalle_AgregarLinea(0);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown", "");
            }
        }

        /// <summary>
        /// When focus leaves the grid, a blank current row is removed unless it is row 1 or an item
        /// picker is open.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && m_browsingprod == false)
                {
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() == "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Looks up the code in the given row for the selected warehouse. On a valid response it
        /// fills the description and marks the row valid. It returns false for an empty code, a
        /// failed response or an exception.
        /// </summary>
        private async Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            // The warehouse number is read from the combo's hidden column 1 at the selected index,
            // before the try block.
            int bod = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));

            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    // Example: code "A100" in warehouse 2 gives "art=A100&bod=2".
                    string apiurl = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bod.ToString();

                    var resp = await clscom.Api_Get("srv_inv", "inv_search_articulos", apiurl, showerror);

                    if (resp.valido)
                    {
                        mod_inv_articulos_mini producto = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);

                        grid_detalle[row, "descripcion"] = producto.art_descripcion;
                        grid_detalle[row, "valido"] = 1;
                        ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            return ret;
        }


        /// <summary>
        /// A row of 0 appends a blank row at the end; any other value inserts one at that index. In
        /// both cases the new row gets an empty description, a zero amount and becomes current.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    grid_detalle.Row = row;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears description and amount only; the item code and the "valido" cell are left as they
        /// are. Errors are ignored.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";

                grid_detalle[row, "parcial"] = 0;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds up the amount column and shows the rounded total. It returns false only when an
        /// exception stops it, and no caller here reads the result.
        /// </summary>
        private bool Detalle_SumatoriaLinea()
        {
            try
            {
                decimal total = 0;
                // Starts at row 1 to skip the header. Example: amounts 10.25, 0 and 4.10 give
                // 14.35.
                for (int r = 1; r <= grid_detalle.Rows.Count - 1; r++)
                {
                    total = total + Mycls.todec(grid_detalle[r, "parcial"]);
                }
                this.txt_total_costo.Value = Mycls.round(total, 2);

                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// F5 opens the account picker seeded with the current text, unless the box is read-only;
        /// every other key goes to the shared Enter handling.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            var snd = (C1.Win.C1Input.C1TextBox)sender;
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !snd.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_cont_cuentas_mini item = clscom.Lista_Cuentas(snd.Text, "", true);
                if (item.encontrado == 1)
                {
                    snd.Text = item.cta_codigo;
                    // The simulated Tab moves focus on, which raises Validating for the new code.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Trims the account and checks it only when it differs from the last checked or defaulted
        /// code.
        /// </summary>
        private void txt_cuenta_Validating(object sender, CancelEventArgs e)
        {
            this.txt_cuenta.Text = this.txt_cuenta.Text.Trim();
            if(lastcuenta != this.txt_cuenta.Text)
            {
                // EncontrarCuenta is not awaited, so focus moves on before the server answers; a
                // bad account is cleared afterwards.
                EncontrarCuenta();
            }
            lastcuenta = this.txt_cuenta.Text;
        }


        /// <summary>
        /// Verifies the account with the "srv_cont" service. An unknown account, or one whose
        /// cta_auxiliar is not "A", clears the field, resets lastcuenta so the next validation
        /// checks again, and returns focus to the box. An empty field is not checked.
        /// </summary>
        private async void EncontrarCuenta()
        {
            try
            {
                this.txt_cuenta.Text = this.txt_cuenta.Text.Trim();

                if (this.txt_cuenta.Text != "")
                {
                    
                    var resp = await clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" + this.txt_cuenta.Text, false);
                    if (resp.valido)
                    {
                        var cuenta = JsonConvert.DeserializeObject<SamServer.mod_cont_cuentas>((resp.content));

                        if (cuenta.cta_auxiliar != "A")
                        {
                            clscom.msgexcl("Cuenta no es de tipo auxiliar");
                            this.txt_cuenta.Text = "";
                            this.lastcuenta = "";
                            this.txt_cuenta.Focus();
                            return;
                        }

                    }
                    else
                    {
                        clscom.msgexcl("Cuenta no encontrada");
                        this.txt_cuenta.Text = "";
                        this.lastcuenta = "";
                        this.txt_cuenta.Focus();
                    }

                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

        }

        /// <summary>
        /// When a receipt type is chosen, its default account (hidden column 2) is copied into the
        /// account box.
        /// </summary>
        private void combo_tipoegreso_RowChange(object sender, EventArgs e)
        {
            if (this.combo_tipoingreso.SelectedIndex >= 0)
            {
                this.txt_cuenta.Text = (combo_tipoingreso.Columns[2].CellValue(this.combo_tipoingreso.SelectedIndex)).ToString();
                // lastcuenta is matched to the default so leaving the box does not send the
                // default account back to the server.
                lastcuenta = this.txt_cuenta.Text;
            }
        }


        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender,e, true);
        }

        /// <summary>
        /// Lets Ctrl+G save from the text fields before the shared Enter handling runs.
        /// </summary>
        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_grabar.PerformClick();
            }

            sam3_core.KeysProcessEventSoloEnter(e);
        }


        /// <summary>
        /// After confirmation, an edited receipt is reported as cancelled to the server using its
        /// key, the receipt list window is reloaded if it is open, and the window closes. Declining
        /// leaves everything as it was.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        await clscom.Api_Get("srv_inv", "inv_trans_ingrajustes_data_cancel", "ie=" + this.txt_trans_ie.Text + "&bod=" + this.txt_trans_bod.Value.ToString() + "&num=" + this.txt_trans_num.Value.ToString(), true);

                    }

                    inv_trans_ingresos frm = (inv_trans_ingresos)sam3_core.FormaGetObj("inv_trans_ingresos");
                    if (frm != null)
                    {
                        frm.Lista_Cargar(true);
                    }

                    m_mustclose = true;
                    Close();
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Returns true and moves the grid to a repeated row if the same item code appears twice.
        /// Only rows with an item code and a "valido" cell equal to 1 are compared.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            //Cargamos los productos y su fila correspondiente en un datatable
            DataTable itms = new DataTable("articulos");
            // A table of code and grid row for every row that has a code and a "valido" value of
            // 1.
            itms.Columns.Add("articulo");
            itms.Columns.Add("row", System.Type.GetType("System.Int16"));

            // Row 0 is the header and is skipped.
            for (int cont = 1; cont <= grid_detalle.Rows.Count - 1; cont++)
            {
                if (!Mycls.isstrnullempty(grid_detalle[cont, "articulo"]))
                    if (Mycls.todec(grid_detalle[cont, "valido"]) == 1)
                    {
                        itms.Rows.Add(new object[] { grid_detalle[cont, "articulo"].ToString().Trim(), cont });
                    }
            }

            //Verificamos si esta repetido el producto si salta a la fila del primer producto repetido
            itms.DefaultView.Sort = "articulo ASC";
            // Starts empty; empty codes never reach the table, so the first row cannot match it.
            string itmant = "";
            foreach (DataRowView drw in itms.DefaultView)
            {
                // After sorting, equal codes sit next to each other. Example: rows 1 "A", 2 "B", 3
                // "A" sort to A, A, B, so the second "A" is reported and the grid moves to that
                // entry's row.
                if (itmant == drw["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + drw["articulo"].ToString() + " se encuentra duplicado en la transacción.", "");
                    grid_detalle.Row = Mycls.toint(drw["row"]);
                    return true;
                }
                itmant = drw["articulo"].ToString();
            }

            return false;
        }

        /// <summary>
        /// Validates, builds and posts the receipt. On success it refreshes the list window, offers
        /// to print a new receipt and closes; on failure or a declined prompt the window stays
        /// open.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                // The duplicate-item check runs only when the server's STOCK_TRNNOREPETIR setting
                // is 1, and it runs before the save confirmation so a duplicate never reaches the
                // prompt.
                if (m_trnnorepetir == 1)
                {
                    if (verificaprodrepetidos() == true)
                    {
                        // A save confirmed here always closes the window; any exception before
                        // that leaves the spinner stopped and the save button enabled again so the
                        // user can retry.
                        return;
                    }
                }

                // Declining here returns before the spinner starts or the button is disabled.
                if (!clscom.msgyesno("Grabar transacción en curso?"))
                {
                    return;
                }

                var trn = new grp_inv_transacciones();
                trn.inv_trnhead = new mod_inv_trnhead();
                trn.inv_trndet = new List<mod_inv_trndet>();

                if (m_estado == e_estado.e_estado_crear)
                {
                    // Only a new receipt takes its warehouse from the combo. An edited receipt
                    // keeps the warehouse it was loaded with, since the combo is disabled in that
                    // mode.
                    this.txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                }
                // The type number comes from the type combo's hidden column 1.
                int tipoie = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));


                // The button stays disabled while the post is awaited, so a second click cannot
                // send the receipt twice.
                loadcircle.Start();
                cmd_grabar.Enabled = false;

                trn.inv_trnhead.htrn_ie = this.txt_trans_ie.Text;
                trn.inv_trnhead.htrn_bodega = Mycls.toint(this.txt_trans_bod.Value);
                trn.inv_trnhead.htrn_num = Mycls.tolng(this.txt_trans_num.Value);
                trn.inv_trnhead.htrn_tipo_ie = tipoie;
                trn.inv_trnhead.htrn_fecha = Mycls.todate(this.txt_fecha.Value);
                trn.inv_trnhead.htrn_hora = Mycls.totime_dat(this.txt_hora.Value);
                trn.inv_trnhead.htrn_cli_prov = 0;
                trn.inv_trnhead.htrn_clprv_nombre = this.txt_proveedor_nombre.Text;
                trn.inv_trnhead.htrn_ref = this.txt_cuenta.Text.Trim();
                trn.inv_trnhead.htrn_ref_tipo = "";
                trn.inv_trnhead.htrn_ref_suc = 0;
                trn.inv_trnhead.htrn_ref_num = 0;
                trn.inv_trnhead.htrn_bod_dest = 0;
                // The entry date is today's local date; the receipt's own date and time come from
                // the two editable fields.
                trn.inv_trnhead.htrn_fdigitacion = System.DateTime.Now.Date;
                trn.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
                trn.inv_trnhead.htrn_concepto = this.txt_observacion.Text;
                trn.inv_trnhead.htrn_tcantidad = 0;
                // The header total is the displayed total, which is rebuilt after every amount
                // edit.
                trn.inv_trnhead.htrn_tcosto = Mycls.todec(this.txt_total_costo.Value);
                trn.inv_trnhead.htrn_transfer = 0;
                trn.inv_trnhead.htrn_enlazada = 0;


                // Rows with a blank item code are skipped; every other row becomes one detail
                // line.
                for (int row = 1; row <= grid_detalle.Rows.Count - 1; row++)
                {
                    if (Convert.ToString(grid_detalle[row, "articulo"]).Trim() != "")
                    {
                        mod_inv_trndet det = new mod_inv_trndet();

                        // Each line repeats the header key, so for a new receipt the line number
                        // field holds the same value as the header at send time.
                        det.dtrn_ie = this.txt_trans_ie.Text;
                        det.dtrn_bodega = Mycls.toint(this.txt_trans_bod.Value);
                        det.dtrn_num = Mycls.tolng(this.txt_trans_num.Value);

                        // The line number is the grid row index, not a running count of saved
                        // lines. Blank rows are skipped, so numbering can have gaps; for example,
                        // items on rows 1 and 3 are saved as lines 1 and 3.
                        det.dtrn_linea = row;
                        det.dtrn_articulo = grid_detalle[row, "articulo"].ToString().Trim();
                        det.dtrn_tipo_ie = tipoie;
                        det.dtrn_fecha = Mycls.todate(this.txt_fecha.Value);
                        det.dtrn_hora = Mycls.totime_dat(this.txt_hora.Value);
                        det.dtrn_ubicacion = "";
                        det.dtrn_ubicdest = "";
                        det.dtrn_cantidad = 0;
                        det.dtrn_costo = 0;
                        // Only the total adjustment amount is sent. Quantity and unit cost are
                        // zero, so the line changes value and not stock units.
                        det.dtrn_tcosto = Mycls.todec(grid_detalle[row, "parcial"]);
                        det.dtrn_costea = "C";
                        det.inv_trnd_series = new List<mod_inv_trnd_series>();

                        trn.inv_trndet.Add(det);
                    }
                }


                var fb = new mod_inv_trans_fbresumen();
                // The server tells a new receipt from an edit by esnuevo=1 or 0. For a new receipt
                // it returns the assigned number, which must be written back before the print
                // prompt builds the receipt key.
                var resp = await clscom.Api_Post(trn, "srv_inv", "inv_trans_ingrajustes_data_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"));
                // Only a valid response marks the save as done; otherwise nothing more happens
                // until the spinner reset below.
                if (resp.valido)
                {
                    grabadocorrectamente = true;
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        fb = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>((resp.content));
                        // The assigned number is shown in the window and used for the print key
                        // that follows.
                        this.txt_trans_num.Value = fb.fbres_num;
                    }
                }


                if (grabadocorrectamente == true)
                {
                    // The receipt list window, when open, is reloaded so it shows the saved
                    // receipt.
                    inv_trans_ingresos frm = (inv_trans_ingresos)sam3_core.FormaGetObj("inv_trans_ingresos");
                    if (frm != null)
                    {
                        frm.Lista_Cargar(true);
                    }

                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno("Imprimir comprobante de ingreso " + this.txt_trans_ie.Text + "-" + this.txt_trans_bod.Value.ToString() + "-" + this.txt_trans_num.Value.ToString() + "?"))
                        {
                            // The report request uses the same type-warehouse-number key shown in
                            // the prompt.
                            clscom.Report_Init("srv_inv", "inv_trans_ingresos_print", "ie=" + this.txt_trans_ie.Text + "&bod=" + this.txt_trans_bod.Value.ToString() + "&num=" + this.txt_trans_num.Value.ToString() + "&cost=1", "inv_trnhead");

                            clscom.Report_PrintExt2();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // The close decision sits outside the try so that it still runs after an exception,
            // such as one from printing. m_mustclose is set first so FormClosing lets the close
            // through instead of turning it into a cancel prompt.
            if (grabadocorrectamente == true)
            {
                m_mustclose = true;
                Close();
                return;
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Container for designer components; only Dispose uses it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1Label label_total_costo;
        /// <summary>
        /// Detail grid. Its columns come from the ColumnInfo resource, and the code addresses them
        /// by name: "articulo", "descripcion", "parcial" and "valido".
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1List.C1Combo combo_tipoingreso;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_trans_ie;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid starts with one row, the header, which the Rows.Count == 1
        /// checks rely on. KeyPreview is turned on so the form-level shortcuts work. Most inputs
        /// and the save button start disabled until one of the load methods enables them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_ingresosajust_data));
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_total_costo = new C1.Win.C1Input.C1Label();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_total_costo = new C1.Win.C1Input.C1NumericEdit();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_tipoingreso = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_trans_ie = new C1.Win.C1Input.C1TextBox();
            this.txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoingreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            this.SuspendLayout();
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 13;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 439);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 14;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(100, 103);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.ShortcutsEnabled = false;
            this.txt_observacion.Size = new System.Drawing.Size(769, 20);
            this.txt_observacion.TabIndex = 11;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 55);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_total_costo
            // 
            this.label_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_total_costo.BackColor = System.Drawing.SystemColors.Control;
            this.label_total_costo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total_costo.Location = new System.Drawing.Point(621, 443);
            this.label_total_costo.Margin = new System.Windows.Forms.Padding(2);
            this.label_total_costo.Name = "label_total_costo";
            this.label_total_costo.Size = new System.Drawing.Size(98, 25);
            this.label_total_costo.TabIndex = 349;
            this.label_total_costo.Tag = null;
            this.label_total_costo.Text = "Total ajuste";
            this.label_total_costo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_total_costo.TextDetached = true;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 130);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(866, 304);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 12;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_total_costo
            // 
            this.txt_total_costo.AcceptsEscape = false;
            this.txt_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_costo.AutoSize = false;
            this.txt_total_costo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_total_costo.CustomFormat = "0.00";
            this.txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_costo.Enabled = false;
            this.txt_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_costo.Location = new System.Drawing.Point(723, 442);
            this.txt_total_costo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_costo.Name = "txt_total_costo";
            this.txt_total_costo.NullText = "0";
            this.txt_total_costo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_total_costo.ReadOnly = true;
            this.txt_total_costo.Size = new System.Drawing.Size(146, 28);
            this.txt_total_costo.TabIndex = 346;
            this.txt_total_costo.TabStop = false;
            this.txt_total_costo.Tag = null;
            this.txt_total_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_costo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // combo_bodega
            // 
            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_bodega.Enabled = false;
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(100, 55);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(257, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 2;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(823, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 50);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 103);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(88, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 79);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Prov./Respons.:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(433, 55);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_proveedor_nombre
            // 
            this.txt_proveedor_nombre.AcceptsEscape = false;
            this.txt_proveedor_nombre.AutoSize = false;
            this.txt_proveedor_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_proveedor_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_proveedor_nombre.DateTimeInput = false;
            this.txt_proveedor_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_proveedor_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_proveedor_nombre.Location = new System.Drawing.Point(100, 79);
            this.txt_proveedor_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_proveedor_nombre.MaxLength = 120;
            this.txt_proveedor_nombre.Name = "txt_proveedor_nombre";
            this.txt_proveedor_nombre.NumericInput = false;
            this.txt_proveedor_nombre.ShortcutsEnabled = false;
            this.txt_proveedor_nombre.Size = new System.Drawing.Size(481, 20);
            this.txt_proveedor_nombre.TabIndex = 6;
            this.txt_proveedor_nombre.Tag = null;
            this.txt_proveedor_nombre.TextDetached = true;
            this.txt_proveedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_proveedor_nombre.WordWrap = false;
            this.txt_proveedor_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSoloEnter_KeyDown);
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(527, 55);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(54, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(375, 55);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(54, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(522, 1);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(351, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Ingreso x Ajuste al costo :.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Tipo de ingreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoingreso
            // 
            this.combo_tipoingreso.AllowColMove = false;
            this.combo_tipoingreso.AllowSort = false;
            this.combo_tipoingreso.AutoCompletion = true;
            this.combo_tipoingreso.AutoSize = false;
            this.combo_tipoingreso.Caption = "";
            this.combo_tipoingreso.CaptionHeight = 17;
            this.combo_tipoingreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoingreso.ColumnCaptionHeight = 17;
            this.combo_tipoingreso.ColumnFooterHeight = 17;
            this.combo_tipoingreso.ColumnHeaders = false;
            this.combo_tipoingreso.ContentHeight = 14;
            this.combo_tipoingreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoingreso.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoingreso.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tipoingreso.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipoingreso.Enabled = false;
            this.combo_tipoingreso.ExtendRightColumn = true;
            this.combo_tipoingreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoingreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoingreso.Images"))));
            this.combo_tipoingreso.KeepForeColor = true;
            this.combo_tipoingreso.LimitToList = true;
            this.combo_tipoingreso.Location = new System.Drawing.Point(100, 31);
            this.combo_tipoingreso.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoingreso.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoingreso.MaxDropDownItems = ((short)(10));
            this.combo_tipoingreso.MaxLength = 32767;
            this.combo_tipoingreso.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoingreso.Name = "combo_tipoingreso";
            this.combo_tipoingreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoingreso.Size = new System.Drawing.Size(257, 20);
            this.combo_tipoingreso.SuperBack = true;
            this.combo_tipoingreso.TabIndex = 0;
            this.combo_tipoingreso.RowChange += new System.EventHandler(this.combo_tipoegreso_RowChange);
            this.combo_tipoingreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoingreso.PropBag = resources.GetString("combo_tipoingreso.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(375, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 360;
            this.label5.Text = "Cuenta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(433, 31);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 17;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.ShortcutsEnabled = false;
            this.txt_cuenta.Size = new System.Drawing.Size(147, 20);
            this.txt_cuenta.TabIndex = 1;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_ie
            // 
            this.txt_trans_ie.AcceptsEscape = false;
            this.txt_trans_ie.AutoSize = false;
            this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_ie.DateTimeInput = false;
            this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_ie.Enabled = false;
            this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_ie.Location = new System.Drawing.Point(101, 7);
            this.txt_trans_ie.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_ie.MaxLength = 240;
            this.txt_trans_ie.Name = "txt_trans_ie";
            this.txt_trans_ie.NumericInput = false;
            this.txt_trans_ie.Size = new System.Drawing.Size(19, 20);
            this.txt_trans_ie.TabIndex = 362;
            this.txt_trans_ie.Tag = null;
            this.txt_trans_ie.TextDetached = true;
            this.txt_trans_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_ie.WordWrap = false;
            // 
            // txt_trans_bod
            // 
            this.txt_trans_bod.AcceptsEscape = false;
            this.txt_trans_bod.AutoSize = false;
            this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_bod.CustomFormat = "0";
            this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
            this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.Enabled = false;
            this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_bod.Location = new System.Drawing.Point(123, 7);
            this.txt_trans_bod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_bod.MaxLength = 9;
            this.txt_trans_bod.Name = "txt_trans_bod";
            this.txt_trans_bod.NullText = "0";
            this.txt_trans_bod.ReadOnly = true;
            this.txt_trans_bod.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_bod.TabIndex = 363;
            this.txt_trans_bod.TabStop = false;
            this.txt_trans_bod.Tag = null;
            this.txt_trans_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_bod.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_trans_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_trans_num
            // 
            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(148, 7);
            this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
            this.txt_trans_num.TabIndex = 364;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // inv_trans_ingresosajust_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 477);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_bod);
            this.Controls.Add(this.txt_trans_ie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_tipoingreso);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_total_costo);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_total_costo);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_proveedor_nombre);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_trans_ingresosajust_data";
            this.ShowInTaskbar = false;
            this.Text = "Ingreso x Ajuste al costo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_proveedor_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoingreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
