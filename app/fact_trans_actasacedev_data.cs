/*
 * Runs a Windows Forms screen that builds a return record of type DEV. It has header fields for
 * branch, warehouse, date, client and salesperson, and a detail grid of articles with price level,
 * price, quantity and discount. Transacc_Crear must run first, because it loads VAT rates,
 * warehouses, branches, decimal settings and permission flags from one server call into fields
 * that later steps read. Grid edits pass through the AfterEdit and KeyDown handlers to
 * EncontrarArticulo or Detalle_ObtenerPrecioProducto for server pricing, and then to
 * Detalle_SumatoriaLinea, which derives each row's price again from preciobase and rebuilds the
 * per-rate VAT totals. GridIsColSelectable and GridIsColModifiable decide where the cursor may
 * stop and which cells may be edited. cmd_grabar_Click validates the client, copies header, grid
 * rows and any serial tables from m_series into one record, posts it, refreshes an open list form,
 * offers printing and closes through the m_mustclose flag.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using SamServer;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    public class fact_trans_actasacedev_data : Form
    {
        /// <summary>
        /// VAT rate table from the init call. It stays null when that call fails, and BuscarIVA
        /// then returns code 0 at 0% for every request.
        /// </summary>
        private List<mod_fact_iva> m_ivas;
        /// <summary>
        /// Primary VAT code and percent, both taken from BuscarIVA(1). They are set in
        /// Transacc_Crear, refreshed when the date changes, and sent in the saved header.
        /// </summary>
        private int m_iva_primario_cod;
        private decimal m_iva_primario_prc;
        /// <summary>
        /// Client code last accepted or looked up. txt_cliente_Validating compares against it, so
        /// leaving the field without a change triggers no lookup and no message.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Salesperson counterpart of last_cliente. txt_vendedor_Validating reads it to skip a
        /// lookup when the code is unchanged.
        /// </summary>
        private long last_vendedor;
        /// <summary>
        /// Price level of the row, copied when an edit starts on the price level or price column.
        /// </summary>
        private int last_tipoprecio;
        /// <summary>
        /// Price of the row when that edit started. AfterEdit on the price column compares the
        /// committed price with it at DECIMAL_PRECIO_TRN places.
        /// </summary>
        private decimal last_precio;
        /// <summary>
        /// Highest lineaid handed out so far. Transacc_Crear resets it to 0, and each row priced
        /// for the first time takes the next value, so the first two priced rows get 1 and 2.
        /// </summary>
        private int last_lineaid;
        /// <summary>
        /// Article code as it stood when editing began, so that AfterEdit can tell a real change
        /// from a commit of the same code.
        /// </summary>
        private string last_articulo = "";
        /// <summary>
        /// Permission flags from the init call. They decide whether price level, price and discount
        /// cells can be selected or edited, and where the cursor goes after an article is priced.
        /// </summary>
        private bool m_permiso_tipoprecio;
        private bool m_permiso_precio;
        private bool m_permiso_descuento;
        /// <summary>
        /// Permission string as received, passed unchanged to the client list dialog opened with
        /// F5.
        /// </summary>
        private string m_permiso_clientes = "";
        /// <summary>
        /// Decimal places for prices. They are used to round every price and to build the price
        /// column's display format.
        /// </summary>
        private int m_config_decprecio;
        /// <summary>
        /// Decimal places for line amounts, discounts and per-line VAT.
        /// </summary>
        private int m_config_deccalculo;
        /// <summary>
        /// Breakdown setting from the config. With the header VAT flag it decides whether a stored
        /// price is split to a net value (1 with VAT charged) or grossed up (0 with VAT not
        /// charged).
        /// </summary>
        private int m_config_desglocevta;
        /// <summary>
        /// Net amounts of VAT-charged lines and of all other lines. Detalle_SumatoriaLinea rebuilds
        /// them, and they are sent in the header as acth_sub_10 and acth_sub_0.
        /// </summary>
        private decimal m_txt_subtotal_iva;
        private decimal m_txt_subtotal_0;
        /// <summary>
        /// True while an article list dialog is open. grid_detalle_Leave checks it, so the row
        /// being filled is not deleted when the dialog takes focus.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// Document mode, set to create in Transacc_Crear. The print offer after a save is made
        /// only in that mode.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Close permission flag. FormClosing refuses ordinary close requests until a confirmed
        /// cancel or a successful save sets it.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Serial tables keyed by a row's lineaid. cmd_grabar_Click casts each entry to DataTable;
        /// a missing key yields null there, and the row is then sent with an empty serial list.
        /// </summary>
        private SortedList m_series = new SortedList();
        /// <summary>
        /// Helper used for server calls, confirmation prompts, error messages and reports
        /// throughout this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Designer container, disposed in Dispose when not null.
        /// </summary>
        private IContainer components;

        internal Label Label10;

        internal C1NumericEdit txt_descuento;

        internal C1Label C1Label2;

        internal C1NumericEdit txt_subtotal;

        internal C1NumericEdit txt_iva;

        internal C1NumericEdit txt_total_factura;

        /// <summary>
        /// Header VAT flag. It has two rows whose hidden column 1 holds S or N, and pricing, totals
        /// and saving read that column to know whether VAT is charged.
        /// </summary>
        internal C1Combo combo_iva_paga;

        internal Label Label11;

        internal Label Label12;

        internal C1TextBox txt_contacto;

        internal Label Label15;

        internal Label Label7;

        internal Label Label4;

        internal Label Label3;

        internal Label Label2;

        internal Label Label1;

        /// <summary>
        /// Busy indicator, stopped on Load and started while a save is posted.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;

        /// <summary>
        /// Branch list. Hidden column 1 holds the branch number and hidden column 2 the branch's
        /// default warehouse number.
        /// </summary>
        internal C1Combo combo_sucursal;

        internal C1TextBox txt_cliente_doc;

        internal C1TextBox txt_cliente_tdoc;

        /// <summary>
        /// Detail lines. Row 0 is the header and data rows start at 1. Cells are addressed by
        /// column names such as articulo, precio, preciobase, valido and lineaid.
        /// </summary>
        internal C1FlexGrid grid_detalle;

        internal C1TextBox txt_vendedor_nombre;

        internal C1TextBox txt_cliente_nombre;

        /// <summary>
        /// Client code. Its Validating handler refuses codes 0 and 1 typed by hand.
        /// </summary>
        internal C1NumericEdit txt_cliente;

        /// <summary>
        /// Salesperson code. Code 1 is the office default, shown with a fixed name.
        /// </summary>
        internal C1NumericEdit txt_vendedor;

        internal C1DateEdit txt_hora;

        /// <summary>
        /// Document date. Its Tag holds the last validated date, so VAT rates are looked up again
        /// only on a real change.
        /// </summary>
        internal C1DateEdit txt_fecha;

        /// <summary>
        /// Warehouse list. Hidden column 1 holds the warehouse number used in lookups and in the
        /// saved record.
        /// </summary>
        internal C1Combo combo_bodega;

        internal C1Label C1Label13;

        /// <summary>
        /// Document type, set to DEV and copied into the header, each detail row and the print
        /// request.
        /// </summary>
        internal C1TextBox txt_tipo;

        internal Label label20;

        internal C1NumericEdit txt_numero;

        /// <summary>
        /// Shows the selected branch number, set by combo_sucursal_RowChange.
        /// </summary>
        internal C1NumericEdit txt_sucursal;

        /// <summary>
        /// Save button. Transacc_Crear enables it once the init data has loaded, and a failed save
        /// enables it again.
        /// </summary>
        private tormerix.sam_button cmd_grabar;

        /// <summary>
        /// Cancel button. Escape and refused close requests are routed to it.
        /// </summary>
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Builds the controls only. No data loads until Transacc_Crear is called.
        /// </summary>
        public fact_trans_actasacedev_data()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            // The spinner runs only during a save, so it is stopped as soon as the form loads.
            loadcircle.Stop();
            // Position is restored per user, keyed by the form's Name, with the current value as
            // the default when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            combo_sucursal.EditorBackColor = sam3_styles.ColorBackVentas2;
        }

        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so saving them would bring the
            // form back out of view next time.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Closing is refused unless shutdown or the task manager forces it, or a save or cancel
        /// has set m_mustclose. Other close requests go through the cancel confirmation.
        /// </summary>
        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                // Cancelling the close and clicking cancel sends the request through the
                // confirmation prompt. When the user confirms, cmd_cancelar_Click sets m_mustclose
                // and calls Close, and this handler then lets the close through.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Escape while the grid has focus only leaves the grid. A second Escape asks to cancel. An
        /// open dropdown absorbs Escape.
        /// </summary>
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this runs before the focused control sees the key. Handled and
            // SuppressKeyPress keep Escape from reaching that control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!combo_sucursal.DroppedDown && !combo_bodega.DroppedDown)
                {
                    if (grid_detalle.Focused)
                    {
                        // Moving focus out of the grid raises grid_detalle_Leave, which may drop
                        // an empty current row.
                        txt_contacto.Focus();
                        return;
                    }
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                // Ctrl+G works only while the save button is enabled. The button is disabled while
                // a save posts, so a second save cannot start during that time.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
            // Focus goes to the first enabled header control. Branch, warehouse and date start
            // disabled in the designer and are enabled by permissions in Transacc_Crear; if those
            // permissions have not been applied yet, focus lands on the client code.
            if (combo_sucursal.Enabled)
            {
                combo_sucursal.Focus();
            }
            else if (combo_bodega.Enabled)
            {
                combo_bodega.Focus();
            }
            else if (txt_fecha.Enabled)
            {
                txt_fecha.Focus();
            }
            else
            {
                txt_cliente.Focus();
            }
        }

        /// <summary>
        /// Prepares a new return document. It sets the defaults, loads VAT rates, warehouses,
        /// branches, configuration and permissions from one server call, and opens the first grid
        /// line. It is async void, so the form may already be shown while the data loads.
        /// </summary>
        public async void Transacc_Crear()
        {
            // The mode is set before the first await, so it is in place even while the init call
            // is pending.
            m_estado = e_estado.e_estado_crear;
            txt_tipo.Text = "DEV";
            // Client fields start empty with code 0, which VerificarAlGrabar rejects until a real
            // client is chosen.
            txt_cliente.Value = 0;
            last_cliente = 0L;
            txt_cliente_nombre.Text = "";
            txt_cliente_doc.Text = "";
            txt_cliente_tdoc.Text = "";
            // The salesperson defaults to code 1 with its fixed name. EncontrarCliente and
            // txt_vendedor_Validating use the same fallback.
            txt_vendedor.Value = 1;
            last_vendedor = 1L;
            txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            // One GET returns all setup data. When it fails, the lists filled below stay empty and
            // the grid stays disabled.
            mod_apiresp x = await clscom.Api_Get("srv_food", "fact_trans_actas_data_init");
            if (x.valido)
            {
                // The reply is an object with fact_iva, inv_bodegas and mant_sucursales arrays,
                // and a config array whose first element holds the settings read below.
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(data["fact_iva"].ToString(), clscom.ApiSettingNullable());
                // Warehouses are filled before branches. A branch selection that raises
                // combo_sucursal_RowChange can then already find the branch's warehouse in
                // combo_bodega.
                CargarBodegas((JArray)data["inv_bodegas"]);
                CargarSucursales((JArray)data["mant_sucursales"]);
                // The branch is matched by number in the hidden column 1 of the combo.
                combo_sucursal.SelectedIndex = combo_sucursal.FindStringExact(Mycls.toint(data["config"].First["SUCURSAL_DEFAULT"]).ToString(), 0, 1);
                // The configured default warehouse, matched below against hidden column 1 of
                // combo_bodega.
                int bodega = Mycls.toint(data["config"].First["BODEGA_DEFAULT"]);
                // A default warehouse of 0 means the warehouse is taken from the selected branch.
                if (bodega > 0)
                {
                    // Example: a default of 3 is matched as the text 3 in the hidden number
                    // column.
                    combo_bodega.SelectedIndex = combo_bodega.FindStringExact(bodega.ToString("0"), 0, 1);
                }
                else
                {
                    // Column 2 of the selected branch row holds that branch's default warehouse
                    // number.
                    int bodegaSucursal = Mycls.toint(combo_sucursal.Columns[2].CellValue(combo_sucursal.SelectedIndex));
                    combo_bodega.SelectedIndex = combo_bodega.FindStringExact(bodegaSucursal.ToString("0"), 0, 1);
                }
                // Decimal settings used for every rounding in pricing and totals.
                m_config_decprecio = Mycls.toint(data["config"].First["DECIMAL_PRECIO_TRN"]);
                m_config_deccalculo = Mycls.toint(data["config"].First["DECIMAL_CALCULO"]);
                m_config_desglocevta = Mycls.toint(data["config"].First["DESGLOCE_IVA"]);
                // Each permission string is checked for create rights without showing a message.
                // The result enables a header control or sets a flag.
                combo_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                combo_bodega.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                combo_iva_paga.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                // The time field follows the date field's permission.
                txt_hora.Enabled = txt_fecha.Enabled;
                // Kept as a string, because it is handed to the client list rather than checked
                // here.
                m_permiso_clientes = data["config"].First["PERMISO_CLIENTES"].ToString();
                m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                m_permiso_precio = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                m_permiso_descuento = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_MODDESC"].ToString(), e_permiso.e_perm_crear, mostrarmsg: false);
                // The Tag is seeded with the same date, so txt_fecha_Validated recomputes nothing
                // until the date really changes.
                txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                txt_fecha.Tag = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
                // The primary rate depends on the date just set and on m_ivas, so these lines must
                // stay after both.
                mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                // The three-part format shows negatives with a sign and shows zero as blank.
                grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";
                // Saving and the grid are enabled only when initial data arrived; otherwise they
                // stay disabled from the designer.
                cmd_grabar.Enabled = true;
                grid_detalle.Enabled = true;
            }
            // The VAT flag list is filled whether or not the init call succeeded.
            CargarListas();
            // Set to "NO" after CargarListas selected "SI"; the RowChange handler recomputes
            // totals.
            combo_iva_paga.SelectedIndex = 1;
            // The line counter restarts at 0, and a first empty line is appended at the end of the
            // grid.
            last_lineaid = 0;
            Detalle_AgregarLinea(0);
            // The cursor starts on the article column of that line.
            grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
        }

        private void CargarListas()
        {
            // Each item is display text and a code separated by a semicolon. The code lands in
            // hidden column 1 and is read as S or N.
            combo_iva_paga.AddItem("SI;S");
            combo_iva_paga.AddItem("NO;N");
            combo_iva_paga.Splits[0].DisplayColumns[0].Width = 30;
            combo_iva_paga.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting SI here may raise RowChange, which only rebuilds totals over an empty
            // grid.
            combo_iva_paga.SelectedIndex = 0;
        }

        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                // Items are cleared first, so repeated calls do not duplicate entries. An empty
                // array leaves the list empty and skips the column setup.
                combo_bodega.ClearItems();
                if (bodegas.Count <= 0)
                {
                    return;
                }
                // Example: warehouse 3 named X becomes the item 03 - X;3, so column 0 shows the
                // padded number and the name, and column 1 holds 3.
                foreach (JToken item in bodegas)
                {
                    // Item format: display text; warehouse number. Column 1 is the one
                    // FindStringExact matches on.
                    combo_bodega.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + Mycls.toint(item["bod_numero"]).ToString("0"));
                }
                // Only the display text stays visible; the number column is hidden.
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch (Exception ex)
            {
                // Errors are shown with a context label, and the list keeps whatever items were
                // added before the failure.
                clscom.msgerror_ex(ex, "Cargando bodegas");
            }
        }

        private void CargarSucursales(JArray sucursales)
        {
            try
            {
                combo_sucursal.ClearItems();
                if (sucursales.Count <= 0)
                {
                    return;
                }
                // Example: branch 2 with warehouse 5 yields 02, two spaces, the description, then
                // ;2;5.
                foreach (JToken item in sucursales)
                {
                    // Item format: display text; branch number; branch's default warehouse.
                    // Columns 1 and 2 are hidden and are read back by index.
                    combo_sucursal.AddItem(Mycls.toint(item["suc_numero"]).ToString("00") + "  " + item["suc_descripcion"]?.ToString() + ";" + item["suc_numero"].ToString() + ";" + Mycls.toint(item["suc_bodega"]).ToString());
                }
                // The display column is widened, and the two number columns are hidden but stay
                // readable by index.
                combo_sucursal.Splits[0].DisplayColumns[0].Width = 250;
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                combo_sucursal.Splits[0].DisplayColumns[2].Visible = false;
            }
            catch (Exception ex)
            {
                // Errors are shown with a context label, and the list keeps the items added so
                // far.
                clscom.msgerror_ex(ex, "Cargando sucursales");
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the user confirms; the form then stays open.
                if (!clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    return;
                }
                fact_trans_actasentg mi_forma;
                // When an open list form is found by name, its list is reloaded before this form
                // closes.
                if ((mi_forma = (fact_trans_actasentg)sam3_core.FormaGetObj("fact_trans_actasentg")) != null)
                {
                    mi_forma.Lista_Cargar(true);
                }
                // The flag must be set before Close, or FormClosing would cancel the close and
                // show the prompt again.
                m_mustclose = true;
                Close();
            }
            catch (Exception ex)
            {
                // Errors are shown and the form stays open.
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Article and description editors force upper case, which matches the normalisation in
            // AfterEdit and CellChanged.
            if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Redirects the cursor past columns that cannot be selected, in the direction of travel.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Row 0 is the header, so only moves into data rows are checked.
                if (e.NewRange.r1 > 0 && !GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    // Comparing the old and new columns gives the direction. Moving right searches
                    // forward from the refused column; moving left or staying in the column
                    // searches backward.
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        // The forward search starts at the refused column itself, so the first
                        // allowed column at or after it is chosen.
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        // The backward search also starts at the refused column and walks left.
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
            catch
            {
            }
        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // When the cursor leaves a row that has an article but never became valid, the row
                // is dropped and the totals are recomputed.
                if (e.OldRange.r1 != e.NewRange.r1 && grid_detalle[e.OldRange.r1, "articulo"] != null && Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                {
                    // Removing the row shifts later rows up by one.
                    grid_detalle.RemoveItem(e.OldRange.r1);
                    // Row 0 means only the totals are rebuilt.
                    Detalle_SumatoriaLinea(0, resetiva: false);
                }
            }
            catch
            {
            }
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Cells that fail GridIsColModifiable cannot be edited; the edit is cancelled
                // before the editor opens.
                if (GridIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                    if (e.Col == grid_detalle.Cols["tipoprecio"].Index || e.Col == grid_detalle.Cols["precio"].Index)
                    {
                        // Both price level and price are saved when either of these cells is
                        // edited.
                        last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
                        last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles a committed cell edit. For the article column it looks up the item; when nothing
        /// is found it opens the article list, prefilled with the typed text. Focus then moves to
        /// the first column the user may edit.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Only the article column may trigger a server lookup; the other branches only
                // recompute.
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The article code is normalised to upper case with no CR or LF, so pasted or
                    // scanned codes compare equal to last_articulo.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    // Only a changed code is processed; committing the same code leaves the row as
                    // it is.
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                    {
                        // Once an article is entered, branch and warehouse are locked, because
                        // prices and stock were fetched for them.
                        combo_bodega.Enabled = false;
                        combo_sucursal.Enabled = false;
                        // A non-empty code is priced; an emptied code resets the row.
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // The first lookup uses the typed code exactly. False means no match
                            // or a failed request.
                            bool preciado = await EncontrarArticulo(e.Row);
                            if (!preciado)
                            {
                                m_browsingprod = true;
                                fact_lista_articulos artform = new fact_lista_articulos();
                                // The dialog receives the warehouse and branch numbers from the
                                // hidden combo columns, and the typed text as its search.
                                artform.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                                artform.m_param_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                                artform.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
                                if (artform.ShowDialog() == DialogResult.OK)
                                {
                                    preciado = true;
                                    // The chosen code replaces the typed one and is priced by the
                                    // second lookup below.
                                    grid_detalle[e.Row, "articulo"] = artform.m_return_articulo;
                                }
                                else
                                {
                                    // A cancelled dialog empties the article and resets the row.
                                    grid_detalle[e.Row, "articulo"] = "";
                                    Detalle_ResetLinea(e.Row);
                                }
                                // m_browsingprod is cleared only after the dialog closes, so
                                // grid_detalle_Leave does not delete the row while the dialog
                                // takes focus.
                                artform.Dispose();
                                m_browsingprod = false;

                                if (preciado)
                                {
                                    // An article chosen in the dialog is priced here, and the
                                    // result of this lookup is not checked again.
                                    await EncontrarArticulo(e.Row);
                                }
                            }
                            // Free-text lines go to the description. Priced lines go to the first
                            // field the user may edit.
                            if (grid_detalle[e.Row, "articulo"].ToString() != "-")
                            {
                                // The target is price level, then price, then quantity, depending
                                // on permissions, which matches what GridIsColSelectable allows.
                                if (m_permiso_tipoprecio)
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                                }
                                else if (m_permiso_precio)
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                                }
                                else
                                {
                                    grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                                }
                            }
                            else
                            {
                                // On a free-text row the description becomes selectable once
                                // EncontrarArticulo marks the row valid.
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["descripcion"].Index);
                            }
                        }
                        else
                        {
                            // Clearing the article resets every other cell of the row.
                            Detalle_ResetLinea(e.Row);
                        }
                    }
                }
                else if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
                {
                    // Price levels run from 1 to 4; anything else falls back to 1.
                    if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) < 1 || Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
                    {
                        grid_detalle[e.Row, "tipoprecio"] = 1;
                    }
                    // The new price arrives asynchronously. The recompute just below uses the old
                    // price, and the lookup recomputes the totals again when it finishes.
                    Detalle_ObtenerPrecioProducto(e.Row);
                    Detalle_SumatoriaLinea(e.Row, resetiva: false);
                }
                else if (e.Col == grid_detalle.Cols["precio"].Index)
                {
                    // Compared at price precision, so retyping the same value keeps the price
                    // level. A real change marks the row as a manual price (level 0) and makes the
                    // typed value the new base.
                    if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
                    {
                        grid_detalle[e.Row, "tipoprecio"] = 0;
                        grid_detalle[e.Row, "preciobase"] = Mycls.todec(grid_detalle[e.Row, "precio"]);
                        // The recompute uses the manual price. Detalle_SumatoriaLinea does not
                        // gross it up, because the level is now 0.
                        Detalle_SumatoriaLinea(e.Row, resetiva: false);
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // Quantity and discount changes need only the row and the totals recomputed,
                    // not a new lookup.
                    Detalle_SumatoriaLinea(e.Row, resetiva: false);
                }
                else if (e.Col == grid_detalle.Cols["prcdesc"].Index)
                {
                    Detalle_SumatoriaLinea(e.Row, resetiva: false);
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookups are shown, and the edited value stays committed.
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
            if (e.Row > 0 && e.Col == grid_detalle.Cols["descripcion"].Index)
            {
                // The description is stored in upper case whatever was typed.
                grid_detalle[e.Row, e.Col] = grid_detalle[e.Row, e.Col].ToString().ToUpper();
            }
        }

        /// <summary>
        /// Keyboard in the grid. F4 inserts a line above, F5 opens the article list, F3 deletes a
        /// line, and Down or Right at the end adds a line.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed here. Leaving the grid and cancelling are handled by the form's
            // KeyDown.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 inserts only when the current row has an article, so blank lines are not
                // stacked.
                if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
                {
                    // Inserting at the current index pushes the current row down. The new blank
                    // line takes its place and gets the cursor.
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
            {
                // F5 works only in the article column.
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The article list opens only for a row with no quantity and no proforma, the same
                // rule as GridIsColModifiable.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && Mycls.tolng(grid_detalle[grid_detalle.Row, "proforma"]) == 0L)
                {
                    // Set before the dialog opens, so that the grid losing focus does not remove
                    // the empty row.
                    m_browsingprod = true;
                    fact_lista_articulos artform = new fact_lista_articulos();
                    // The dialog gets warehouse and branch numbers from the hidden combo columns,
                    // without a search text.
                    artform.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    artform.m_param_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                    artform.ShowDialog();
                    if (artform.DialogResult == DialogResult.OK)
                    {
                        // Choosing an article locks branch and warehouse, as typing one does in
                        // AfterEdit.
                        combo_bodega.Enabled = false;
                        combo_sucursal.Enabled = false;
                        // The article is written by column index 0, so this relies on the article
                        // column being the first column.
                        grid_detalle[grid_detalle.Row, 0] = artform.m_return_articulo;
                        // Pricing is awaited before the next cell is chosen, so the row is already
                        // valid when the selection rules are checked.
                        await EncontrarArticulo(grid_detalle.Row);
                        if (m_permiso_tipoprecio)
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                        }
                        else if (m_permiso_precio)
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                        }
                        else
                        {
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                        }
                    }
                    // The flag is cleared only after the dialog is disposed, whatever the result.
                    artform.Dispose();
                    m_browsingprod = false;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Removal needs confirmation, a data row and an article on that row.
                if (clscom.msgyesno("Eliminar artículo de la transacción?") && grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    // At least one data row always stays, so the grid never holds only its header.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        // Row 1 is the first data row, so the new line is appended right after the
                        // header.
                        Detalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                    }
                    // Row 0 rebuilds only the totals after the removal.
                    Detalle_SumatoriaLinea(0, resetiva: false);
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row adds a line only when that row has an article. The key is
                // then suppressed, so the cursor stays on the new line's article cell.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    Detalle_AgregarLinea(0);
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
            {
                // Right is always handled here, so the grid's own movement does not apply. The
                // search for the next stop starts one column to the right.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                {
                    // Moving right past the last column adds a line only when the current last row
                    // is valid.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                    {
                        // A new line is appended only when the last row has been priced; an
                        // unpriced last row keeps the cursor where it is.
                        Detalle_AgregarLinea(0);
                    }
                    else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                    {
                        // On rows above the last, the cursor wraps to the next row's article
                        // column.
                        grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                    }
                }
            }
        }

        /// <summary>
        /// An empty trailing row is discarded when focus leaves the grid. Row 1 is kept, so one
        /// line always remains.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // The current row is removed when it is beyond row 1, has no article, and no
                // article dialog is open.
                if (grid_detalle.Row > 1 && !m_browsingprod && grid_detalle[grid_detalle.Row, "articulo"].ToString() == "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns false when no selectable column exists from col onward. The caller then moves to
        /// the next row or adds a new line.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int xnewcol = 0;
            // A start at or past the last column index skips the search. For example, with 8
            // columns a start at 7 returns false.
            if (col < grid_detalle.Cols.Count - 1)
            {
                // The first column that passes GridIsColSelectable wins.
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        xnewcol = i;
                        break;
                    }
                }
            }
            // Column 0 is never a target, because xnewcol 0 means "not found".
            if (xnewcol > 0)
            {
                // Selecting the found cell may raise BeforeSelChange again, and that check passes
                // because the column is selectable.
                grid_detalle.Select(row, xnewcol);
                return true;
            }
            return false;
        }

        private void GridSelectPrevCol(int row, int col)
        {
            // -1 means not found, so column 0 can be chosen here, unlike in GridSelectNextCol.
            int xnewcol = -1;
            // This guard uses the same bound as GridSelectNextCol, so a search that starts from
            // the last column selects nothing.
            if (col < grid_detalle.Cols.Count - 1)
            {
                // The search walks left from col, including col itself.
                for (int x = col; x >= 0; x--)
                {
                    if (GridIsColSelectable(row, x))
                    {
                        xnewcol = x;
                        break;
                    }
                }
            }
            // Selection also needs a data row inside the grid.
            if (xnewcol >= 0 && row > 0 && row <= grid_detalle.Rows.Count - 1)
            {
                grid_detalle.Select(row, xnewcol);
            }
        }

        /// <summary>
        /// Rules for where the cursor may stop. The article column is always allowed. Other columns
        /// need a valid row: description only on "-" lines, and price level, price and discount
        /// only with the matching permission.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            // Hidden columns are never stops.
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                // Rows that are not yet valid allow only the article column. row must be at least
                // 1, so the header row is never checked for validity.
                if (row >= 1 && Mycls.todec(grid_detalle[row, "valido"]) == 1m)
                {
                    // On a free-text row the description is the only stop besides the article.
                    if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[row, "articulo"].ToString() == "-")
                    {
                        return true;
                    }
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio)
                        {
                            return true;
                        }
                        if (grid_detalle.Cols[col].Name == "precio" && m_permiso_precio)
                        {
                            return true;
                        }
                        // Quantity is a stop on every valid priced row, with no permission needed.
                        if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            return true;
                        }
                        if (grid_detalle.Cols[col].Name == "prcdesc" && m_permiso_descuento && grid_detalle.Cols[col].Visible)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Rules for editing, stricter than selection. The article can change only while quantity
        /// is 0 and no proforma is linked. Price fields are locked when a proforma is linked.
        /// Quantity is locked for serial-tracked items.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                // Example: a row with quantity 2 keeps its article locked, and setting the
                // quantity back to 0 unlocks it. A linked proforma locks it in any case.
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[row, "cantidad"]) == 0m && Mycls.tolng(grid_detalle[row, "proforma"]) == 0L)
                {
                    return true;
                }
                // Every other column needs the row to be priced first.
                if (Mycls.todec(grid_detalle[row, "valido"]) == 1m)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[row, "articulo"].ToString() == "-")
                    {
                        return true;
                    }
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio && Mycls.tolng(grid_detalle[row, "proforma"]) == 0L)
                        {
                            return true;
                        }
                        if (grid_detalle.Cols[col].Name == "precio" && m_permiso_precio && Mycls.tolng(grid_detalle[row, "proforma"]) == 0L)
                        {
                            return true;
                        }
                        // Serial-tracked rows, whose series is not 0, cannot have their quantity
                        // typed.
                        if (grid_detalle.Cols[col].Name == "cantidad" && Mycls.toint(grid_detalle[row, "series"]) == 0)
                        {
                            return true;
                        }
                        if (grid_detalle.Cols[col].Name == "prcdesc" && m_permiso_descuento && Mycls.tolng(grid_detalle[row, "proforma"]) == 0L)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// With row 0 an empty line is appended at the end; otherwise it is inserted at that
        /// position. In both cases its cells are reset and the cursor goes to the article column.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                // Row 0 appends; any other value inserts at that position.
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    // The article is set to an empty string instead of left null, because many
                    // handlers call ToString on this cell.
                    grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
                }
                else
                {
                    // The new row takes index row, and the row that was there moves down.
                    grid_detalle.AddItem("", row);
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                    grid_detalle.Select(row, grid_detalle.Cols["articulo"].Index);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blank values for every row cell. pagaiva starts at 1, and valido 0 marks the row as not
        /// yet priced.
        /// </summary>
        private void Detalle_ResetLinea(int row)
        {
            // The article cell is not touched here; callers clear it themselves where needed.
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "tipoprecio"] = 0;
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "preciobase"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "prcdesc"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "pagaiva"] = 1;
                grid_detalle[row, "ivaprc"] = 0;
                grid_detalle[row, "ivacod"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "proforma"] = 0;
                grid_detalle[row, "valido"] = 0;
                // lineaid 0 means no id yet, so the next successful pricing assigns a fresh one.
                grid_detalle[row, "lineaid"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads price, VAT and stock flags for the article on a row and marks the row valid. It
        /// returns false when the article is blank or the lookup fails; the row is then reset and
        /// focus goes back to the article column. An article of "-" is a free-text line with no
        /// price and no VAT.
        /// </summary>
        private async Task<bool> EncontrarArticulo(int row)
        {
            bool ret = false;
            try
            {
                // Header VAT flag, branch and warehouse are read before the await, from the hidden
                // combo columns.
                string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        // The query carries the article code, branch and warehouse. The reply is
                        // one product with its prices, VAT flag, serial flag and stock flag.
                        mod_apiresp pxd = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"]?.ToString() + "&suc=" + sucursal + "&bod=" + bodega);
                        if (pxd.valido)
                        {
                            mod_fact_search_productstock producto = JsonConvert.DeserializeObject<mod_fact_search_productstock>(pxd.content);
                            // An empty art_codigo means no match. Nothing is written, ret stays
                            // false and the cursor returns to the article column.
                            if (producto.art_codigo != "")
                            {
                            grid_detalle[row, "descripcion"] = producto.art_descripcion;
                            // Every lookup restarts at price level 1, so the branches below for
                            // levels 2 to 4 never run here. Only Detalle_ObtenerPrecioProducto
                            // honours a chosen level.
                            grid_detalle[row, "tipoprecio"] = "1";
                            // A new article starts with zero quantity and discount, so its line
                            // amount is 0 until a quantity is typed.
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "prcdesc"] = 0;
                            grid_detalle[row, "manejastock"] = producto.art_manstock;
                            grid_detalle[row, "pagaiva"] = producto.art_cobra_iva;
                            // The product's VAT flag is also the BuscarIVA argument: 0 gives no
                            // VAT, 1 the active rate, and a higher value that exact rate code.
                            mod_fact_iva iva = BuscarIVA(producto.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva.iva_valor;
                            grid_detalle[row, "series"] = producto.art_series;
                            grid_detalle[row, "tiposeries"] = producto.art_tiposerie;
                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                            {
                                // Both precio and preciobase hold the level's price. preciobase is
                                // the value every later recalculation starts from.
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio1, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio1, m_config_decprecio);
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio2, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio2, m_config_decprecio);
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio3, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio3, m_config_decprecio);
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio4, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio4, m_config_decprecio);
                            }
                            // The header VAT flag and DESGLOCE_IVA together decide whether the
                            // stored price is split or grossed up. This mirrors the rule in
                            // Detalle_SumatoriaLinea.
                            if (pagaivahead == "S")
                            {
                                if (m_config_desglocevta == 1 && iva.iva_valor > 0m)
                                {
                                    // Example: with 2 price decimals, 11.50 at 15% becomes 10.00.
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva.iva_valor);
                                }
                            }
                            else if (m_config_desglocevta == 0 && iva.iva_valor > 0m)
                            {
                                // Example: with 2 price decimals, 10.00 at 12% becomes 11.20.
                                grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + Mycls.todec(grid_detalle[row, "precio"]) * (iva.iva_valor / 100m), m_config_decprecio);
                            }
                            // With quantity 0 the line amount and discount are 0 until the row is
                            // recomputed.
                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            // valido 1 opens the row's other columns to GridIsColSelectable and
                            // GridIsColModifiable.
                            grid_detalle[row, "valido"] = 1;
                            // lineaid is assigned once per row and kept when the article is
                            // changed again. It is the key used to find the row's serial table in
                            // m_series.
                            if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                            {
                                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                                last_lineaid++;
                            }
                            ret = true;
                            }
                        }
                        else
                        {
                            // A failed request clears the article and resets the row.
                            grid_detalle[row, "articulo"] = "";
                            Detalle_ResetLinea(row);
                        }
                    }
                    else
                    {
                        // Free-text lines carry no price or tax but still count as valid, so their
                        // description becomes editable.
                        grid_detalle[row, "tipoprecio"] = "0";
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "prcdesc"] = 0;
                        grid_detalle[row, "manejastock"] = 0;
                        grid_detalle[row, "pagaiva"] = 0;
                        grid_detalle[row, "ivacod"] = 0;
                        grid_detalle[row, "ivaprc"] = 0;
                        grid_detalle[row, "series"] = 0;
                        grid_detalle[row, "tiposeries"] = "";
                        grid_detalle[row, "precio"] = 0;
                        grid_detalle[row, "preciobase"] = 0;
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "descuento"] = 0;
                        // Free-text rows are marked valid too, so their description becomes a
                        // selection stop.
                        grid_detalle[row, "valido"] = 1;
                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            grid_detalle[row, "lineaid"] = last_lineaid + 1;
                            last_lineaid++;
                        }
                        ret = true;
                    }
                }
                else
                {
                    // An empty code resets the row and returns false.
                    Detalle_ResetLinea(row);
                }
                if (!ret)
                {
                    // On any failure the cursor goes back to the article column for a new entry.
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Errors are shown and reported as false, so the caller treats the article as not
                // found.
                clscom.msgerror_ex(ex);
                return false;
            }
        }

        /// <summary>
        /// Re-prices a row after its price level changes. It is async void, so callers continue
        /// before the lookup ends. Totals are recomputed again at the end, once the price arrives.
        /// </summary>
        private async void Detalle_ObtenerPrecioProducto(int row)
        {
            try
            {
                // Only real articles are priced; blank and free-text rows take the else branch.
                if (grid_detalle[row, "articulo"].ToString() != "" && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    // Header values are read before the await, so a change made during the lookup
                    // is not reflected in this row.
                    string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                    int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                    // The warehouse is sent as 0, unlike EncontrarArticulo, so only the price
                    // matters here.
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"]?.ToString() + "&suc=" + sucursal + "&bod=0");
                    // A failed request leaves the row as it was, and only the totals are rebuilt
                    // below.
                    if (resp.valido)
                    {
                        mod_fact_search_productstock producto = JsonConvert.DeserializeObject<mod_fact_search_productstock>(resp.content);
                        if (producto.art_codigo != "")
                        {
                            grid_detalle[row, "pagaiva"] = producto.art_cobra_iva;
                            mod_fact_iva iva = BuscarIVA(producto.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva.iva_valor;
                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio1, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio1, m_config_decprecio);
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio2, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio2, m_config_decprecio);
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio3, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio3, m_config_decprecio);
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(producto.art_precio4, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(producto.art_precio4, m_config_decprecio);
                            }
                            if (pagaivahead == "S")
                            {
                                if (m_config_desglocevta == 1 && iva.iva_valor > 0m)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva.iva_valor);
                                }
                            }
                            else if (m_config_desglocevta == 0 && iva.iva_valor > 0m)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + Mycls.todec(grid_detalle[row, "precio"]) * (iva.iva_valor / 100m), m_config_decprecio);
                            }
                            // Example: quantity 3 at 10.00 gives 30.00, and a 10% discount gives
                            // 3.00.
                            grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), m_config_deccalculo);
                            grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100m), m_config_deccalculo);
                        }
                    }
                }
                else
                {
                    // A blank or free-text article resets the row instead.
                    Detalle_ResetLinea(row);
                }
                Detalle_SumatoriaLinea(0, resetiva: false);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Recomputes one row, then rebuilds every total from the grid. With row 0 only the totals
        /// are rebuilt. This is why callers pass 0 after removing or repricing rows.
        /// </summary>
        private void Detalle_SumatoriaLinea(int row, bool resetiva)
        {
            if (row > 0)
            {
                grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), m_config_deccalculo);
                grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100m), m_config_deccalculo);
            }
            // The header flag decides for every row whether VAT is charged.
            string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
            // Accumulators restart at 0 on each call, so the totals always reflect the whole grid.
            decimal xsubtotal = 0m;
            m_txt_subtotal_iva = 0m;
            m_txt_subtotal_0 = 0m;
            decimal xtotaliva = 0m;
            decimal xtotaldesc = 0m;
            // Net amount per VAT percent, keyed by decimal percentages such as 12 or 15.
            Hashtable otabla = new Hashtable();
            // Every data row is included. Blank and free-text rows add 0, because their quantity
            // and price are 0.
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                decimal xivaprc;
                // After a date change, every row's rate is looked up again from its pagaiva, and
                // its rate cells are replaced.
                if (resetiva)
                {
                    int xpagaiva = Mycls.toint(grid_detalle[i, "pagaiva"]);
                    mod_fact_iva xiva = BuscarIVA(xpagaiva);
                    grid_detalle[i, "ivacod"] = xiva.iva_codigo;
                    grid_detalle[i, "ivaprc"] = xiva.iva_valor;
                    xivaprc = xiva.iva_valor;
                }
                else
                {
                    // Otherwise the rate stored on the row is used.
                    xivaprc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                }
                decimal xdescprc = Mycls.todec(grid_detalle[i, "prcdesc"]);
                // The displayed price is always derived again from preciobase, not from the precio
                // cell. This keeps repeated recalculation from compounding a VAT breakdown or
                // gross-up.
                decimal xpreciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                decimal xprecio = Mycls.todec(grid_detalle[i, "preciobase"]);
                int xtipoprecio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                // With the header charging VAT and breakdown enabled, a VAT-inclusive base price
                // is split out. For example, a base of 112.00 at 12 gives 100.00.
                if (pagaivahead == "S" && m_config_desglocevta == 1 && xivaprc > 0m)
                {
                    xprecio = Detalle_EjecutaDesgloce(xpreciobase, xivaprc);
                }
                else if (pagaivahead != "S" && m_config_desglocevta == 0 && xivaprc > 0m && xtipoprecio > 0)
                {
                    // A manual price has level 0 and is not grossed up, so the typed price stays
                    // as entered. Example: a base of 10.00 at level 1 and 12% becomes 11.20.
                    xprecio = Mycls.round(xpreciobase + xpreciobase * (xivaprc / 100m), m_config_decprecio);
                }
                // The line amount rounds quantity times price to DECIMAL_CALCULO places. The
                // discount is then taken on that rounded amount, so the two roundings happen in
                // sequence.
                decimal xparcial = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]) * xprecio, m_config_deccalculo);
                decimal xdescuento = Mycls.round(xparcial * (xdescprc / 100m), m_config_deccalculo);
                // The derived price overwrites the cell, while preciobase stays unchanged.
                grid_detalle[i, "precio"] = xprecio;
                grid_detalle[i, "parcial"] = xparcial;
                grid_detalle[i, "descuento"] = xdescuento;
                // The subtotal sums gross line amounts; discounts are totalled separately and
                // subtracted at the end.
                xsubtotal += xparcial;
                xtotaldesc += xdescuento;
                // Net amounts are grouped by VAT rate so that tax is computed once per rate rather
                // than per line. This can differ by cents from summing the per-line VAT that
                // cmd_grabar_Click sends.
                if (xivaprc > 0m && pagaivahead == "S")
                {
                    // Only lines with a positive rate under a VAT-charging header count toward the
                    // VAT subtotal.
                    m_txt_subtotal_iva += xparcial - xdescuento;
                    if (!otabla.ContainsKey(xivaprc))
                    {
                        otabla.Add(xivaprc, xparcial - xdescuento);
                        // The first amount for a rate is stored directly. The continue skips the
                        // accumulate step below, which would otherwise count that amount twice.
                        continue;
                    }
                    // Later lines at the same rate are added to the stored net.
                    decimal xtabla = (decimal)otabla[xivaprc];
                    xtabla += xparcial - xdescuento;
                    otabla[xivaprc] = xtabla;
                }
                else
                {
                    // Lines at rate 0, and all lines when the header does not charge VAT, go to
                    // the zero-rate subtotal.
                    m_txt_subtotal_0 += xparcial - xdescuento;
                }
            }
            // When the header does not charge VAT the table stays empty, and VAT stays 0.
            if (pagaivahead == "S")
            {
                foreach (DictionaryEntry item in otabla)
                {
                    decimal xprc = (decimal)item.Key;
                    decimal xtotallinea = (decimal)item.Value;
                    // Tax per rate is rounded to 2 places. For example, rates 12 and 15 with nets
                    // 100.00 and 50.00 give 12.00 + 7.50 = 19.50.
                    xtotaliva+= Mycls.round(Mycls.round(xtotallinea, m_config_deccalculo) * (xprc / 100m), 2);
                }
            }
            // Example: a line of 2 at a displayed 10.00 with 12% and a line of 1 at 5.00 with 0%
            // and a 10% discount give subtotal 25.00, discount 0.50, VAT 2.40 and total 26.90.
            txt_subtotal.Value = Mycls.round(xsubtotal, 2);
            txt_descuento.Value = Mycls.round(xtotaldesc, 2);
            txt_iva.Value = Mycls.round(xtotaliva, 2);
            // The total is built from the three rounded figures, so it matches exactly what is
            // displayed: subtotal − discount + VAT.
            txt_total_factura.Value = Mycls.round(xsubtotal, 2) - Mycls.round(xtotaldesc, 2) + Mycls.round(xtotaliva, 2);
        }

        /// <summary>
        /// Removes VAT from a VAT-inclusive value: valor / (1 + ivaprc/100), rounded to
        /// DECIMAL_PRECIO_TRN places.
        /// </summary>
        private decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)
        {
            // Callers pass only a positive percent, so the divisor is above 1. Example: 22.40 at
            // 12% gives 20.00.
            return Mycls.round(Mycls.todec(valor) / (1m + ivaprc / 100m), m_config_decprecio);
        }

        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A changed client code is looked up only when above 1. Codes 0 and 1 are rejected here,
        /// although EncontrarCliente and the F5 list can still set code 1.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            // An empty field is treated as 0.
            if (txt_cliente.Value == null)
            {
                txt_cliente.Value = 0;
            }
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                // Only codes above 1 are looked up, and the lookup runs asynchronously.
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    EncontrarCliente();
                }
                else
                {
                    // A refused code clears all client fields back to 0.
                    clscom.msgerror("Cliente seleccionado no es válido...");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_tdoc.Text = "";
                    txt_cliente_doc.Text = "";
                }
                // last_cliente is set right away; EncontrarCliente sets it again when its reply
                // arrives.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the client list only when the field is editable. The dialog receives the
            // client permission string.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes lista = new cxc_lista_clientes();
                lista.m_param_permiso = m_permiso_clientes;
                lista.ShowDialog();
                if (lista.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = lista.m_return_cliente;
                    EncontrarCliente();
                    // Recording the code now keeps Validating from looking it up a second time
                    // when focus leaves.
                    last_cliente = Mycls.tolng(txt_cliente.Value);
                    // Tab moves focus to the next control after a choice.
                    SendKeys.Send("{TAB}");
                }
                // The dialog is disposed whatever the result, and the F5 key is consumed.
                lista.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                // Other keys go to a shared keyboard helper.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// async void, so the Validating handler returns before the lookup ends. An inactive or
        /// missing client clears all client fields back to 0.
        /// </summary>
        private async void EncontrarCliente()
        {
            bool found = false;
            // The client is requested by the code in txt_cliente with bydoc=0.
            string urlparam = "id=" + txt_cliente.Value?.ToString() + "&bydoc=0";
            mod_apiresp pxd = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", urlparam);
            if (pxd.valido)
            {
                mod_cxc_clientes cliente = JsonConvert.DeserializeObject<mod_cxc_clientes>(pxd.content);
                // Inactive clients are refused with a message, and the fields below are cleared.
                if (cliente.cliente_inactivo == 0)
                {
                    txt_cliente_nombre.Text = cliente.cliente_nombre;
                    txt_cliente_tdoc.Text = cliente.cliente_tdoc;
                    txt_cliente_doc.Text = cliente.cliente_doc;
                    last_cliente = Mycls.tolng(txt_cliente.Value);
                    // A client with an assigned salesperson replaces the current one. Otherwise
                    // the office salesperson 1 is restored.
                    if (cliente.cliente_vendedor > 0)
                    {
                        // The client's salesperson replaces any salesperson chosen earlier.
                        txt_vendedor.Value = cliente.cliente_vendedor;
                        txt_vendedor_nombre.Text = cliente.empl_nombre_comp;
                        last_vendedor = Mycls.tolng(txt_vendedor.Value);
                    }
                    else
                    {
                        // With no assigned salesperson, the office default replaces any
                        // salesperson chosen earlier.
                        txt_vendedor.Value = 1;
                        txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                        last_vendedor = 1L;
                    }
                    found = true;
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura");
                }
            }
            // found also stays false when the request fails, so both a failed request and an
            // inactive client reach this reset.
            if (!found)
            {
                txt_cliente_nombre.Text = "";
                txt_cliente_tdoc.Text = "";
                txt_cliente_doc.Text = "";
                txt_cliente.Value = 0;
                // Resetting last_cliente to 0 means the next Validating sees no change and shows
                // no message for the cleared code.
                last_cliente = 0L;
            }
        }

        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_vendedor.ReadOnly)
            {
                // The employee list returns a record whose encontrado is 1 when one was picked.
                mod_rol_empleados_mini empleado = clscom.Lista_Empleados(true, false);
                if (empleado.encontrado == 1)
                {
                    txt_vendedor.Value = empleado.empl_numero;
                    // last_vendedor is updated with the value, so Validating does not look the
                    // code up again.
                    last_vendedor = empleado.empl_numero;
                    txt_vendedor_nombre.Text = empleado.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
                // The key is marked handled but not suppressed.
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// A salesperson code of 0 falls back to 1; any other change is looked up on the server.
        /// </summary>
        private void txt_vendedor_Validating(object sender, CancelEventArgs e)
        {
            // 0 is replaced by 1 and its fixed name after a message.
            if (Mycls.tolng(txt_vendedor.Value) == 0)
            {
                MessageBox.Show("Código de vendedor no es válido...");
                txt_vendedor.Value = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
            else if (last_vendedor != Mycls.tolng(txt_vendedor.Value))
            {
                // The name is fetched asynchronously, so it may appear after focus has moved on.
                EncontrarVendedor();
            }
            // The new code is recorded even while its lookup is still running.
            last_vendedor = Mycls.tolng(txt_vendedor.Value);
        }

        private async void EncontrarVendedor()
        {
            // Errors are not shown. A failed request just blanks the name and keeps the code.
            mod_apiresp pxd = await clscom.Api_Get("srv_fact", "fact_search_empleados", "id=" + txt_vendedor.Value?.ToString() + "&esvend=1", showerror: false);
            if (pxd.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(pxd.content);
                txt_vendedor_nombre.Text = data["empl_nombre_comp"].ToString();
            }
            else
            {
                txt_vendedor_nombre.Text = "";
            }
        }

        /// <summary>
        /// Checks run before saving. A client must be loaded with a document type. Type F must be
        /// client 1 with the generic document. Types P, C and R must pass their document check. Any
        /// other type always fails.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            // Type, code and name must all be present. A client cleared by a failed lookup fails
            // here.
            if (txt_cliente_tdoc.Text.ToString() == "" || Mycls.toint(txt_cliente.Value) == 0 || txt_cliente_nombre.Text.Trim() == "")
            {
                clscom.msgerror("Error en cliente seleccionado...");
                txt_cliente.Focus();
                return false;
            }
            // Example: client 5 with type F fails here, and so does client 1 with any other
            // document.
            if (txt_cliente_tdoc.Text == "F" && (Mycls.toint(txt_cliente.Value) != 1 || !(txt_cliente_doc.Text == "9999999999999")))
            {
                clscom.msgerror("Error en cliente consumidor final...");
                txt_cliente.Focus();
                return false;
            }
            if (txt_cliente_tdoc.Text != "F")
            {
                bool valido = false;
                if (txt_cliente_tdoc.Text == "P")
                {
                    valido = clscom.Valida_Pasaporte(txt_cliente_doc.Text);
                }
                if (txt_cliente_tdoc.Text == "C")
                {
                    valido = clscom.Valida_Cedula(txt_cliente_doc.Text);
                }
                if (txt_cliente_tdoc.Text == "R")
                {
                    valido = clscom.Valida_RUC_Final(txt_cliente_doc.Text);
                }
                if (!valido)
                {
                    clscom.msgerror("Error en el documento del cliente...");
                    txt_cliente.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the return. Confirmation comes first, then validation, then the record is built
        /// from the grid and posted. On success the list form is refreshed, an optional print is
        /// offered, and the form closes. On failure the save button is enabled again.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Confirmation comes before the client checks, so declining leaves everything
            // untouched.
            if (!clscom.msgyesno("Grabar transacción en curso?"))
            {
                return;
            }
            if (!VerificarAlGrabar())
            {
                return;
            }
            // Stays false unless the server accepts the record. It decides between closing and
            // enabling save again.
            bool grabadocorrectamente = false;
            try
            {
                grp_fact_actas acta = new grp_fact_actas();
                acta.fact_acta_head = new mod_fact_acta_head();
                acta.fact_acta_det = new List<mod_fact_acta_det>();
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                decimal totalcant = 0m;
                // From here the spinner runs and save is disabled. Both are reset at the end
                // unless the form closes.
                loadcircle.Start();
                cmd_grabar.Enabled = false;
                // The total quantity counts only stock-managed articles; "-" lines and items
                // without stock are left out.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Example: article A with stock flag 1 and quantity 2, a free-text line, and
                    // article B with stock flag 0 and quantity 3 give a total of 2.
                    if (grid_detalle[i, "articulo"].ToString() != "" && grid_detalle[i, "articulo"].ToString() != "-" && Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                    {
                        totalcant += Mycls.todec(grid_detalle[i, "cantidad"]);
                    }
                }
                acta.fact_acta_head.acth_sucursal = sucursal;
                acta.fact_acta_head.acth_tipo = txt_tipo.Text;
                // The number is sent as 0. The number returned in the save reply is the one used
                // for printing.
                acta.fact_acta_head.acth_numero = 0L;
                acta.fact_acta_head.acth_proforma_tipo = "";
                acta.fact_acta_head.acth_proforma_num = 0L;
                acta.fact_acta_head.acth_bodega = bodega;
                acta.fact_acta_head.acth_no_ingreso = 0L;
                acta.fact_acta_head.acth_no_egreso = 0L;
                acta.fact_acta_head.acth_fecha = Mycls.todate(txt_fecha.Value);
                acta.fact_acta_head.acth_hora = Mycls.totime_dat(txt_hora.Value);
                // Entry time comes from this machine's clock, unlike the document date and time,
                // which start from the init call's values.
                acta.fact_acta_head.acth_digitado = DateTime.Now;
                acta.fact_acta_head.acth_usuario = sam3_core.m_usersession.usuario;
                acta.fact_acta_head.acth_vendedor = Mycls.tolng(txt_vendedor.Value);
                acta.fact_acta_head.acth_cliente = Mycls.tolng(txt_cliente.Value);
                acta.fact_acta_head.acth_clientnombre = txt_cliente_nombre.Text;
                acta.fact_acta_head.acth_contacto = txt_contacto.Text;
                acta.fact_acta_head.acth_transporte = 0L;
                acta.fact_acta_head.acth_total_cant = totalcant;
                // Subtotals come from the last recompute and are not calculated again here.
                acta.fact_acta_head.acth_sub_0 = m_txt_subtotal_0;
                acta.fact_acta_head.acth_sub_10 = m_txt_subtotal_iva;
                // Header amounts are read from the display fields, so they carry the 2-place
                // rounding of Detalle_SumatoriaLinea.
                acta.fact_acta_head.acth_subtotal = Mycls.todec(txt_subtotal.Value);
                acta.fact_acta_head.acth_descuento = Mycls.todec(txt_descuento.Value);
                acta.fact_acta_head.acth_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                // The header carries the primary rate, while each detail row carries its own rate.
                acta.fact_acta_head.acth_iva_cod = m_iva_primario_cod;
                acta.fact_acta_head.acth_iva_prc = m_iva_primario_prc;
                acta.fact_acta_head.acth_iva = Mycls.todec(txt_iva.Value);
                acta.fact_acta_head.acth_totalfact = Mycls.todec(txt_total_factura.Value);
                acta.fact_acta_head.acth_transfer = 0L;
                // Blank rows are skipped, but actd_linea keeps the grid row index, so line numbers
                // can have gaps.
                for (int j = 1; j <= grid_detalle.Rows.Count - 1; j++)
                {
                    // Convert.ToString turns a null cell into an empty string, so rows without an
                    // article are skipped.
                    if (Convert.ToString(grid_detalle[j, "articulo"]).Trim() != "")
                    {
                        mod_fact_acta_det detalle = new mod_fact_acta_det();
                        detalle.actd_tipo = txt_tipo.Text;
                        detalle.actd_sucursal = sucursal;
                        detalle.actd_numero = 0L;
                        // Example: if row 2 is blank, the saved rows are numbered 1 and 3, and
                        // their serial rows use the same numbers.
                        detalle.actd_linea = j;
                        detalle.actd_proforma = 0L;
                        detalle.actd_bodega = bodega;
                        detalle.actd_grupo = 0;
                        detalle.actd_articulo = grid_detalle[j, "articulo"].ToString().Trim();
                        // pagaiva above 0 is saved as S, otherwise N.
                        detalle.actd_cobra_iva = ((Mycls.toint(grid_detalle[j, "pagaiva"]) > 0) ? "S" : "N");
                        detalle.actd_iva_cod = Mycls.toint(grid_detalle[j, "ivacod"]);
                        detalle.actd_iva_prc = Mycls.todec(grid_detalle[j, "ivaprc"]);
                        detalle.actd_descripcion = grid_detalle[j, "descripcion"].ToString().Trim();
                        detalle.actd_fecha = Mycls.todate(txt_fecha.Value);
                        detalle.actd_hora = Mycls.totime_dat(txt_hora.Value);
                        detalle.actd_cantidad = Mycls.todec(grid_detalle[j, "cantidad"]);
                        detalle.actd_peso = 0m;
                        detalle.actd_guia_ent = 0m;
                        detalle.actd_tipo_precio = Mycls.toint(grid_detalle[j, "tipoprecio"]);
                        detalle.actd_tipo_desc = 0;
                        // Both the base price and the derived displayed price are saved.
                        detalle.actd_preciobase = Mycls.todec(grid_detalle[j, "preciobase"]);
                        detalle.actd_precio = Mycls.todec(grid_detalle[j, "precio"]);
                        detalle.actd_prc_descuento = Mycls.todec(grid_detalle[j, "prcdesc"]);
                        detalle.actd_descuento = Mycls.todec(grid_detalle[j, "descuento"]);
                        detalle.actd_parcial = Mycls.todec(grid_detalle[j, "parcial"]);
                        // Example: parcial 30.00 and discount 3.00 give 27.00, which at 12% gives
                        // VAT 3.24.
                        decimal xdecsubtotal = detalle.actd_parcial - detalle.actd_descuento;
                        // Per-line VAT is computed only when both the header and the article
                        // charge VAT. Otherwise the net goes to the zero-rate subtotal.
                        if (combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString() == "S" && Mycls.toint(grid_detalle[j, "pagaiva"]) > 0)
                        {
                            detalle.actd_sub_12 = xdecsubtotal;
                            detalle.actd_sub_0 = 0m;
                            detalle.actd_parcial_iva = Mycls.round(xdecsubtotal * (detalle.actd_iva_prc / 100m), m_config_deccalculo);
                        }
                        else
                        {
                            detalle.actd_sub_12 = 0m;
                            detalle.actd_sub_0 = xdecsubtotal;
                            detalle.actd_parcial_iva = 0m;
                        }
                        detalle.actd_parcial_ice = 0m;
                        // Serial rows are taken from m_series by lineaid, and the table is
                        // disposed once copied. A missing table sends an empty list.
                        if (grid_detalle[j, "articulo"].ToString().Trim() != "-" && Mycls.toint(grid_detalle[j, "manejastock"]) == 1 && Mycls.toint(grid_detalle[j, "series"]) == 1)
                        {
                            // Serial-tracked stock rows always get a list, which is empty when no
                            // table is stored for the lineaid.
                            detalle.inv_trnd_series = new List<mod_inv_trnd_series>();
                            // The table is looked up with the row's lineaid as an int key.
                            DataTable dataTable = (DataTable)m_series[Mycls.toint(grid_detalle[j, "lineaid"])];
                            if (dataTable != null)
                            {
                                foreach (DataRow row in dataTable.Rows)
                                {
                                    mod_inv_trnd_series serie = new mod_inv_trnd_series();
                                    serie.dtrnser_ie = "E";
                                    serie.dtrnser_bodega = bodega;
                                    serie.dtrnser_numero = 0L;
                                    // Serial rows use the same grid index as their detail line.
                                    serie.dtrnser_linea = j;
                                    serie.dtrnser_articulo = grid_detalle[j, "articulo"].ToString().Trim();
                                    // Each stored table row supplies id, id2, quantity and the two
                                    // dates named by CreateSeriesDT's columns.
                                    serie.dtrnser_id = row["id"].ToString();
                                    serie.dtrnser_id2 = row["id2"].ToString();
                                    serie.dtrnser_stock = Mycls.todec(row["cantidad"]);
                                    serie.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                    serie.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                    serie.dtrnser_fechaelab = Mycls.todate(row["felaboracion"]);
                                    serie.dtrnser_fechaexp = Mycls.todate(row["fexpiracion"]);
                                    detalle.inv_trnd_series.Add(serie);
                                }
                                // The table is disposed once its rows are copied into the request.
                                dataTable.Dispose();
                            }
                        }
                        // Every non-blank row is sent, with or without serials.
                        acta.fact_acta_det.Add(detalle);
                    }
                }
                mod_fact_trans_fbresumen resumen = new mod_fact_trans_fbresumen();
                // The whole record is posted in one request.
                mod_apiresp pxd = await clscom.Api_Post(acta, "srv_food", "fact_trans_actasdev_data_save");
                if (pxd.valido)
                {
                    // resumen is replaced only when the server accepts; it carries the saved
                    // number used for printing.
                    resumen = JsonConvert.DeserializeObject<mod_fact_trans_fbresumen>(pxd.content);
                    grabadocorrectamente = true;
                }
                if (!grabadocorrectamente)
                {
                    clscom.msgerror("Error en el retorno del registro de la transaccion");
                }
                else
                {
                    fact_trans_actasentg fact_trans_actasacedev;
                    if ((fact_trans_actasacedev = (fact_trans_actasentg)sam3_core.FormaGetObj("fact_trans_actasentg")) != null)
                    {
                        fact_trans_actasacedev.Lista_Cargar(true);
                    }
                    // Printing is offered only in create mode and only after a successful save.
                    if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir acta de devolución?"))
                    {
                        // The report request names the type, the branch and the number returned by
                        // the server.
                        clscom.Report_Init("srv_food", "fact_trans_actasdev_print", "tipo=" + txt_tipo.Text + "&suc=" + sucursal + "&num=" + resumen.fbres_numero, "fact_acta_head", "totales");
                        clscom.Report_PrintExt2();
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown, and execution falls through to enable save again.
                clscom.msgerror_ex(ex);
            }
            // The form closes only after a successful save. Otherwise the spinner stops and saving
            // is allowed again.
            if (grabadocorrectamente)
            {
                // The flag lets FormClosing accept this close.
                m_mustclose = true;
                Close();
                return;
            }
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared keyboard handler for the header controls, passed on to the common helper.
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void combo_iva_paga_RowChange(object sender, EventArgs e)
        {
            // Switching the VAT flag derives every row's price again from preciobase and rebuilds
            // the totals, without new rate lookups.
            Detalle_SumatoriaLinea(0, resetiva: false);
        }

        /// <summary>
        /// A changed date can change which VAT rate applies. So the primary rate is looked up
        /// again, and every row's rate is recalculated from its pagaiva.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                // The header's primary rate is refreshed first. Then every row is recomputed with
                // resetiva, so each row's rate is looked up again for the new date.
                mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                Detalle_SumatoriaLinea(0, resetiva: true);
            }
            // The Tag holds the last validated date, so the recalculation runs only on a real
            // change.
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }

        /// <summary>
        /// A branch change moves the warehouse to the branch's default, and shows the branch number
        /// in the header.
        /// </summary>
        private void combo_sucursal_RowChange(object sender, EventArgs e)
        {
            // Example: a branch item ending in ;2;5 selects warehouse 5 and shows 2 in the header.
            int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            int bodega = Mycls.toint(combo_sucursal.Columns[2].CellValue(combo_sucursal.SelectedIndex));
            // The warehouse is matched by its number in hidden column 1 of combo_bodega.
            combo_bodega.SelectedIndex = combo_bodega.FindStringExact(bodega.ToString(), 0, 1);
            txt_sucursal.Value = sucursal;
        }

        private DataTable CreateSeriesDT()
        {
            // Builds an empty serial table whose id, id2, cantidad, felaboracion and fexpiracion
            // columns are the ones cmd_grabar_Click reads from stored tables.
            return new DataTable("series")
            {
                Columns =
        {
            "articulo",
            "id",
            "id2",
            {
                "felaboracion",
                Type.GetType("System.DateTime")
            },
            {
                "fexpiracion",
                Type.GetType("System.DateTime")
            },
            {
                "cantidad",
                Type.GetType("System.Decimal")
            },
            {
                "peso",
                Type.GetType("System.Decimal")
            }
        }
            };
        }

        /// <summary>
        /// Picks the VAT rate in force on the document date. For a value of 1 it takes the first
        /// active rate. For a value above 1 it looks for that exact iva_codigo, falling back to the
        /// active rate if none matches. For 0, or before m_ivas is loaded, it returns code 0 at 0%.
        /// An iva_fhasta of DateTime.MinValue means the rate has no end date.
        /// </summary>
        private mod_fact_iva BuscarIVA(int pagaiva)
        {
            DateTime fecha;
            // Default when nothing matches: code 0 at 0% with an empty description.
            mod_fact_iva result = new mod_fact_iva
            {
                iva_codigo = 0,
                iva_valor = 0m,
                iva_descripcion = ""
            };
            try
            {
                if (m_ivas != null && pagaiva > 0)
                {
                    // The validity window is checked against the form's current date.
                    fecha = Mycls.todate(txt_fecha.Value);
                    List<mod_fact_iva> list = new List<mod_fact_iva>();
                    if (pagaiva > 1)
                    {
                        // Only rates valid on the date qualify: iva_fvalidez on or before it, and
                        // iva_fhasta on or after it or unset.
                        list = m_ivas.FindAll((mod_fact_iva x) => x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva);
                    }
                    // Example: pagaiva 7 with no rate coded 7 valid on the date falls back to the
                    // first active rate.
                    if (pagaiva == 1 || list.Count == 0)
                    {
                        list = m_ivas.FindAll((mod_fact_iva x) => x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1);
                    }
                    if (list.Count > 0)
                    {
                        // When several rates qualify, the first one in server order wins.
                        result = list[0];
                    }
                }
            }
            catch
            {
            }
            // Exceptions are swallowed and leave the default result.
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates and places the controls, loads grid columns and styles from
        /// resources, and wires the event handlers above. Grid, branch, warehouse, date and time
        /// start disabled here, and KeyPreview lets the form's KeyDown see keys before the focused
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(fact_trans_actasacedev_data));
            Label10 = new Label();
            txt_descuento = new C1NumericEdit();
            C1Label2 = new C1Label();
            txt_subtotal = new C1NumericEdit();
            txt_iva = new C1NumericEdit();
            txt_total_factura = new C1NumericEdit();
            combo_iva_paga = new C1Combo();
            Label11 = new Label();
            Label12 = new Label();
            txt_contacto = new C1TextBox();
            Label15 = new Label();
            Label7 = new Label();
            Label4 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            Label1 = new Label();
            loadcircle = new tormerix.sam_spinner();
            combo_sucursal = new C1Combo();
            txt_cliente_doc = new C1TextBox();
            txt_cliente_tdoc = new C1TextBox();
            grid_detalle = new C1FlexGrid();
            txt_vendedor_nombre = new C1TextBox();
            txt_cliente_nombre = new C1TextBox();
            txt_cliente = new C1NumericEdit();
            txt_vendedor = new C1NumericEdit();
            txt_hora = new C1DateEdit();
            txt_fecha = new C1DateEdit();
            combo_bodega = new C1Combo();
            C1Label13 = new C1Label();
            txt_tipo = new C1TextBox();
            label20 = new Label();
            txt_numero = new C1NumericEdit();
            txt_sucursal = new C1NumericEdit();
            cmd_grabar = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            ((ISupportInitialize)txt_descuento).BeginInit();
            ((ISupportInitialize)C1Label2).BeginInit();
            ((ISupportInitialize)txt_subtotal).BeginInit();
            ((ISupportInitialize)txt_iva).BeginInit();
            ((ISupportInitialize)txt_total_factura).BeginInit();
            ((ISupportInitialize)combo_iva_paga).BeginInit();
            ((ISupportInitialize)txt_contacto).BeginInit();
            ((ISupportInitialize)combo_sucursal).BeginInit();
            ((ISupportInitialize)txt_cliente_doc).BeginInit();
            ((ISupportInitialize)txt_cliente_tdoc).BeginInit();
            ((ISupportInitialize)grid_detalle).BeginInit();
            ((ISupportInitialize)txt_vendedor_nombre).BeginInit();
            ((ISupportInitialize)txt_cliente_nombre).BeginInit();
            ((ISupportInitialize)txt_cliente).BeginInit();
            ((ISupportInitialize)txt_vendedor).BeginInit();
            ((ISupportInitialize)txt_hora).BeginInit();
            ((ISupportInitialize)txt_fecha).BeginInit();
            ((ISupportInitialize)combo_bodega).BeginInit();
            ((ISupportInitialize)C1Label13).BeginInit();
            ((ISupportInitialize)txt_tipo).BeginInit();
            ((ISupportInitialize)txt_numero).BeginInit();
            ((ISupportInitialize)txt_sucursal).BeginInit();
            SuspendLayout();
            Label10.BorderStyle = BorderStyle.Fixed3D;
            Label10.Location = new Point(5, 418);
            Label10.Margin = new Padding(2);
            Label10.Name = "Label10";
            Label10.Size = new Size(64, 20);
            Label10.TabIndex = 392;
            Label10.Text = "Subtotal:";
            Label10.TextAlign = ContentAlignment.MiddleLeft;
            txt_descuento.AcceptsEscape = false;
            txt_descuento.AutoSize = false;
            txt_descuento.BackColor = Color.FromArgb(255, 255, 254);
            txt_descuento.CustomFormat = "0.00";
            txt_descuento.DisabledForeColor = Color.Black;
            txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
            txt_descuento.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_descuento.Enabled = false;
            txt_descuento.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_descuento.FormatType = FormatTypeEnum.CustomFormat;
            txt_descuento.ImagePadding = new Padding(0);
            txt_descuento.Location = new Point(289, 418);
            txt_descuento.Margin = new Padding(2);
            txt_descuento.Name = "txt_descuento";
            txt_descuento.NullText = "0";
            txt_descuento.ReadOnly = true;
            txt_descuento.Size = new Size(95, 20);
            txt_descuento.TabIndex = 28;
            txt_descuento.TabStop = false;
            txt_descuento.Tag = null;
            txt_descuento.TextAlign = HorizontalAlignment.Right;
            txt_descuento.Value = new decimal(new int[4]);
            txt_descuento.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_descuento.VisibleButtons = DropDownControlButtonFlags.None;
            C1Label2.BackColor = SystemColors.Control;
            C1Label2.BorderStyle = BorderStyle.Fixed3D;
            C1Label2.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            C1Label2.Location = new Point(677, 415);
            C1Label2.Margin = new Padding(2);
            C1Label2.Name = "C1Label2";
            C1Label2.Size = new Size(98, 25);
            C1Label2.TabIndex = 380;
            C1Label2.Tag = null;
            C1Label2.Text = "Total Factura";
            C1Label2.TextAlign = ContentAlignment.MiddleLeft;
            C1Label2.TextDetached = true;
            txt_subtotal.AcceptsEscape = false;
            txt_subtotal.AutoSize = false;
            txt_subtotal.BackColor = Color.FromArgb(216, 254, 214);
            txt_subtotal.CustomFormat = "0.00";
            txt_subtotal.DisabledForeColor = Color.Black;
            txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_subtotal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
            txt_subtotal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_subtotal.Enabled = false;
            txt_subtotal.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_subtotal.FormatType = FormatTypeEnum.CustomFormat;
            txt_subtotal.ImagePadding = new Padding(0);
            txt_subtotal.Location = new Point(73, 418);
            txt_subtotal.Margin = new Padding(2);
            txt_subtotal.Name = "txt_subtotal";
            txt_subtotal.NullText = "0";
            txt_subtotal.ReadOnly = true;
            txt_subtotal.Size = new Size(95, 20);
            txt_subtotal.TabIndex = 27;
            txt_subtotal.TabStop = false;
            txt_subtotal.Tag = null;
            txt_subtotal.TextAlign = HorizontalAlignment.Right;
            txt_subtotal.Value = new decimal(new int[4]);
            txt_subtotal.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_subtotal.VisibleButtons = DropDownControlButtonFlags.None;
            txt_iva.AcceptsEscape = false;
            txt_iva.AutoSize = false;
            txt_iva.BackColor = Color.FromArgb(255, 255, 254);
            txt_iva.CustomFormat = "0.00";
            txt_iva.DisabledForeColor = Color.Black;
            txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_iva.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
            txt_iva.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_iva.Enabled = false;
            txt_iva.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_iva.FormatType = FormatTypeEnum.CustomFormat;
            txt_iva.ImagePadding = new Padding(0);
            txt_iva.Location = new Point(543, 418);
            txt_iva.Margin = new Padding(2);
            txt_iva.Name = "txt_iva";
            txt_iva.NullText = "0";
            txt_iva.ReadOnly = true;
            txt_iva.Size = new Size(86, 20);
            txt_iva.TabIndex = 31;
            txt_iva.TabStop = false;
            txt_iva.Tag = null;
            txt_iva.TextAlign = HorizontalAlignment.Right;
            txt_iva.Value = new decimal(new int[4]);
            txt_iva.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_iva.VisibleButtons = DropDownControlButtonFlags.None;
            txt_total_factura.AcceptsEscape = false;
            txt_total_factura.AutoSize = false;
            txt_total_factura.BackColor = Color.FromArgb(216, 254, 214);
            txt_total_factura.CustomFormat = "0.00";
            txt_total_factura.DisabledForeColor = Color.Black;
            txt_total_factura.DisplayFormat.CustomFormat = "##,###,##0.00";
            txt_total_factura.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_factura.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
            txt_total_factura.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_factura.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_total_factura.Enabled = false;
            txt_total_factura.Font = new Font("Microsoft Sans Serif", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_total_factura.FormatType = FormatTypeEnum.CustomFormat;
            txt_total_factura.ImagePadding = new Padding(0);
            txt_total_factura.Location = new Point(779, 414);
            txt_total_factura.Margin = new Padding(2);
            txt_total_factura.Name = "txt_total_factura";
            txt_total_factura.NullText = "0";
            txt_total_factura.Padding = new Padding(0, 1, 0, 0);
            txt_total_factura.ReadOnly = true;
            txt_total_factura.Size = new Size(146, 28);
            txt_total_factura.TabIndex = 32;
            txt_total_factura.TabStop = false;
            txt_total_factura.Tag = null;
            txt_total_factura.TextAlign = HorizontalAlignment.Right;
            txt_total_factura.Value = new decimal(new int[4]);
            txt_total_factura.VisibleButtons = DropDownControlButtonFlags.None;
            combo_iva_paga.AllowColMove = false;
            combo_iva_paga.AllowSort = false;
            combo_iva_paga.AutoCompletion = true;
            combo_iva_paga.AutoSize = false;
            combo_iva_paga.Caption = "";
            combo_iva_paga.CaptionHeight = 17;
            combo_iva_paga.CharacterCasing = CharacterCasing.Upper;
            combo_iva_paga.ColumnCaptionHeight = 17;
            combo_iva_paga.ColumnFooterHeight = 17;
            combo_iva_paga.ColumnHeaders = false;
            combo_iva_paga.ContentHeight = 14;
            combo_iva_paga.DataMode = DataModeEnum.AddItem;
            combo_iva_paga.DeadAreaBackColor = Color.Empty;
            combo_iva_paga.ExtendRightColumn = true;
            combo_iva_paga.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_iva_paga.Images.Add((Image)resources.GetObject("combo_iva_paga.Images"));
            combo_iva_paga.LimitToList = true;
            combo_iva_paga.Location = new Point(488, 418);
            combo_iva_paga.Margin = new Padding(2);
            combo_iva_paga.MatchEntryTimeout = 2000L;
            combo_iva_paga.MaxDropDownItems = 10;
            combo_iva_paga.MaxLength = 32767;
            combo_iva_paga.MouseCursor = Cursors.Default;
            combo_iva_paga.Name = "combo_iva_paga";
            combo_iva_paga.RowSubDividerColor = Color.DarkGray;
            combo_iva_paga.Size = new Size(50, 20);
            combo_iva_paga.SuperBack = true;
            combo_iva_paga.TabIndex = 29;
            combo_iva_paga.RowChange += combo_iva_paga_RowChange;
            combo_iva_paga.KeyDown += EventoSimple_KeyDown;
            combo_iva_paga.PropBag = resources.GetString("combo_iva_paga.PropBag");
            Label11.BorderStyle = BorderStyle.Fixed3D;
            Label11.Location = new Point(219, 418);
            Label11.Margin = new Padding(2);
            Label11.Name = "Label11";
            Label11.Size = new Size(66, 20);
            Label11.TabIndex = 393;
            Label11.Text = "Descuento:";
            Label11.TextAlign = ContentAlignment.MiddleLeft;
            Label12.BorderStyle = BorderStyle.Fixed3D;
            Label12.Location = new Point(434, 418);
            Label12.Margin = new Padding(2);
            Label12.Name = "Label12";
            Label12.Size = new Size(50, 20);
            Label12.TabIndex = 394;
            Label12.Text = "IVA:";
            Label12.TextAlign = ContentAlignment.MiddleLeft;
            txt_contacto.AcceptsEscape = false;
            txt_contacto.AutoSize = false;
            txt_contacto.BackColor = Color.FromArgb(255, 255, 254);
            txt_contacto.CharacterCasing = CharacterCasing.Upper;
            txt_contacto.DateTimeInput = false;
            txt_contacto.DisabledForeColor = Color.Black;
            txt_contacto.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_contacto.Location = new Point(95, 124);
            txt_contacto.Margin = new Padding(2);
            txt_contacto.MaxLength = 60;
            txt_contacto.Name = "txt_contacto";
            txt_contacto.NumericInput = false;
            txt_contacto.Size = new Size(498, 20);
            txt_contacto.TabIndex = 24;
            txt_contacto.Tag = null;
            txt_contacto.TextDetached = true;
            txt_contacto.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_contacto.WordWrap = false;
            txt_contacto.KeyDown += EventoSimple_KeyDown;
            Label15.BorderStyle = BorderStyle.Fixed3D;
            Label15.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label15.Location = new Point(6, 124);
            Label15.Margin = new Padding(2);
            Label15.Name = "Label15";
            Label15.Size = new Size(84, 20);
            Label15.TabIndex = 397;
            Label15.Text = "Información:";
            Label15.TextAlign = ContentAlignment.MiddleLeft;
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Location = new Point(362, 52);
            Label7.Margin = new Padding(2);
            Label7.Name = "Label7";
            Label7.Size = new Size(51, 20);
            Label7.TabIndex = 389;
            Label7.Text = "Fecha:";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Location = new Point(6, 100);
            Label4.Margin = new Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new Size(84, 20);
            Label4.TabIndex = 386;
            Label4.Text = "Vendedor:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Location = new Point(6, 75);
            Label3.Margin = new Padding(2);
            Label3.Name = "Label3";
            Label3.Size = new Size(84, 20);
            Label3.TabIndex = 385;
            Label3.Text = "Cliente:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            Label2.BorderStyle = BorderStyle.Fixed3D;
            Label2.Location = new Point(6, 51);
            Label2.Margin = new Padding(2);
            Label2.Name = "Label2";
            Label2.Size = new Size(84, 20);
            Label2.TabIndex = 384;
            Label2.Text = "Bodega:";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(6, 28);
            Label1.Margin = new Padding(2);
            Label1.Name = "Label1";
            Label1.Size = new Size(84, 20);
            Label1.TabIndex = 383;
            Label1.Text = "Sucursal:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.Location = new Point(876, 1);
            loadcircle.Margin = new Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(55, 52);
            loadcircle.TabIndex = 382;
            loadcircle.TabStop = false;
            combo_sucursal.AllowColMove = false;
            combo_sucursal.AllowSort = false;
            combo_sucursal.AutoCompletion = true;
            combo_sucursal.AutoSize = false;
            combo_sucursal.Caption = "";
            combo_sucursal.CaptionHeight = 17;
            combo_sucursal.CharacterCasing = CharacterCasing.Upper;
            combo_sucursal.ColumnCaptionHeight = 17;
            combo_sucursal.ColumnFooterHeight = 17;
            combo_sucursal.ColumnHeaders = false;
            combo_sucursal.ContentHeight = 14;
            combo_sucursal.DataMode = DataModeEnum.AddItem;
            combo_sucursal.DeadAreaBackColor = Color.Empty;
            combo_sucursal.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_sucursal.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_sucursal.Enabled = false;
            combo_sucursal.ExtendRightColumn = true;
            combo_sucursal.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_sucursal.Images.Add((Image)resources.GetObject("combo_sucursal.Images"));
            combo_sucursal.KeepForeColor = true;
            combo_sucursal.LimitToList = true;
            combo_sucursal.Location = new Point(95, 28);
            combo_sucursal.Margin = new Padding(2);
            combo_sucursal.MatchEntryTimeout = 2000L;
            combo_sucursal.MaxDropDownItems = 10;
            combo_sucursal.MaxLength = 32767;
            combo_sucursal.MouseCursor = Cursors.Default;
            combo_sucursal.Name = "combo_sucursal";
            combo_sucursal.RowSubDividerColor = Color.DarkGray;
            combo_sucursal.Size = new Size(256, 20);
            combo_sucursal.SuperBack = true;
            combo_sucursal.TabIndex = 0;
            combo_sucursal.RowChange += combo_sucursal_RowChange;
            combo_sucursal.KeyDown += EventoSimple_KeyDown;
            combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            txt_cliente_doc.AcceptsEscape = false;
            txt_cliente_doc.AutoSize = false;
            txt_cliente_doc.BackColor = Color.FromArgb(216, 254, 214);
            txt_cliente_doc.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_doc.DateTimeInput = false;
            txt_cliente_doc.DisabledForeColor = Color.Black;
            txt_cliente_doc.Enabled = false;
            txt_cliente_doc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cliente_doc.Location = new Point(617, 76);
            txt_cliente_doc.Margin = new Padding(2);
            txt_cliente_doc.MaxLength = 80;
            txt_cliente_doc.Name = "txt_cliente_doc";
            txt_cliente_doc.NumericInput = false;
            txt_cliente_doc.ReadOnly = true;
            txt_cliente_doc.Size = new Size(106, 20);
            txt_cliente_doc.TabIndex = 9;
            txt_cliente_doc.TabStop = false;
            txt_cliente_doc.Tag = null;
            txt_cliente_doc.TextDetached = true;
            txt_cliente_doc.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_cliente_doc.WordWrap = false;
            txt_cliente_tdoc.AcceptsEscape = false;
            txt_cliente_tdoc.AutoSize = false;
            txt_cliente_tdoc.BackColor = Color.FromArgb(255, 255, 254);
            txt_cliente_tdoc.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_tdoc.DateTimeInput = false;
            txt_cliente_tdoc.DisabledForeColor = Color.Black;
            txt_cliente_tdoc.Enabled = false;
            txt_cliente_tdoc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cliente_tdoc.Location = new Point(597, 76);
            txt_cliente_tdoc.Margin = new Padding(2);
            txt_cliente_tdoc.MaxLength = 80;
            txt_cliente_tdoc.Name = "txt_cliente_tdoc";
            txt_cliente_tdoc.NumericInput = false;
            txt_cliente_tdoc.ReadOnly = true;
            txt_cliente_tdoc.Size = new Size(18, 20);
            txt_cliente_tdoc.TabIndex = 8;
            txt_cliente_tdoc.TabStop = false;
            txt_cliente_tdoc.Tag = null;
            txt_cliente_tdoc.TextDetached = true;
            txt_cliente_tdoc.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_cliente_tdoc.WordWrap = false;
            grid_detalle.AllowDragging = AllowDraggingEnum.None;
            grid_detalle.AllowSorting = AllowSortingEnum.None;
            grid_detalle.AutoClipboard = true;
            grid_detalle.AutoGenerateColumns = false;
            grid_detalle.BackgroundImageLayout = ImageLayout.Center;
            grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            grid_detalle.Enabled = false;
            grid_detalle.FocusRect = FocusRectEnum.Heavy;
            grid_detalle.Font = new Font("Microsoft Sans Serif", 8f);
            grid_detalle.HighLight = HighLightEnum.Never;
            grid_detalle.KeyActionEnter = KeyActionEnum.MoveAcross;
            grid_detalle.Location = new Point(5, 152);
            grid_detalle.Margin = new Padding(2);
            grid_detalle.Name = "grid_detalle";
            grid_detalle.Rows.Count = 1;
            grid_detalle.Rows.DefaultSize = 19;
            grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            grid_detalle.ShowButtons = ShowButtonsEnum.WhenEditing;
            grid_detalle.Size = new Size(924, 258);
            grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            grid_detalle.TabIndex = 26;
            grid_detalle.BeforeSelChange += grid_detalle_BeforeSelChange;
            grid_detalle.AfterSelChange += grid_detalle_AfterSelChange;
            grid_detalle.StartEdit += grid_detalle_StartEdit;
            grid_detalle.AfterEdit += grid_detalle_AfterEdit;
            grid_detalle.SetupEditor += grid_detalle_SetupEditor;
            grid_detalle.CellChanged += grid_detalle_CellChanged;
            grid_detalle.Click += grid_detalle_Click;
            grid_detalle.KeyDown += grid_detalle_KeyDown;
            grid_detalle.Leave += grid_detalle_Leave;
            txt_vendedor_nombre.AcceptsEscape = false;
            txt_vendedor_nombre.AutoSize = false;
            txt_vendedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
            txt_vendedor_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_vendedor_nombre.DateTimeInput = false;
            txt_vendedor_nombre.DisabledForeColor = Color.Black;
            txt_vendedor_nombre.Enabled = false;
            txt_vendedor_nombre.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_vendedor_nombre.Location = new Point(160, 100);
            txt_vendedor_nombre.Margin = new Padding(2);
            txt_vendedor_nombre.MaxLength = 240;
            txt_vendedor_nombre.Name = "txt_vendedor_nombre";
            txt_vendedor_nombre.NumericInput = false;
            txt_vendedor_nombre.ReadOnly = true;
            txt_vendedor_nombre.Size = new Size(433, 20);
            txt_vendedor_nombre.TabIndex = 14;
            txt_vendedor_nombre.TabStop = false;
            txt_vendedor_nombre.Tag = null;
            txt_vendedor_nombre.TextDetached = true;
            txt_vendedor_nombre.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_vendedor_nombre.WordWrap = false;
            txt_cliente_nombre.AcceptsEscape = false;
            txt_cliente_nombre.AutoSize = false;
            txt_cliente_nombre.BackColor = Color.FromArgb(255, 255, 254);
            txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            txt_cliente_nombre.DateTimeInput = false;
            txt_cliente_nombre.DisabledForeColor = Color.Black;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cliente_nombre.Location = new Point(160, 76);
            txt_cliente_nombre.Margin = new Padding(2);
            txt_cliente_nombre.MaxLength = 240;
            txt_cliente_nombre.Name = "txt_cliente_nombre";
            txt_cliente_nombre.NumericInput = false;
            txt_cliente_nombre.ReadOnly = true;
            txt_cliente_nombre.Size = new Size(433, 20);
            txt_cliente_nombre.TabIndex = 7;
            txt_cliente_nombre.TabStop = false;
            txt_cliente_nombre.Tag = null;
            txt_cliente_nombre.TextDetached = true;
            txt_cliente_nombre.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_cliente_nombre.WordWrap = false;
            txt_cliente.AcceptsEscape = false;
            txt_cliente.AutoSize = false;
            txt_cliente.BackColor = Color.FromArgb(216, 254, 214);
            txt_cliente.CustomFormat = "0";
            txt_cliente.DisabledForeColor = Color.Black;
            txt_cliente.DisplayFormat.CustomFormat = "0";
            txt_cliente.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_cliente.EditFormat.CustomFormat = "#######";
            txt_cliente.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_cliente.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_cliente.FormatType = FormatTypeEnum.CustomFormat;
            txt_cliente.ImagePadding = new Padding(0);
            txt_cliente.Location = new Point(95, 76);
            txt_cliente.Margin = new Padding(2);
            txt_cliente.MaxLength = 9;
            txt_cliente.Name = "txt_cliente";
            txt_cliente.NullText = "0";
            txt_cliente.Size = new Size(61, 20);
            txt_cliente.TabIndex = 6;
            txt_cliente.Tag = null;
            txt_cliente.TextAlign = HorizontalAlignment.Right;
            txt_cliente.Value = new decimal(new int[4]);
            txt_cliente.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_cliente.VisibleButtons = DropDownControlButtonFlags.None;
            txt_cliente.ValueChanged += txt_cliente_ValueChanged;
            txt_cliente.KeyDown += txt_cliente_KeyDown;
            txt_cliente.Validating += txt_cliente_Validating;
            txt_vendedor.AcceptsEscape = false;
            txt_vendedor.AutoSize = false;
            txt_vendedor.BackColor = Color.FromArgb(255, 255, 254);
            txt_vendedor.CustomFormat = "0";
            txt_vendedor.DisabledForeColor = Color.Black;
            txt_vendedor.DisplayFormat.CustomFormat = "0";
            txt_vendedor.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_vendedor.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_vendedor.EditFormat.CustomFormat = "#########";
            txt_vendedor.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_vendedor.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_vendedor.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_vendedor.FormatType = FormatTypeEnum.CustomFormat;
            txt_vendedor.ImagePadding = new Padding(0);
            txt_vendedor.Location = new Point(95, 100);
            txt_vendedor.Margin = new Padding(2);
            txt_vendedor.MaxLength = 9;
            txt_vendedor.Name = "txt_vendedor";
            txt_vendedor.NullText = "0";
            txt_vendedor.Size = new Size(61, 20);
            txt_vendedor.TabIndex = 13;
            txt_vendedor.Tag = null;
            txt_vendedor.TextAlign = HorizontalAlignment.Right;
            txt_vendedor.Value = new decimal(new int[4]);
            txt_vendedor.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_vendedor.VisibleButtons = DropDownControlButtonFlags.None;
            txt_vendedor.KeyDown += txt_vendedor_KeyDown;
            txt_vendedor.Validating += txt_vendedor_Validating;
            txt_hora.AutoSize = false;
            txt_hora.BackColor = Color.FromArgb(255, 255, 254);
            txt_hora.Calendar.DayNameLength = 1;
            txt_hora.CustomFormat = "HH:mm";
            txt_hora.DisabledForeColor = Color.Black;
            txt_hora.DisplayFormat.CustomFormat = "HH:mm";
            txt_hora.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_hora.EditFormat.CustomFormat = "HH:mm";
            txt_hora.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_hora.Enabled = false;
            txt_hora.ExitOnLastChar = true;
            txt_hora.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_hora.FormatType = FormatTypeEnum.CustomFormat;
            txt_hora.ImagePadding = new Padding(0);
            txt_hora.Location = new Point(510, 52);
            txt_hora.Margin = new Padding(2);
            txt_hora.MaskInfo.AutoTabWhenFilled = true;
            txt_hora.Name = "txt_hora";
            txt_hora.Size = new Size(46, 20);
            txt_hora.TabIndex = 4;
            txt_hora.Tag = null;
            txt_hora.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_hora.VisibleButtons = DropDownControlButtonFlags.None;
            txt_hora.KeyDown += EventoSimple_KeyDown;
            txt_fecha.AutoSize = false;
            txt_fecha.BackColor = Color.FromArgb(255, 255, 254);
            txt_fecha.Calendar.DayNameLength = 1;
            txt_fecha.DisabledForeColor = Color.Black;
            txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha.DisplayFormat.Inherit = FormatInfoInheritFlags.FormatType | FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_fecha.EditMask = "##/##/####";
            txt_fecha.Enabled = false;
            txt_fecha.ExitOnLastChar = true;
            txt_fecha.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_fecha.FormatType = FormatTypeEnum.ShortDate;
            txt_fecha.ImagePadding = new Padding(0);
            txt_fecha.Location = new Point(417, 52);
            txt_fecha.Margin = new Padding(2);
            txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha.Name = "txt_fecha";
            txt_fecha.Size = new Size(90, 20);
            txt_fecha.TabIndex = 3;
            txt_fecha.Tag = null;
            txt_fecha.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_fecha.VisibleButtons = DropDownControlButtonFlags.DropDown;
            txt_fecha.KeyDown += EventoSimple_KeyDown;
            txt_fecha.Validated += txt_fecha_Validated;
            combo_bodega.AllowColMove = false;
            combo_bodega.AllowSort = false;
            combo_bodega.AutoCompletion = true;
            combo_bodega.AutoSize = false;
            combo_bodega.Caption = "";
            combo_bodega.CaptionHeight = 17;
            combo_bodega.CharacterCasing = CharacterCasing.Upper;
            combo_bodega.ColumnCaptionHeight = 17;
            combo_bodega.ColumnFooterHeight = 17;
            combo_bodega.ColumnHeaders = false;
            combo_bodega.ContentHeight = 14;
            combo_bodega.DataMode = DataModeEnum.AddItem;
            combo_bodega.DeadAreaBackColor = Color.Empty;
            combo_bodega.EditorBackColor = Color.FromArgb(255, 255, 254);
            combo_bodega.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_bodega.Enabled = false;
            combo_bodega.ExtendRightColumn = true;
            combo_bodega.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_bodega.Images.Add((Image)resources.GetObject("combo_bodega.Images"));
            combo_bodega.LimitToList = true;
            combo_bodega.Location = new Point(95, 52);
            combo_bodega.Margin = new Padding(2);
            combo_bodega.MatchEntryTimeout = 2000L;
            combo_bodega.MaxDropDownItems = 10;
            combo_bodega.MaxLength = 32767;
            combo_bodega.MouseCursor = Cursors.Default;
            combo_bodega.Name = "combo_bodega";
            combo_bodega.RowSubDividerColor = Color.DarkGray;
            combo_bodega.Size = new Size(229, 20);
            combo_bodega.SuperBack = true;
            combo_bodega.TabIndex = 2;
            combo_bodega.KeyDown += EventoSimple_KeyDown;
            combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            C1Label13.BorderStyle = BorderStyle.None;
            C1Label13.Font = new Font("Times New Roman", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            C1Label13.Location = new Point(677, 0);
            C1Label13.Margin = new Padding(2);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new Size(254, 28);
            C1Label13.TabIndex = 381;
            C1Label13.Tag = null;
            C1Label13.Text = ".: Acta de devolución :.";
            C1Label13.TextAlign = ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            txt_tipo.AcceptsEscape = false;
            txt_tipo.AutoSize = false;
            txt_tipo.BackColor = Color.FromArgb(216, 254, 214);
            txt_tipo.CharacterCasing = CharacterCasing.Upper;
            txt_tipo.DateTimeInput = false;
            txt_tipo.DisabledForeColor = Color.Black;
            txt_tipo.Enabled = false;
            txt_tipo.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_tipo.Location = new Point(95, 4);
            txt_tipo.Margin = new Padding(2);
            txt_tipo.MaxLength = 80;
            txt_tipo.Name = "txt_tipo";
            txt_tipo.NumericInput = false;
            txt_tipo.ReadOnly = true;
            txt_tipo.Size = new Size(32, 20);
            txt_tipo.TabIndex = 401;
            txt_tipo.TabStop = false;
            txt_tipo.Tag = null;
            txt_tipo.TextDetached = true;
            txt_tipo.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_tipo.WordWrap = false;
            label20.BorderStyle = BorderStyle.Fixed3D;
            label20.Location = new Point(6, 4);
            label20.Margin = new Padding(2);
            label20.Name = "label20";
            label20.Size = new Size(84, 20);
            label20.TabIndex = 402;
            label20.Text = "# Transacción:";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            txt_numero.AcceptsEscape = false;
            txt_numero.AutoSize = false;
            txt_numero.BackColor = Color.FromArgb(216, 254, 214);
            txt_numero.CustomFormat = "0";
            txt_numero.DisabledForeColor = SystemColors.WindowText;
            txt_numero.DisplayFormat.CustomFormat = "0;0; ";
            txt_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_numero.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_numero.EditFormat.CustomFormat = "#########";
            txt_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_numero.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_numero.Enabled = false;
            txt_numero.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_numero.FormatType = FormatTypeEnum.CustomFormat;
            txt_numero.ImagePadding = new Padding(0);
            txt_numero.Location = new Point(157, 4);
            txt_numero.Margin = new Padding(2);
            txt_numero.MaxLength = 9;
            txt_numero.Name = "txt_numero";
            txt_numero.NullText = "0";
            txt_numero.Size = new Size(78, 20);
            txt_numero.TabIndex = 403;
            txt_numero.Tag = null;
            txt_numero.TextAlign = HorizontalAlignment.Right;
            txt_numero.Value = new decimal(new int[4]);
            txt_numero.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_numero.VisibleButtons = DropDownControlButtonFlags.None;
            txt_sucursal.AcceptsEscape = false;
            txt_sucursal.AutoSize = false;
            txt_sucursal.BackColor = Color.FromArgb(216, 254, 214);
            txt_sucursal.CustomFormat = "0";
            txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.DisplayFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.EditFormat.CustomFormat = "#########";
            txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.EditFormat.Inherit = FormatInfoInheritFlags.NullText | FormatInfoInheritFlags.EmptyAsNull | FormatInfoInheritFlags.TrimStart | FormatInfoInheritFlags.TrimEnd;
            txt_sucursal.Enabled = false;
            txt_sucursal.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            txt_sucursal.ImagePadding = new Padding(0);
            txt_sucursal.Location = new Point(131, 4);
            txt_sucursal.Margin = new Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new Size(22, 20);
            txt_sucursal.TabIndex = 404;
            txt_sucursal.Tag = null;
            txt_sucursal.TextAlign = HorizontalAlignment.Right;
            txt_sucursal.Value = new decimal(new int[4]);
            txt_sucursal.VerticalAlign = VerticalAlignEnum.Bottom;
            txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            cmd_grabar.BackColor = Color.FromArgb(0, 0, 0, 0);
            cmd_grabar.BackgroundImage = (Image)resources.GetObject("cmd_grabar.BackgroundImage");
            cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_grabar.FlatAppearance.BorderSize = 0;
            cmd_grabar.FlatStyle = FlatStyle.Flat;
            cmd_grabar.Font = new Font("Verdana", 8f);
            cmd_grabar.FontOnlyText = new Font("Verdana", 9f);
            cmd_grabar.FontShortCut = new Font("Tahoma", 8f);
            cmd_grabar.ForeColor = Color.Transparent;
            cmd_grabar.Image = sam3_resources.Properties.Resources.save32;
            cmd_grabar.Location = new Point(6, 444);
            cmd_grabar.Margin = new Padding(2);
            cmd_grabar.Name = "cmd_grabar";
            cmd_grabar.ShortCut = "Ctrl+G";
            cmd_grabar.Size = new Size(94, 34);
            cmd_grabar.TabIndex = 408;
            cmd_grabar.TabStop = false;
            cmd_grabar.Text = "Grabar";
            cmd_grabar.UseVisualStyleBackColor = false;
            cmd_grabar.Click += cmd_grabar_Click;
            cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmd_cancelar.BackColor = Color.FromArgb(0, 0, 0, 0);
            cmd_cancelar.BackgroundImage = (Image)resources.GetObject("cmd_cancelar.BackgroundImage");
            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.FlatAppearance.BorderSize = 0;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Font = new Font("Verdana", 8f);
            cmd_cancelar.FontOnlyText = new Font("Verdana", 9f);
            cmd_cancelar.FontShortCut = new Font("Tahoma", 8f);
            cmd_cancelar.ForeColor = Color.Transparent;
            cmd_cancelar.Image = sam3_resources.Properties.Resources.cancel32;
            cmd_cancelar.Location = new Point(104, 444);
            cmd_cancelar.Margin = new Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new Size(90, 34);
            cmd_cancelar.TabIndex = 407;
            cmd_cancelar.TabStop = false;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.UseVisualStyleBackColor = false;
            cmd_cancelar.Click += cmd_cancelar_Click;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(934, 484);
            Controls.Add(cmd_grabar);
            Controls.Add(cmd_cancelar);
            Controls.Add(txt_sucursal);
            Controls.Add(txt_numero);
            Controls.Add(txt_tipo);
            Controls.Add(label20);
            Controls.Add(Label10);
            Controls.Add(txt_descuento);
            Controls.Add(C1Label2);
            Controls.Add(txt_subtotal);
            Controls.Add(txt_iva);
            Controls.Add(txt_total_factura);
            Controls.Add(combo_iva_paga);
            Controls.Add(Label11);
            Controls.Add(Label12);
            Controls.Add(txt_contacto);
            Controls.Add(Label15);
            Controls.Add(Label7);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(loadcircle);
            Controls.Add(combo_sucursal);
            Controls.Add(txt_cliente_doc);
            Controls.Add(txt_cliente_tdoc);
            Controls.Add(grid_detalle);
            Controls.Add(txt_vendedor_nombre);
            Controls.Add(txt_cliente_nombre);
            Controls.Add(txt_cliente);
            Controls.Add(txt_vendedor);
            Controls.Add(txt_hora);
            Controls.Add(txt_fecha);
            Controls.Add(combo_bodega);
            Controls.Add(C1Label13);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            Name = "fact_trans_actasacedev_data";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Nueva acta de devolución";
            FormClosing += fact_trans_facturas_data_FormClosing;
            FormClosed += fact_trans_facturas_data_FormClosed;
            Load += fact_trans_facturas_data_Load;
            Shown += fact_trans_facturas_data_Shown;
            KeyDown += fact_trans_facturas_data_KeyDown;
            ((ISupportInitialize)txt_descuento).EndInit();
            ((ISupportInitialize)C1Label2).EndInit();
            ((ISupportInitialize)txt_subtotal).EndInit();
            ((ISupportInitialize)txt_iva).EndInit();
            ((ISupportInitialize)txt_total_factura).EndInit();
            ((ISupportInitialize)combo_iva_paga).EndInit();
            ((ISupportInitialize)txt_contacto).EndInit();
            ((ISupportInitialize)combo_sucursal).EndInit();
            ((ISupportInitialize)txt_cliente_doc).EndInit();
            ((ISupportInitialize)txt_cliente_tdoc).EndInit();
            ((ISupportInitialize)grid_detalle).EndInit();
            ((ISupportInitialize)txt_vendedor_nombre).EndInit();
            ((ISupportInitialize)txt_cliente_nombre).EndInit();
            ((ISupportInitialize)txt_cliente).EndInit();
            ((ISupportInitialize)txt_vendedor).EndInit();
            ((ISupportInitialize)txt_hora).EndInit();
            ((ISupportInitialize)txt_fecha).EndInit();
            ((ISupportInitialize)combo_bodega).EndInit();
            ((ISupportInitialize)C1Label13).EndInit();
            ((ISupportInitialize)txt_tipo).EndInit();
            ((ISupportInitialize)txt_numero).EndInit();
            ((ISupportInitialize)txt_sucursal).EndInit();
            ResumeLayout(false);
        }
    }
}
