/*
 * Edits one production order: a header (branch, destination and consumption warehouses, production
 * centre, date, time, customer, observation) and a grid of product codes with quantities, which is
 * posted to the server in one body. A caller first runs Transacc_Crear or Transacc_Modificar; each
 * fetches the lookup tables and config from the server and enables the inputs. From then on,
 * branch, warehouse and centre numbers are checked against those local tables, and each field's
 * Tag holds its last accepted number. The grid handlers require a product before a quantity, drop
 * blank lines and keep the units total current. The form closes through cmd_grabar_Click after a
 * successful save or through cmd_cancelar_Click after confirmation; both set m_mustclose, which
 * FormClosing requires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using brilevia;

namespace sam3_api
{


    /// <summary>
    /// Data-entry form for a production order. It opens through Transacc_Crear for a new order or
    /// Transacc_Modificar for an existing one. Grid row 0 is the header, so every detail loop
    /// starts at row 1.
    /// </summary>
    public class food_trans_ordenprod_data : Form
    {
        /// <summary>
        /// Product code a row held when its edit started. AfterEdit compares against it so that a
        /// server lookup runs only when the code actually changed.
        /// </summary>
        private string last_producto;
        /// <summary>
        /// Stays false until a deliberate exit. While false, FormClosing turns a close into the
        /// cancel prompt.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Set while the product picker dialog is open. grid_detalle_Leave checks it so it does not
        /// remove the row being filled when focus moves to the dialog.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// Lookup tables loaded once from the init or modify response. They are searched locally,
        /// with no further server calls.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Warehouse rows from the inv_bodegas array. BuscarBodega searches them through
        /// Search_BodegaDT, and the F5 picker in txt_bodega_KeyDown lists them. Both Transacc_
        /// methods load this table.
        /// </summary>
        private DataTable dt_bodegas;
        /// <summary>
        /// Production-centre rows from the food_centros array of the init response. BuscarCentro
        /// filters them by cent_id, and the F5 dialog in txt_centro_KeyDown lists them.
        /// </summary>
        private DataTable dt_centros;
        
        /// <summary>
        /// InitializeComponent creates the controls and wires every handler. The grid, the save
        /// button and most inputs start disabled, so the form takes no data until Transacc_Crear or
        /// Transacc_Modificar enables them.
        /// </summary>
        public food_trans_ordenprod_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. It tints the two transaction key fields,
        /// restores the saved position and prepares the grid columns.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            txt_trans_suc.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            // Restores the last window position saved for this user. The current Left and Top are
            // the fallback when nothing has been saved.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // GridSeteaColumnas is given the index of the descripcion column. Transacc_Modificar
            // calls it again after the loaded lines are in the grid.
            sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
        }

        /// <summary>
        /// Stores Left and Top under this form's Name so that Load can restore them the next time
        /// the form opens.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates. Saving them would make the form
            // reopen where it cannot be seen.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees keys before the focused
        /// control does. That is why Escape can be routed here before the grid or a field reacts.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // While a grid cell editor is open, Escape is left to the editor to cancel the
                // edit. The form does not act on it.
                if (grid_detalle.Editor is null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The first Escape leaves the grid and moves to the observation field. Escape
                    // outside the grid goes through the cancel prompt.
                    if (grid_detalle.Focused)
                        txt_observacion.Focus();
                    else
                        cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                // Ctrl+G saves only when the save button is enabled, so the shortcut cannot bypass
                // the disabled state during a save.
                if (cmd_grabar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // OS shutdown and Task Manager closes are let through. Any other close is cancelled
            // unless m_mustclose is set. The user is then sent through cmd_cancelar, which asks
            // for confirmation and releases an order being modified.
            if (e.CloseReason != CloseReason.WindowsShutDown
            && e.CloseReason != CloseReason.TaskManagerClosing
            && e.CloseReason != CloseReason.WindowsShutDown
            && !m_mustclose)
            {
                // The close is stopped, and the cancel button runs instead. If the user confirms
                // there, cmd_cancelar_Click sets m_mustclose and calls Close again, and this
                // handler then lets the close through.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// API client for every server request, message box and report call in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar. cmd_grabar_Click reads it to choose esnuevo
        /// and to decide whether to read back a new number. cmd_cancelar_Click reads it to decide
        /// whether to call the cancel endpoint.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Prepares the form for a new order. Fields are filled from the server's init data and
        /// from its "config" defaults and permissions. async void, so callers are not told when
        /// loading ends or whether it failed.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                // The spinner runs while the request is open. No path in this method returns
                // early, so every path, including the catch, reaches the Stop at the end.
                loadcircle.Start();
                m_estado = e_estado.e_estado_crear;
                // Fixed type code shown in the read-only type box. cmd_grabar_Click does not read
                // it.
                txt_trans_tipo.Text = "OPR";
                Text = "Creando nueva orden de producción";
                label_titulo.Text = "Creando: Orden de producción";
                // The init response is one JSON object. It holds the three lookup arrays and a
                // config array whose first element carries the defaults, the current date and
                // time, and the permission names.
                mod_apiresp x = await clscom.Api_Get("srv_food", "food_trans_ordenprod_data_init");
                if (x.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(x.content);
                    // Each array becomes a DataTable, so the later branch, warehouse and centre
                    // checks use DataTable.Select or the shared pickers without another request.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j["mant_sucursales"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(j["inv_bodegas"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(j["food_centros"].ToString());

                    // The branch value is set directly, and its lookup is told not to overwrite
                    // the warehouses. The configured default warehouse is applied explicitly right
                    // after.
                    txt_sucursal.Value = Mycls.toint(j["config"].First["SUCURSAL_DEFAULT"]);
                    BuscarSucursal(true);

                    // One default number seeds both warehouse fields, so a new order starts with
                    // destination and consumption equal.
                    int bodega = Mycls.toint(j["config"].First["BODEGA_DEFAULT"]);

                    txt_boddestino.Value = bodega;
                    // Tag holds the last accepted warehouse number. BuscarBodega reverts to it
                    // when a new value is rejected, and the Validated handlers compare against it
                    // to skip unchanged values.
                    txt_boddestino.Tag = bodega;
                    // BuscarBodega fills the description when the number exists in dt_bodegas. If
                    // it does not, the error shows and Value is reverted to Tag; Tag was just set
                    // to the same number, so the number stays and the description stays empty.
                    BuscarBodega(txt_boddestino, txt_boddestino_desc);

                    txt_bodconsumo.Value = bodega;
                    txt_bodconsumo.Tag = bodega;
                    BuscarBodega(txt_bodconsumo, txt_bodconsumo_desc);

                    // Each PERMISO_* entry in config names a permission. The date, time, branch
                    // and warehouse fields are editable only when the user holds it.
                    bool permiso_modfechas = sam3_core.PermisoLeerEspecifico(j["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_cons, false);
                    txt_fecha.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(j["config"].First["HORAACTUAL"]);
                    txt_fecha.Enabled = permiso_modfechas;
                    txt_hora.Enabled = permiso_modfechas;

                    // These controls are disabled in InitializeComponent. They become usable here,
                    // and only in the branch where the init data arrived.
                    grid_detalle.Enabled = true;
                    txt_cliente.Enabled = true;

                    txt_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(j["config"].First["PERMISO_MODSUC"].ToString(), e_permiso.e_perm_cons, false);

                    txt_boddestino.Enabled = sam3_core.PermisoLeerEspecifico(j["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_cons, false);
                    // Both warehouse fields are governed by the same PERMISO_MODBOD entry, so they
                    // are editable together or locked together.
                    txt_bodconsumo.Enabled = sam3_core.PermisoLeerEspecifico(j["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_cons, false);

                    txt_centro.Enabled = true;
                    // The save button is enabled last and only in the success branch, so a failed
                    // init leaves nothing to save.
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // This close does not set m_mustclose, so FormClosing cancels it and goes
                    // through cmd_cancelar instead.
                    Close();
                }
                // A new order starts with one empty detail line so the grid has a row to type
                // into.
                Detalle_AgregarLinea(0);
                // Detalle_AgregarLinea has already made the new line the current row. This puts
                // the cursor in its first column.
                grid_detalle.Col = 0;
            }
            catch (Exception ex)
            {
                // The error is shown, then m_mustclose is set so that FormClosing lets this close
                // through without the cancel prompt.
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }

            // Focus goes to the first editable field, in the order branch, destination,
            // consumption, date, then customer.
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
                txt_sucursal.SelectAll();
            }
            else if (txt_boddestino.Enabled)
            {
                txt_boddestino.Focus();
                txt_boddestino.SelectAll();
            }
            else if (txt_bodconsumo.Enabled)
            {
                txt_bodconsumo.Focus();
                txt_bodconsumo.SelectAll();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            }
            else
            {
                txt_cliente.Focus();
                txt_cliente.SelectAll();
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Loads an existing order identified by warehouse bod and number num for editing. Branch
        /// and warehouses are locked; date and time are editable only with permission.
        /// </summary>
        public async void Transacc_Modificar(int bod, long num)
        {
            try
            {
                loadcircle.Start();
                m_estado = e_estado.e_estado_modificar;
                Text = "Modificando Orden de producción";
                label_titulo.Text = "Modificando: Orden de producción";
                // These two values are the order's key. They stay in the read-only key fields, and
                // cmd_grabar_Click and cmd_cancelar_Click send them back to the server.
                txt_trans_suc.Value = bod;
                txt_trans_num.Value = num;

                // One request returns the header, the detail lines, the branch and warehouse
                // tables, and the config for this key.
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_mod", "bod=" + bod.ToString() + "&num=" + num.ToString());
                if (x.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(x.content);
                    // Only the first row of the header array is read. A null header leaves the
                    // fields and grid empty, but the form stays editable.
                    mod_inv_pedidoshead data_head = JsonConvert.DeserializeObject<mod_inv_pedidoshead>(j["inv_pedidoshead"].First.ToString(), clscom.ApiSettingNullable());
                    // Each detail row becomes a mod_inv_pedidosdet. Only pedd_articulo,
                    // art_descripcion and pedd_cantidad reach the grid.
                    List<mod_inv_pedidosdet> data_det = JsonConvert.DeserializeObject<List<mod_inv_pedidosdet>>(j["inv_pedidosdet"].ToString(), clscom.ApiSettingNullable());

                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j["mant_sucursales"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(j["inv_bodegas"].ToString());

                    // Only the date permission is read in modify mode. Branch and warehouses are
                    // locked further down whatever the permissions say.
                    bool permiso_modfechas = sam3_core.PermisoLeerEspecifico(j["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_cons, false);

                    if (data_head != null)
                    {
                        // The header's destination warehouse is used to fill the branch and both
                        // warehouse fields. BuscarSucursal(true) keeps it from replacing the
                        // warehouses with the branch default.
                        txt_sucursal.Value = data_head.pedh_bod_dest;
                        BuscarSucursal(true);

                        // Tag gets the same number as Value. If BuscarBodega rejects it, its
                        // revert-to-Tag path therefore keeps the loaded warehouse.
                        txt_boddestino.Value = data_head.pedh_bod_dest;
                        txt_boddestino.Tag = data_head.pedh_bod_dest;
                        BuscarBodega(txt_boddestino, txt_boddestino_desc);

                        txt_bodconsumo.Value = data_head.pedh_bod_dest;
                        txt_bodconsumo.Tag = data_head.pedh_bod_dest;
                        BuscarBodega(txt_bodconsumo, txt_bodconsumo_desc);

                        // Date and time are loaded as stored. On save they are read back from
                        // these fields into the header and into every line.
                        txt_fecha.Value = data_head.pedh_fecha;
                        txt_hora.Value = data_head.pedh_hora;

                        // last_cliente is not updated here. Leaving the customer field later
                        // therefore runs one EncontrarCliente lookup for the loaded number.
                        txt_cliente.Value = data_head.pedh_cli_prov;
                        txt_cliente_nombre.Text = data_head.pedh_clprv_nombre;

                        txt_observacion.Text = data_head.pedh_concepto;

                        // Each order line is appended after the header row, in the order the
                        // server returned them.
                        foreach (var item in data_det)
                        {
                            // AddItem appends a row carrying the product code. The description and
                            // quantity are then set by column name on Rows.Count - 1, the row just
                            // added.
                            grid_detalle.AddItem(item.pedd_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = item.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.pedd_cantidad;
                        }
                    }

                    txt_fecha.Enabled = permiso_modfechas;
                    txt_hora.Enabled = permiso_modfechas;

                    txt_cliente.Enabled = true;
                    grid_detalle.Enabled = true;

                    // Branch and both warehouse fields are locked while editing, so the warehouse
                    // values of a loaded order cannot be changed on this form.
                    txt_sucursal.Enabled = false;

                    txt_boddestino.Enabled = false;
                    txt_bodconsumo.Enabled = false;

                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // m_mustclose is set first so FormClosing lets this close through without the
                    // cancel prompt. The return skips the focus logic.
                    m_mustclose = true;
                    Close();
                    return;
                }

                // Column setup runs again now that the loaded lines are in the grid.
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);

                // A count of 1 means only the header row exists, so an empty line is added for
                // input.
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }

                // Recomputes the units total from the loaded lines.
                Detalle_SumatoriaLinea();

                grid_detalle.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }

            // Reached after a successful load and after the catch. The failed-response branch has
            // already returned. Focus goes to the date when it is editable, otherwise to the
            // customer.
            loadcircle.Stop();
            if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            }
            else
            {
                txt_cliente.Focus();
                txt_cliente.SelectAll();
            }
        }

        /// <summary>
        /// F5 opens the branch list. A valid pick tabs on; any other key goes to the shared Enter
        /// handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Only e.Handled is set for F5 here. Unlike the warehouse and centre handlers, the key
            // press is not suppressed.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                // Lista_SucursalesDT shows a picker over the local branch table. encontrado == 1
                // marks that a row was chosen.
                mod_mant_sucursales_mini row = clscom.Lista_SucursalesDT(dt_sucursales);
                if (row.encontrado == 1)
                {
                    // BuscarSucursal(false) is used, so a picked branch also replaces both
                    // warehouses with that branch's suc_bodega.
                    txt_sucursal.Tag = row.suc_numero;
                    txt_sucursal.Value = row.suc_numero;
                    if (BuscarSucursal(false))
                        SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Keys other than F5 go to KeysProcessEventSoloEnter, the same routine the
                // warehouse, centre and customer fields use.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs a lookup only when the value differs from the last accepted one in Tag. Zero or a
        /// negative number silently restores the previous branch.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            // Example: Tag 3 and value 3 does nothing. Typing 5 looks up branch 5. Typing 0 puts 3
            // back without a message.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    // Called with the default false, so an accepted new branch also resets both
                    // warehouses to its default.
                    BuscarSucursal();
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Looks up the branch in dt_sucursales. When omitirbodega is false, both warehouses are
        /// reset to the branch's suc_bodega. On failure the previous branch from Tag is restored
        /// and false is returned.
        /// </summary>
        private bool BuscarSucursal(bool omitirbodega = false)
        {
            bool valido = false;
            try
            {
                // The number is concatenated into a DataTable filter expression. A value that does
                // not parse as a number there throws, and the catch restores Tag.
                DataRow[] row = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value.ToString());
                if (row.Length > 0)
                {
                    // Tag advances only after the branch is found. The revert paths below and in
                    // the catch then restore the last good branch.
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = row[0]["suc_descripcion"].ToString();
                    if (!omitirbodega)
                    {
                        // Only Value is set here. BuscarBodega sets Tag itself when the warehouse
                        // is found; when it is not, it restores the warehouse's previous Tag.
                        txt_boddestino.Value = Mycls.toint(row[0]["suc_bodega"]);
                        BuscarBodega(txt_boddestino, txt_boddestino_desc);
                        txt_bodconsumo.Value = Mycls.toint(row[0]["suc_bodega"]);
                        BuscarBodega(txt_bodconsumo, txt_bodconsumo_desc);
                    }
                    valido = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }
            return valido;
        }

        /// <summary>
        /// Shared by both warehouse fields. The sender's Name decides which description box gets
        /// the chosen name.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The picker lists dt_bodegas. The picked number and name are written directly,
                // without BuscarBodega, because they come from that same table.
                mod_inv_bodegas row = clscom.Lista_BodegasDT(dt_bodegas);
                if (row.encontrado == 1)
                {
                    // Only the two warehouse fields are wired to this handler in
                    // InitializeComponent, so the cast holds for both.
                    var txt = (C1NumericEdit)sender;
                    // Tag is set together with Value. The Validated event that follows the TAB
                    // then sees no change and skips the lookup.
                    txt.Tag = row.bod_numero;
                    txt.Value = row.bod_numero;
                    if (txt.Name == "txt_boddestino")
                        txt_boddestino_desc.Text = row.bod_nombre;
                    else
                        txt_bodconsumo_desc.Text = row.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Validated only runs the lookup when the typed number differs from the last accepted one
        /// in Tag. This keeps an unchanged value from triggering a lookup or an error message.
        /// </summary>
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            var txt = (C1NumericEdit)sender;
            if (Mycls.toint(txt.Tag) != Mycls.toint(txt.Value))
            {
                if (txt.Name == "txt_boddestino")
                    BuscarBodega(txt, txt_boddestino_desc);
                else
                    BuscarBodega(txt, txt_bodconsumo_desc);
            }
        }

        /// <summary>
        /// Accepts the warehouse only if it exists in dt_bodegas. Zero, negative or unknown numbers
        /// show an error and revert to the number in Tag.
        /// </summary>
        private void BuscarBodega(C1NumericEdit bodega, C1TextBox bodegadesc)
        {
            if (Mycls.toint(bodega.Value) > 0)
            {
                // Search_BodegaDT is given the table, the number and true. encontrado == 1 marks a
                // match, and bod_numero and bod_nombre come from the found row.
                var row = clscom.Search_BodegaDT(dt_bodegas, Mycls.toint(bodega.Value), true);
                if (row.encontrado == 1)
                {
                    // Tag takes the number from the found row. It becomes the value that later
                    // Validated comparisons and reverts use.
                    bodega.Tag = row.bod_numero;
                    bodegadesc.Text = row.bod_nombre;
                }
                else
                {
                    clscom.msgerror("Bodega no válida");
                    // Example: Tag 2 and typed 9 with no warehouse 9 shows the error and puts 2
                    // back.
                    bodega.Value = Mycls.toint(bodega.Tag);
                }
            }
            else
            {
                clscom.msgerror("Bodega no válida");
                bodega.Value = Mycls.toint(bodega.Tag);
            }
        }

        /// <summary>
        /// F5 opens the production-centre list built from dt_centros. The dialog is disposed
        /// whatever the result.
        /// </summary>
        private void txt_centro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The dialog is built over dt_centros. After OK, m_return holds the chosen row.
                var frm = new food_lista_centrosdt(dt_centros);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var row = frm.m_return;
                    // Tag is set with Value, so txt_centro_Validated sees no change and does not
                    // call BuscarCentro.
                    txt_centro.Tag = row.cent_id;
                    txt_centro.Value = row.cent_id;
                    txt_centro_desc.Text = row.cent_descripcion;
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Same Tag comparison as the warehouse fields: only a number that differs from the last
        /// accepted centre is looked up.
        /// </summary>
        private void txt_centro_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_centro.Tag) != Mycls.toint(txt_centro.Value))
            {
                BuscarCentro();
            }
        }

        /// <summary>
        /// Unlike the branch and warehouse lookups, an unknown centre shows a message but keeps the
        /// typed value, and zero is ignored without a message.
        /// </summary>
        private void BuscarCentro()
        {
            if (Mycls.toint(txt_centro.Value) > 0)
            {
                // The number is concatenated into a filter expression on cent_id, as in
                // BuscarSucursal.
                DataRow[] row = dt_centros.Select("cent_id=" + txt_centro.Value.ToString());
                if (row.Length > 0)
                {
                    txt_centro.Tag = Mycls.toint(txt_centro.Value);
                    txt_centro_desc.Text = row[0]["cent_descripcion"].ToString();
                }
                else
                {
                    // Tag is not advanced for an unknown centre. The typed number stays different
                    // from Tag, so the next validation looks it up again and repeats the message.
                    clscom.msgerror("Centro no encontrado.");
                }
            }
        }


        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The product editor is the grid's plain TextBox. It is set to upper case so codes are
        /// typed the same way they are stored and compared.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // SetupEditor runs each time an editor is prepared, so upper case is applied on every
            // product edit, not just the first.
            if (grid_detalle.Cols[e.Col].Name == "producto")
            {
                var txt = (TextBox)grid_detalle.Editor;
                txt.CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // The product of a line that already has a quantity cannot be re-edited. The
                // cursor is sent to the quantity instead, so a quantity is never left on a
                // different article.
                if (e.Col == grid_detalle.Cols["producto"].Index)
                {
                    if (Mycls.toint(grid_detalle[e.Row, "cantidad"]) > 0)
                    {
                        e.Cancel = true;
                        grid_detalle.Select(e.Row, grid_detalle.Cols["cantidad"].Index);
                    }
                    else
                    {
                        // The stored code is only trimmed. AfterEdit compares it with the fully
                        // normalised cell, so adding or removing outer spaces alone does not
                        // trigger a lookup.
                        last_producto = grid_detalle[e.Row, "producto"].ToString().Trim();
                    }
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    // The description column is filled only from the article lookup and is never
                    // edited.
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // A quantity cannot be entered before the line has a product.
                    if (grid_detalle[e.Row, "producto"].ToString().Trim() == "")
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["producto"].Index)
                {
                    // Normalises the code before it is compared and looked up: trimmed,
                    // upper-cased, with carriage returns and line feeds removed. Pasted text may
                    // carry line breaks.
                    grid_detalle[e.Row, "producto"] = grid_detalle[e.Row, "producto"].ToString().Trim().ToUpper();
                    grid_detalle[e.Row, "producto"] = grid_detalle[e.Row, "producto"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "producto"] = grid_detalle[e.Row, "producto"].ToString().Replace(Mycls.Char(10), "");
                    // Example: last_producto ABC and typed " abc " normalise to ABC and the lookup
                    // is skipped. Typing XYZ calls Detalle_EncontrarArticulo.
                    if (grid_detalle[e.Row, "producto"].ToString() != last_producto)
                    {
                        Detalle_EncontrarArticulo(e.Row);
                    }
                    // Detalle_EncontrarArticulo is async void and returns at its first await, so
                    // this line runs before the server answers. A not-found reply can still blank
                    // the cell afterwards.
                    last_producto = grid_detalle[e.Row, "producto"].ToString();
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // When a quantity is confirmed on the last editable column, a new line is
                    // added if this is the last row. Otherwise the cursor moves to the first
                    // column of the next row.
                    Detalle_SumatoriaLinea();
                    // A result of 0 from GridGetNextAvailableCol is taken to mean no editable
                    // column follows cantidad on this row.
                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    // Example: with three data lines (Rows.Count 4), confirming a quantity on row
                    // 3 appends row 4. On row 2 the cursor moves to row 3, column 0.
                    if (nextcol == 0 && e.Row == grid_detalle.Rows.Count - 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else if (nextcol == 0)
                    {
                        grid_detalle.Select(e.Row + 1, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Row 0 is the header and is not checked. On data rows, moving right of the
                // product column is blocked while the product is empty.
                if (e.NewRange.r1 > 0)
                {
                    // A null product cell skips both checks, so the move goes ahead unchanged.
                    if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["producto"].Index] != null)
                    {
                        // Example: on a line with an empty product, a move to cantidad is
                        // cancelled and the cursor goes back to producto.
                        if (e.NewRange.c1 > grid_detalle.Cols["producto"].Index
                            && grid_detalle[e.NewRange.r1, grid_detalle.Cols["producto"].Index].ToString().Length == 0)
                        {
                            e.Cancel = true;
                            grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["producto"].Index);
                        }
                        else if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
                        {
                            // descripcion is never selected. The move is redirected past it in the
                            // direction of travel.
                            e.Cancel = true;
                            // Moving right goes to the next available column, or appends a line
                            // when none follows. Moving left goes to the previous available
                            // column.
                            if (e.OldRange.c1 < e.NewRange.c1)
                            {
                                int nextcol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.NewRange.c1);
                                if (nextcol > 0)
                                {
                                    grid_detalle.Select(e.NewRange.r1, nextcol);
                                }
                                else
                                {
                                    Detalle_AgregarLinea(0);
                                }
                            }
                            else
                            {
                                grid_detalle.Select(e.NewRange.r1, (sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1)));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "BeforeSelChange");
            }
        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // When the cursor leaves a row whose product is blank, that row is removed. This
                // keeps empty lines out of the grid and the save.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // The range check keeps the cell read and RemoveItem within the rows the grid
                    // holds now.
                    if (e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        if (grid_detalle[e.OldRange.r1, "producto"] != null)
                        {
                            if (grid_detalle[e.OldRange.r1, "producto"].ToString().Trim() == "")
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "AfterSelChange");
            }
        }

        private void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                int x = e.Row;
            }
            catch
            {
            }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape inside the grid is consumed here. The form-level handler only handles
                // Escape when no editor is open.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 inserts an empty line at the current row, and only when the current row
                    // already has a product.
                    if (grid_detalle[grid_detalle.Row, "producto"].ToString().Trim() != "")
                    {
                        // A nonzero row inserts the blank line at the current index, pushing the
                        // current line and the ones after it down by one. The inserted line
                        // becomes current.
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["producto"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
                {

                    // F5 is taken only in the product column. In other columns it is not marked
                    // handled.
                    if (grid_detalle.Col == grid_detalle.Cols["producto"].Index)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // The product picker opens only on a line with no quantity. This matches
                        // the rule in StartEdit.
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                        {
                            m_browsingprod = true;
                            // The picker lists articles with stock for the destination warehouse.
                            var frm = new inv_lista_articstock();
                            frm.m_param_bodega = Mycls.toint(txt_boddestino.Value);
                            // ShowDialog blocks until the picker closes. m_browsingprod stays set
                            // the whole time, so grid_detalle_Leave does not remove this line
                            // while focus is in the dialog.
                            frm.ShowDialog();
                            if (frm.DialogResult == DialogResult.OK)
                            {
                                grid_detalle[grid_detalle.Row, "producto"] = frm.m_return.art_codigo;
                                // The picked code is looked up like a typed one. That fills the
                                // description and clears the quantity and recipe cells.
                                Detalle_EncontrarArticulo(grid_detalle.Row);
                                // last_producto now equals the picked code, so confirming the same
                                // code later in AfterEdit does not repeat the lookup.
                                last_producto = frm.m_return.art_codigo;
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                            frm.Dispose();
                            m_browsingprod = false;
                        }
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F3 deletes the current line after confirmation. If that leaves only the
                    // header row, a fresh empty line is added so the grid stays editable.
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?"))
                    {
                        // Row 0 is the header and cannot be removed by F3.
                        if (grid_detalle.Row > 0)
                        {
                            // F3 removes only a line with a product. Blank lines are removed by
                            // AfterSelChange and Leave instead.
                            if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["producto"].Index].ToString().Trim() != "")
                            {
                                grid_detalle.RemoveItem(grid_detalle.Row);
                                if (grid_detalle.Rows.Count == 1)
                                {
                                    // With only the header left, index 1 equals the row count, so
                                    // the insert places the new line right after the header.
                                    Detalle_AgregarLinea(1);
                                    grid_detalle.Select(1, grid_detalle.Cols["producto"].Index);
                                }
                                // The total is recomputed after the removal so it matches the
                                // lines that remain.
                                Detalle_SumatoriaLinea();
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down on the last row adds a new line only when that row has a product, so at
                    // most one trailing blank line exists.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["producto"].Index]))
                        {
                            // Handled and SuppressKeyPress are set only after a line was added.
                            // The grid then does not move the cursor again, since
                            // Detalle_AgregarLinea has already made the new line current.
                            Detalle_AgregarLinea(0);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Right && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && !e.Control && !e.Alt && !e.Shift)
                {
                    // Right from the quantity column does not move within the row. It is turned
                    // into a move to the product column of the next line.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["producto"].Index]))
                        {
                            // Example: on the last line with a product, Right appends a new line,
                            // as Down does.
                            Detalle_AgregarLinea(0);
                        }
                        else
                        {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["producto"].Index);
                        }
                    }
                    else
                    {
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["producto"].Index);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown");
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving the grid, a blank current row is removed, except row 1 or while the
                // product picker is open.
                if (grid_detalle.Row > 1 && !m_browsingprod)
                {
                    // Example: leaving the grid from a blank row 3 removes it. Leaving from a
                    // blank row 1 keeps it, so the first data line stays available.
                    if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["producto"].Index].ToString().Trim() == "")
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
        /// row 0 appends a line at the end. Any other value inserts the line at that index. In both
        /// cases the cursor moves to the new line.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    // An empty first cell is appended, and Detalle_ResetLinea then puts blank
                    // values in the other columns.
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    // Setting Row moves the cursor to the new line. Callers such as Transacc_Crear
                    // rely on this before they set Col.
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
                    // AddItem with an index inserts before the row at that index, shifting it and
                    // every later row down by one.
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
        /// Clears everything on a line except the product code.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                // Quantity is set to the number 0, not left empty. StartEdit, the F5 picker check
                // and Detalle_SumatoriaLinea read it through Mycls.toint or todec.
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "cantidad"] = 0;
                // receta and recetadesc are written only here and in Detalle_EncontrarArticulo,
                // and both places clear them.
                grid_detalle[row, "receta"] = "";
                grid_detalle[row, "recetadesc"] = "";
               
            }
            catch
            {
            }
        }


        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the customer list. Customer 1 is rejected because the message calls it the
            // final consumer, not allowed in this transaction.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                // The customer list returns the chosen number and name. The permission parameter
                // is passed as an empty string.
                var frm = new cxc_lista_clientes();
                frm.m_param_permiso = "";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Numbers of 1 or below, including 0, get the message and leave the field
                    // unchanged.
                    if (frm.m_return_cliente > 1L)
                    {
                        txt_cliente.Value = frm.m_return_cliente;
                        txt_cliente_nombre.Text = frm.m_return_nombre;
                        // last_cliente is set so that the Validating that follows the TAB sees no
                        // change and does not look the customer up again.
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
                    }
                }
                frm.Dispose();
                // e.Handled is set whether or not a customer was chosen.
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Last customer number accepted or cleared, with 0 meaning none. Validating, the F5 picker
        /// and EncontrarCliente all write it.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// last_cliente keeps lookups from repeating for an unchanged number. A null value is
        /// treated as 0. 1 is rejected, and 0 or below clears the name.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            if (txt_cliente.Value is null)
            {
                txt_cliente.Value = 0;
            }

            // Example: last 0 and typed 25 runs EncontrarCliente. Typing 1 shows the message and
            // resets to 0. Typing 25 again afterwards does nothing.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 1L)
                {
                    EncontrarCliente();
                }
                else if (Mycls.tolng(txt_cliente.Value) == 1L)
                {
                    clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                }
                else
                {
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                }

                // Set right away, before EncontrarCliente answers. The lookup sets it again, to
                // the same number or to 0 on failure.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Looks the customer up on the server. Inactive or unknown customers reset the field to 0.
        /// async void, so Validating does not wait for the name to arrive.
        /// </summary>
        private async void EncontrarCliente()
        {
            try
            {
                // The number is sent as id together with bydoc=0.
                var x = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
                mod_apiresp resultado = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", x);
                if (resultado.valido)
                {
                    // Only cliente_inactivo equal to 0 is accepted. Any other value clears the
                    // customer with the message.
                    var data = JsonConvert.DeserializeObject<mod_cxc_clientes>(resultado.content);
                    if (data.cliente_inactivo == 0)
                    {
                        txt_cliente_nombre.Text = data.cliente_nombre;
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                    }
                    else
                    {
                        clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.");
                        txt_cliente_nombre.Text = "";
                        txt_cliente.Value = 0;
                        last_cliente = 0L;
                    }
                }
                else
                {
                    // A failed response clears the customer without any message.
                    txt_cliente_nombre.Text = "";
                    txt_cliente.Value = 0;
                    last_cliente = 0L;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }



        /// <summary>
        /// Fetches the article description for the destination warehouse and clears the line's
        /// quantity and recipe fields. When the server does not return the article, the code is
        /// blanked and focus returns to the product column.
        /// </summary>
        private async void Detalle_EncontrarArticulo(int row)
        {
            // The destination warehouse is read before the request, and the article is searched
            // for that warehouse.
            int bodega = Mycls.toint(txt_boddestino.Value);
            try
            {
                // An empty code only clears the line and sends no request.
                if (grid_detalle[row, "producto"].ToString() != "")
                {
                    // The code goes into the query string as it stands in the cell after
                    // AfterEdit's normalisation.
                    var x = "art=" + grid_detalle[row, "producto"].ToString() + "&bod=" + bodega.ToString();
                    var resultado = await clscom.Api_Get("srv_inv", "inv_search_articulos", x);
                    if (resultado.valido)
                    {
                        var data = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resultado.content);
                        // row is the index captured when the call started, and the cells are
                        // written at that index when the response arrives.
                        grid_detalle[row, "descripcion"] = data.art_descripcion;
                        
                        // Quantity is reset to 0 on each successful lookup, so changing a line's
                        // product starts its quantity over.
                        grid_detalle[row, "cantidad"] = 0;
                        
                        grid_detalle[row, "receta"] = "";
                        grid_detalle[row, "recetadesc"] = "";
                    }
                    else
                    {
                        // The cursor is moved to the product column before the code is blanked, so
                        // the user can retype the code on this line.
                        grid_detalle.Col = grid_detalle.Cols["producto"].Index;
                        grid_detalle[row, "producto"] = "";
                        Detalle_ResetLinea(row);
                    }
                }
                else
                {
                    Detalle_ResetLinea(row);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
         }
        


        /// <summary>
        /// Sums the cantidad column over all data rows into the units total. Returns false and
        /// leaves a partial total if a value cannot be converted.
        /// </summary>
        private bool Detalle_SumatoriaLinea()
        {
            try
            {
                // The total starts from 0, so repeated calls do not accumulate.
                txt_total_unidades.Value = 0;

                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Row 0, the header, is skipped because i starts at 1. Example: quantities 2,
                    // 3.5 and 0 give a total of 5.5.
                    txt_total_unidades.Value = Mycls.todec(txt_total_unidades.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Shared by the observation, date, time and customer-name fields. KeysProcessEvent is
        /// passed the sender and true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// For a modified order, the server is told of the cancel for this warehouse and number,
        /// and the list form is reloaded. m_mustclose is then set so the close passes FormClosing.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // A No answer leaves the form open and m_mustclose unset, so FormClosing keeps
                // blocking closes.
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    // The list form is looked up by name, and each use below is guarded against
                    // null.
                    inv_trans_pedidos v_form = (inv_trans_pedidos)sam3_core.FormaGetObj("inv_trans_pedidos");

                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // The key fields give the warehouse and number of the loaded order. The
                        // form closes whatever this request returns.
                        await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_cancel", "bod=" + txt_trans_suc.Value.ToString() + "&num=" + txt_trans_num.Value.ToString());
                        // Only the modify path reloads the list. Both paths focus it when it is
                        // open.
                        if (v_form != null)
                            v_form.Lista_Cargar(true);
                    }

                    if (v_form != null)
                    {
                        v_form.Focus();
                    }
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }



        /// <summary>
        /// Returns true on the first product code appearing on two lines, shows a message, and
        /// moves to one of those rows. Sorting by code puts duplicates next to each other. Example:
        /// codes B, A, B sort to A, B, B, and the second B is reported.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            // Temporary table holding the code and grid row of each line that has a product. Blank
            // lines are skipped.
            var dt = new DataTable("articulos");
            long row;
            string articulo;
            dt.Columns.Add("articulo");
            // The row column keeps the grid index so the duplicate can be found again after
            // sorting.
            dt.Columns.Add("row", Type.GetType("System.Int16"));
            for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                if (!Mycls.isstrnullempty(grid_detalle[i, "producto"]))
                {
                    dt.Rows.Add(grid_detalle[i, "producto"].ToString().Trim(), i);
                }
            }
            // Sorting applies to the view, not to the rows, and the loop below walks the view in
            // code order.
            dt.DefaultView.Sort = "articulo ASC";
            articulo = "";
            foreach (DataRowView row1 in dt.DefaultView)
            {
                row = Mycls.tolng(row1["row"]);
                if (articulo == row1["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + row1["articulo"].ToString() + " se encuentra duplicado en la transacción.");
                    // The cursor moves to the row of the later occurrence in sort order.
                    grid_detalle.Row = (int)row;
                    return true;
                }
                else
                {
                    articulo = row1["articulo"].ToString();
                }

            }

            return false;
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Stays false unless the server accepts the save. At the end it decides whether the
            // form closes or the button is re-enabled.
            bool grabadocorrectamente = false;
            try
            {
                // A No answer returns before the spinner starts or the button is disabled, so
                // nothing needs restoring. The two warehouse checks below also return before that
                // point.
                if (!clscom.msgyesno("Grabar transacción en curso?"))
                {
                    return;
                }


                // Warehouses must be positive before anything is built or sent.
                if (Mycls.toint(txt_boddestino.Value) <= 0)
                {
                    clscom.msgexcl("Debe seleccionar una bodega de destino.");
                    txt_boddestino.Focus();
                    return;
                }

                if (Mycls.toint(txt_bodconsumo.Value) <= 0)
                {
                    clscom.msgexcl("Debe seleccionar una bodega de consumo.");
                    txt_bodconsumo.Focus();
                    return;
                }
                // grp_inv_pedidos carries one header and the list of lines, posted as a single
                // body.
                grp_inv_pedidos data = new grp_inv_pedidos();
                data.inv_pedidoshead = new mod_inv_pedidoshead();
                data.inv_pedidosdet = new List<mod_inv_pedidosdet>();

                // A new order takes its warehouse key from the selected branch. The number stays 0
                // until the server returns one.
                if (m_estado == e_estado.e_estado_crear)
                {
                    txt_trans_suc.Value = Mycls.toint(txt_sucursal.Value);
                }

                loadcircle.Start();
                // Saving is disabled during the request so a second click cannot post the order
                // twice. It is re-enabled only if the save fails.
                cmd_grabar.Enabled = false;
                data.inv_pedidoshead.pedh_bodega = Mycls.toint(txt_trans_suc.Value);
                data.inv_pedidoshead.pedh_num = Mycls.tolng(txt_trans_num.Value);
                data.inv_pedidoshead.pedh_fecha = Mycls.todate(txt_fecha.Value);
                // The time goes through totime_dat. The same date and time are copied onto every
                // line below.
                data.inv_pedidoshead.pedh_hora = Mycls.totime_dat(txt_hora.Value);
                data.inv_pedidoshead.pedh_cli_prov = Mycls.tolng(txt_cliente.Value);
                data.inv_pedidoshead.pedh_clprv_nombre = txt_cliente_nombre.Text;
                data.inv_pedidoshead.pedh_clprv_ruc = "";
                data.inv_pedidoshead.pedh_ref = "";
                data.inv_pedidoshead.pedh_bod_dest = Mycls.toint(txt_boddestino.Value);
                data.inv_pedidoshead.pedh_concepto = txt_observacion.Text;
                // The total is taken from the field as Detalle_SumatoriaLinea last left it; it is
                // not recomputed here.
                data.inv_pedidoshead.pedh_tcantidad = Mycls.todec(txt_total_unidades.Value);
                data.inv_pedidoshead.pedh_entregado = 0;
                data.inv_pedidoshead.pedh_transfer = 0L;

                // Only lines with a product are sent. pedd_linea is the grid row index, so the
                // numbering can have gaps when the grid holds blank lines.
                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "producto"].ToString().Trim() != "")
                    {
                        var det = new mod_inv_pedidosdet();
                        det.pedd_bodega = Mycls.toint(txt_trans_suc.Value);
                        det.pedd_num = Mycls.tolng(txt_trans_num.Value);
                        det.pedd_linea = i;
                        det.pedd_articulo = grid_detalle[i, "producto"].ToString().Trim();
                        det.pedd_fecha = Mycls.todate(txt_fecha.Value);
                        det.pedd_hora = Mycls.totime_dat(txt_hora.Value);
                        // Lines with a zero quantity are still sent. Only an empty code keeps a
                        // line out.
                        det.pedd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        det.pedd_entregado = 0;
                        det.pedd_orden_num = 0;
                        
                        data.inv_pedidosdet.Add(det);
                    }
                }

                var nuevo_datos = new mod_inv_trans_fbresumen();
                // esnuevo is 1 for a new order and 0 when modifying. The body is the
                // grp_inv_pedidos built above.
                mod_apiresp resultado = await clscom.Api_Post(data, "srv_inv", "inv_trans_pedidos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (resultado.valido)
                {
                    grabadocorrectamente = true;
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // Only a new save returns a body, holding the number the server assigned.
                        // The print prompt uses it.
                        nuevo_datos = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>(resultado.content);
                        // fbres_num replaces the 0 in the number field, so the print prompt and
                        // the report parameters use the assigned number.
                        txt_trans_num.Value = nuevo_datos.fbres_num;
                    }
                }

                if (grabadocorrectamente)
                {
                    // If the list form is open, it is reloaded so that it includes the saved
                    // order.
                    inv_trans_pedidos v_form = (inv_trans_pedidos)sam3_core.FormaGetObj("inv_trans_pedidos");
                    if (v_form != null)
                        v_form.Lista_Cargar(true);

                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno("Imprimir pedido de mercadería " + txt_trans_suc.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?"))
                        {
                            var param = "bod=" + txt_trans_suc.Value.ToString() + "&num=" + txt_trans_num.Value.ToString();
                            // The report is requested with the same bod and num key and
                            // inv_pedidosdet as the data name, then printed.
                            clscom.Report_Init("srv_inv", "inv_trans_pedidos_print", param, "inv_pedidosdet");
                            clscom.Report_PrintExt2();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception after the server accepted the save still leaves
                // grabadocorrectamente true, so the form closes after the error message.
                clscom.msgerror_ex(ex);
            }

            // The form closes only after a successful save, with m_mustclose set. On failure the
            // user stays on the form with the data intact.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                // Only after a failure does the spinner stop and the button come back, so the user
                // can retry with the data intact.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components;
        internal C1TextBox txt_observacion;
        internal Label label_total_unidades;
        internal Label Label1;
        /// <summary>
        /// Disabled, read-only units total, filled only by Detalle_SumatoriaLinea.
        /// </summary>
        internal C1NumericEdit txt_total_unidades;
        /// <summary>
        /// Detail grid, with row 0 as the header and data from row 1. The producto, descripcion,
        /// cantidad, receta and recetadesc columns are used by name; their definitions come from
        /// the ColumnInfo resource.
        /// </summary>
        internal C1FlexGrid grid_detalle;
        /// <summary>
        /// Busy spinner, started and stopped around each server request.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label14;
        internal Label Label3;
        internal C1DateEdit txt_fecha;
        internal C1TextBox txt_cliente_nombre;
        internal C1DateEdit txt_hora;
        internal Label Label7;
        internal C1Label label_titulo;
        internal Label label6;
        /// <summary>
        /// Read-only key pair with txt_trans_num. Both are disabled and formatted as three digits
        /// and up to nine digits.
        /// </summary>
        internal C1NumericEdit txt_trans_suc;
        internal C1NumericEdit txt_trans_num;
        internal Label label8;
        internal C1NumericEdit txt_cliente;
        private PictureBox pictureBox1;
        internal C1TextBox txt_sucursal_desc;
        internal C1NumericEdit txt_sucursal;
        internal Label label2;
        internal C1TextBox txt_trans_tipo;
        internal C1TextBox txt_boddestino_desc;
        internal C1NumericEdit txt_boddestino;
        internal C1TextBox txt_bodconsumo_desc;
        internal C1NumericEdit txt_bodconsumo;
        internal C1NumericEdit txt_centro;
        internal Label label5;
        internal C1TextBox txt_centro_desc;
        /// <summary>
        /// Starts disabled. Transacc_Crear and Transacc_Modificar enable it, and cmd_grabar_Click
        /// disables it during a save and re-enables it after a failure.
        /// </summary>
        private tormerix.sam_button cmd_grabar;
        /// <summary>
        /// Reached by its own click, by Escape outside the grid and by any user close that
        /// FormClosing cancels.
        /// </summary>
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Releases the designer components first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, applies formats and layout, and wires all handlers used above.
        /// Most inputs start disabled, and the grid starts with only its header row (Rows.Count 1)
        /// with Enter moving across. KeyPreview lets the form's KeyDown see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(food_trans_ordenprod_data));
            this.txt_observacion = new C1TextBox();
            this.label_total_unidades = new Label();
            this.Label1 = new Label();
            this.txt_total_unidades = new C1NumericEdit();
            this.grid_detalle = new C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new Label();
            this.Label3 = new Label();
            this.txt_fecha = new C1DateEdit();
            this.txt_cliente_nombre = new C1TextBox();
            this.txt_hora = new C1DateEdit();
            this.Label7 = new Label();
            this.label_titulo = new C1Label();
            this.label6 = new Label();
            this.txt_trans_suc = new C1NumericEdit();
            this.txt_trans_num = new C1NumericEdit();
            this.label8 = new Label();
            this.txt_cliente = new C1NumericEdit();
            this.pictureBox1 = new PictureBox();
            this.txt_sucursal_desc = new C1TextBox();
            this.txt_sucursal = new C1NumericEdit();
            this.label2 = new Label();
            this.txt_trans_tipo = new C1TextBox();
            this.txt_boddestino_desc = new C1TextBox();
            this.txt_boddestino = new C1NumericEdit();
            this.txt_bodconsumo_desc = new C1TextBox();
            this.txt_bodconsumo = new C1NumericEdit();
            this.txt_centro = new C1NumericEdit();
            this.label5 = new Label();
            this.txt_centro_desc = new C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((ISupportInitialize)this.txt_observacion).BeginInit();
            ((ISupportInitialize)this.txt_total_unidades).BeginInit();
            ((ISupportInitialize)this.grid_detalle).BeginInit();
            ((ISupportInitialize)this.txt_fecha).BeginInit();
            ((ISupportInitialize)this.txt_cliente_nombre).BeginInit();
            ((ISupportInitialize)this.txt_hora).BeginInit();
            ((ISupportInitialize)this.label_titulo).BeginInit();
            ((ISupportInitialize)this.txt_trans_suc).BeginInit();
            ((ISupportInitialize)this.txt_trans_num).BeginInit();
            ((ISupportInitialize)this.txt_cliente).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            ((ISupportInitialize)this.txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)this.txt_sucursal).BeginInit();
            ((ISupportInitialize)this.txt_trans_tipo).BeginInit();
            ((ISupportInitialize)this.txt_boddestino_desc).BeginInit();
            ((ISupportInitialize)this.txt_boddestino).BeginInit();
            ((ISupportInitialize)this.txt_bodconsumo_desc).BeginInit();
            ((ISupportInitialize)this.txt_bodconsumo).BeginInit();
            ((ISupportInitialize)this.txt_centro).BeginInit();
            ((ISupportInitialize)this.txt_centro_desc).BeginInit();
            this.SuspendLayout();
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_observacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = Color.Black;
            this.txt_observacion.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_observacion.Location = new Point(128, 126);
            this.txt_observacion.Margin = new Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new Size(690, 20);
            this.txt_observacion.TabIndex = 7;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_total_unidades
            // 
            this.label_total_unidades.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label_total_unidades.BorderStyle = BorderStyle.Fixed3D;
            this.label_total_unidades.Location = new Point(669, 447);
            this.label_total_unidades.Margin = new Padding(2);
            this.label_total_unidades.Name = "label_total_unidades";
            this.label_total_unidades.Size = new Size(64, 20);
            this.label_total_unidades.TabIndex = 356;
            this.label_total_unidades.Text = "Unidades:";
            this.label_total_unidades.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Location = new Point(6, 54);
            this.Label1.Margin = new Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(118, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega destino:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_total_unidades
            // 
            this.txt_total_unidades.AcceptsEscape = false;
            this.txt_total_unidades.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txt_total_unidades.AutoSize = false;
            this.txt_total_unidades.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_total_unidades.CustomFormat = "0.00";
            this.txt_total_unidades.DisabledForeColor = Color.Black;
            this.txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_total_unidades.Enabled = false;
            this.txt_total_unidades.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_total_unidades.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.ImagePadding = new Padding(0);
            this.txt_total_unidades.Location = new Point(737, 447);
            this.txt_total_unidades.Margin = new Padding(2);
            this.txt_total_unidades.Name = "txt_total_unidades";
            this.txt_total_unidades.NullText = "0";
            this.txt_total_unidades.ReadOnly = true;
            this.txt_total_unidades.Size = new Size(95, 20);
            this.txt_total_unidades.TabIndex = 345;
            this.txt_total_unidades.TabStop = false;
            this.txt_total_unidades.Tag = null;
            this.txt_total_unidades.TextAlign = HorizontalAlignment.Right;
            this.txt_total_unidades.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_unidades.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_total_unidades.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = AllowSortingEnum.None;
            this.grid_detalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = FocusRectEnum.Heavy;
            this.grid_detalle.Font = new Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new Point(6, 152);
            this.grid_detalle.Margin = new Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = ShowButtonsEnum.Always;
            this.grid_detalle.Size = new Size(850, 278);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 8;
            this.grid_detalle.BeforeSelChange += new RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.CellChanged += new RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.Click += new EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new EventHandler(this.grid_detalle_Leave);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(802, 1);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(59, 56);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label14.Location = new Point(6, 126);
            this.Label14.Margin = new Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(118, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Location = new Point(6, 102);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(118, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Cliente/Receptor:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_fecha.FormatType = FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new Padding(0);
            this.txt_fecha.Location = new Point(432, 30);
            this.txt_fecha.Margin = new Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new Size(90, 20);
            this.txt_fecha.TabIndex = 1;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_cliente_nombre.Location = new Point(193, 102);
            this.txt_cliente_nombre.Margin = new Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new Size(390, 20);
            this.txt_cliente_nombre.TabIndex = 7;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_hora.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new Padding(0);
            this.txt_hora.Location = new Point(525, 30);
            this.txt_hora.Margin = new Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new Size(54, 20);
            this.txt_hora.TabIndex = 2;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(374, 30);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(54, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label_titulo.BorderStyle = BorderStyle.None;
            this.label_titulo.Font = new Font("Times New Roman", 14F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label_titulo.Location = new Point(564, 1);
            this.label_titulo.Margin = new Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new Size(241, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Orden de producción :.";
            this.label_titulo.TextAlign = ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.Fixed3D;
            this.label6.Location = new Point(6, 6);
            this.label6.Margin = new Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new Size(118, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_trans_suc
            // 
            this.txt_trans_suc.AcceptsEscape = false;
            this.txt_trans_suc.AutoSize = false;
            this.txt_trans_suc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_trans_suc.CustomFormat = "0";
            this.txt_trans_suc.DisabledForeColor = SystemColors.WindowText;
            this.txt_trans_suc.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_trans_suc.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_suc.EditFormat.CustomFormat = "000";
            this.txt_trans_suc.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_suc.Enabled = false;
            this.txt_trans_suc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_trans_suc.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.ImagePadding = new Padding(0);
            this.txt_trans_suc.Location = new Point(169, 6);
            this.txt_trans_suc.Margin = new Padding(2);
            this.txt_trans_suc.MaxLength = 9;
            this.txt_trans_suc.Name = "txt_trans_suc";
            this.txt_trans_suc.NullText = "0";
            this.txt_trans_suc.ReadOnly = true;
            this.txt_trans_suc.Size = new Size(29, 20);
            this.txt_trans_suc.TabIndex = 0;
            this.txt_trans_suc.TabStop = false;
            this.txt_trans_suc.Tag = null;
            this.txt_trans_suc.TextAlign = HorizontalAlignment.Right;
            this.txt_trans_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_suc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_trans_suc.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // txt_trans_num
            // 
            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = SystemColors.WindowText;
            this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_trans_num.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_trans_num.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_trans_num.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new Padding(0);
            this.txt_trans_num.Location = new Point(202, 6);
            this.txt_trans_num.Margin = new Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new Size(75, 20);
            this.txt_trans_num.TabIndex = 1;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_num.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_trans_num.VisibleButtons = DropDownControlButtonFlags.None;
            // 
            // label8
            // 
            this.label8.BorderStyle = BorderStyle.Fixed3D;
            this.label8.Location = new Point(374, 54);
            this.label8.Margin = new Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new Size(118, 20);
            this.label8.TabIndex = 366;
            this.label8.Text = "Bodega consumo:";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_cliente.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new Padding(0);
            this.txt_cliente.Location = new Point(128, 102);
            this.txt_cliente.Margin = new Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new Size(61, 20);
            this.txt_cliente.TabIndex = 6;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_cliente.ValueChanged += new EventHandler(this.txt_cliente_ValueChanged);
            this.txt_cliente.KeyDown += new KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new CancelEventHandler(this.txt_cliente_Validating);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = sam3_resources.Properties.Resources.factory48;
            this.pictureBox1.Location = new Point(813, 1);
            this.pictureBox1.Margin = new Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 367;
            this.pictureBox1.TabStop = false;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_sucursal_desc.Location = new Point(171, 30);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 410;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.FromArgb(255, 255, 192);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "000";
            this.txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new Point(128, 30);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new Point(6, 30);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(118, 20);
            this.label2.TabIndex = 409;
            this.label2.Text = "Sucursal:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_trans_tipo
            // 
            this.txt_trans_tipo.AcceptsEscape = false;
            this.txt_trans_tipo.AutoSize = false;
            this.txt_trans_tipo.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_trans_tipo.CharacterCasing = CharacterCasing.Upper;
            this.txt_trans_tipo.DateTimeInput = false;
            this.txt_trans_tipo.DisabledForeColor = Color.Black;
            this.txt_trans_tipo.Enabled = false;
            this.txt_trans_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_trans_tipo.Location = new Point(129, 6);
            this.txt_trans_tipo.Margin = new Padding(2);
            this.txt_trans_tipo.MaxLength = 80;
            this.txt_trans_tipo.Name = "txt_trans_tipo";
            this.txt_trans_tipo.NumericInput = false;
            this.txt_trans_tipo.ReadOnly = true;
            this.txt_trans_tipo.Size = new Size(36, 20);
            this.txt_trans_tipo.TabIndex = 411;
            this.txt_trans_tipo.TabStop = false;
            this.txt_trans_tipo.Tag = null;
            this.txt_trans_tipo.TextDetached = true;
            this.txt_trans_tipo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_trans_tipo.WordWrap = false;
            // 
            // txt_boddestino_desc
            // 
            this.txt_boddestino_desc.AcceptsEscape = false;
            this.txt_boddestino_desc.AutoSize = false;
            this.txt_boddestino_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_boddestino_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_boddestino_desc.DateTimeInput = false;
            this.txt_boddestino_desc.DisabledForeColor = Color.Black;
            this.txt_boddestino_desc.Enabled = false;
            this.txt_boddestino_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_boddestino_desc.Location = new Point(171, 54);
            this.txt_boddestino_desc.Margin = new Padding(2);
            this.txt_boddestino_desc.MaxLength = 240;
            this.txt_boddestino_desc.Name = "txt_boddestino_desc";
            this.txt_boddestino_desc.NumericInput = false;
            this.txt_boddestino_desc.ReadOnly = true;
            this.txt_boddestino_desc.Size = new Size(162, 20);
            this.txt_boddestino_desc.TabIndex = 413;
            this.txt_boddestino_desc.TabStop = false;
            this.txt_boddestino_desc.Tag = null;
            this.txt_boddestino_desc.TextDetached = true;
            this.txt_boddestino_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_boddestino_desc.WordWrap = false;
            // 
            // txt_boddestino
            // 
            this.txt_boddestino.AcceptsEscape = false;
            this.txt_boddestino.AutoSize = false;
            this.txt_boddestino.BackColor = Color.FromArgb(255, 255, 192);
            this.txt_boddestino.CustomFormat = "0";
            this.txt_boddestino.DisabledForeColor = SystemColors.WindowText;
            this.txt_boddestino.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_boddestino.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_boddestino.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_boddestino.EditFormat.CustomFormat = "000";
            this.txt_boddestino.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_boddestino.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_boddestino.Enabled = false;
            this.txt_boddestino.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_boddestino.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_boddestino.ImagePadding = new Padding(0);
            this.txt_boddestino.Location = new Point(128, 54);
            this.txt_boddestino.Margin = new Padding(2);
            this.txt_boddestino.MaxLength = 9;
            this.txt_boddestino.Name = "txt_boddestino";
            this.txt_boddestino.NullText = "0";
            this.txt_boddestino.Size = new Size(39, 20);
            this.txt_boddestino.TabIndex = 3;
            this.txt_boddestino.Tag = null;
            this.txt_boddestino.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_boddestino.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_boddestino.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_boddestino.KeyDown += new KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_boddestino.Validated += new EventHandler(this.txt_bodega_Validated);
            // 
            // txt_bodconsumo_desc
            // 
            this.txt_bodconsumo_desc.AcceptsEscape = false;
            this.txt_bodconsumo_desc.AutoSize = false;
            this.txt_bodconsumo_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_bodconsumo_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_bodconsumo_desc.DateTimeInput = false;
            this.txt_bodconsumo_desc.DisabledForeColor = Color.Black;
            this.txt_bodconsumo_desc.Enabled = false;
            this.txt_bodconsumo_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_bodconsumo_desc.Location = new Point(539, 54);
            this.txt_bodconsumo_desc.Margin = new Padding(2);
            this.txt_bodconsumo_desc.MaxLength = 240;
            this.txt_bodconsumo_desc.Name = "txt_bodconsumo_desc";
            this.txt_bodconsumo_desc.NumericInput = false;
            this.txt_bodconsumo_desc.ReadOnly = true;
            this.txt_bodconsumo_desc.Size = new Size(162, 20);
            this.txt_bodconsumo_desc.TabIndex = 415;
            this.txt_bodconsumo_desc.TabStop = false;
            this.txt_bodconsumo_desc.Tag = null;
            this.txt_bodconsumo_desc.TextDetached = true;
            this.txt_bodconsumo_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_bodconsumo_desc.WordWrap = false;
            // 
            // txt_bodconsumo
            // 
            this.txt_bodconsumo.AcceptsEscape = false;
            this.txt_bodconsumo.AutoSize = false;
            this.txt_bodconsumo.BackColor = Color.FromArgb(255, 255, 192);
            this.txt_bodconsumo.CustomFormat = "0";
            this.txt_bodconsumo.DisabledForeColor = SystemColors.WindowText;
            this.txt_bodconsumo.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_bodconsumo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_bodconsumo.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_bodconsumo.EditFormat.CustomFormat = "000";
            this.txt_bodconsumo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_bodconsumo.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_bodconsumo.Enabled = false;
            this.txt_bodconsumo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_bodconsumo.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_bodconsumo.ImagePadding = new Padding(0);
            this.txt_bodconsumo.Location = new Point(496, 54);
            this.txt_bodconsumo.Margin = new Padding(2);
            this.txt_bodconsumo.MaxLength = 9;
            this.txt_bodconsumo.Name = "txt_bodconsumo";
            this.txt_bodconsumo.NullText = "0";
            this.txt_bodconsumo.Size = new Size(39, 20);
            this.txt_bodconsumo.TabIndex = 4;
            this.txt_bodconsumo.Tag = null;
            this.txt_bodconsumo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodconsumo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_bodconsumo.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_bodconsumo.KeyDown += new KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodconsumo.Validated += new EventHandler(this.txt_bodega_Validated);
            // 
            // txt_centro
            // 
            this.txt_centro.AcceptsEscape = false;
            this.txt_centro.AutoSize = false;
            this.txt_centro.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_centro.CustomFormat = "0";
            this.txt_centro.DisabledForeColor = Color.Black;
            this.txt_centro.DisplayFormat.CustomFormat = "0";
            this.txt_centro.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_centro.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_centro.EditFormat.CustomFormat = "##";
            this.txt_centro.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_centro.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            this.txt_centro.Enabled = false;
            this.txt_centro.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_centro.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_centro.ImagePadding = new Padding(0);
            this.txt_centro.Location = new Point(128, 78);
            this.txt_centro.Margin = new Padding(2);
            this.txt_centro.MaxLength = 9;
            this.txt_centro.Name = "txt_centro";
            this.txt_centro.NullText = "0";
            this.txt_centro.Size = new Size(39, 20);
            this.txt_centro.TabIndex = 5;
            this.txt_centro.Tag = null;
            this.txt_centro.TextAlign = HorizontalAlignment.Right;
            this.txt_centro.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_centro.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_centro.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_centro.KeyDown += new KeyEventHandler(this.txt_centro_KeyDown);
            this.txt_centro.Validated += new EventHandler(this.txt_centro_Validated);
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new Point(6, 78);
            this.label5.Margin = new Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new Size(118, 20);
            this.label5.TabIndex = 418;
            this.label5.Text = "Centro producción:";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_centro_desc
            // 
            this.txt_centro_desc.AcceptsEscape = false;
            this.txt_centro_desc.AutoSize = false;
            this.txt_centro_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_centro_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_centro_desc.DateTimeInput = false;
            this.txt_centro_desc.DisabledForeColor = Color.Black;
            this.txt_centro_desc.Enabled = false;
            this.txt_centro_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_centro_desc.Location = new Point(171, 78);
            this.txt_centro_desc.Margin = new Padding(2);
            this.txt_centro_desc.MaxLength = 240;
            this.txt_centro_desc.Name = "txt_centro_desc";
            this.txt_centro_desc.NumericInput = false;
            this.txt_centro_desc.Size = new Size(246, 20);
            this.txt_centro_desc.TabIndex = 417;
            this.txt_centro_desc.Tag = null;
            this.txt_centro_desc.TextDetached = true;
            this.txt_centro_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_centro_desc.WordWrap = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.cmd_grabar.BackgroundImage = (Image)resources.GetObject("cmd_grabar.BackgroundImage");
            this.cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = FlatStyle.Flat;
            this.cmd_grabar.FontOnlyText = new Font("Verdana", 9F);
            this.cmd_grabar.FontShortCut = new Font("Tahoma", 8F);
            this.cmd_grabar.Image = sam3_resources.Properties.Resources.save32;
            this.cmd_grabar.Location = new Point(6, 435);
            this.cmd_grabar.Margin = new Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new Size(90, 34);
            this.cmd_grabar.TabIndex = 420;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.UseVisualStyleBackColor = false;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackColor = Color.FromArgb(0, 0, 0, 0);
            this.cmd_cancelar.BackgroundImage = (Image)resources.GetObject("cmd_cancelar.BackgroundImage");
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.FontOnlyText = new Font("Verdana", 9F);
            this.cmd_cancelar.FontShortCut = new Font("Tahoma", 8F);
            this.cmd_cancelar.Image = sam3_resources.Properties.Resources.cancel32;
            this.cmd_cancelar.Location = new Point(114, 435);
            this.cmd_cancelar.Margin = new Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new Size(90, 34);
            this.cmd_cancelar.TabIndex = 419;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // food_trans_ordenprod_data
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(860, 477);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_centro);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_centro_desc);
            this.Controls.Add(this.txt_bodconsumo_desc);
            this.Controls.Add(this.txt_bodconsumo);
            this.Controls.Add(this.txt_boddestino_desc);
            this.Controls.Add(this.txt_boddestino);
            this.Controls.Add(this.txt_trans_tipo);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_suc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label_total_unidades);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_total_unidades);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "food_trans_ordenprod_data";
            this.ShowInTaskbar = false;
            this.Text = "Pedido de mercadería";
            this.FormClosing += new FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((ISupportInitialize)this.txt_observacion).EndInit();
            ((ISupportInitialize)this.txt_total_unidades).EndInit();
            ((ISupportInitialize)this.grid_detalle).EndInit();
            ((ISupportInitialize)this.txt_fecha).EndInit();
            ((ISupportInitialize)this.txt_cliente_nombre).EndInit();
            ((ISupportInitialize)this.txt_hora).EndInit();
            ((ISupportInitialize)this.label_titulo).EndInit();
            ((ISupportInitialize)this.txt_trans_suc).EndInit();
            ((ISupportInitialize)this.txt_trans_num).EndInit();
            ((ISupportInitialize)this.txt_cliente).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            ((ISupportInitialize)this.txt_sucursal_desc).EndInit();
            ((ISupportInitialize)this.txt_sucursal).EndInit();
            ((ISupportInitialize)this.txt_trans_tipo).EndInit();
            ((ISupportInitialize)this.txt_boddestino_desc).EndInit();
            ((ISupportInitialize)this.txt_boddestino).EndInit();
            ((ISupportInitialize)this.txt_bodconsumo_desc).EndInit();
            ((ISupportInitialize)this.txt_bodconsumo).EndInit();
            ((ISupportInitialize)this.txt_centro).EndInit();
            ((ISupportInitialize)this.txt_centro_desc).EndInit();
            this.ResumeLayout(false);
        }
    }
}
