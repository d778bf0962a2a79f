/*
 * Drives a Windows Forms window for one transformation-by-consumption transaction. It has a header
 * with branch, warehouse, date, time and remark, a grid of consumed articles, a grid of produced
 * articles, and totals of kilos, cost and shrink (merma). A caller prepares the form through
 * Transacc_Crear or Transacc_Modificar, which load lookup tables and settings from the server and
 * set m_estado. Grid events check each typed article against the server, keep per-line lot tables
 * in two SortedLists keyed by a lineaid counter, and recompute totals; GridConsumos_SumatoriaLinea
 * ends by calling GridProduccion_SumatoriaLinea, which spreads the consumed cost over the produced
 * lines. cmd_grabar_Click packs the header and both grids into one grp_food_ordprod and posts it.
 * Save and cancel set m_mustclose before Close so FormClosing lets the close through; any other
 * close is turned into the cancel prompt.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// All line data lives in the grid cells, including helper cells such as valido, lineaid,
    /// series and tiposeries. The fields below hold only lookup tables, settings, counters and the
    /// lot tables that the cells point to through lineaid.
    /// </summary>
    public class food_trans_transform_cons_data : Form
    {
        /// <summary>
        /// Starts false and is not set back anywhere in this form. Once it is true, FormClosing
        /// stops routing the close through the cancel prompt.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Set and cleared around each article dialog in either grid. The two Leave handlers are
        /// its only readers.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// Branch list in the shape the server sends it. BuscarSucursal filters it with
        /// DataTable.Select and the F5 list is built from it. It stays null until Transacc_Crear or
        /// Transacc_Modificar has loaded it.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Warehouse list used by BuscarBodega and by the warehouse F5 list. It is also null until
        /// one of the two load methods has run.
        /// </summary>
        private DataTable dt_bodegas;
        /// <summary>
        /// Set only in Transacc_Crear, from the PERMISO_COSTOS setting. It decides whether the cost
        /// columns of both grids and the two cost totals are visible.
        /// </summary>
        private bool m_permiso_costos;

        /// <summary>
        /// Create or modify mode. The save sends esnuevo=1 or 0 based on it, and the cancel button
        /// calls the server's cancel only in modify mode.
        /// </summary>
        private e_estado m_estado;

        /// <summary>
        /// Lot details for each consumption line, keyed by the grid's "lineaid" cell, not by row
        /// index. Row indices shift when lines are inserted or removed, but lineaid stays with its
        /// line. The SortedList indexer returns null for a missing key, and that null is what the
        /// F5 handlers test.
        /// </summary>
        private SortedList m_consumo_series = new SortedList();
        /// <summary>
        /// Same lot-table map for the production grid. It is keyed by that grid's own lineaid
        /// counter, so equal ids in the two grids never collide.
        /// </summary>
        private SortedList m_produccion_series = new SortedList();

        /// <summary>
        /// Counters that hand out lineaid values. They only grow while the form is open, so an id
        /// is never reused for another line, even after its line is deleted.
        /// </summary>
        private int last_consumo_lineaid;
        /// <summary>
        /// The article code the consumption cell held when its edit began. AfterEdit compares the
        /// cleaned new code with it to decide whether to look the article up again.
        /// </summary>
        private string last_consumo_articulo = "";
        /// <summary>
        /// Counter for production lineaids. It is kept apart from the consumption counter.
        /// </summary>
        private int last_produccion_lineaid;
        /// <summary>
        /// Production counterpart of last_consumo_articulo. The F5 handler sets it as well, so a
        /// later edit that leaves the code unchanged is ignored.
        /// </summary>
        private string last_produccion_articulo = "";

        /// <summary>
        /// Pounds-to-kilos factor for consumption lines in unit LBR. It is 0 until Transacc_Crear
        /// reads CONV_LBR_KIL from the settings.
        /// </summary>
        private decimal m_config_convertlbrtokil;
        /// <summary>
        /// Decimal places for kilos. It sets the rounding of derived kilos and of the
        /// consumed-kilos total, and the number of zeros in the kilos display formats.
        /// </summary>
        private int m_config_decimalkilos = 2;

        /// <summary>
        /// Designer container; Dispose frees it with the form.
        /// </summary>
        private IContainer components;

        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal Label Label14;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal Label label6;
        /// <summary>
        /// txt_trans_suc and txt_trans_num together form the transaction key. In modify mode they
        /// come from the caller's arguments. On create, the branch is copied in at save time and
        /// the number comes back from the server.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_trans_suc;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        private PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Tag holds the last accepted branch number. Validating and the lookups compare Value
        /// against it and put it back after a bad entry; txt_bodega uses its own Tag the same way.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal Label label2;
        internal C1.Win.C1Input.C1TextBox txt_trans_tipo;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        internal Label label3;
        internal Label label4;
        internal C1FlexGrid grid_consumos;
        internal Label label5;
        internal C1.Win.C1Input.C1Label label_consumo_totalcosto;
        internal C1.Win.C1Input.C1NumericEdit txt_consumo_kilos;
        internal C1.Win.C1Input.C1NumericEdit txt_consumo_totalcosto;
        internal C1FlexGrid grid_produccion;
        internal Label label8;
        internal C1.Win.C1Input.C1Label label_produccion_totalcosto;
        internal C1.Win.C1Input.C1NumericEdit txt_produccion_kilos;
        internal C1.Win.C1Input.C1NumericEdit txt_produccion_totalcosto;
        internal Label label9;
        /// <summary>
        /// Shrink in kilos: consumed kilos minus produced kilos. Both total routines write it.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_merma;

        /// <summary>
        /// Helper object behind every server call, message box and list dialog in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Builds the controls only. No data is loaded until Transacc_Crear or Transacc_Modificar
        /// is called.
        /// </summary>
        public food_trans_transform_cons_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form is first shown. It colours the read-only key fields and restores the
        /// window position saved per user under the form's Name.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            txt_trans_suc.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;

            // Pairs with the saves in FormClosed, which use the same Name and the same keys.
            base.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            base.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            sam3_core.GridSeteaColumnas(grid_consumos.Cols["descripcion"].Index, grid_consumos);
        }

        /// <summary>
        /// Stores the position for the next Load. Windows reports an off-screen position for a
        /// minimized window, which is why that state is skipped.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (base.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is switched on in the designer, so this handler sees keys before the focused
        /// control does.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Escape does nothing while a grid cell is being edited, so the editor can handle
                // it. From the grid it moves focus out; elsewhere it asks to cancel.
                if (grid_consumos.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Escape on the consumption grid outside an edit only moves focus to the
                    // observation field. A second Escape from there opens the cancel prompt.
                    if (grid_consumos.Focused)
                        txt_observacion.Focus();
                    else
                        cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
            {
                // Ctrl+G saves only while the save button is enabled, which also blocks a second
                // save while one is running.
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
            // Any close not started by Windows shutdown or Task Manager, and not flagged by
            // m_mustclose, is cancelled and sent through the cancel button, so the user confirms
            // first. Every intended close sets m_mustclose just before calling Close.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Prepares the form for a new transaction. Because it is async void, the caller gets
        /// control back at the first await while the spinner runs. The grids and the save button
        /// stay disabled, as set in the designer, until the settings arrive.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();

                // Set before the await, so the cancel button already acts in create mode while
                // data is loading.
                m_estado = e_estado.e_estado_crear;

                // Shown on screen only; the save builds its own type code for the header and the
                // lines.
                txt_trans_tipo.Text = "TRC";
                base.Text = "Creando Transformación x consumo";
                label_titulo.Text = "Creando: Transformación x consumo";

                // Loads config, branches and warehouses in one call. The config row fixes
                // defaults, permissions, the pound-to-kilo factor and the decimal places used
                // later.
                mod_apiresp e = await clscom.Api_Get("srv_food", "food_trans_transformxcons_data_init", "", true);
                // On failure, Close runs without m_mustclose, so FormClosing cancels it and opens
                // the cancel prompt instead. The code after this if still adds the blank lines.
                if (e.valido)
                {
                    // The response holds a config array, whose first object carries every setting
                    // read below, plus the branch and warehouse arrays.
                    JObject data = JsonConvert.DeserializeObject<JObject>(e.content);

                    // Cost columns and totals are shown only with the cost permission. The values
                    // are still calculated and saved without it.
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, mostrarmsg: false);
                    // Newtonsoft turns each JSON array into a DataTable whose columns take the
                    // property names, such as suc_numero, suc_descripcion and suc_bodega, which
                    // BuscarSucursal reads.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(data["inv_bodegas"].ToString());

                    // Tag and Value get the same number before the lookup, so the Validating
                    // handler later sees no change for the default branch.
                    txt_sucursal.Tag = Mycls.toint(data["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal.Value = Mycls.toint(data["config"].First["SUCURSAL_DEFAULT"]);
                    // omitirbodega keeps the configured default warehouse instead of the branch's
                    // own warehouse, which is set just below.
                    BuscarSucursal(true);

                    // The configured default warehouse is then applied on its own and looked up.
                    // Tag matches Value for the same reason as with the branch.
                    int bodega = Mycls.toint(data["config"].First["BODEGA_DEFAULT"]);
                    txt_bodega.Value = bodega;
                    txt_bodega.Tag = bodega;
                    BuscarBodega(txt_bodega, txt_bodega_desc);

                    // Branch and warehouse are editable only with the matching modify permissions;
                    // the designer starts both disabled.
                    txt_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODSUC"].ToString(), e_permiso.e_perm_mod, mostrarmsg: false);
                    txt_bodega.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_mod, mostrarmsg: false);

                    // Read once here. Every LBR quantity typed in the consumption grid is
                    // multiplied by it to get kilos.
                    m_config_convertlbrtokil = Mycls.todec(data["config"].First["CONV_LBR_KIL"]);
                    // The decimal count is read from the server, so the field default of 2 only
                    // applies if this line is never reached.
                    m_config_decimalkilos = Mycls.toint(data["config"].First["PROD_DECIMKILO"]);

                    bool editarfecha = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, mostrarmsg: false);
                    // Date and time come from the server's settings, not from the local clock.
                    txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
                    txt_fecha.Enabled = editarfecha;
                    txt_hora.Enabled = editarfecha;

                    grid_consumos.Enabled = true;
                    // Builds a three-part .NET format: positive, negative, zero. With 3 decimals
                    // it becomes "#,##0.000;-#,##0.000; ", so 1234.5 shows as 1,234.500 and a zero
                    // shows as a blank.
                    grid_consumos.Cols["kilos"].Format = "#,##0." + new string('0', m_config_decimalkilos) + ";-#,##0." + new string('0', m_config_decimalkilos) + "; ";
                    grid_consumos.Cols["costo"].Visible = m_permiso_costos;
                    grid_consumos.Cols["parcial"].Visible = m_permiso_costos;
                    sam3_core.GridSeteaColumnas(grid_consumos.Cols["descripcion"].Index, grid_consumos);

                    grid_produccion.Enabled = true;
                    grid_produccion.Cols["costo"].Visible = m_permiso_costos;
                    grid_produccion.Cols["parcial"].Visible = m_permiso_costos;
                    sam3_core.GridSeteaColumnas(grid_produccion.Cols["descripcion"].Index, grid_produccion);

                    label_consumo_totalcosto.Visible = m_permiso_costos;
                    label_produccion_totalcosto.Visible = m_permiso_costos;
                    txt_consumo_totalcosto.Visible = m_permiso_costos;
                    txt_produccion_totalcosto.Visible = m_permiso_costos;

                    // Saving becomes possible only once this branch has loaded everything.
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    Close();
                }

                // Each grid starts with one blank line ready for input.
                GridConsumos_AgregarLinea(0);
                grid_consumos.Col = 0;
                GridProduccion_AgregarLinea(0);
                grid_produccion.Col = 0;
            }
            catch (Exception ex)
            {
                // Any exception, including a malformed response, shows the error and closes the
                // form without the cancel prompt.
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }

            // Focus goes to the first enabled field in header order, because the permissions
            // decide which of them can be edited.
            if (txt_sucursal.Enabled)
            {
                txt_sucursal.Focus();
                txt_sucursal.SelectAll();
            }
            else if (txt_bodega.Enabled)
            {
                txt_bodega.Focus();
                txt_bodega.SelectAll();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            } 
            else
            {
                txt_observacion.Focus();
                txt_observacion.SelectAll();
            }

            // Applied after loading, so the decimals follow the setting read above. With 2
            // decimals the string is "##,###,##0.00;-##,###,##0.00;".
            txt_consumo_kilos.DisplayFormat.CustomFormat = "##,###,##0." + new string('0', m_config_decimalkilos) + ";-##,###,##0."
                    + new string('0', m_config_decimalkilos) + ";";

            loadcircle.Stop();
        }

        /// <summary>
        /// Opens a saved transaction, with bod and num as its key. The key fields are filled before
        /// the request, so a cancel during loading sends the right key to the server.
        /// </summary>
        public async void Transacc_Modificar(int bod, long num)
        {
            try
            {
                loadcircle.Start();

                m_estado = e_estado.e_estado_modificar;

                base.Text = "Modificando Transformación x consumo";
                label_titulo.Text = "Modificando: Transformación x consumo";

                txt_trans_suc.Value = bod;
                txt_trans_num.Value = num;

                // Edit mode reloads the saved header and consumption lines. Branch and warehouse
                // are both taken from pedh_bod_dest, and are locked afterwards.
                mod_apiresp e = await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_mod", "bod=" + bod + "&num=" + num, true);
                // A failed request closes the form at once with m_mustclose set. The return also
                // skips the spinner stop further down.
                if (e.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(e.content);

                    // The header is the first element of its array. The details are a list with
                    // one item per saved line.
                    mod_inv_pedidoshead pedido = JsonConvert.DeserializeObject<mod_inv_pedidoshead>(data["inv_pedidoshead"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_pedidosdet> list = JsonConvert.DeserializeObject<List<mod_inv_pedidosdet>>(data["inv_pedidosdet"].ToString(), clscom.ApiSettingNullable());

                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(data["inv_bodegas"].ToString());

                    // Only the date permission is read in this mode. Branch and warehouse are
                    // locked further down whatever the permissions say.
                    bool editarfecha = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, mostrarmsg: false);

                    // Without a header, the grids stay empty and the blank-line step below gives
                    // each grid one line.
                    if (pedido != null)
                    {
                        txt_sucursal.Tag = pedido.pedh_bod_dest;
                        txt_sucursal.Value = pedido.pedh_bod_dest;
                        BuscarSucursal(true);

                        txt_bodega.Value = pedido.pedh_bod_dest;
                        txt_bodega.Tag = pedido.pedh_bod_dest;
                        BuscarBodega(txt_bodega, txt_bodega_desc);

                        txt_fecha.Value = pedido.pedh_fecha;
                        txt_hora.Value = pedido.pedh_hora;

                        txt_observacion.Text = pedido.pedh_concepto;

                        // Only article, description and quantity are restored here. The other
                        // cells of these rows get their reset values and the row is marked valid.
                        foreach (mod_inv_pedidosdet item in list)
                        {
                            // AddItem appends the row at the bottom, so Rows.Count - 1 addresses
                            // it in the lines that follow.
                            grid_consumos.AddItem(item.pedd_articulo);
                            GridConsumos_ResetLinea(grid_consumos.Rows.Count - 1);
                            grid_consumos[grid_consumos.Rows.Count - 1, "descripcion"] = item.art_descripcion;
                            grid_consumos[grid_consumos.Rows.Count - 1, "cantidad"] = item.pedd_cantidad;
                            // The row is marked valid without a server lookup, so its lineaid
                            // keeps the 0 set by the reset.
                            grid_consumos[grid_consumos.Rows.Count - 1, "valido"] = 1;
                        }

                        CreateSeriesDT();
                    }

                    txt_fecha.Enabled = editarfecha;
                    txt_hora.Enabled = editarfecha;

                    grid_consumos.Enabled = true;
                    grid_produccion.Enabled = true;
                    // Locked even when no header came back.
                    txt_sucursal.Enabled = false;
                    txt_bodega.Enabled = false;

                    cmd_grabar.Enabled = true;
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    return;
                }

                sam3_core.GridSeteaColumnas(grid_consumos.Cols["descripcion"].Index, grid_consumos);
                sam3_core.GridSeteaColumnas(grid_produccion.Cols["descripcion"].Index, grid_produccion);

                // Only the header row means no saved lines, so one blank line is added.
                if (grid_consumos.Rows.Count == 1)
                {
                    GridConsumos_AgregarLinea(0);
                }
                if (grid_produccion.Rows.Count == 1)
                {
                    GridProduccion_AgregarLinea(0);
                }

                // Row 0 means totals only. The call also runs the production cost allocation
                // through the chained call.
                GridConsumos_SumatoriaLinea(0);

                grid_consumos.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            
            loadcircle.Stop();

            if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            }
            else
            {
                txt_observacion.Focus();
                txt_observacion.SelectAll();
            }
        }

        /// <summary>
        /// F5 opens the branch list built from dt_sucursales. After a pick, Tag and Value are set
        /// together, and BuscarSucursal fills the description and moves the warehouse to the
        /// branch's own.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
                // encontrado == 1 means the user picked a branch. Any other result leaves the
                // field as it was.
                if (sucursal.encontrado == 1)
                {
                    txt_sucursal.Tag = sucursal.suc_numero;
                    txt_sucursal.Value = sucursal.suc_numero;
                    if (BuscarSucursal())
                        SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// e.Cancel is never set, so focus leaves the field even after an invalid entry; the old
        /// number is put back instead.
        /// </summary>
        private void txt_sucursal_Validating(object sender, CancelEventArgs e)
        {
            // Reacts only when the number changed since the last accepted value. Zero or a
            // negative number restores the previous branch with no message.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    BuscarSucursal();
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Looks up the entered branch in the loaded table. It returns true when the branch is
        /// found. On a miss or an exception it restores the Tag value and returns false.
        /// </summary>
        private bool BuscarSucursal(bool omitirbodega=false)
        {
            bool ret = false;

            try
            {
                // The value is put straight into the filter expression, so it must be a number.
                DataRow[] filas = dt_sucursales.Select("suc_numero=" + txt_sucursal.Value);
                // Example: entering 3 builds the filter "suc_numero=3"; no matching rows means the
                // branch is unknown.
                if (filas.Length != 0)
                {
                    // Tag becomes the accepted number, and the next Validating compares against
                    // it.
                    txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                    txt_sucursal_desc.Text = filas[0]["suc_descripcion"].ToString();

                    // Choosing a branch also moves the warehouse to that branch's own warehouse,
                    // unless the caller asked to skip this.
                    if (!omitirbodega)
                    {
                        // Only Value changes here; BuscarBodega sets Tag if the warehouse is
                        // found. Validated does not fire for a value set in code, which is why the
                        // lookup is called directly.
                        txt_bodega.Value = Mycls.toint(filas[0]["suc_bodega"]);
                        BuscarBodega(txt_bodega, txt_bodega_desc);
                    }

                    ret = true;
                }
                else
                {
                    clscom.msgerror("Sucursal no válida");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                // Reached, for example, while dt_sucursales is still null, because Select is
                // called on it.
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }

            return ret;
        }

        /// <summary>
        /// F5 on the warehouse field opens the list built from dt_bodegas and fills number, Tag and
        /// description from the pick.
        /// </summary>
        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_bodegas bodega = clscom.Lista_BodegasDT(dt_bodegas);
                if (bodega.encontrado == 1)
                {
                    // sender is the warehouse field that raised the event. Tag and Value are both
                    // set, so the Validated handler sees no change and does not look it up again.
                    C1.Win.C1Input.C1TextBox campo = (C1.Win.C1Input.C1TextBox)(C1.Win.C1Input.C1NumericEdit)sender;
                    campo.Tag = bodega.bod_numero;
                    campo.Value = bodega.bod_numero;
                    txt_bodega_desc.Text = bodega.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs after validation, when focus leaves the field. There is no positive check here
        /// because BuscarBodega rejects zero and negatives itself.
        /// </summary>
        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            C1.Win.C1Input.C1NumericEdit campo = (C1.Win.C1Input.C1NumericEdit)sender;
            // Looks up again only when the value differs from the last accepted one.
            if (Mycls.toint(campo.Tag) != Mycls.toint(campo.Value))
            {
                BuscarBodega(campo, txt_bodega_desc);
            }
        }

        /// <summary>
        /// Accepts a warehouse only if it is positive and found in the loaded list. Otherwise it
        /// shows an error and restores the last accepted value kept in Tag.
        /// </summary>
        private void BuscarBodega(C1.Win.C1Input.C1NumericEdit bodega, C1.Win.C1Input.C1TextBox bodegadesc)
        {
            if (Mycls.toint(bodega.Value) > 0)
            {
                mod_inv_bodegas encontrada = clscom.Search_BodegaDT(dt_bodegas, Mycls.toint(bodega.Value), true);
                if (encontrada.encontrado == 1)
                {
                    // Tag takes the number returned by the search and becomes the value restored
                    // after the next bad entry.
                    bodega.Tag = encontrada.bod_numero;
                    bodegadesc.Text = encontrada.bod_nombre;
                }
                else
                {
                    clscom.msgerror("Bodega no válida");
                    bodega.Value = Mycls.toint(bodega.Tag);
                }
            }
            else
            {
                clscom.msgerror("Bodega no válida");
                bodega.Value = Mycls.toint(bodega.Tag);
            }
        }


        private void grid_consumos_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets upper casing on the text editor while the user types; AfterEdit uppercases the
        /// stored code again in any case.
        /// </summary>
        private void grid_consumos_SetupEditor(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_consumos.Cols["articulo"].Index)
            {
                (grid_consumos.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Runs before each cursor move, including moves made in code by Select. The redirect calls
        /// Select, which raises this event again, but the target column already passes the check,
        /// so the chain stops there.
        /// </summary>
        private void grid_consumos_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Row 0 (the header) is not checked. For a blocked cell the move is cancelled and
                // redirected in the direction the user was moving.
                if (e.NewRange.r1 > 0 && !GridConsumosIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    // Example: on an unconfirmed row only articulo qualifies, so a move to the
                    // right from it finds nothing and is simply cancelled.
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridConsumosSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridConsumosSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "BeforeSelChange");
            }
        }

        /// <summary>
        /// Runs after the cursor has already moved, which lets it delete the row that was just
        /// left.
        /// </summary>
        private void grid_consumos_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Leaving a row whose article was never confirmed (valido ≠ 1) deletes it, so
                // half-typed lines do not pile up. The null check skips rows without an article
                // cell value. The totals are recomputed because a row is gone.
                if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_consumos.Rows.Count - 1 && grid_consumos[e.OldRange.r1, "articulo"] != null && Mycls.toint(grid_consumos[e.OldRange.r1, "valido"]) != 1)
                {
                    grid_consumos.RemoveItem(e.OldRange.r1);
                    GridConsumos_SumatoriaLinea(0);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "AfterSelChange");
            }
        }

        /// <summary>
        /// Refuses the edit whenever GridConsumosIsColModifiable says no. When an article edit
        /// starts, it keeps the current code for AfterEdit.
        /// </summary>
        private void grid_consumos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridConsumosIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_consumos.Cols["articulo"].Index)
                    {
                        last_consumo_articulo = grid_consumos[e.Row, "articulo"].ToString();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Runs after a cell edit is committed, with one branch per editable column. The article
        /// branch awaits server calls, so as async void it hands control back to the grid before
        /// the lookup finishes.
        /// </summary>
        private async void grid_consumos_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_consumos.Cols["articulo"].Index)
                {
                    // From the first article entry on, branch and warehouse can no longer change,
                    // since the lookups and lot dialogs read txt_bodega's value.
                    txt_sucursal.Enabled = false;
                    txt_bodega.Enabled = false;

                    // The code is trimmed and uppercased before the comparison, so " abc " and
                    // "ABC" count as the same code.
                    grid_consumos[e.Row, "articulo"] = grid_consumos[e.Row, "articulo"].ToString().Trim().ToUpper();
                    grid_consumos[e.Row, "articulo"] = grid_consumos[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_consumos[e.Row, "articulo"] = grid_consumos[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    // The lookup runs only when the cleaned code differs from the value saved in
                    // StartEdit, so re-confirming the same article does not reset its quantity and
                    // cost.
                    if (grid_consumos[e.Row, "articulo"].ToString() != last_consumo_articulo)
                    {
                        if (grid_consumos[e.Row, "articulo"].ToString() != "")
                        {

                            // The typed code is tried first as an exact article, without an error
                            // message. If that fails, the stock list opens filtered by the typed
                            // text.
                            bool encontrado = await GridConsumos_EncontrarArticulo(e.Row, showerror: false);
                            if (!encontrado)
                            {
                                // The flag covers the whole time the article list dialog is open,
                                // so the Leave handler does not delete the row being filled.
                                m_browsingprod = true;
                                mod_inv_articulos_mini articulo = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), grid_consumos[e.Row, "articulo"].ToString());
                                if (articulo.encontrado == 1)
                                {
                                    encontrado = true;
                                    // The picked code is written to the current row, then looked
                                    // up again in full, this time with error messages.
                                    grid_consumos[grid_consumos.Row, "articulo"] = articulo.art_codigo;
                                    await GridConsumos_EncontrarArticulo(grid_consumos.Row);
                                }
                                m_browsingprod = false;
                            }

                            // A found article moves the cursor straight to its quantity cell.
                            if (encontrado)
                            {
                                grid_consumos.Select(grid_consumos.Row, grid_consumos.Cols["cantidad"].Index);
                            }
                            else
                            {
                                // When nothing is found, the code is blanked and the line reset,
                                // and the cursor stays on the article cell for another try.
                                grid_consumos.Col = grid_consumos.Cols["articulo"].Index;
                                grid_consumos[e.Row, "articulo"] = "";
                                GridConsumos_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            // An emptied code only clears the values; GridConsumos_ResetLinea does
                            // not touch valido.
                            GridConsumos_ResetLinea(e.Row);
                        }
                        // Stored after all the changes above, so it matches what the cell now
                        // holds, including a blank after a failed search.
                        last_consumo_articulo = grid_consumos[e.Row, "articulo"].ToString();
                    }
                }
                else if (e.Col == grid_consumos.Cols["cantidad"].Index)
                {
                    // A typed quantity reaches this branch only on non-lot lines, because lot
                    // lines refuse direct quantity edits.
                    Decimal cantidad = Mycls.todec(grid_consumos[e.Row, "cantidad"]);
                    // The unit decides whether kilos are derived; LBR is the only unit converted
                    // here.
                    if (grid_consumos[e.Row, "unidad"].ToString() == "LBR")
                    {
                        // Example: with a factor of 0.45359 and 2 decimals, 10 LBR gives
                        // round(4.5359, 2) = 4.54 kilos. Lines in any other unit keep the kilos
                        // they had, which is 0 after a lookup.
                        grid_consumos[e.Row, "kilos"] = Mycls.round(cantidad * m_config_convertlbrtokil, m_config_decimalkilos);
                    }
                    GridConsumos_SumatoriaLinea(e.Row);

                    // A return of 0 means the edited cell was the last editable one. On the last
                    // row a new line is added; otherwise the cursor moves to the start of the next
                    // row.
                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_consumos, e.Col);
                    // Example: finishing the quantity on the last row adds a new blank line.
                    // Finishing it on an earlier row moves the cursor to column 0 of the next row.
                    if (nextcol == 0 && e.Row == grid_consumos.Rows.Count - 1)
                    {
                        GridConsumos_AgregarLinea(0);
                    }
                    else if (nextcol == 0)
                    {
                        grid_consumos.Select(e.Row + 1, 0);
                    }

                }
                else if (e.Col == grid_consumos.Cols["costo"].Index)
                {
                    GridConsumos_SumatoriaLinea(e.Row);

                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_consumos, e.Col);
                    if (nextcol == 0 && e.Row == grid_consumos.Rows.Count - 1)
                    {
                        GridConsumos_AgregarLinea(0);
                    }
                    else if (nextcol == 0)
                    {
                        grid_consumos.Select(e.Row + 1, 0);
                    }

                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Handles the grid's own keys. F5 on the article opens the article list, F5 on the
        /// quantity of a lot article opens the lot dialog, F3 deletes the line, and Down and Right
        /// may add a line.
        /// </summary>
        private async void grid_consumos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_consumos.Col == grid_consumos.Cols["articulo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The F5 article list opens only while the line's quantity is zero, matching
                    // the rule that the article is locked once a quantity exists.
                    if (Mycls.toint(grid_consumos[grid_consumos.Row, "cantidad"]) == 0)
                    {
                        m_browsingprod = true;

                        mod_inv_articulos_mini articulo = clscom.Lista_ArticulosStock(Mycls.toint(txt_bodega.Value), "");
                        if (articulo.encontrado == 1)
                        {
                            grid_consumos[grid_consumos.Row, "articulo"] = articulo.art_codigo;
                            // last_consumo_articulo is set before the lookup, so a later AfterEdit
                            // with the same code does not look it up again.
                            last_consumo_articulo = articulo.art_codigo;

                            await GridConsumos_EncontrarArticulo(grid_consumos.Row);
                            txt_sucursal.Enabled = false;
                            txt_bodega.Enabled = false;
                            grid_consumos.Select(grid_consumos.Row, grid_consumos.Cols["cantidad"].Index);
                        }

                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_consumos.Col == grid_consumos.Cols["cantidad"].Index && Mycls.toint(grid_consumos[grid_consumos.Row, "series"]) == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Warehouse, article and description are read from the current row before the
                    // dialog opens.
                    int bod = Mycls.toint(txt_bodega.Value);
                    string art = grid_consumos[grid_consumos.Row, "articulo"].ToString();
                    string artdesc = grid_consumos[grid_consumos.Row, "descripcion"].ToString();
                    
                    // The lot dialog always receives a table. If no table exists yet, an empty one
                    // is created under this line's id.
                    if (m_consumo_series[Mycls.toint(grid_consumos[grid_consumos.Row, "lineaid"])] == null)
                    {
                        m_consumo_series.Add(Mycls.toint(grid_consumos[grid_consumos.Row, "lineaid"]), new DataTable());
                    } 
                    
                    // Lot types other than "A" are refused with a message.
                    if (grid_consumos[grid_consumos.Row, "tiposeries"].ToString() != "A")
                    {
                        clscom.msgerror("Series no permitidas en esta aplicación.");
                    }
                    else if (grid_consumos[grid_consumos.Row, "tiposeries"].ToString() == "A")
                    {
                        // The dialog receives the lot table stored for this line, so earlier picks
                        // show up again.
                        var formres = new food_trans_egresos_lotes();
                        formres.Transacc_Cargar(bod, art, artdesc, (DataTable)m_consumo_series[(int)Mycls.toint(grid_consumos[grid_consumos.Row, "lineaid"])]);

                        // Only OK rebuilds the table. Any other result leaves the stored lots and
                        // the line quantity as they were.
                        if (formres.ShowDialog() == DialogResult.OK)
                        {
                            DataTable seriestable = CreateSeriesDT();
                            Decimal total = 0m;
                            // Rows with a blank id are skipped. The line quantity becomes the sum
                            // of the lot quantities. Example: lots of 5 and 7.5 set cantidad to
                            // 12.5.
                            for (int j = 1; j <= formres.grid_detalle.Rows.Count - 1; j++)
                            {
                                if (formres.grid_detalle[j, "id"].ToString().Trim() != "")
                                {
                                    var newrow = seriestable.NewRow();
                                    newrow["articulo"] = grid_consumos[grid_consumos.Row, "articulo"].ToString().Trim();
                                    newrow["id"] = formres.grid_detalle[j, "id"].ToString().Trim();
                                    newrow["id2"] = formres.grid_detalle[j, "id2"].ToString().Trim();
                                    // A date that fails the check is left unset, so the new row
                                    // holds DBNull in that column.
                                    if (Mycls.isdatevalid(formres.grid_detalle[j, "felaboracion"])) { newrow["felaboracion"] = Mycls.todate(formres.grid_detalle[j, "felaboracion"]); }
                                    if (Mycls.isdatevalid(formres.grid_detalle[j, "fexpiracion"])) { newrow["fexpiracion"] = Mycls.todate(formres.grid_detalle[j, "fexpiracion"]); }
                                    newrow["cantidad"] = Mycls.todec(formres.grid_detalle[j, "cantidad"]);
                                    newrow["peso"] = Mycls.todec(formres.grid_detalle[j, "peso"]);
                                    seriestable.Rows.Add(newrow);
                                    total += Mycls.todec(formres.grid_detalle[j, "cantidad"]);
                                }
                            }
                            // The new table replaces the previous lot selection for this line as a
                            // whole, so lots dropped in the dialog are not kept.
                            m_consumo_series[Mycls.toint(grid_consumos[grid_consumos.Row, "lineaid"])] = seriestable;
                            seriestable.Dispose();
                            // The summed lot quantity replaces whatever was there before, and the
                            // next call refreshes parcial and every total from it.
                            grid_consumos[grid_consumos.Row, "cantidad"] = total;
                            GridConsumos_SumatoriaLinea(grid_consumos.Row);
                        }
                        // The dialog is disposed whatever its result.
                        formres.Dispose();
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The prompt is shown first. The row and article checks run only after a Yes,
                    // so on a blank row the user is still asked before nothing is deleted.
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?") && grid_consumos.Row > 0 && grid_consumos[grid_consumos.Row, grid_consumos.Cols["articulo"].Index].ToString().Trim() != "")
                    {
                        // Drops the line's lot table before the row is removed, while the row's
                        // lineaid can still be read.
                        m_consumo_series.Remove(Mycls.toint(grid_consumos[grid_consumos.Row, "lineaid"]));
                        // RemoveItem shifts the rows below up by one. Their lineaid cells move
                        // with them, so their lot tables stay matched.
                        grid_consumos.RemoveItem(grid_consumos.Row);
                        // Only the header row is left, so a blank data row is put back. The grid
                        // then always has at least one line to type into.
                        if (grid_consumos.Rows.Count == 1)
                        {
                            // With only the header left, inserting at index 1 is the same as
                            // appending.
                            GridConsumos_AgregarLinea(1);
                            grid_consumos.Select(1, grid_consumos.Cols["articulo"].Index);
                        }
                        // Row 0 means totals only, since the deleted line has no parcial left to
                        // refresh.
                        GridConsumos_SumatoriaLinea(0);
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down arrow on the last row adds a line only when that row has an article, so
                    // blank rows never stack at the bottom.
                    if (grid_consumos.Row == grid_consumos.Rows.Count - 1 && !Mycls.isstrnullempty(grid_consumos[grid_consumos.Row, grid_consumos.Cols["articulo"].Index]))
                    {
                        // Handled only when a row is added; otherwise Down moves the cursor as
                        // usual.
                        GridConsumos_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
                else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The search starts one column to the right of the current column.
                    if (!GridConsumosSelectNextCol(grid_consumos.Row, grid_consumos.Col + 1))
                    {
                        // At the end of the row, a new line is added only if the current one is
                        // confirmed. Otherwise the cursor moves to the next existing row.
                        if (grid_consumos.Row == grid_consumos.Rows.Count - 1 && Mycls.toint(grid_consumos[grid_consumos.Row, "valido"]) == 1)
                        {
                            // An unconfirmed last row keeps the cursor where it is.
                            GridConsumos_AgregarLinea(0);
                        }
                        else if (grid_consumos.Row < grid_consumos.Rows.Count - 1)
                        {
                            grid_consumos.Select(grid_consumos.Row + 1, grid_consumos.Cols["articulo"].Index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown");
            }
        }

        private void grid_consumos_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving the grid, an unconfirmed current row is removed, but never row 1, so
                // one data row always stays. m_browsingprod keeps the row while a search dialog
                // has taken the focus, because the row is about to be filled from that dialog.
                if (grid_consumos.Row > 1 && !m_browsingprod && Mycls.toint(grid_consumos[grid_consumos.Row, "valido"]) == 0)
                {
                    grid_consumos.RemoveItem(grid_consumos.Row);
                }
            }
            catch
            {
            }
        }

        private bool GridConsumosSelectNextCol(int row, int col)
        {
            int destino = 0;
            // Searches forward from col, including col itself. The result 0 doubles as "not
            // found", so column 0 is never chosen by this helper. The false return tells the
            // Right-arrow handler to move to the next row instead.
            if (col < grid_consumos.Cols.Count - 1)
            {
                // Because of the guard above, a start on the last column searches nothing. For
                // example, with 10 columns, col 9 returns false even if column 9 is selectable.
                for (int i = col; i <= grid_consumos.Cols.Count - 1; i++)
                {
                    if (GridConsumosIsColSelectable(row, i))
                    {
                        destino = i;
                        break;
                    }
                }
            }

            if (destino > 0)
            {
                grid_consumos.Select(row, destino);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Counterpart that BeforeSelChange uses for moves to the left.
        /// </summary>
        private void GridConsumosSelectPrevCol(int row, int col)
        {
            // -1 means nothing was found. Column 0 is a valid result going backwards.
            int destino = -1;

            // Same guard as in the forward search: a start on the last column finds nothing and
            // selects nothing.
            if (col < grid_consumos.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridConsumosIsColSelectable(row, i))
                    {
                        destino = i;
                        break;
                    }
                }
            }

            // The row check keeps Select inside the data rows.
            if (destino >= 0 && row > 0 && row <= grid_consumos.Rows.Count - 1)
            {
                grid_consumos.Select(row, destino);
            }
        }

        /// <summary>
        /// Decides where the cursor may land. Only visible columns count. The article column always
        /// qualifies. The quantity column qualifies only on a valid row whose article is not "-".
        /// BeforeSelChange uses this to skip over read-only columns.
        /// </summary>
        private bool GridConsumosIsColSelectable(int row, int col)
        {
            if (grid_consumos.Cols[col].Visible)
            {
                if (grid_consumos.Cols[col].Name == "articulo")
                {
                    return true;
                }

                // row >= 1 keeps the header row from being read for valido. An article of "-"
                // blocks the quantity even on a valid row.
                if (row >= 1 && Mycls.toint(grid_consumos[row, "valido"]) == 1 && grid_consumos[row, "articulo"].ToString() != "-" && grid_consumos.Cols[col].Name == "cantidad")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Edit rules for the consumption grid. The article can be changed only while the quantity
        /// is zero, so a quantity must be cleared before its article can change. The quantity can
        /// be typed only on a looked-up line (valido = 1) whose article has no lots (series = 0).
        /// Lot articles get their quantity from the F5 lot dialog.
        /// </summary>
        private bool GridConsumosIsColModifiable(int row, int col)
        {
            if (grid_consumos.Cols[col].Visible)
            {
                if (grid_consumos.Cols[col].Name == "articulo"
                    && Mycls.todec(grid_consumos[grid_consumos.Row, "cantidad"]) == decimal.Zero)
                {
                    return true;
                }

                if (Mycls.todec(grid_consumos[row, "valido"]) == decimal.One && grid_consumos[row, "articulo"].ToString() != "-" && grid_consumos.Cols[col].Name == "cantidad" && Mycls.toint(grid_consumos[grid_consumos.Row, "series"]) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fills a consumption row from the article lookup for the current warehouse. Quantity,
        /// kilos and parcial go back to 0. The cost comes from the article. valido = 1 marks the
        /// row as confirmed, which the selection and cleanup rules depend on. Returns false on a
        /// blank code, a failed call, or an exception.
        /// </summary>
        private async Task<bool> GridConsumos_EncontrarArticulo(int row, bool showerror = true)
        {
            // Both AfterEdit and the F5 handler call this. The bool tells AfterEdit whether it
            // must fall back to the article list.
            bool ret = false;
            int bodega = Mycls.toint(txt_bodega.Value);

            try
            {
                // A blank code returns false without calling the server.
                if (grid_consumos[row, "articulo"].ToString() != "")
                {
                    // Example: article ABC in warehouse 5 gives "art=ABC&bod=5"; the code is
                    // joined into the query as it stands.
                    string querystr = "art=" + grid_consumos[row, "articulo"] + "&bod=" + bodega;

                    // showerror is false on the first try from AfterEdit, so a miss goes straight
                    // to the list without an error message.
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_search_articulos", querystr, showerror);
                    if (resp.valido)
                    {
                        // The reply is a single article object, and its fields fill the row's
                        // cells below.
                        mod_inv_articulos_mini articulo = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);
                        grid_consumos[row, "descripcion"] = articulo.art_descripcion;
                        grid_consumos[row, "unidad"] = articulo.art_unidad;
                        grid_consumos[row, "art_artxunid"] = articulo.art_artxunid;
                        grid_consumos[row, "cantidad"] = 0;
                        grid_consumos[row, "kilos"] = 0;
                        // series and tiposeries decide whether F5 on the quantity opens the lot
                        // dialog and whether a quantity may be typed.
                        grid_consumos[row, "series"] = articulo.art_series;
                        grid_consumos[row, "tiposeries"] = articulo.art_tiposerie;
                        grid_consumos[row, "costo"] = articulo.art_costo;
                        grid_consumos[row, "parcial"] = 0;
                        grid_consumos[row, "valido"] = 1;


                        // A lineaid is assigned only once per row. Changing a row's article keeps
                        // its old id, and therefore keeps any lot table already stored under that
                        // id.
                        if (Mycls.toint(grid_consumos[row, "lineaid"]) == 0)
                        {
                            last_consumo_lineaid = last_consumo_lineaid + 1;
                            grid_consumos[row, "lineaid"] = last_consumo_lineaid;
                        }

                        ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            return ret;
        }

        /// <summary>
        /// Recomputes the consumption totals. A row &gt; 0 first refreshes that row's parcial as
        /// round(cantidad × costo, 2), for example 12.5 × 3.40 = 42.50. Row 0 (the header) means
        /// "totals only", which callers use after a row is removed. Any exception returns false and
        /// leaves the text boxes as they were.
        /// </summary>
        private bool GridConsumos_SumatoriaLinea(int row)
        {
            try
            {
                if (row > 0)
                {
                    grid_consumos[row, "parcial"] = Mycls.round(Mycls.todec(grid_consumos[row, "cantidad"]) * Mycls.todec(grid_consumos[row, "costo"]), 2);
                }

                Decimal totalcosto = 0m;
                Decimal kilos = 0m;
                // Row 0 is the fixed header row, so every grid loop in this form starts at 1.
                for (int i = 1; i <= grid_consumos.Rows.Count - 1; i++)
                {
                    // kilos gets a value only from the LBR conversion in AfterEdit; other lines
                    // add the 0 set at lookup or reset.
                    kilos += Mycls.todec(grid_consumos[i, "kilos"]);
                    totalcosto += Mycls.todec(grid_consumos[i, "parcial"]);
                }
                // Example with 2 decimals: kilos of 4.536 and 2.27 add up to 6.806, shown as 6.81.
                txt_consumo_kilos.Value = Mycls.round(kilos, m_config_decimalkilos);
                txt_consumo_totalcosto.Value = Mycls.round(totalcosto, 2);
                // Provisional value, since it uses the produced kilos still shown in the box. The
                // chained production call below rewrites it with fresh figures, and if that call
                // fails, this value remains.
                txt_merma.Value = kilos - Mycls.round(Mycls.todec(txt_produccion_kilos.Value), 2);
                // Called last, after the consumed cost is stored, so the allocation reads the new
                // figure.
                GridProduccion_SumatoriaLinea();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Row 0 appends at the bottom; any other value inserts at that index. Either way the new
        /// row is reset and made current.
        /// </summary>
        public void GridConsumos_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    // An empty string as the item gives a row of blank cells, which the reset then
                    // fills.
                    grid_consumos.AddItem("");
                    GridConsumos_ResetLinea(grid_consumos.Rows.Count - 1);
                    grid_consumos.Row = grid_consumos.Rows.Count - 1;
                }
                else
                {
                    // Inserting moves the row at that index, and every row below it, down by one.
                    grid_consumos.AddItem("", row);
                    GridConsumos_ResetLinea(row);
                    grid_consumos.Row = row;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Puts a row back to empty values. art_artxunid is 1 rather than 0, and lineaid 0 means
        /// "no id yet", so the next lookup gives the row a new one.
        /// </summary>
        public void GridConsumos_ResetLinea(int row)
        {
            // Each assignment stands alone. If one throws, the catch swallows it and the cells
            // after it keep their previous values.
            try
            {
                grid_consumos[row, "descripcion"] = "";
                grid_consumos[row, "unidad"] = "";
                grid_consumos[row, "art_artxunid"] = 1;
                grid_consumos[row, "costo"] = 0;
                grid_consumos[row, "cantidad"] = 0;
                grid_consumos[row, "kilos"] = 0;
                grid_consumos[row, "parcial"] = 0;
                grid_consumos[row, "series"] = 0;
                grid_consumos[row, "tiposeries"] = "";
                grid_consumos[row, "lineaid"] = 0;
            }
            catch
            {
            }
        }

        private void grid_produccion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same upper-case editor setup as on the consumption grid.
        /// </summary>
        private void grid_produccion_SetupEditor(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_produccion.Cols["articulo"].Index)
            {
                (grid_produccion.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Same redirect scheme as on the consumption grid, using the production selection rules.
        /// </summary>
        private void grid_produccion_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0 && !GridProduccion_IsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridProduccion_SelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridProduccion_SelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "BeforeSelChange");
            }
        }

        private void grid_produccion_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Same cleanup for production rows.
                if (e.OldRange.r1 != e.NewRange.r1 && e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_produccion.Rows.Count - 1 && grid_produccion[e.OldRange.r1, "articulo"] != null && Mycls.toint(grid_produccion[e.OldRange.r1, "valido"]) != 1)
                {
                    // Only the production routine runs here, since the consumption totals are not
                    // affected.
                    grid_produccion.RemoveItem(e.OldRange.r1);
                    GridProduccion_SumatoriaLinea();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "AfterSelChange");
            }
        }

        /// <summary>
        /// Counterpart of grid_consumos_StartEdit; GridProduccion_IsColModifiable also allows the
        /// factor to be edited.
        /// </summary>
        private void grid_produccion_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridProduccion_IsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_produccion.Cols["articulo"].Index)
                    {
                        last_produccion_articulo = grid_produccion[e.Row, "articulo"].ToString();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Follows the consumption AfterEdit with two differences. The fallback search uses the
        /// inv_lista_articstock_ext dialog, and both quantity and factor edits rerun the
        /// allocation.
        /// </summary>
        private async void grid_produccion_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_produccion.Cols["articulo"].Index)
                {
                    txt_bodega.Enabled = false;
                    txt_sucursal.Enabled = false;
                    grid_produccion[e.Row, "articulo"] = grid_produccion[e.Row, "articulo"].ToString().Trim().ToUpper();
                    grid_produccion[e.Row, "articulo"] = grid_produccion[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_produccion[e.Row, "articulo"] = grid_produccion[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    // Same change test as on the consumption side: an unchanged code skips the
                    // lookup and keeps quantity, factor and cost.
                    if (grid_produccion[e.Row, "articulo"].ToString() != last_produccion_articulo)
                    {
                        if (grid_produccion[e.Row, "articulo"].ToString() != "")
                        {
                            // Silent first attempt; on a miss, the search dialog opens filtered by
                            // the typed text.
                            bool encontrado = await GridProduccion_EncontrarArticulo(e.Row, showerror: false);
                            if (!encontrado)
                            {
                                m_browsingprod = true;
                                // The dialog gets the warehouse and the typed text as its search.
                                // On OK, m_return_id holds the chosen code.
                                inv_lista_articstock_ext artfrm = new inv_lista_articstock_ext();
                                artfrm.m_param_bodega = Mycls.toint(txt_bodega.Value);
                                artfrm.m_param_buscar = grid_produccion[e.Row, "articulo"].ToString();
                                if (artfrm.ShowDialog() == DialogResult.OK)
                                {
                                    encontrado = true;
                                    // The chosen code is written to the current row and looked up
                                    // again, this time with errors shown.
                                    grid_produccion[grid_produccion.Row, "articulo"] = artfrm.m_return_id;
                                    await GridProduccion_EncontrarArticulo(grid_produccion.Row);
                                }
                                // Disposed in both outcomes.
                                artfrm.Dispose();
                                m_browsingprod = false;
                            }
                            if (encontrado)
                            {
                                grid_produccion.Select(grid_produccion.Row, grid_produccion.Cols["cantidad"].Index);

                            }
                            else
                            {
                                grid_produccion.Col = grid_produccion.Cols["articulo"].Index;
                                grid_produccion[e.Row, "articulo"] = "";
                                GridProduccion_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            GridProduccion_ResetLinea(e.Row);
                        }
                        last_produccion_articulo = grid_produccion[e.Row, "articulo"].ToString();
                    }
                }
                else if (e.Col == grid_produccion.Cols["cantidad"].Index
                    || e.Col == grid_produccion.Cols["factor"].Index)
                {
                    // Production lines have no kilos cell; the allocation derives each line's
                    // weight from its unit and quantity.
                    GridProduccion_SumatoriaLinea();

                    // Same end-of-row rule as on the consumption grid: a 0 from
                    // GridGetNextAvailableCol on the last row adds a line.
                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_produccion, e.Col);
                    if (nextcol == 0 && e.Row == grid_produccion.Rows.Count - 1)
                    {
                        GridProduccion_AgregarLinea(0);
                    }
                    else if (nextcol == 0)
                    {
                        grid_produccion.Select(e.Row + 1, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Same key handling as on the consumption grid, plus F4 to insert a line. Right gets no
        /// special handling here.
        /// </summary>
        private async void grid_produccion_KeyDown(object sender, KeyEventArgs e)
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
                    // F4 inserts a blank line at the current row, pushing the current line down.
                    // It is refused on a blank row.
                    if (grid_produccion[grid_produccion.Row, "articulo"].ToString().Trim() != "")
                    {
                        // Example: on row 3, the new blank line becomes row 3 and the old row 3
                        // moves to row 4, keeping its lineaid and therefore its lots.
                        GridProduccion_AgregarLinea(grid_produccion.Row);
                        grid_produccion.Col = grid_produccion.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_produccion.Col == grid_produccion.Cols["articulo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The article list opens only while the quantity is zero, as on the
                    // consumption side.
                    if (Mycls.todec(grid_produccion[grid_produccion.Row, "cantidad"]) == decimal.Zero)
                    {
                        m_browsingprod = true;
                        // The production side uses this dialog with an empty search instead of
                        // clscom.Lista_ArticulosStock.
                        inv_lista_articstock_ext artfrm = new inv_lista_articstock_ext();
                        artfrm.m_param_bodega = Mycls.toint(txt_bodega.Value);
                        artfrm.m_param_buscar = "";
                        if (artfrm.ShowDialog() == DialogResult.OK)
                        {
                            grid_produccion[grid_produccion.Row, "articulo"] = artfrm.m_return_id;
                            last_produccion_articulo = artfrm.m_return_id;
                            await GridProduccion_EncontrarArticulo(grid_produccion.Row);
                            txt_sucursal.Enabled = false;
                            txt_bodega.Enabled = false;
                            grid_produccion.Select(grid_produccion.Row, grid_produccion.Cols["cantidad"].Index);
                        }
                        artfrm.Dispose();
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_produccion.Col == grid_produccion.Cols["cantidad"].Index && Mycls.toint(grid_produccion[grid_produccion.Row, "series"]) == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The production lot dialog is given the warehouse and the article but no
                    // description.
                    int bod = Mycls.toint(txt_bodega.Value);
                    string art = grid_produccion[grid_produccion.Row, "articulo"].ToString();
                    string tiposeries = grid_produccion[grid_produccion.Row, "tiposeries"].ToString();

                    if (m_produccion_series[Mycls.toint(grid_produccion[grid_produccion.Row, "lineaid"])] == null)
                    {
                        m_produccion_series.Add(Mycls.toint(grid_produccion[grid_produccion.Row, "lineaid"]), new DataTable());
                    }

                    // Only lot type "A" opens the lot dialog; other types do nothing here.
                    if (tiposeries == "A")
                    {
                        // Production lots use food_trans_ingresos_lotes, loaded with the table
                        // stored for this line.
                        food_trans_ingresos_lotes formres = new food_trans_ingresos_lotes();
                        formres.Transacc_Cargar(bod, art, (DataTable)m_produccion_series[(int)Mycls.toint(grid_produccion[grid_produccion.Row, "lineaid"])]);
                        // On OK, the table is rebuilt from the dialog grid and replaces the stored
                        // one.
                        if (formres.ShowDialog() == DialogResult.OK)
                        {
                            DataTable seriestable = CreateSeriesDT();
                            Decimal cantidad = 0m;
                            for (int fila = 1; fila <= formres.grid_detalle.Rows.Count - 1; fila++)
                            {
                                // Production lots must also be flagged valido = 1 in the dialog
                                // grid to be counted, on top of having an id.
                                if (formres.grid_detalle[fila, "id"].ToString().Trim() != "" && Mycls.toint(formres.grid_detalle[fila, "valido"]) == 1)
                                {
                                    var newrow = seriestable.NewRow();
                                    newrow["articulo"] = grid_produccion[grid_produccion.Row, "articulo"].ToString().Trim();
                                    newrow["id"] = formres.grid_detalle[fila, "id"].ToString().Trim();
                                    newrow["id2"] = formres.grid_detalle[fila, "id2"].ToString().Trim();
                                    if (Mycls.isdatevalid(formres.grid_detalle[fila, "felaboracion"])) { newrow["felaboracion"] = Mycls.todate(formres.grid_detalle[fila, "felaboracion"]); }
                                    if (Mycls.isdatevalid(formres.grid_detalle[fila, "fexpiracion"])) { newrow["fexpiracion"] = Mycls.todate(formres.grid_detalle[fila, "fexpiracion"]); }
                                    newrow["cantidad"] = Mycls.todec(formres.grid_detalle[fila, "cantidad"]);
                                    newrow["peso"] = Mycls.todec(formres.grid_detalle[fila, "peso"]);
                                    seriestable.Rows.Add(newrow);
                                    // Example: valid lots of 20 and 15 plus one row with valido 0
                                    // give a line quantity of 35.
                                    cantidad += Mycls.todec(formres.grid_detalle[fila, "cantidad"]);
                                }
                            }
                            m_produccion_series[(int)Mycls.toint(grid_produccion[grid_produccion.Row, "lineaid"])] = seriestable;
                            seriestable.Dispose();
                            // The quantity may have changed the line's weight, so the allocation
                            // runs again.
                            grid_produccion[grid_produccion.Row, "cantidad"] = cantidad;
                            GridProduccion_SumatoriaLinea();
                        }
                        formres.Dispose();
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?") && grid_produccion.Row > 0 && grid_produccion[grid_produccion.Row, grid_produccion.Cols["articulo"].Index].ToString().Trim() != "")
                    {
                        // SortedList.Remove does nothing for a missing key, so a line that never
                        // had lots passes through without error.
                        m_produccion_series.Remove(Mycls.toint(grid_produccion[grid_produccion.Row, "lineaid"]));
                        grid_produccion.RemoveItem(grid_produccion.Row);
                        // Same rule as in the consumption grid: the grid never ends up with no
                        // data rows.
                        if (grid_produccion.Rows.Count == 1)
                        {
                            GridProduccion_AgregarLinea(1);
                            grid_produccion.Select(1, grid_produccion.Cols["articulo"].Index);
                        }
                        GridProduccion_SumatoriaLinea();
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Same rule as on the consumption side: only a filled last row gets a new
                    // line.
                    if (grid_produccion.Row == grid_produccion.Rows.Count - 1 && !Mycls.isstrnullempty(grid_produccion[grid_produccion.Row, grid_produccion.Cols["articulo"].Index]))
                    {
                        GridProduccion_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown");
            }
        }

        private void grid_produccion_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same rule as on the consumption side.
                if (grid_produccion.Row > 1 && !m_browsingprod && Mycls.toint(grid_produccion[grid_produccion.Row, "valido"]) == 0)
                {
                    grid_produccion.RemoveItem(grid_produccion.Row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Production version. The factor starts at 1 so a new line takes a normal share in the
        /// cost spread. A reset row has factor 0 instead.
        /// </summary>
        private async Task<bool> GridProduccion_EncontrarArticulo(int row, bool showerror = true)
        {
            // Same flow as GridConsumos_EncontrarArticulo, against the same search endpoint,
            // filling the production cells.
            bool ret = false;
            int bodega = Mycls.toint(txt_bodega.Value);

            try
            {
                string querystr;
                if (grid_produccion[row, "articulo"].ToString() != "")
                {
                    // Same query shape, for example "art=ABC&bod=5"; the trailing empty string
                    // adds nothing.
                    querystr = "art=" + grid_produccion[row, "articulo"] + "&bod=" + bodega + "";
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_search_articulos", querystr, showerror);
                    if (resp.valido)
                    {
                        mod_inv_articulos_mini articulo = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(resp.content);
                        grid_produccion[row, "descripcion"] = articulo.art_descripcion;
                        grid_produccion[row, "unidad"] = articulo.art_unidad;
                        grid_produccion[row, "factor"] = 1;
                        grid_produccion[row, "cantidad"] = 0;
                        grid_produccion[row, "costo"] = articulo.art_costo;
                        grid_produccion[row, "series"] = articulo.art_series;
                        grid_produccion[row, "tiposeries"] = articulo.art_tiposerie;
                        grid_produccion[row, "parcial"] = 0;
                        grid_produccion[row, "valido"] = 1;

                        // Same rule as on the consumption side: a row keeps its lineaid after an
                        // article change.
                        if (Mycls.toint(grid_produccion[row, "lineaid"]) == 0)
                        {
                            last_produccion_lineaid = last_produccion_lineaid + 1;
                            grid_produccion[row, "lineaid"] = last_produccion_lineaid;
                        }
                        ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            return ret;
        }

        private bool GridProduccion_SelectNextCol(int row, int col)
        {
            int destino = 0;
            // Same forward search as in the consumption helper, with 0 meaning not found.
            if (col < grid_produccion.Cols.Count - 1)
            {
                for (int i = col; i <= grid_produccion.Cols.Count - 1; i++)
                {
                    if (GridProduccion_IsColSelectable(row, i))
                    {
                        destino = i;
                        break;
                    }
                }
            }

            if (destino > 0)
            {
                grid_produccion.Select(row, destino);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Backward search, where -1 means nothing was found and column 0 is a valid result.
        /// </summary>
        private void GridProduccion_SelectPrevCol(int row, int col)
        {
            int destino = -1;
            if (col < grid_produccion.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridProduccion_IsColSelectable(row, i))
                    {
                        destino = i;
                        break;
                    }
                }
            }

            // The row check keeps Select inside the data rows.
            if (destino >= 0 && row > 0 && row <= grid_produccion.Rows.Count - 1)
            {
                grid_produccion.Select(row, destino);
            }
        }

        /// <summary>
        /// Production version: factor and quantity are both reachable on a valid row.
        /// </summary>
        private bool GridProduccion_IsColSelectable(int row, int col)
        {
            if (grid_produccion.Cols[col].Visible)
            {
                if (grid_produccion.Cols[col].Name == "articulo")
                {
                    return true;
                }

                if (row >= 1 && Mycls.toint(grid_produccion[row, "valido"]) == 1 && grid_produccion[row, "articulo"].ToString() != "-")
                {
                    if (grid_produccion.Cols[col].Name == "factor")
                    {
                        return true;
                    }

                    if (grid_produccion.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same rules as the consumption grid, with two differences. The article also requires an
        /// empty "ordentip" cell. The factor column is editable on any valid line.
        /// </summary>
        private bool GridProduccion_IsColModifiable(int row, int col)
        {
            if (grid_produccion.Cols[col].Visible)
            {
                if (grid_produccion.Cols[col].Name == "articulo"
                    && Mycls.isstrnullempty(grid_produccion[row, "ordentip"])
                    && Mycls.todec(grid_produccion[grid_produccion.Row, "cantidad"]) == decimal.Zero)
                {
                    return true;
                }

                if (Mycls.todec(grid_produccion[row, "valido"]) == decimal.One && grid_produccion[row, "articulo"].ToString() != "-")
                {
                    if (grid_produccion.Cols[col].Name == "factor")
                    {
                        return true;
                    }

                    if (grid_produccion.Cols[col].Name == "cantidad" && Mycls.toint(grid_produccion[grid_produccion.Row, "series"]) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same append-or-insert rule as GridConsumos_AgregarLinea.
        /// </summary>
        public void GridProduccion_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_produccion.AddItem("");
                    GridProduccion_ResetLinea(grid_produccion.Rows.Count - 1);
                    grid_produccion.Row = grid_produccion.Rows.Count - 1;
                }
                else
                {
                    grid_produccion.AddItem("", row);
                    GridProduccion_ResetLinea(row);
                    grid_produccion.Row = row;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets a production row. This reset also clears valido, so the row counts as unconfirmed
        /// again.
        /// </summary>
        public void GridProduccion_ResetLinea(int row)
        {
            try
            {
                grid_produccion[row, "descripcion"] = "";
                grid_produccion[row, "unidad"] = "";
                // A line with factor 0 weighs 0 in the allocation even if it has a quantity, so it
                // gets no cost share unless it is the last row.
                grid_produccion[row, "factor"] = 0;
                grid_produccion[row, "cantidad"] = 0;
                grid_produccion[row, "costo"] = 0;
                grid_produccion[row, "parcial"] = 0;
                grid_produccion[row, "series"] = 0;
                grid_produccion[row, "tiposeries"] = "";
                grid_produccion[row, "lineaid"] = 0;
                grid_produccion[row, "valido"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Spreads the consumed cost (txt_consumo_totalcosto) over the produced lines. Each line
        /// gets a share in proportion to its pound weight times its cost factor. Only LBR and KIL
        /// lines carry weight. A KIL quantity is turned into pounds by multiplying by 2.20462.
        /// Worked example: line 1 is LBR 100 with factor 1, line 2 is KIL 50 with factor 2, and the
        /// consumed cost is 500.00. The weighted total is 100 + round(110.231 × 2, 2) = 320.46.
        /// Line 1 gets round(100 / 320.46 × 500, 2) = 156.03. Line 2 gets round(220.46 / 320.46 ×
        /// 500, 2) = 343.97. The two shares add up to 500.00.
        /// </summary>
        private bool GridProduccion_SumatoriaLinea()
        {
            try
            {
                Decimal totallibras = 0m, totalponderado = 0m;
                for (int i = 1; i <= grid_produccion.Rows.Count - 1; i++)
                {
                    // This first pass builds two totals. totallibras is the summed pound weight, which
                    // is turned into kilos for txt_produccion_kilos. totalponderado is the sum of the weight × factor
                    // products, rounded per line, which is the denominator for the cost shares.
                    if (grid_produccion[i, "unidad"].ToString() == "LBR" || grid_produccion[i, "unidad"].ToString() == "KIL")
                    {
                        Decimal xlb = 0m;
                        // Example: a factor of 2 makes a line count twice as much in the cost
                        // spread as the same weight with factor 1.
                        Decimal factorlinea = Mycls.todec(grid_produccion[i, "factor"]);
                        if (grid_produccion[i, "unidad"].ToString() == "LBR")
                        {
                            // LBR quantities count as pounds directly.
                            xlb = Mycls.todec(grid_produccion[i, "cantidad"]);
                        }
                        if (grid_produccion[i, "unidad"].ToString() == "KIL")
                        {
                            // The constant turns kilos into pounds. For example, 50 KIL becomes
                            // 110.231.
                            xlb = Mycls.todec(grid_produccion[i, "cantidad"]) * 2.20462M;
                        }
                        // totallibras is unweighted: the factor changes cost shares but not the
                        // produced kilos.
                        totallibras += xlb;
                        // Example: 100 LBR with factor 1.5 adds 150.00 to the denominator.
                        totalponderado += Mycls.round(xlb * factorlinea, 2);
                    }
                }

                // The consumed cost is read from the text box, not from the grid.
                // GridConsumos_SumatoriaLinea must therefore have run before this for the
                // allocation to use current consumption totals.
                Decimal costoconsumido = Mycls.round(Mycls.todec(txt_consumo_totalcosto.Value), 2);
                // Running sum of the shares written so far; the last row's remainder is measured
                // against it.
                Decimal costoasignado = 0m;
                for (int j = 1; j <= grid_produccion.Rows.Count - 1; j++)
                {
                    Decimal libras = 0m;
                    Decimal cantidadlinea = Mycls.todec(grid_produccion[j, "cantidad"]);
                    Decimal factorlinea = Mycls.todec(grid_produccion[j, "factor"]);
                    // libras is recomputed here instead of reusing xlb from the first loop. Here the
                    // KIL conversion is rounded to 2 decimals before the factor is applied, the
                    // same way it fed totalponderado in the first loop. Units other than LBR and KIL leave
                    // libras at 0, so they get no share.
                    if (grid_produccion[j, "unidad"].ToString() == "LBR")
                    {
                        libras = cantidadlinea;
                    }
                    if (grid_produccion[j, "unidad"].ToString() == "KIL")
                    {
                        // Example: 50 KIL becomes round(110.231, 2) = 110.23 pounds here, and with
                        // factor 2 its weighted amount is 220.46.
                        libras = Mycls.round(cantidadlinea * 2.20462M, 2);
                    }
                    // The share is rounded to 2 decimals on its own. Because of that, the sum over
                    // all lines can drift a cent or so from costoconsumido. The last-row step below takes up
                    // that difference. If totalponderado is zero (no LBR or KIL weight), this division
                    // throws. The catch then returns false, and the totals and the other cells
                    // keep their previous values.
                    Decimal porcion = Mycls.round(Mycls.round(libras * factorlinea, 2) / totalponderado * costoconsumido, 2);
                    // The last grid row takes whatever is left, so the parcial column always adds
                    // up exactly to the consumed cost. Example: shares of 33.33, 33.33 and 33.33
                    // for a cost of 100.00 leave the last row with 33.34. The row that takes the
                    // remainder is the last row in the grid, even if its unit is neither LBR nor
                    // KIL.
                    if (j == grid_produccion.Rows.Count - 1 && costoconsumido != costoasignado + porcion)
                    {
                        porcion += costoconsumido - (costoasignado + porcion);
                    }
                    // Written for every row, including rows in other units, whose share is 0
                    // unless they are the last row.
                    grid_produccion[j, "parcial"] = porcion;

                    // Unit cost from the share: 156.03 over 100 gives 1.5603, and 343.97 over 50
                    // gives 6.8794. A zero quantity gets a cost of 0 instead of a division.
                    grid_produccion[j, "costo"] = cantidadlinea != 0m ? Mycls.round(porcion / cantidadlinea, 5) : 0m;
                    // Includes the last row's adjusted share, so when at least one row exists the
                    // sum ends equal to costoconsumido.
                    costoasignado += porcion;
                }

                // After a pass over one or more rows, the produced cost total therefore equals the
                // consumed cost.
                txt_produccion_totalcosto.Value = Mycls.round(costoasignado, 2);
                // Example: 100 LBR plus 50 KIL makes 210.231 pounds, which divided by 2.20462
                // gives 95.36 kilos.
                Decimal kilosprod = Mycls.round(totallibras / 2.20462M, 2);
                txt_produccion_kilos.Value = kilosprod;
                // Example: 100.00 consumed kilos against 95.36 produced gives a merma of 4.64.
                txt_merma.Value = Mycls.round(Mycls.todec(txt_consumo_kilos.Value), 2) - kilosprod;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shared KeyDown for the observation, date and time fields. All handling is left to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Reached from the button, from Escape and from any user-started close. Nothing happens
        /// unless the user confirms.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    // Looks up the open list form by name. Each use is guarded against a null
                    // result, so the cancel still works when that form is not open.
                    inv_trans_pedidos frm = (inv_trans_pedidos)sam3_core.FormaGetObj("inv_trans_pedidos");
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // In edit mode the server is told the edit was abandoned, and the caller's
                        // list is refreshed.
                        _ = (await clscom.Api_Get("srv_inv", "inv_trans_pedidos_data_cancel", "bod=" + txt_trans_suc.Value + "&num=" + txt_trans_num.Value));
                        // The reply of the cancel call is discarded, and the list reloads either
                        // way.
                        if (frm != null)
                            frm.Lista_Cargar(true);
                    }

                    if (frm != null)
                        frm.Focus();

                    // Flagged first so that FormClosing lets this Close through.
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
        /// Sorts the "producto" values and compares each with the one before. The first repeat
        /// shows a message, selects its row and returns true. Empty values are skipped.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            DataTable articulos = new DataTable("articulos");
            articulos.Columns.Add("articulo");
            articulos.Columns.Add("row", Type.GetType("System.Int16"));

            // Rows start at 1 to skip the header. Each non-empty value is stored together with its
            // row number.
            for (int i = 1; i <= grid_consumos.Rows.Count - 1; i++)
            {
                if (!Mycls.isstrnullempty(grid_consumos[i, "producto"]))
                {
                    articulos.Rows.Add(grid_consumos[i, "producto"].ToString().Trim(), i);
                }
            }

            // Sorting puts equal values next to each other. Example: B, A, B sorts to A, B, B, and
            // the second B is reported.
            articulos.DefaultView.Sort = "articulo ASC";
            // Starts empty, and empty values are never added, so the first entry cannot match it.
            string anterior = "";
            foreach (DataRowView rowView in articulos.DefaultView)
            {
                if (anterior == rowView["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + rowView["articulo"].ToString() + " se encuentra duplicado en la transacción.");

                    // The row of the second entry in the pair becomes the current row.
                    grid_consumos.Row = Mycls.toint(rowView["row"]);
                    return true;
                }
                anterior = rowView["articulo"].ToString();
            }
            return false;
        }

        /// <summary>
        /// Confirms, checks the warehouse, builds the order from the header fields and both grids,
        /// and posts it. On success it refreshes the list form and closes.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Set only after the server accepts the post. The block after the try decides from it
            // whether to close or allow a retry.
            bool grabadocorrectamente = false;

            try
            {
                if (clscom.msgyesno("Grabar transacción en curso?"))
                {

                    // A warehouse must be chosen before anything is built or sent.
                    if (Mycls.toint(txt_bodega.Value) <= 0)
                    {
                        clscom.msgexcl("Debe seleccionar una bodega.");
                        txt_bodega.Focus();
                        // Leaves before the spinner starts or the button is disabled, so there is
                        // nothing to undo.
                        return;
                    }
                    
                    // One object carries the header and both line lists in a single post.
                    grp_food_ordprod orden = new grp_food_ordprod();
                    orden.food_ordprod_head = new mod_food_ordprod_head();
                    orden.food_ordprod_prod = new List<mod_food_ordprod_prod>();
                    orden.food_ordprod_cons = new List<mod_food_ordprod_cons>();

                    // A new transaction is numbered under the branch entered; the number itself
                    // comes back from the server.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // Create mode only; in modify mode the branch loaded from the saved
                        // transaction is kept.
                        txt_trans_suc.Value = Mycls.toint(txt_sucursal.Value);
                    }

                    loadcircle.Start();

                    // Disabled while the post runs, so neither a click nor Ctrl+G can send it
                    // twice.
                    cmd_grabar.Enabled = false;

                    orden.food_ordprod_head.ordh_tipo = "TRA";
                    // Header key: the branch and number from the key fields, with the type fixed
                    // above.
                    orden.food_ordprod_head.ordh_sucursal = Mycls.toint(txt_trans_suc.Value);
                    // 0 on create. The server assigns the number and returns it in fbres_num.
                    orden.food_ordprod_head.ordh_numero = Mycls.tolng(txt_trans_num.Value);
                    // ordh_centro is fixed at 1 here, and ordp_centro on each production line is
                    // fixed at 1 as well.
                    orden.food_ordprod_head.ordh_centro = 1;
                    orden.food_ordprod_head.ordh_ing_tipo = "I";
                    // The same warehouse is sent as both the input and the output warehouse, with
                    // both movement numbers left at 0.
                    orden.food_ordprod_head.ordh_ing_bod = Mycls.toint(txt_bodega.Value);
                    orden.food_ordprod_head.ordh_ing_num = 0;
                    orden.food_ordprod_head.ordh_egr_tipo = "I";
                    orden.food_ordprod_head.ordh_egr_bod = Mycls.toint(txt_bodega.Value);
                    orden.food_ordprod_head.ordh_egr_num = 0;
                    orden.food_ordprod_head.ordh_fecha = Mycls.todate(txt_fecha.Value);
                    orden.food_ordprod_head.ordh_hora = Mycls.totime_dat(txt_hora.Value);
                    orden.food_ordprod_head.ordh_cliente = 0;
                    orden.food_ordprod_head.ordh_cliente_nombre = "";
                    orden.food_ordprod_head.ordh_responsable = 0;
                    orden.food_ordprod_head.ordh_supervisor = 0;
                    orden.food_ordprod_head.ordh_usuario = "";
                    orden.food_ordprod_head.ordh_observacion = txt_observacion.Text;
                    // Totals come from the text boxes, so they reflect the last recompute rather
                    // than a fresh pass over the grids.
                    orden.food_ordprod_head.ordh_total_cons = Mycls.todec(txt_consumo_kilos.Value);
                    orden.food_ordprod_head.ordh_total_prod = Mycls.todec(txt_produccion_kilos.Value);
                    orden.food_ordprod_head.ordh_total_merma = Mycls.todec(txt_merma.Value);
                    orden.food_ordprod_head.ordh_total_mpd = Mycls.todec(txt_consumo_totalcosto.Value);
                    orden.food_ordprod_head.ordh_total_costo = Mycls.todec(txt_produccion_totalcosto.Value);
                    orden.food_ordprod_head.ordh_procesado = 0;
                    orden.food_ordprod_head.ordh_consproc = 0;

                    // Lines with no article are skipped. The line number is the grid row, so it
                    // follows the on-screen order.
                    for (int i = 1; i <= grid_consumos.Rows.Count - 1; i++)
                    {
                        if (!Mycls.isstrnullempty(grid_consumos[i, "articulo"]))
                        {
                            mod_food_ordprod_cons consumo = new mod_food_ordprod_cons();
                            consumo.ordc_tipo = "TRA";
                            consumo.ordc_sucursal = Mycls.toint(txt_trans_suc.Value);
                            consumo.ordc_numero = Mycls.tolng(txt_trans_num.Value);
                            consumo.ordc_linea = i;
                            consumo.ordc_articulo = grid_consumos[i, "articulo"].ToString().Trim();
                            consumo.ordc_unidad = grid_consumos[i, "unidad"].ToString().Trim();
                            consumo.ordc_cantidad = Mycls.todec(grid_consumos[i, "cantidad"]);
                            consumo.ordc_costo_unit = Mycls.todec(grid_consumos[i, "costo"]);
                            consumo.ordc_costo_total = Mycls.todec(grid_consumos[i, "parcial"]);

                            consumo.ordc_cliente = 0;
                            consumo.ordc_fecha = Mycls.todate(txt_fecha.Value);
                            consumo.ordc_hora = Mycls.totime_dat(txt_hora.Value);
                            consumo.ordc_responsable = 0;
                            consumo.ordc_supervisa = 0;
                            // Each line records the session's user, while the header's user field
                            // is sent empty.
                            consumo.ordc_usuario = sam3_core.m_usersession.usuario;

                            orden.food_ordprod_cons.Add(consumo);
                        }
                    }

                    // Production lines follow the same skip and numbering rules.
                    for (int i = 1; i <= grid_produccion.Rows.Count - 1; i++)
                    {
                        if (!Mycls.isstrnullempty(grid_produccion[i, "articulo"]))
                        {
                            mod_food_ordprod_prod producto = new mod_food_ordprod_prod();
                            producto.ordp_tipo = "TRA";
                            producto.ordp_sucursal = Mycls.toint(txt_trans_suc.Value);
                            producto.ordp_numero = Mycls.tolng(txt_trans_num.Value);
                            producto.ordp_linea = i;
                            producto.ordp_articulo = grid_produccion[i, "articulo"].ToString().Trim();
                            producto.ordp_receta = "";
                            producto.ordp_centro = 1;
                            producto.ordp_unidad = grid_produccion[i, "unidad"].ToString().Trim();
                            producto.ordp_relacionpeso = 0;
                            // The factor is saved with the line, along with the costs the
                            // allocation computed.
                            producto.ordp_factorcosto = Mycls.todec(grid_produccion[i, "factor"]);
                            producto.ordp_cantidad = Mycls.todec(grid_produccion[i, "cantidad"]);
                            // Both the direct-material cost and the total cost are set to the
                            // allocated share from GridProduccion_SumatoriaLinea.
                            producto.ordp_costo_mpd = Mycls.todec(grid_produccion[i, "parcial"]);
                            producto.ordp_costo_total = Mycls.todec(grid_produccion[i, "parcial"]);
                            // The unit cost is the five-decimal figure the allocation derived from
                            // the line's share.
                            producto.ordp_costo_unit = Mycls.todec(grid_produccion[i, "costo"]);

                            producto.ordp_cliente = 0;
                            producto.ordp_fecha = Mycls.todate(txt_fecha.Value);
                            producto.ordp_hora = Mycls.totime_dat(txt_hora.Value);
                            producto.ordp_responsable = 0;
                            producto.ordp_supervisa = 0;
                            producto.ordp_usuario = sam3_core.m_usersession.usuario;

                            orden.food_ordprod_prod.Add(producto);
                        }
                    }

                    // Empty default result; it is filled from the reply only in create mode.
                    mod_inv_trans_fbresumen resumen = new mod_inv_trans_fbresumen();
                    // esnuevo tells the server whether to insert (1) or update (0).
                    mod_apiresp resp = await clscom.Api_Post(orden, "srv_food", "inv_trans_pedidos_data_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"));
                    if (resp.valido)
                    {
                        grabadocorrectamente = true;

                        if (m_estado == e_estado.e_estado_crear)
                        {
                            resumen = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>(resp.content);
                            // Shows the number the server assigned before the form closes.
                            txt_trans_num.Value = resumen.fbres_num;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        // Reloads the list form if it is open.
                        food_trans_transform_cons food_trans_pedidos = (food_trans_transform_cons)sam3_core.FormaGetObj("food_trans_transform_cons");
                        if (food_trans_pedidos != null)
                            food_trans_pedidos.Lista_Cargar(true);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Only a successful save closes the form. Any other result, including an exception,
            // turns the button back on so the user can retry.
            if (grabadocorrectamente)
            {
                // Flagged before Close, as with cancel.
                m_mustclose = true;
                Close();
            }
            else
            {
                // Stops the spinner and re-enables saving for another try.
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Schema for a line's lots. The two date columns and the two decimal columns are typed;
        /// the other columns are strings.
        /// </summary>
        private DataTable CreateSeriesDT()
        {
            // Each call returns a new table, so the table stored for one line is never shared with
            // another line.
            return new DataTable("series")
            {
                Columns =
                {
                    "articulo",
                    "id",
                    "id2",
                    { "felaboracion", Type.GetType("System.DateTime") },
                    { "fexpiracion", Type.GetType("System.DateTime") },
                    { "cantidad", Type.GetType("System.Decimal") },
                    { "peso", Type.GetType("System.Decimal") }
                }
            };
        }

        /// <summary>
        /// Frees the designer components, then lets the base form dispose its controls.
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
        /// Designer-built layout. Besides sizes and fonts, it wires the event handlers above and
        /// turns on KeyPreview. It loads both grid column layouts from resources and starts both
        /// grids with only the header row, disabled together with the save button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(food_trans_transform_cons_data));
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_trans_suc = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_trans_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_bodega = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.grid_consumos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label5 = new System.Windows.Forms.Label();
            this.label_consumo_totalcosto = new C1.Win.C1Input.C1Label();
            this.txt_consumo_kilos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_consumo_totalcosto = new C1.Win.C1Input.C1NumericEdit();
            this.grid_produccion = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label8 = new System.Windows.Forms.Label();
            this.label_produccion_totalcosto = new C1.Win.C1Input.C1Label();
            this.txt_produccion_kilos = new C1.Win.C1Input.C1NumericEdit();
            this.txt_produccion_totalcosto = new C1.Win.C1Input.C1NumericEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_merma = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_suc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_consumos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_consumo_totalcosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consumo_kilos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consumo_totalcosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_produccion_totalcosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produccion_kilos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produccion_totalcosto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_merma)).BeginInit();
            this.SuspendLayout();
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
            this.txt_observacion.Location = new System.Drawing.Point(99, 54);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 80;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(451, 20);
            this.txt_observacion.TabIndex = 4;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 30);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(903, 5);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 56);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 54);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(90, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(403, 30);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 2;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = ((C1.Win.C1Input.DropDownControlButtonFlags)(2));
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(496, 30);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(54, 20);
            this.txt_hora.TabIndex = 3;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(345, 30);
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
            this.label_titulo.Location = new System.Drawing.Point(592, 1);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(370, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Transformación x consumo:.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 5);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_suc
            // 
            this.txt_trans_suc.AcceptsEscape = false;
            this.txt_trans_suc.AutoSize = false;
            this.txt_trans_suc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_suc.CustomFormat = "0";
            this.txt_trans_suc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_suc.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_trans_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_suc.EditFormat.CustomFormat = "000";
            this.txt_trans_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_suc.Enabled = false;
            this.txt_trans_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_suc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_suc.Location = new System.Drawing.Point(140, 5);
            this.txt_trans_suc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_suc.MaxLength = 9;
            this.txt_trans_suc.Name = "txt_trans_suc";
            this.txt_trans_suc.NullText = "0";
            this.txt_trans_suc.ReadOnly = true;
            this.txt_trans_suc.Size = new System.Drawing.Size(29, 20);
            this.txt_trans_suc.TabIndex = 0;
            this.txt_trans_suc.TabStop = false;
            this.txt_trans_suc.Tag = null;
            this.txt_trans_suc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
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
            this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(173, 5);
            this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(75, 20);
            this.txt_trans_num.TabIndex = 1;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::sam3_resources.Properties.Resources.meatchop48;
            this.pictureBox1.Location = new System.Drawing.Point(910, 26);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 367;
            this.pictureBox1.TabStop = false;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(369, 5);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 410;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.EditFormat.CustomFormat = "000";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(326, 5);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(262, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 409;
            this.label2.Text = "Sucursal:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_tipo
            // 
            this.txt_trans_tipo.AcceptsEscape = false;
            this.txt_trans_tipo.AutoSize = false;
            this.txt_trans_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_tipo.DateTimeInput = false;
            this.txt_trans_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_tipo.Enabled = false;
            this.txt_trans_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_tipo.Location = new System.Drawing.Point(100, 5);
            this.txt_trans_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_tipo.MaxLength = 80;
            this.txt_trans_tipo.Name = "txt_trans_tipo";
            this.txt_trans_tipo.NumericInput = false;
            this.txt_trans_tipo.ReadOnly = true;
            this.txt_trans_tipo.Size = new System.Drawing.Size(36, 20);
            this.txt_trans_tipo.TabIndex = 411;
            this.txt_trans_tipo.TabStop = false;
            this.txt_trans_tipo.Tag = null;
            this.txt_trans_tipo.TextDetached = true;
            this.txt_trans_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_tipo.WordWrap = false;
            // 
            // txt_bodega_desc
            // 
            this.txt_bodega_desc.AcceptsEscape = false;
            this.txt_bodega_desc.AutoSize = false;
            this.txt_bodega_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_bodega_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_bodega_desc.DateTimeInput = false;
            this.txt_bodega_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_bodega_desc.Enabled = false;
            this.txt_bodega_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega_desc.Location = new System.Drawing.Point(142, 30);
            this.txt_bodega_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega_desc.MaxLength = 240;
            this.txt_bodega_desc.Name = "txt_bodega_desc";
            this.txt_bodega_desc.NumericInput = false;
            this.txt_bodega_desc.ReadOnly = true;
            this.txt_bodega_desc.Size = new System.Drawing.Size(162, 20);
            this.txt_bodega_desc.TabIndex = 413;
            this.txt_bodega_desc.TabStop = false;
            this.txt_bodega_desc.Tag = null;
            this.txt_bodega_desc.TextDetached = true;
            this.txt_bodega_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_bodega_desc.WordWrap = false;
            // 
            // txt_bodega
            // 
            this.txt_bodega.AcceptsEscape = false;
            this.txt_bodega.AutoSize = false;
            this.txt_bodega.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_bodega.CustomFormat = "0";
            this.txt_bodega.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_bodega.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_bodega.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.EditFormat.CustomFormat = "000";
            this.txt_bodega.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_bodega.Enabled = false;
            this.txt_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bodega.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_bodega.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_bodega.Location = new System.Drawing.Point(99, 30);
            this.txt_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.txt_bodega.MaxLength = 9;
            this.txt_bodega.Name = "txt_bodega";
            this.txt_bodega.NullText = "0";
            this.txt_bodega.Size = new System.Drawing.Size(39, 20);
            this.txt_bodega.TabIndex = 1;
            this.txt_bodega.Tag = null;
            this.txt_bodega.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_bodega.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_bodega.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_KeyDown);
            this.txt_bodega.Validated += new System.EventHandler(this.txt_bodega_Validated);
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 82);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 20);
            this.label3.TabIndex = 421;
            this.label3.Text = "Artículos consumidos:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 244);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(132, 20);
            this.label4.TabIndex = 423;
            this.label4.Text = "Artículos producidos:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grid_consumos
            // 
            this.grid_consumos.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_consumos.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_consumos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_consumos.AutoClipboard = true;
            this.grid_consumos.AutoGenerateColumns = false;
            this.grid_consumos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_consumos.ColumnInfo = resources.GetString("grid_consumos.ColumnInfo");
            this.grid_consumos.Enabled = false;
            this.grid_consumos.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_consumos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_consumos.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_consumos.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_consumos.Location = new System.Drawing.Point(6, 106);
            this.grid_consumos.Margin = new System.Windows.Forms.Padding(2);
            this.grid_consumos.Name = "grid_consumos";
            this.grid_consumos.Rows.Count = 1;
            this.grid_consumos.Rows.DefaultSize = 19;
            this.grid_consumos.Rows.MaxSize = 19;
            this.grid_consumos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_consumos.ShowButtons = ((C1.Win.C1FlexGrid.ShowButtonsEnum)(2));
            this.grid_consumos.Size = new System.Drawing.Size(951, 128);
            this.grid_consumos.StyleInfo = resources.GetString("grid_consumos.StyleInfo");
            this.grid_consumos.TabIndex = 5;
            this.grid_consumos.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_consumos_BeforeSelChange);
            this.grid_consumos.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_consumos_AfterSelChange);
            this.grid_consumos.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_consumos_StartEdit);
            this.grid_consumos.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_consumos_AfterEdit);
            this.grid_consumos.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_consumos_SetupEditor);
            this.grid_consumos.Click += new System.EventHandler(this.grid_consumos_Click);
            this.grid_consumos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_consumos_KeyDown);
            this.grid_consumos.Leave += new System.EventHandler(this.grid_consumos_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(478, 239);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 20);
            this.label5.TabIndex = 428;
            this.label5.Text = "Kilos consumidos:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_consumo_totalcosto
            // 
            this.label_consumo_totalcosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_consumo_totalcosto.BackColor = System.Drawing.SystemColors.Control;
            this.label_consumo_totalcosto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_consumo_totalcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_consumo_totalcosto.Location = new System.Drawing.Point(707, 238);
            this.label_consumo_totalcosto.Margin = new System.Windows.Forms.Padding(2);
            this.label_consumo_totalcosto.Name = "label_consumo_totalcosto";
            this.label_consumo_totalcosto.Size = new System.Drawing.Size(98, 20);
            this.label_consumo_totalcosto.TabIndex = 427;
            this.label_consumo_totalcosto.Tag = null;
            this.label_consumo_totalcosto.Text = "Total costo";
            this.label_consumo_totalcosto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_consumo_totalcosto.TextDetached = true;
            this.label_consumo_totalcosto.Visible = false;
            // 
            // txt_consumo_kilos
            // 
            this.txt_consumo_kilos.AcceptsEscape = false;
            this.txt_consumo_kilos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_consumo_kilos.AutoSize = false;
            this.txt_consumo_kilos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_consumo_kilos.CustomFormat = "0.00";
            this.txt_consumo_kilos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_consumo_kilos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_consumo_kilos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_consumo_kilos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_consumo_kilos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_consumo_kilos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_consumo_kilos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_consumo_kilos.Enabled = false;
            this.txt_consumo_kilos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_consumo_kilos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_consumo_kilos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_consumo_kilos.Location = new System.Drawing.Point(592, 239);
            this.txt_consumo_kilos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_consumo_kilos.Name = "txt_consumo_kilos";
            this.txt_consumo_kilos.NullText = "0";
            this.txt_consumo_kilos.ReadOnly = true;
            this.txt_consumo_kilos.Size = new System.Drawing.Size(73, 20);
            this.txt_consumo_kilos.TabIndex = 425;
            this.txt_consumo_kilos.TabStop = false;
            this.txt_consumo_kilos.Tag = null;
            this.txt_consumo_kilos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_consumo_kilos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_consumo_kilos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_consumo_kilos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_consumo_totalcosto
            // 
            this.txt_consumo_totalcosto.AcceptsEscape = false;
            this.txt_consumo_totalcosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_consumo_totalcosto.AutoSize = false;
            this.txt_consumo_totalcosto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_consumo_totalcosto.CustomFormat = "0.00";
            this.txt_consumo_totalcosto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_consumo_totalcosto.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_consumo_totalcosto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_consumo_totalcosto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_consumo_totalcosto.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_consumo_totalcosto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_consumo_totalcosto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_consumo_totalcosto.Enabled = false;
            this.txt_consumo_totalcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_consumo_totalcosto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_consumo_totalcosto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_consumo_totalcosto.Location = new System.Drawing.Point(809, 237);
            this.txt_consumo_totalcosto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_consumo_totalcosto.Name = "txt_consumo_totalcosto";
            this.txt_consumo_totalcosto.NullText = "0";
            this.txt_consumo_totalcosto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_consumo_totalcosto.ReadOnly = true;
            this.txt_consumo_totalcosto.Size = new System.Drawing.Size(146, 23);
            this.txt_consumo_totalcosto.TabIndex = 426;
            this.txt_consumo_totalcosto.TabStop = false;
            this.txt_consumo_totalcosto.Tag = null;
            this.txt_consumo_totalcosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_consumo_totalcosto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_consumo_totalcosto.Visible = false;
            this.txt_consumo_totalcosto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // grid_produccion
            // 
            this.grid_produccion.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_produccion.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_produccion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_produccion.AutoClipboard = true;
            this.grid_produccion.AutoGenerateColumns = false;
            this.grid_produccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_produccion.ColumnInfo = resources.GetString("grid_produccion.ColumnInfo");
            this.grid_produccion.Enabled = false;
            this.grid_produccion.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_produccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_produccion.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_produccion.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_produccion.Location = new System.Drawing.Point(6, 270);
            this.grid_produccion.Margin = new System.Windows.Forms.Padding(2);
            this.grid_produccion.Name = "grid_produccion";
            this.grid_produccion.Rows.Count = 1;
            this.grid_produccion.Rows.DefaultSize = 19;
            this.grid_produccion.Rows.MaxSize = 19;
            this.grid_produccion.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_produccion.Size = new System.Drawing.Size(952, 170);
            this.grid_produccion.StyleInfo = resources.GetString("grid_produccion.StyleInfo");
            this.grid_produccion.TabIndex = 429;
            this.grid_produccion.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_produccion_BeforeSelChange);
            this.grid_produccion.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_produccion_AfterSelChange);
            this.grid_produccion.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_produccion_StartEdit);
            this.grid_produccion.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_produccion_AfterEdit);
            this.grid_produccion.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_produccion_SetupEditor);
            this.grid_produccion.Click += new System.EventHandler(this.grid_produccion_Click);
            this.grid_produccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_produccion_KeyDown);
            this.grid_produccion.Leave += new System.EventHandler(this.grid_produccion_Leave);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location = new System.Drawing.Point(478, 447);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 20);
            this.label8.TabIndex = 433;
            this.label8.Text = "Kilos producidos:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_produccion_totalcosto
            // 
            this.label_produccion_totalcosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_produccion_totalcosto.BackColor = System.Drawing.SystemColors.Control;
            this.label_produccion_totalcosto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_produccion_totalcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_produccion_totalcosto.Location = new System.Drawing.Point(707, 446);
            this.label_produccion_totalcosto.Margin = new System.Windows.Forms.Padding(2);
            this.label_produccion_totalcosto.Name = "label_produccion_totalcosto";
            this.label_produccion_totalcosto.Size = new System.Drawing.Size(98, 20);
            this.label_produccion_totalcosto.TabIndex = 432;
            this.label_produccion_totalcosto.Tag = null;
            this.label_produccion_totalcosto.Text = "Total costo";
            this.label_produccion_totalcosto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_produccion_totalcosto.TextDetached = true;
            this.label_produccion_totalcosto.Visible = false;
            // 
            // txt_produccion_kilos
            // 
            this.txt_produccion_kilos.AcceptsEscape = false;
            this.txt_produccion_kilos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_produccion_kilos.AutoSize = false;
            this.txt_produccion_kilos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_produccion_kilos.CustomFormat = "0.00";
            this.txt_produccion_kilos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_produccion_kilos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_produccion_kilos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_produccion_kilos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_produccion_kilos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_produccion_kilos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_produccion_kilos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_produccion_kilos.Enabled = false;
            this.txt_produccion_kilos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_produccion_kilos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_produccion_kilos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_produccion_kilos.Location = new System.Drawing.Point(592, 447);
            this.txt_produccion_kilos.Margin = new System.Windows.Forms.Padding(2);
            this.txt_produccion_kilos.Name = "txt_produccion_kilos";
            this.txt_produccion_kilos.NullText = "0";
            this.txt_produccion_kilos.ReadOnly = true;
            this.txt_produccion_kilos.Size = new System.Drawing.Size(73, 20);
            this.txt_produccion_kilos.TabIndex = 430;
            this.txt_produccion_kilos.TabStop = false;
            this.txt_produccion_kilos.Tag = null;
            this.txt_produccion_kilos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_produccion_kilos.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_produccion_kilos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_produccion_kilos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_produccion_totalcosto
            // 
            this.txt_produccion_totalcosto.AcceptsEscape = false;
            this.txt_produccion_totalcosto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_produccion_totalcosto.AutoSize = false;
            this.txt_produccion_totalcosto.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_produccion_totalcosto.CustomFormat = "0.00";
            this.txt_produccion_totalcosto.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_produccion_totalcosto.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_produccion_totalcosto.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_produccion_totalcosto.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_produccion_totalcosto.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_produccion_totalcosto.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_produccion_totalcosto.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_produccion_totalcosto.Enabled = false;
            this.txt_produccion_totalcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_produccion_totalcosto.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_produccion_totalcosto.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_produccion_totalcosto.Location = new System.Drawing.Point(809, 445);
            this.txt_produccion_totalcosto.Margin = new System.Windows.Forms.Padding(2);
            this.txt_produccion_totalcosto.Name = "txt_produccion_totalcosto";
            this.txt_produccion_totalcosto.NullText = "0";
            this.txt_produccion_totalcosto.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_produccion_totalcosto.ReadOnly = true;
            this.txt_produccion_totalcosto.Size = new System.Drawing.Size(146, 23);
            this.txt_produccion_totalcosto.TabIndex = 431;
            this.txt_produccion_totalcosto.TabStop = false;
            this.txt_produccion_totalcosto.Tag = null;
            this.txt_produccion_totalcosto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_produccion_totalcosto.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_produccion_totalcosto.Visible = false;
            this.txt_produccion_totalcosto.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Location = new System.Drawing.Point(478, 471);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 20);
            this.label9.TabIndex = 435;
            this.label9.Text = "Merma:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_merma
            // 
            this.txt_merma.AcceptsEscape = false;
            this.txt_merma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_merma.AutoSize = false;
            this.txt_merma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_merma.CustomFormat = "0.00";
            this.txt_merma.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_merma.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_merma.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_merma.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_merma.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_merma.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_merma.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(216));
            this.txt_merma.Enabled = false;
            this.txt_merma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_merma.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_merma.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_merma.Location = new System.Drawing.Point(592, 471);
            this.txt_merma.Margin = new System.Windows.Forms.Padding(2);
            this.txt_merma.Name = "txt_merma";
            this.txt_merma.NullText = "0";
            this.txt_merma.ReadOnly = true;
            this.txt_merma.Size = new System.Drawing.Size(73, 20);
            this.txt_merma.TabIndex = 434;
            this.txt_merma.TabStop = false;
            this.txt_merma.Tag = null;
            this.txt_merma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_merma.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_merma.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_merma.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmd_grabar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmd_grabar.BackgroundImage")));
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_grabar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_grabar.FontShortCut = new System.Drawing.Font("Tahoma", 8F);
            this.cmd_grabar.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_grabar.Image = sam3_resources.Properties.Resources.save32;
            this.cmd_grabar.Location = new System.Drawing.Point(6, 455);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(90, 34);
            this.cmd_grabar.TabIndex = 420;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.UseVisualStyleBackColor = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cmd_cancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmd_cancelar.BackgroundImage")));
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_cancelar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_cancelar.FontShortCut = new System.Drawing.Font("Tahoma", 8F);
            this.cmd_cancelar.ForeColor = System.Drawing.Color.Transparent;
            this.cmd_cancelar.Image = sam3_resources.Properties.Resources.cancel32;
            this.cmd_cancelar.Location = new System.Drawing.Point(114, 455);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(90, 34);
            this.cmd_cancelar.TabIndex = 419;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.UseVisualStyleBackColor = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // food_trans_transform_cons_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(961, 496);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_merma);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label_produccion_totalcosto);
            this.Controls.Add(this.txt_produccion_kilos);
            this.Controls.Add(this.txt_produccion_totalcosto);
            this.Controls.Add(this.grid_produccion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label_consumo_totalcosto);
            this.Controls.Add(this.txt_consumo_kilos);
            this.Controls.Add(this.txt_consumo_totalcosto);
            this.Controls.Add(this.grid_consumos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_bodega_desc);
            this.Controls.Add(this.txt_bodega);
            this.Controls.Add(this.txt_trans_tipo);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_suc);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "food_trans_transform_cons_data";
            this.ShowInTaskbar = false;
            this.Text = "Transformación x consumo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_suc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_consumos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_consumo_totalcosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consumo_kilos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_consumo_totalcosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_produccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_produccion_totalcosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produccion_kilos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_produccion_totalcosto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_merma)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
