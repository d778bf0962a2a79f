/*
 * Runs the screen for creating or editing a merchandise request from one warehouse to another. The
 * opener builds the form and then calls Transacc_Crear or Transacc_Modificar, which fetch
 * configuration, the warehouse lists and, when editing, the stored header and lines from the
 * server API, then enable the inputs. In the grid, a typed or browsed article code is looked up on
 * the server, and the row is marked valido=1 before its quantity can be edited; the unit total is
 * recomputed after each change. Saving posts a header and its detail lines together. Cancelling
 * asks first and, in modify mode, notifies the server. The m_mustclose flag makes every close
 * other than a system shutdown go through the cancel path.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_trans_pedidos_data :Form
    {
        /// <summary>
        /// Set to true just before each programmatic Close. While it is false, FormClosing cancels
        /// the close and runs the cancel button instead.
        /// </summary>
        private bool m_mustclose = false;
        /// <summary>
        /// True while the article list dialog is open. grid_detalle_Leave fires when focus moves to
        /// that dialog, and this flag stops it from removing the row being filled.
        /// </summary>
        private bool m_browsingprod = false;
        /// <summary>
        /// Taken from the server setting STOCK_TRNNOREPETIR. When it is 1, saving is refused if the
        /// same article code appears on more than one row.
        /// </summary>
        private int m_trnnorepetir = 0;
        /// <summary>
        /// Create or modify mode. It chooses the captions, whether the warehouse key is read from
        /// the combo on save, the esnuevo flag sent to the server, whether cancelling calls the
        /// server, and whether printing is offered.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// The article cell's text when editing started. AfterEdit compares the new text with it
        /// and skips the server lookup when nothing changed.
        /// </summary>
        private string last_articulo = "";
        /// <summary>
        /// The last client number accepted. txt_cliente_Validating runs the lookup only when the
        /// box holds a different value.
        /// </summary>
        private long last_cliente = 0;
        /// <summary>
        /// Shared helper that every method here uses for API calls, message boxes, the article list
        /// and reports.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Only builds the controls. The data arrives later through Transacc_Crear or
        /// Transacc_Modificar.
        /// </summary>
        public inv_trans_pedidos_data()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Does not load any transaction data. It colours the two key boxes, restores the saved
        /// window position and lets GridSeteaColumnas size the grid around the description column.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            //ALTA,MODIFICACION Y LECTURA DE LAS TRANSACCIONES
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            //
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
        }
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports placeholder coordinates far off screen, so the position
            // is saved only when the window is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is taken here only when no grid cell editor is open, so Escape inside an
            // editor still reaches that editor. With both combo dropdowns closed, Escape in the
            // grid moves focus to the observation box. Anywhere else it runs the cancel button,
            // which asks for confirmation. KeyPreview lets the form see keys before its controls.
            if (e.KeyCode == Keys.Escape && !(e.Control || e.Shift || e.Alt))
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (combo_bodega.DroppedDown == false && combo_destino.DroppedDown == false)
                    {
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
            else if (e.KeyCode == Keys.G && e.Control && !(e.Shift || e.Alt) && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close except a Windows shutdown or a Task Manager kill is stopped while
            // m_mustclose is false and sent through cancel, so the user confirms and, in modify
            // mode, the server is told. Every programmatic Close here sets m_mustclose first.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            { 
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }
        //Cargar datos
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();
                //
                m_estado = e_estado.e_estado_crear;
                Text = "Creando nuevo pedido de mercadería";
                label_titulo.Text = "Creando: Pedido de mercadería";
                //Cargar de la base de datos
                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_init", "", true);
                if (resp.valido)
                {
                    var myjObj = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Configuration values come from the first element of the "config" array.
                    // PERMISO_FECHAS is checked for maintenance permission, and the result decides
                    // whether the issue date and time may be edited.
                    bool esfechaopen = sam3_core.PermisoLeerEspecifico(myjObj["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mant, false);
                    m_trnnorepetir = Mycls.toint(myjObj["config"].First["STOCK_TRNNOREPETIR"]);

                    txt_fecha.Value = Mycls.todate(myjObj["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(myjObj["config"].First["HORAACTUAL"]);
                    // The delivery date defaults to the day after the server's current date: a
                    // server date D gives D+1.
                    txt_fechaent.Value = Mycls.todate(myjObj["config"].First["FECHAACTUAL"]).AddDays(1);


                    // Both combos store the warehouse number in column 1. Save, the article lookup
                    // and the article list read it from there for the selected item.
                    clscom.App_CargarBodegas((JArray)myjObj["inv_bodegas"], combo_bodega, false);
                    CargarDestinos((JArray)myjObj["inv_destinos"]);

                    // Every input starts disabled in the layout and is enabled only here, after a
                    // valid response.
                    txt_fecha.Enabled = esfechaopen;
                    txt_hora.Enabled = esfechaopen;
                    grid_detalle.Enabled = true;
                    txt_cliente.Enabled = true;
                    txt_cliente_nombre.Enabled = true;
                    combo_bodega.Enabled = true;
                    combo_destino.Enabled = true;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // The flag is set before Close so that FormClosing does not cancel the close
                    // and ask again.
                    m_mustclose = true;
                    Close();
                    return;
                }
                //
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;
                combo_bodega.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Loads the request identified by warehouse bod and number num. It fills the header, adds
        /// one grid row per stored line already marked valido=1, locks the requesting warehouse and
        /// then recomputes the totals. On failure it closes the same way as Transacc_Crear.
        /// </summary>
        public async void Transacc_Modificar(int bod,long num)
        {
            try
            {
                loadcircle.Start();
                //
                m_estado = e_estado.e_estado_modificar;
                Text = "Modificando pedido de mercadería";
                label_titulo.Text = "Modificando: Pedido de mercadería";

                // The key is shown before the request because save and cancel rebuild bod and num
                // from these two boxes.
                txt_trans_bod.Value = bod;
                txt_trans_num.Value = num;

                mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_mod", "bod=" + bod.ToString() + "&num=" + num.ToString(), true);
                if (resp.valido)
                {
                    var myjObj = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The header is the first element of the "inv_pedidoshead" array. The lines
                    // are the whole "inv_pedidosdet" array. Both are read with the helper's
                    // nullable-friendly settings.
                    mod_inv_pedidoshead trnt = JsonConvert.DeserializeObject<mod_inv_pedidoshead>(myjObj["inv_pedidoshead"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_pedidosdet> trndet = JsonConvert.DeserializeObject<List<mod_inv_pedidosdet>>(myjObj["inv_pedidosdet"].ToString(), clscom.ApiSettingNullable());

                    bool esfechaopen = sam3_core.PermisoLeerEspecifico(myjObj["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mant, false);
                    m_trnnorepetir = Mycls.toint(myjObj["config"].First["STOCK_TRNNOREPETIR"]);

                    clscom.App_CargarBodegas((JArray)myjObj["inv_bodegas"], combo_bodega,false);
                    CargarDestinos((JArray)myjObj["inv_destinos"]);

                    if (trnt != null)
                    {
                        // The match is made on column 1, which holds the plain warehouse number.
                        // Column 0 holds display text such as "03 - name".
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(trnt.pedh_bodega.ToString(), 0, 1);
                        combo_destino.SelectedIndex = combo_destino.FindStringExact(trnt.pedh_bod_dest.ToString(), 0, 1);

                        txt_fecha.Value = trnt.pedh_fecha;
                        txt_hora.Value = trnt.pedh_hora;
                        txt_fechaent.Value = trnt.pedh_fechaent;

                        last_cliente = trnt.pedh_cli_prov;
                        txt_cliente.Value = trnt.pedh_cli_prov;
                        txt_cliente_nombre.Text = trnt.pedh_clprv_nombre;
                        txt_contacto.Text = trnt.pedh_contacto;

                        txt_observacion.Text = trnt.pedh_concepto;
                        // AddItem places the article code in the new row. The other cells are set
                        // by name on the last row, and valido=1 lets the quantity be edited and
                        // keeps the row when the user moves away.
                        foreach (mod_inv_pedidosdet item in trndet)
                        {
                            grid_detalle.AddItem(item.pedd_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = item.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = item.pedd_stock;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.pedd_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                        }
                    }
                    //
                    txt_fecha.Enabled = esfechaopen;
                    txt_hora.Enabled = esfechaopen;
                    txt_cliente.Enabled = true;
                    // The recipient name can be typed only when no client number is set (0). This
                    // matches what txt_cliente_Validating does.
                    txt_cliente_nombre.Enabled = (Mycls.tolng(txt_cliente.Value) == 0);
                    grid_detalle.Enabled = true;
                    // The requesting warehouse is part of the request's key, so it cannot be
                    // changed when editing.
                    combo_bodega.Enabled = false;
                    combo_destino.Enabled = true;
                    cmd_grabar.Enabled = true;
                    if (esfechaopen) { txt_fecha.Focus(); }
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    return;
                }
                //
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
                // Only the header row means the request had no lines, so an empty input row is
                // added. Row 0 passed to Detalle_SumatoriaLinea recomputes only the total.
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }
                Detalle_SumatoriaLinea(0);
                grid_detalle.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Each warehouse becomes one two-column item "NN - name;N". For example, number 3 named X
        /// gives "03 - X;3", so column 0 shows the padded label and column 1 holds the plain number
        /// that is read back on save. Errors are reported and not rethrown, so the rest of the load
        /// goes on.
        /// </summary>
        private void CargarDestinos(Newtonsoft.Json.Linq.JArray bodegas)
        {
            try
            {
                combo_destino.ClearItems();
                foreach (JToken item in bodegas)
                {
                    combo_destino.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + Mycls.toint(item["bod_numero"]).ToString("0"));
                }
                if (combo_destino.ListCount > 0)
                {
                    // Column 1 is hidden, and only once the list holds at least one item.
                    combo_destino.Splits[0].DisplayColumns[1].Visible = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"Cargando destinos", "");
            }
        }
        //Configuracion de la cuadricula
        private void grid_detalle_Click(object sender, EventArgs e)
        { 
        }
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "articulo")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// For data rows, a move onto a cell that cannot be selected is cancelled and sent to the
        /// nearest selectable column in the direction of travel. For example, on a valid row,
        /// moving right from articulo onto descripcion lands on cantidad. The redirected Select
        /// raises this event again, but its target passes the check.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (GridIsColSelectable(e.NewRange.r1, e.NewRange.c1) == false)
                    {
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
                clscom.msgerror_ex(ex,"BeforeSelChange", "");
            }
        }
        /// <summary>
        /// When the current row changes, the row just left is removed if its article cell holds a
        /// value but the row was never confirmed with valido=1, and the total is then recomputed.
        /// This discards codes that were typed but never found.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                //Verificar si el valor de la columna articulo cambio eliminar la linea 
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
                                    Detalle_SumatoriaLinea(0);
                                }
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
        /// Editing is cancelled for any cell that GridIsColModifiable rejects. For the article
        /// column, the starting text is saved in last_articulo for AfterEdit to compare against.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
            }
        }
        /// <summary>
        /// After an article edit, the code is normalised and looked up when it has changed. If it
        /// is not found, the stock list opens filtered by the typed text. A confirmed row moves
        /// focus to cantidad, and a failed one is blanked. After a quantity edit, the total is
        /// recomputed and the cursor advances, adding a new row when the last row is finished.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The warehouse is locked once any article has been entered, because the
                    // lookups and the stock figures depend on it.
                    combo_bodega.Enabled = false;

                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    // Characters 13 and 10 (carriage return and line feed) are removed, so a
                    // pasted or Enter-terminated value compares cleanly.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), ""); //Elimina Enter
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), ""); //Elimina Enter

                    if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                    {
                        //verifica si el texto seleccionado tiene datos hay que limpiar 
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, true);
                            if (encontrado == false)
                            {
                                m_browsingprod = true;
                                //abrir lista agregarcodigo form
                                mod_inv_articulos_mini artsel = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), grid_detalle[e.Row, "articulo"].ToString());

                                if (artsel.encontrado == 1)
                                {
                                    encontrado = true;
                                    // The chosen code replaces the typed text and is looked up
                                    // again, so the row's description and stock come from the
                                    // server.
                                    grid_detalle[grid_detalle.Row, "articulo"] = artsel.art_codigo;
                                    await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                                }
                                m_browsingprod = false;
                            } 
                            //
                            if (encontrado)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                            else
                            {
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                // The text is cleared before the reset because Detalle_ResetLinea
                                // leaves the article cell untouched.
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            //si el texto esta con datos vaciar los datos de la row
                            Detalle_ResetLinea(e.Row);
                        }
                        // After this, ending a later edit with the same text does not repeat the
                        // lookup.
                        last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    Detalle_SetStock(e.Row);
                    Detalle_SumatoriaLinea(e.Row);

                    // NextCol is 0 when there is no column to move to after cantidad. On the last
                    // row this appends a new row, and on any other row it jumps to column 0 of the
                    // next row.
                    int NextCol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    //Verifica si agrega linea nueva o letra el cursor a la siguiente linea en la col seria
                    if (NextCol == 0 && e.Row == grid_detalle.Rows.Count - 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else
                    {
                        if (NextCol == 0)
                        {
                            grid_detalle.Select(e.Row + 1, 0);
                        }
                    }
                }
                //
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
            }
        }
        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
            try
            {
                int row = e.Row;
            }
            catch
            {
            }
        }
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                   
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                {
                    //Cursor col articulo F5 selecciona articulo desde la lista y lo busca
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                    {
                        m_browsingprod = true;

                        int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));

                        mod_inv_articulos_mini artsel = clscom.Lista_ArticulosStock(bodega, "");

                        if (artsel.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "articulo"] = artsel.art_codigo;
                            // last_articulo is set before the lookup, so a later AfterEdit on this
                            // cell sees no change and does not look it up again.
                            last_articulo = artsel.art_codigo;
                            await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                            combo_bodega.Enabled = false;
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                        }
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    //F3 elimina el articulo de la fila actual
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    if (clscom.msgyesno("Eliminar artículo de la transaccion?",""))
                    { 
                        if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            //En caso que se elimine el ultimo item hay que agregar uno nuevo
                            if (grid_detalle.Rows.Count == 1)
                            {
                                Detalle_AgregarLinea(1);
                                grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                            }
                            Detalle_SumatoriaLinea(0);
                        }
                    }
                } 
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down on the last row appends a new row only when that row already has an
                    // article. The key is consumed because Detalle_AgregarLinea has already moved
                    // to the new row.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        if (Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index])==false)
                        {
                            Detalle_AgregarLinea(0);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
                {
                    //Controla el avance de celda para saltar los nulos 
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    //Verifica que el cursor no exista columnas siguientes para pasar a otra fila 
                    if (GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1) == false)
                    {
                        //validar que el cursor este en la linea de inserto
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        else
                        {
                            //Verifica que no este en la fila maxima
                            if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                            {
                                grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"KeyDown", "");
            }
        }
        /// <summary>
        /// When focus leaves the grid and no article list is open, the current row is removed if it
        /// is unconfirmed (valido 0). Rows 0 and 1 are exempt, so the first data row always stays
        /// as an input row.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && m_browsingprod == false)
                {
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                    }
                }

            }
            catch
            {
            }
        }
        //Asistentes controles especiales
        private async System.Threading.Tasks.Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            // The warehouse is read before the try block, so an exception here goes to the caller
            // and not to the handler below.
            int bod = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));

            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    string query = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bod.ToString();
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_search_articulos", query, true);
                    if (resp.valido)
                    {
                        mod_inv_articulos_mini mycat = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);

                        grid_detalle[row, "descripcion"] = mycat.art_descripcion;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "stock"] = mycat.stock_cantidad;
                        grid_detalle[row, "valido"] = 1;

                        ret = true;
                    }
                }
                else
                {
                    //Limpio datos de la linea 
                    Detalle_ResetLinea(row);
                }
                //
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
            }
            return ret;
        }
        //Control de der a izq para los datos nulos en la fila de insercion

        private bool GridSelectNextCol(int row, int col)
        {
            int newcol = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                //Buscar la siguiente col activa
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        newcol = i;
                        break;
                    }
                }
            }
            if (newcol > 0)
            {
                grid_detalle.Select(row, newcol);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Mirror of GridSelectNextCol, scanning down from col. It selects only when something is
        /// found (index 0 or more) and the row is a data row within range, and it searches only
        /// when col is below the last index.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int newcol = -1;

            if (col < grid_detalle.Cols.Count - 1)
            {
                //Buscar la col activa anterior
                for (int i = col; i >= 0; i--)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        newcol = i;
                        break;
                    }
                }
            }
            if (newcol >= 0)
            {
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(row, newcol);
                }
            }
        }
        /// <summary>
        /// Decides where the cursor may stop. The article column is always allowed when visible. On
        /// a data row confirmed with valido=1, cantidad is also allowed. Every other column, and
        /// every hidden column, is display-only.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            //primero chequea que la columna no este oculta
            if (grid_detalle.Cols[col].Visible)
            {
                //Segundo chequea las celdas que en cada fila puede editar o no
                if (grid_detalle.Cols[col].Name == "articulo")//Siempre se puede colocar el codigo
                {
                    return true;
                }
                else
                {
                    //Fila pude elegir todas las columnas pero chequear que el articulo ya ha sido encontrado 
                    if (row >= 1)
                    {
                        if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                        {
                            if (grid_detalle.Cols[col].Name == "cantidad")
                            {
                                return true;
                            }
                        }
                    }

                }
            }
            return false;
        }
        /// <summary>
        /// Decides which cells can be edited. The article code is editable only while the grid's
        /// current row has quantity 0, so the article cannot be swapped once a quantity is entered.
        /// Cantidad is editable only when the row is confirmed with valido=1.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            //primero chequea que la columna no este oculta
            if (grid_detalle.Cols[col].Visible == true)
            {
                //Segundo chequea las celdas que en cada fila puede editar o no
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)//Siempre se puede colocar el codigo
                {
                    return true;
                }
                else
                {
                    //Fila pude elegir todas las columnas pero chequear que el articulo ya ha sido encontrado 
                    if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                    {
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
        /// For row &gt; 0, it first stores that row's parcial as cantidad × costo rounded to 2
        /// decimals; for example, 2 × 1.25 gives 2.50. It then adds up cantidad over every data row
        /// into the total box, so rows of 2, 5 and 0 show 7. It returns false if anything throws.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            try
            {
                //Calcular los valores parciales linea por linea
                if (row > 0)
                {
                    grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "costo"]), 2);
                }
                //Calcular el subtotal 
                txt_total_unidades.Value = 0;
                decimal cantidad = 0;
                for (int r = 1; r <= grid_detalle.Rows.Count - 1; r++)
                {
                    cantidad += Mycls.todec(grid_detalle[r, "cantidad"]);
                }
                txt_total_unidades.Value = cantidad;
                return true;
            }
            catch
            {
                return false;
            }
        }
        private void Detalle_SetStock(int row)
        {
        }
        //Asistentes encontrar datos
        public void Detalle_AgregarLinea(int row)
        {
            //al final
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
        /// Sets description to empty, quantity and stock to 0, and valido to 0, which makes the
        /// quantity read-only again. The article cell is left for the caller to clear.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "valido"] = 0;

            }
            catch
            {
            }
        }
        //Control de cliente
        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// F5 opens the client list as a modal dialog, unless the box is read-only. Only a client
        /// number greater than 1 is accepted; 1 is rejected as a final consumer. On acceptance, the
        /// name box is locked and a Tab moves focus on. Every other key goes to
        /// KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            //Ejecuta browse si se requiere
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes frm = new cxc_lista_clientes();
                frm.m_param_permiso = "";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    if (frm.m_return_cliente > 1)
                    {
                        txt_cliente.Value = frm.m_return_cliente;
                        txt_cliente_nombre.Text = frm.m_return_nombre;
                        // Recording the value here keeps txt_cliente_Validating from looking the
                        // same client up again.
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                        txt_cliente_nombre.Enabled = false;
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.", "");
                    }
                }
                frm.Dispose();
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// An empty box is treated as 0. On a change, a number above 1 starts the server lookup, 1
        /// is refused, and 0 or less clears the client so a free-text recipient name can be typed.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cliente.Value == null)
            {
                txt_cliente.Value = 0;
            }
            if (last_cliente != (Mycls.tolng(txt_cliente.Value)))
            {
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    EncontrarCliente();
                    txt_cliente_nombre.Enabled = false;
                }
                else if (Mycls.tolng(txt_cliente.Value) == 1)
                {
                    clscom.msgexcl("Consumidor final no es permitido en esta transacción.", "");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                }
                else
                {
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                    txt_cliente_nombre.Focus();
                }
                // EncontrarCliente is async void and returns at its first await, so this line runs
                // before the lookup finishes. The lookup later sets last_cliente again, or sets it
                // to 0 when the client is rejected or not found.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }
        /// <summary>
        /// Searches cxc_search_clientes by number (bydoc=0). An active client fills in the name; an
        /// inactive client, or an invalid response, clears both the number and the name. Errors are
        /// only reported.
        /// </summary>
        private async void EncontrarCliente()
        {
            try
            {
                string query = "id=" + txt_cliente.Value.ToString() + "&bydoc=" + "0";
                mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", query, true);
                if (resp.valido)
                {
                    mod_cxc_clientes mycli = JsonConvert.DeserializeObject<mod_cxc_clientes>(resp.content);
                    if(mycli.cliente_inactivo == 0)
                    {
                        txt_cliente_nombre.Text = mycli.cliente_nombre;
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                    }
                    else
                    {
                        clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.", "");
                        txt_cliente_nombre.Text = "";
                        txt_cliente.Value = 0;
                        last_cliente = 0;
                    }
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                    txt_cliente.Value = 0;
                    last_cliente = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
            }
        }
        //Control acciones
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handler for the header inputs. It passes the key to KeysProcessEvent with
            // the true flag.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// After confirmation, modify mode sends the key to inv_trans_pedidos_data_cancel and
        /// reloads the parent list. The parent form, when open, gets focus, and the flag is set so
        /// that Close goes through.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    // The parent list form is found by name and may be null when it is not open,
                    // which is why each use is guarded.
                    inv_trans_pedidos parntform = (inv_trans_pedidos)sam3_core.FormaGetObj("inv_trans_pedidos");
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        var resp = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_cancel", "bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString(), true);
                        if (parntform != null)
                        {
                            parntform.Lista_Cargar(true);
                        }
                    }
                    //
                    if (parntform != null){ parntform.Focus();}
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
            }
        }
        //Verificar productos repetidos
        private bool verificaprodrepetidos()
        {
            DataTable dtable = new DataTable("articulos");
            dtable.Columns.Add("articulo");
            dtable.Columns.Add("row", typeof(System.Int16));

            for (int r = 1; r <= grid_detalle.Rows.Count - 1; r++)
            {
                if (Mycls.isstrnullempty(grid_detalle[r, "articulo"])==false)
                {
                    dtable.Rows.Add(new object[] { grid_detalle[r, "articulo"].ToString().Trim(), r });
                }
            }
            dtable.DefaultView.Sort = "articulo ASC";
            string prev = "";
            foreach (DataRowView viewrow in dtable.DefaultView)
            {
                if (prev == viewrow["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + viewrow["articulo"].ToString() + " se encuentra duplicado en la transacción.", "");
                    grid_detalle.Row = Mycls.toint(viewrow["row"]);
                    return true;
                }
                prev = viewrow["articulo"].ToString();
            }
            return false;
        }
        /// <summary>
        /// Steps run in this order: the duplicate check (only when the setting is 1), confirmation,
        /// a required destination, then building the header and lines and posting them. In create
        /// mode, the server-assigned number is shown next. After a successful save, the parent list
        /// is refreshed and printing is offered for new requests.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                //Antes de grabar verificamos que no haya articulos repetidos 
                if (m_trnnorepetir == 1 && verificaprodrepetidos())
                {
                    return;
                }
                //
                if (clscom.msgyesno("Grabar transacción en curso?", "") == false)
                {
                    return;
                }
                //Verifica que se haya seleccionado la bodega de destino
                if (combo_destino.SelectedIndex < 0)
                {
                    clscom.msgexcl("Debe seleccionar una bodega de destino.", "");
                    combo_destino.Focus();
                    return;
                }
                //Grabar los datos del header y detalle en el servidor
                //paso la configuracion y los datos completos de estructura 
                grp_inv_pedidos trngrupo = new grp_inv_pedidos();
                trngrupo.inv_pedidoshead = new mod_inv_pedidoshead();
                trngrupo.inv_pedidosdet = new List<mod_inv_pedidosdet>();

                if (m_estado == e_estado.e_estado_crear)
                {
                    // In create mode, the warehouse part of the key comes from the selected
                    // requesting warehouse. The number stays 0 until the server returns the one it
                    // assigned.
                    txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                }
                loadcircle.Start();
                cmd_grabar.Enabled = false;

                //
                trngrupo.inv_pedidoshead.pedh_bodega = Mycls.toint(txt_trans_bod.Value);
                trngrupo.inv_pedidoshead.pedh_num = Mycls.tolng(txt_trans_num.Value);
                trngrupo.inv_pedidoshead.pedh_fecha = Mycls.todate(txt_fecha.Value);
                trngrupo.inv_pedidoshead.pedh_hora = Mycls.totime_dat(txt_hora.Value);
                trngrupo.inv_pedidoshead.pedh_fechaent = Mycls.todate(txt_fechaent.Value);
                trngrupo.inv_pedidoshead.pedh_cli_prov = Mycls.tolng(txt_cliente.Value);
                trngrupo.inv_pedidoshead.pedh_clprv_nombre = txt_cliente_nombre.Text;
                trngrupo.inv_pedidoshead.pedh_clprv_ruc = "";
                trngrupo.inv_pedidoshead.pedh_ref = "";

                trngrupo.inv_pedidoshead.pedh_bod_dest = Mycls.toint(combo_destino.Columns[1].CellValue(combo_destino.SelectedIndex));

                trngrupo.inv_pedidoshead.pedh_concepto = txt_observacion.Text;
                trngrupo.inv_pedidoshead.pedh_contacto = txt_contacto.Text;
                trngrupo.inv_pedidoshead.pedh_tcantidad = Mycls.todec(txt_total_unidades.Value);
                //
                trngrupo.inv_pedidoshead.pedh_entregado = 0;
                trngrupo.inv_pedidoshead.pedh_transfer = 0;

                //Proceso de lineas de detalle 
                //llenar las lineas a enviar; Verifico que cada fila tenga articulos
                for (int r = 1; r <= grid_detalle.Rows.Count - 1; r++)
                {
                    if (Convert.ToString(grid_detalle[r, "articulo"]).Trim() != "")
                    {
                        mod_inv_pedidosdet trndet = new mod_inv_pedidosdet();
                        trndet.pedd_bodega = Mycls.toint(txt_trans_bod.Value);
                        trndet.pedd_num = Mycls.tolng(txt_trans_num.Value);
                        trndet.pedd_linea = r;
                        trndet.pedd_articulo = grid_detalle[r, "articulo"].ToString().Trim();
                        trndet.pedd_fecha = Mycls.todate(txt_fecha.Value);
                        trndet.pedd_hora = Mycls.totime_dat(txt_hora.Value);
                        trndet.pedd_stock = Mycls.todec(grid_detalle[r, "stock"]);
                        trndet.pedd_cantidad = Mycls.todec(grid_detalle[r, "cantidad"]);
                        //
                        trndet.pedd_entregado = 0;
                        trndet.pedd_orden_num = 0;
                        //
                        trngrupo.inv_pedidosdet.Add(trndet);
                    }
                }
                //Grabar los datos del header y detalle
                mod_inv_trans_fbresumen trngrabado = new mod_inv_trans_fbresumen();
                mod_apiresp grabado = await clscom.Api_Post(trngrupo, "srv_inv", "inv_trans_pedidos_data_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"), true);
                if (grabado.valido)
                {
                    grabadocorrectamente = true;
                    if (m_estado == e_estado.e_estado_crear) //Obtener el numero de secuencia y guardarlo
                    {
                        trngrabado = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>(grabado.content);
                        // Only a new request reads back the assigned number. The print prompt and
                        // the report query below use it.
                        txt_trans_num.Value = trngrabado.fbres_num;
                    }
                } 
                //
                if (grabadocorrectamente)
                {
                    //
                    inv_trans_pedidos parntform = (inv_trans_pedidos)sam3_core.FormaGetObj("inv_trans_pedidos");
                    if (parntform != null)
                    {
                        parntform.Lista_Cargar(true);
                    }
                    if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir pedido de mercadería " + txt_trans_bod.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?", "") == true)
                    {
                        string query = "bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString();
                        clscom.Report_Init("srv_inv", "inv_trans_pedidos_print", query, "inv_pedidosdet");
                        clscom.Report_PrintExt2("", "", true, true);
                    }
                    //
                }
                //
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex,"", "");
            }
            //
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }
        
    }
}
