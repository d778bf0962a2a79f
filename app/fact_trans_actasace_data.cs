/*
 * Creates a new delivery record of type "ACT". The window has a header (branch, warehouse, date,
 * client and salesperson), an article grid, and footer totals that are kept current as lines
 * change. Transacc_Crear must run first: it loads VAT rates, branches, warehouses, config and
 * permissions from the server, then adds one blank line. Grid events confirm articles through
 * EncontrarArticulo and limit cell movement and editing through GridIsColSelectable and
 * GridIsColModifiable. They then call Detalle_SumatoriaLinea, which rebuilds every line from
 * preciobase and the header VAT choice. cmd_grabar_Click checks the client, posts the header and
 * lines built from the grid and the subtotals, refreshes the list form and closes; m_mustclose
 * makes every other close go through the cancel confirmation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
namespace sam3_api;
public class fact_trans_actasace_data : Form
{
    /// <summary>
    /// VAT records from the init call, filtered by date in BuscarIVA. While this is null, BuscarIVA
    /// returns a zero-rate record, so every line and the header get rate 0.
    /// </summary>
    private List<mod_fact_iva> m_ivas;
    /// <summary>
    /// Header VAT code, set together with m_iva_primario_prc from BuscarIVA(1) at creation and
    /// again when the date changes; both go unchanged into the saved header.
    /// </summary>
    private int m_iva_primario_cod;

    private decimal m_iva_primario_prc;

    /// <summary>
    /// Last client number that was accepted or cleared. Validating only calls the server when the
    /// typed number differs from this, so tabbing through an unchanged client costs no request.
    /// </summary>
    private long last_cliente;

    /// <summary>
    /// Last salesperson number accepted, used the same way by txt_vendedor_Validating to skip a
    /// lookup when the value has not changed.
    /// </summary>
    private long last_vendedor;

    /// <summary>
    /// Snapshot taken in StartEdit when a tier or price cell is about to be edited, together with
    /// last_precio.
    /// </summary>
    private int last_tipoprecio;

    /// <summary>
    /// Price before the edit. AfterEdit compares it, rounded to the price decimals, against the new
    /// value to decide whether the user typed a manual price.
    /// </summary>
    private decimal last_precio;

    /// <summary>
    /// Article code before the edit started. AfterEdit only runs the lookup and freezes branch and
    /// warehouse when the code actually changed from this value.
    /// </summary>
    private string last_articulo = "";

    /// <summary>
    /// Highest line id handed out so far in this window. Transacc_Crear resets it to 0, and each
    /// confirmed line takes the next value.
    /// </summary>
    private int last_lineaid;

    /// <summary>
    /// Set from the config permission on creation; allows the price-tier column to be reached,
    /// edited and used as the jump target after an article is entered.
    /// </summary>
    private bool m_permiso_tipoprecio;

    /// <summary>
    /// Allows the price column to be reached and edited; a typed price turns the line into tier 0.
    /// </summary>
    private bool m_permiso_precio;

    /// <summary>
    /// Allows the discount-percentage column to be reached and edited on lines without a proforma.
    /// </summary>
    private bool m_permiso_descuento;

    /// <summary>
    /// Raw permission text from config, passed unchanged to the client list opened with F5.
    /// </summary>
    private string m_permiso_clientes = "";

    /// <summary>
    /// Series tables keyed by a line's lineaid. The save reads the entry for each line that has
    /// series; a missing key yields null, and that line is then sent with an empty series list.
    /// </summary>
    private SortedList m_series = new SortedList();

    /// <summary>
    /// Number of decimals for prices. It is used to round tier prices, VAT break-out and added VAT,
    /// to compare edited prices, and to build the price column format.
    /// </summary>
    private int m_config_decprecio;

    /// <summary>
    /// Number of decimals for line parcial and descuento in the totals loop, for each rate's base
    /// before tax, and for line VAT on save.
    /// </summary>
    private int m_config_deccalculo;

    /// <summary>
    /// 1 breaks VAT out of stored prices when the header charges VAT; 0 adds VAT into shown prices
    /// when the header does not charge it.
    /// </summary>
    private int m_config_desglocevta;

    /// <summary>
    /// Shared helper used here for API calls, message boxes, document checks and report printing.
    /// </summary>
    private sam3_apiclass clscom = new sam3_apiclass();

    /// <summary>
    /// Net-of-discount subtotals written only by Detalle_SumatoriaLinea and read by the save. They
    /// hold the VAT-bearing and zero-rate parts of the lines as last computed.
    /// </summary>
    private decimal m_txt_subtotal_iva, m_txt_subtotal_0;

    /// <summary>
    /// True while a product browser dialog is open, so grid_detalle_Leave does not delete the row
    /// that is being filled.
    /// </summary>
    private bool m_browsingprod;

    /// <summary>
    /// Set to create mode by Transacc_Crear; the save only offers printing in that mode.
    /// </summary>
    private e_estado m_estado;

    /// <summary>
    /// Stays false until save or cancel decides to close; FormClosing cancels every user close
    /// while it is false.
    /// </summary>
    private bool m_mustclose = false;

    private System.ComponentModel.IContainer components;
    internal Label Label10;
    internal C1NumericEdit txt_descuento;
    internal C1Label C1Label2;
    internal C1NumericEdit txt_subtotal;
    internal C1NumericEdit txt_iva;
    internal C1NumericEdit txt_total_factura;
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
    internal tormerix.sam_spinner loadcircle;
    internal C1Combo combo_sucursal;
    internal C1TextBox txt_cliente_doc;
    internal C1TextBox txt_cliente_tdoc;
    internal C1FlexGrid grid_detalle;
    internal C1TextBox txt_vendedor_nombre;
    internal C1TextBox txt_cliente_nombre;
    internal C1NumericEdit txt_cliente;
    internal C1NumericEdit txt_vendedor;
    internal C1DateEdit txt_hora;
    internal C1DateEdit txt_fecha;
    internal C1Combo combo_bodega;
    internal C1Label C1Label13;
    internal C1TextBox txt_tipo;
    internal Label label20;
    internal C1NumericEdit txt_numero;
    internal C1NumericEdit txt_sucursal;
    private tormerix.sam_button cmd_grabar;
    private tormerix.sam_button cmd_cancelar;

    /// <summary>
    /// Only builds the controls. The grid and the save button stay disabled until Transacc_Crear
    /// succeeds.
    /// </summary>
    public fact_trans_actasace_data()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Restores the window position saved for this user under the form's name.
    /// </summary>
    private void fact_trans_facturas_data_Load(object sender, EventArgs e)
    {
        // The spinner is stopped at load and only runs while a save is in progress.
        loadcircle.Stop();
        // The current position is passed as the default, so without a saved setting the designer's
        // centered start position is kept.
        Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
        Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        // The branch combo takes the sales color scheme from sam3_styles.
        combo_sucursal.EditorBackColor = sam3_styles.ColorBackVentas2;
    }
    private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
    {
        // The position is not saved while minimized, since it would not be a usable position.
        if (WindowState != FormWindowState.Minimized)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
    }

    /// <summary>
    /// Any user close goes through the cancel button's confirmation. Only after m_mustclose is set
    /// does a close go through. Shutdown and Task Manager closes are never blocked.
    /// </summary>
    private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing &&
            e.CloseReason != CloseReason.WindowsShutDown)
        {
            if (!m_mustclose)
            {
                // After cancelling this close, the cancel button asks for confirmation. On yes it
                // sets m_mustclose and calls Close again, and that second close passes through
                // here.
                e.Cancel = true;
                // The confirmation reloads the list form before closing, so both close paths
                // refresh it the same way.
                cmd_cancelar.PerformClick();
            }
        }
    }

    private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape in the grid only moves focus out to the contact field. Elsewhere it asks to
        // cancel. It is ignored while a combo list is dropped down so that closing the list does
        // not cancel the record.
        if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift & !e.Alt)
        {
            // KeyPreview is on, so this form handler sees the key first; marking it handled keeps
            // the focused control from acting on it as well.
            e.Handled = true;
            e.SuppressKeyPress = true;
            // With a dropped-down combo, Escape is still swallowed here but triggers nothing.
            if (combo_sucursal.DroppedDown == false && combo_bodega.DroppedDown == false)
            {
                if (grid_detalle.Focused)
                {
                    txt_contacto.Focus();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
        }
        else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
        {
            // The save button is disabled while a save runs, so Ctrl+G cannot start a second save
            // at the same time.
            e.Handled = true;
            e.SuppressKeyPress = true;
            cmd_grabar.PerformClick();
        }
    }

    /// <summary>
    /// Focus goes to the first header field the user is allowed to change.
    /// </summary>
    private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
    {
        // Each field is enabled only when its permission was granted in Transacc_Crear, so the
        // focus lands on the first field the user may change and falls back to the client.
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
    /// Sets up a new record. The client is cleared and the salesperson starts at 1 with its fixed
    /// name. The server sends VAT rates, warehouses, branches and a config row. If that call fails,
    /// the window closes.
    /// </summary>
    public async void Transacc_Crear()
    {
        // Create mode also decides whether printing is offered after a successful save.
        m_estado = e_estado.e_estado_crear;
        // This type goes into the header, every detail line and the print parameters.
        txt_tipo.Text = "ACT";

        txt_cliente.Value = 0;
        // Zero here means any valid client number typed later differs from it and triggers a
        // lookup.
        last_cliente = 0;
        txt_cliente_nombre.Text = "";
        txt_cliente_doc.Text = "";
        txt_cliente_tdoc.Text = "";

        // Salesperson 1 is the default used whenever no other salesperson is chosen or found.
        txt_vendedor.Value = 1;
        last_vendedor = 1;
        txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
        // Awaited inside an async void method, so the caller regains control before the server
        // replies. The grid and the save button stay disabled until the reply is valid.
        mod_apiresp xresp = await clscom.Api_Get("srv_food", "fact_trans_actas_data_init", "", true, e_servidor.local);
        if (xresp.valido)
        {
            // The reply is one object holding fact_iva, inv_bodegas, mant_sucursales and a config
            // array; only the first config row is read below.
            JObject xjobj = JsonConvert.DeserializeObject<JObject>(xresp.content);
            // Stored for BuscarIVA, which the default VAT code below and every article lookup
            // depend on.
            m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(xjobj["fact_iva"].ToString(), clscom.ApiSettingNullable());
            // Both combos are filled before any default is matched against their column 1.
            CargarBodegas((JArray)xjobj["inv_bodegas"]);
            CargarSucursales((JArray)xjobj["mant_sucursales"]);
            int xbodega;
            // Branch combo columns are 0 display text, 1 branch number, 2 default warehouse. The
            // branch is matched on column 1.
            int xsucursal =Mycls.toint(xjobj["config"].First["SUCURSAL_DEFAULT"]);
            // The default branch number is searched in column 1 only, so the display text in
            // column 0 does not affect the match.
            combo_sucursal.SelectedIndex = combo_sucursal.FindStringExact(xsucursal.ToString(), 0, 1);

            xbodega = Mycls.toint(xjobj["config"].First["BODEGA_DEFAULT"]);
            // A configured default warehouse wins. Otherwise the selected branch's own warehouse
            // is used.
            if (xbodega > 0)
            {
                combo_bodega.SelectedIndex = combo_bodega.FindStringExact(xbodega.ToString("0"), 0, 1);
            }
            else
            {
                // Column 2 of the selected branch holds that branch's own warehouse number, which
                // is then matched against the warehouse combo's column 1.
                xbodega = Mycls.toint(combo_sucursal.Columns[2].CellValue(combo_sucursal.SelectedIndex));
                combo_bodega.SelectedIndex = combo_bodega.FindStringExact(xbodega.ToString("0"), 0, 1);
            }

            // The three config values below control rounding and the VAT display for the whole
            // session; they are only read here.
            m_config_decprecio = Mycls.toint(xjobj["config"].First["DECIMAL_PRECIO_TRN"]);
            m_config_deccalculo = Mycls.toint(xjobj["config"].First["DECIMAL_CALCULO"]);
            m_config_desglocevta = Mycls.toint(xjobj["config"].First["DESGLOCE_IVA"]);

            // Each of these permissions decides whether the field can be edited. Disabled fields
            // keep the server defaults.
            combo_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mant);
            combo_bodega.Enabled = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_mant);
            combo_iva_paga.Enabled = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_mant);
            txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mant);
            txt_hora.Enabled = txt_fecha.Enabled;
            // Kept as raw text because it is only passed on to the client list dialog.
            m_permiso_clientes = xjobj["config"].First["PERMISO_CLIENTES"].ToString();
            m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_mant);
            m_permiso_precio = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_mant);
            m_permiso_descuento = sam3_core.PermisoLeerEspecifico(xjobj["config"].First["PERMISO_MODDESC"].ToString(), e_permiso.e_perm_mant);

            // The date comes from the server, not the local clock. Tag receives the same date so
            // that the first Validated sees no change and does not reset VAT.
            txt_fecha.Value = Mycls.todate(xjobj["config"].First["FECHAACTUAL"]);
            txt_fecha.Tag = Mycls.todate(xjobj["config"].First["FECHAACTUAL"]);
            // Hour also comes from the server; it is saved as given unless the user edits it.
            txt_hora.Value = Mycls.todate(xjobj["config"].First["HORAACTUAL"]);

            // The primary VAT code and rate are the first active record for the current date. They
            // are sent in the header.
            SamServer.mod_fact_iva liva = BuscarIVA(1);
            m_iva_primario_cod = liva.iva_codigo;
            m_iva_primario_prc = liva.iva_valor;
            // Example: with 2 price decimals the format is "#,##0.00;-#,##0.00; ". The third
            // section shows zero prices as blank.
            grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";
            // Saving and grid entry are only enabled after the setup data loaded.
            cmd_grabar.Enabled = true;
            // The grid starts disabled in the designer, so no line can be entered before VAT rates
            // and permissions exist.
            grid_detalle.Enabled = true;
        }
        else
        {
            // m_mustclose is still false, so this close goes through FormClosing, which cancels it
            // and asks the user to confirm cancelling.
            Close();
        }

        sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
        // Fills the VAT yes/no combo; see the comment below on the order of its selections.
        CargarListas();
        // CargarListas selects "SI" first, and this line then switches to "NO". The header
        // therefore starts without VAT.
        combo_iva_paga.SelectedIndex = 1;
        // Line ids restart at 1 for the first confirmed article of this record.
        last_lineaid = 0;
        // Starts the grid with one blank line ready for the first article.
        Detalle_AgregarLinea(0);
        // The cursor starts on the article cell of the blank line.
        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
    }

    private void CargarListas()
    {
        // Each item is "display;code". Column 1 holds the "S" or "N" that the totals and the save
        // read.
        combo_iva_paga.AddItem("SI;S");
        combo_iva_paga.AddItem("NO;N");
        // Only the "SI"/"NO" text is visible; the "S"/"N" code column is hidden.
        combo_iva_paga.Splits[0].DisplayColumns[0].Width = 30;
        combo_iva_paga.Splits[0].DisplayColumns[1].Visible = false;
        // Selecting index 0 happens here before the caller switches to index 1.
        combo_iva_paga.SelectedIndex = 0;
    }
    private void CargarSucursales(JArray sucursales)
    {
        try
        {
            // Clearing first means a repeated load does not duplicate items.
            combo_sucursal.ClearItems();
            // With an empty array the combo stays empty and the column layout below is skipped.
            if (sucursales.Count > 0)
            {
                foreach (var registro in sucursales)
                {
                    // Items are "NN  name;number;warehouse". Only the first column is shown, and
                    // the other two feed the lookups.
                    combo_sucursal.AddItem(Mycls.toint(registro["suc_numero"]).ToString("00") + "  " + registro["suc_descripcion"] + ";" + registro["suc_numero"] + ";" + Mycls.toint(registro["suc_bodega"]));
                }
                // Only the display column is visible, widened to fit the numbered name.
                combo_sucursal.Splits[0].DisplayColumns[0].Width = 250;
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                combo_sucursal.Splits[0].DisplayColumns[2].Visible = false;
            }
        }
        catch (Exception ex)
        {
            // Errors are shown and swallowed, so Transacc_Crear continues with whatever items were
            // added.
            clscom.msgerror_ex(ex, "Cargando sucursales", "");
        }
    }

    private void CargarBodegas(JArray bodegas)
    {
        try
        {
            // Cleared before filling for the same reason as the branch combo.
            combo_bodega.ClearItems();
            if (bodegas.Count > 0)
            {
                foreach (var registro in bodegas)
                {
                    // Items are "NN - name;number". Column 1 is used to match and to read the
                    // warehouse number.
                    combo_bodega.AddItem(Mycls.toint(registro["bod_numero"]).ToString("00") + " - " + registro["bod_nombre"] + ";" + Mycls.toint(registro["bod_numero"]).ToString("0"));
                }
                // Only the display column is shown; the number column stays hidden but is still
                // readable by code.
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
            }
        }
        catch (Exception ex)
        {
            // As with branches, a load error is reported and setup continues.
            clscom.msgerror_ex(ex, "Cargando bodegas", "");
        }
    }

    /// <summary>
    /// Tag keeps the last accepted date. VAT is only re-read and totals only recomputed when the
    /// date really changed. The resetiva flag makes every line pick up the rate for the new date.
    /// </summary>
    private void txt_fecha_Validated(object sender, EventArgs e)
    {
        // Both sides go through Mycls.todate, so a change of the time part alone does not count as
        // a date change.
        if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
        {
            SamServer.mod_fact_iva liva = BuscarIVA(1);
            m_iva_primario_cod = liva.iva_codigo;
            m_iva_primario_prc = liva.iva_valor;
            // Row 0 means no single line is refreshed first; resetiva true re-reads every line's
            // VAT for the new date.
            Detalle_SumatoriaLinea(0, true);
        }
        // Tag is updated even when nothing changed, so it always holds the last accepted date.
        txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
    }
    private void cmd_cancelar_Click(object sender, EventArgs e)
    {
        try
        {
            // Answering no leaves the window open and the record untouched.
            if (clscom.msgyesno("Cancelar la transacción actual?"))
            {
                // The list form is looked up by name among open forms; when it is not open the
                // reload is skipped.
                fact_trans_actasentg x = (fact_trans_actasentg)sam3_core.FormaGetObj("fact_trans_actasentg");
                if (x != null)
                {
                    // The list is reloaded on cancel as well as on save.
                    x.Lista_Cargar(true);
                }
                // Set before Close so FormClosing lets this close through.
                m_mustclose = true;
                Close();
            }
        }
        catch (Exception ex)
        {
            // Any error during cancel is shown and the window stays open.
            clscom.msgerror_ex(ex);
        }
    }

    private void grid_detalle_Click(object sender, EventArgs e)
    {
    }

    private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
    {
        // Only these two text columns use a TextBox editor here; the cast assumes that editor type
        // for them.
        if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
        {
            ((TextBox)grid_detalle.Editor).CharacterCasing = CharacterCasing.Upper;
        }
    }

    /// <summary>
    /// Columns that may not take focus are skipped in the direction of movement. Moving right looks
    /// forward and moving left looks back, so the arrow keys never land on a read-only cell.
    /// </summary>
    private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
    {
        try
        {
            // Row 0 is the grid header row and is never checked.
            if (e.NewRange.r1 > 0)
            {
                if (GridIsColSelectable(e.NewRange.r1, e.NewRange.c1) == false)
                {
                    // The requested move is cancelled and replaced by a move to the nearest
                    // allowed column in the same direction.
                    e.Cancel = true;
                    // Example: moving from column 2 to 3 counts as moving right, so the scan goes
                    // forward from column 3.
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
        catch
        {
        }
    }

    /// <summary>
    /// A row left without a confirmed article ("valido" not 1) is deleted as soon as the cursor
    /// moves to another row, and the totals are recomputed.
    /// </summary>
    private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
    {
        try
        {
            // Only a change of row can delete the previous row; moves within a row never do.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                {
                    // valido is set to 1 only by EncontrarArticulo after a successful lookup or a
                    // "-" line.
                    if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                    {
                        // After removal, row indexes of the following lines shift up by one;
                        // totals are recomputed over what remains.
                        grid_detalle.RemoveItem(e.OldRange.r1);
                        Detalle_SumatoriaLinea(0, false);
                    }
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Remembers the article and price as they were before editing. AfterEdit compares against
    /// these to decide whether anything changed.
    /// </summary>
    private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
    {
        try
        {
            // A cell can be reachable but not editable, such as quantity on an article with
            // series; editing it is cancelled here.
            if (GridIsColModifiable(e.Row, e.Col))
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The code as it was before editing, used by AfterEdit to detect a change.
                    last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                }

                if (e.Col == grid_detalle.Cols["tipoprecio"].Index || e.Col == grid_detalle.Cols["precio"].Index)
                {
                    // Both values are taken whichever of the two columns is edited.
                    last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
                    last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
                }
            }
            else
            {
                // Cancelling StartEdit keeps the grid from opening an editor on a locked cell.
                e.Cancel = true;
            }
        }
        catch
        {
        }
    }
    private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
    {
        try
        {
            // Carriage returns and line feeds are stripped, since a scanner may append them to the
            // code.
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                // Trimmed and upper-cased first, then carriage returns and line feeds are removed
                // in the next two steps.
                grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                // Once any article is entered, branch and warehouse are frozen. This keeps later
                // lines priced and stocked against the same location as the first ones.
                if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                {
                    // Freezing happens on any change of code, including clearing it.
                    combo_bodega.Enabled = false;
                    combo_sucursal.Enabled = false;
                    // An empty code skips the lookup and only resets the line.
                    if (grid_detalle[e.Row, "articulo"].ToString() != "")
                    {
                        // The await lets the UI keep running while the server checks the code.
                        bool articulook = await EncontrarArticulo(e.Row);
                        // An unknown code opens the product browser with the typed text as the
                        // search. Cancelling it clears the line.
                        if (articulook == false)
                        {
                            m_browsingprod = true;
                            // The browser gets the current branch and warehouse so it lists stock
                            // for the same location the line will use.
                            fact_lista_articulos lb = new fact_lista_articulos();
                            lb.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                            lb.m_param_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                            // The typed text seeds the browser's search.
                            lb.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
                            if (lb.ShowDialog() == DialogResult.OK)
                            {
                                articulook = true;
                                // The chosen code replaces the typed one and is looked up below.
                                grid_detalle[e.Row, "articulo"] = lb.m_return_articulo;
                            }

                            else
                            {
                                // Clearing the code and resetting the line leaves an unconfirmed
                                // row that AfterSelChange or Leave can remove.
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                            // The flag is cleared only after the dialog is gone, so Leave during
                            // the dialog keeps the row.
                            lb.Dispose();
                            m_browsingprod = false;
                            if (articulook)
                            {
                                // The chosen code is looked up again to fill description, price,
                                // VAT and stock.
                                await EncontrarArticulo(e.Row);
                            }
                        }

                        // After an article is entered, the cursor jumps to the first field the
                        // user may change: tier, then price, then quantity. A "-" line goes to its
                        // description.
                        if (grid_detalle[e.Row, "articulo"].ToString() != "-")
                        {
                            if (m_permiso_tipoprecio)
                            {
                                // Tier has priority because tier selection decides the price.
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["tipoprecio"].Index);
                            }
                            else if (m_permiso_precio)
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["precio"].Index);
                            }
                            else
                            {
                                // Without tier or price permission, quantity is the only value
                                // left to fill.
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                        }
                        else
                        {
                            // A "-" line has no price, so its description is the next field to
                            // fill.
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["descripcion"].Index);
                        }
                    }
                    else
                    {
                        // Clearing the code resets the whole line to zero values.
                        Detalle_ResetLinea(e.Row);
                    }
                }
            }
            else if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
            {
                // Only tiers 1 to 4 exist. Anything else falls back to tier 1 before the price is
                // fetched again.
                if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) < 1 || Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
                {
                    // Example: a typed tier of 7 becomes 1, and tier 1's price is then fetched.
                    grid_detalle[e.Row, "tipoprecio"] = 1;
                }

                // The tier is applied by re-reading that tier's price from the server.
                Detalle_ObtenerPrecioProducto(e.Row);
                Detalle_SumatoriaLinea(e.Row, false);
            }
            else if (e.Col == grid_detalle.Cols["precio"].Index)
            {
                // Compared after rounding to the price decimals, so reformatting the same value is
                // not taken as a manual price. A real change marks the line as manual price (tier
                // 0) and makes the typed price the new base.
                if (Mycls.round(last_precio, m_config_decprecio) != Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
                {
                    // Tier 0 also stops Detalle_SumatoriaLinea from adding VAT to this price when
                    // the header is "N".
                    grid_detalle[e.Row, "tipoprecio"] = 0;
                    // The typed price becomes the base that every later recalculation starts from.
                    grid_detalle[e.Row, "preciobase"] = Mycls.todec(grid_detalle[e.Row, "precio"]);
                    Detalle_SumatoriaLinea(e.Row, false);
                }
            }
            else if (e.Col == grid_detalle.Cols["cantidad"].Index)
            {
                // A quantity change only needs the line and footer to be recomputed, no server
                // call.
                Detalle_SumatoriaLinea(e.Row, false);
            }

            else if (e.Col == grid_detalle.Cols["prcdesc"].Index)
            {
                // A discount percentage change is handled the same way as quantity.
                Detalle_SumatoriaLinea(e.Row, false);
            }
        }
        catch (Exception ex)
        {
            // Lookup and edit errors are shown; the grid keeps whatever values were already
            // written.
            clscom.msgerror_ex(ex);
        }
    }

    /// <summary>
    /// Keeps free-text descriptions upper case, as the article editor does through SetupEditor.
    /// </summary>
    private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
    {
        // Row 0 is the header and is left as is.
        if (e.Row > 0 && e.Col == grid_detalle.Cols["descripcion"].Index)
        {
            grid_detalle[e.Row, e.Col] = grid_detalle[e.Row, e.Col].ToString().ToUpper();
        }
    }
    private async void grid_detalle_KeyDown(object sender, KeyEventArgs e) // KeyDown
    {
        if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
        {
            // Escape in the grid is swallowed here; the form's own handler decides what Escape
            // does.
            e.Handled = true;
            e.SuppressKeyPress = true;
        }
        else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // F4 inserts a blank line above the current one, but only when the current line holds
            // an article.
            if (grid_detalle[grid_detalle.Row, "articulo"].ToString() != "")
            {
                // Passing the current row inserts above it, pushing the current line down.
                Detalle_AgregarLinea(grid_detalle.Row);
                // The new line's article cell takes the cursor.
                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
            }
        }
        else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // The F5 browser is only offered on a line that still has quantity 0 and no proforma,
            // which is the same rule GridIsColModifiable applies to the article.
            if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && Mycls.tolng(grid_detalle[grid_detalle.Row, "proforma"]) == 0L)
            {
                // While the browser is open the grid loses focus. This flag stops
                // grid_detalle_Leave from deleting the line being filled.
                m_browsingprod = true;
                // Unlike the AfterEdit browser, this one opens without a search text.
                fact_lista_articulos artform = new fact_lista_articulos();
                artform.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                artform.m_param_sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                artform.ShowDialog();
                if (artform.DialogResult == DialogResult.OK)
                {
                    // Choosing an article freezes branch and warehouse, the same rule as typing a
                    // code.
                    combo_bodega.Enabled = false;
                    combo_sucursal.Enabled = false;
                    // The chosen code is written into column 0 and then looked up like a typed
                    // one.
                    grid_detalle[grid_detalle.Row, 0] = artform.m_return_articulo;
                    // A failed lookup resets the line and puts the cursor back on the article
                    // column.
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
                // The dialog is disposed whatever the result, and the browsing flag is cleared
                // afterwards.
                artform.Dispose();
                m_browsingprod = false;
            }
        }

        else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // Deletion always asks first; "no" keeps the line.
            if (clscom.msgyesno("Eliminar artículo de la transacción?"))
            {
                // The header row (0) and empty lines are never removed. If the last data line
                // goes, a fresh blank line is added so the grid always has one row to type into.
                if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                {
                    // Series tables in m_series stay keyed by lineaid, so removing a row does not
                    // disturb other lines' series.
                    grid_detalle.RemoveItem(grid_detalle.Row);
                    if (grid_detalle.Rows.Count == 1)
                    {
                        // Index 1 inserts at the first data row, which is the only row after the
                        // header.
                        Detalle_AgregarLinea(1);
                        grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                    }

                    // Totals are recomputed after any removal.
                    Detalle_SumatoriaLinea(0, false);
                }
            }
        }
        else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
        {
            // Down on the last line adds a new one only when that line has an article. Otherwise
            // the default grid move applies.
            if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
            {
                // Handled so the default move does not also run after the new line is selected.
                Detalle_AgregarLinea(0);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;
            // The scan starts one column to the right of the current one.
            if (GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1) == false)
            {
                // Moving past the last editable column of a confirmed last line appends a new
                // line. On an earlier line it moves to the next line's article.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    // A new line is only added after the last line is confirmed, so blank lines do
                    // not pile up.
                    Detalle_AgregarLinea(0);
                }
                else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                {
                    // On an earlier line the cursor wraps to the next line's article column.
                    grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                }
            }
        }
    }

    /// <summary>
    /// The first data line is kept even when empty, because the Row &gt; 1 test skips it.
    /// </summary>
    private void grid_detalle_Leave(object sender, EventArgs e)
    {
        // Eliminar última línea agregada pero que no se confirmó ingreso de datos
        try
        {
            // Row 1 is never removed here, so the grid keeps at least one row to type into.
            if (grid_detalle.Row > 1)
            {
                if (!m_browsingprod)
                {
                    // Only a row with no article code is removed; a row with a code is left for
                    // AfterSelChange to judge by valido.
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString() == "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                    }
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns false when no selectable column exists at or after col. Column 0 can never be the
    /// result, because 0 is used as "not found". The Right-arrow handler then moves on to the next
    /// row or adds one.
    /// </summary>
    private bool GridSelectNextCol(int row, int col)
    {
        // 0 means not found, which works because column 0 is never returned as a target.
        int xnewcol = 0;
        // When col is already the last column index, no scan runs and false is returned.
        if (col < grid_detalle.Cols.Count - 1)
        {
            // Scans from col to the last column and stops at the first selectable one.
            for (int x = col; x <= grid_detalle.Cols.Count - 1; x++)
            {
                if (GridIsColSelectable(row, x))
                {
                    xnewcol = x;
                    break;
                }
            }
        }

        if (xnewcol > 0)
        {
            // Selecting raises BeforeSelChange again, which accepts it because the column is
            // selectable.
            grid_detalle.Select(row, xnewcol);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Scans backwards from col. The scan only runs when col is not the last column. Selection only
    /// happens for a valid data row.
    /// </summary>
    private void GridSelectPrevCol(int row, int col)
    {
        // -1 means not found, so column 0 can be a valid result here.
        int xnewcol = -1;
        if (col < grid_detalle.Cols.Count - 1)
        {
            // Scans from col back to column 0 and stops at the first selectable one.
            for (int x = col; x >= 0; x += -1)
            {
                if (GridIsColSelectable(row, x))
                {
                    xnewcol = x;
                    break;
                }
            }
        }

        if (xnewcol >= 0)
        {
            if (row > 0 && row <= grid_detalle.Rows.Count - 1)
            {
                grid_detalle.Select(row, xnewcol);
            }
        }
    }

    /// <summary>
    /// The article column is always reachable. Other columns become reachable only once the row
    /// holds a confirmed article. A "-" article is a free-text line where only the description can
    /// be selected. For a real article, price tier, price and discount also depend on the loaded
    /// permissions.
    /// </summary>
    private bool GridIsColSelectable(int row, int col)
    {
        // Hidden columns are never selectable, whatever the line holds.
        if (grid_detalle.Cols[col].Visible)
        {
            if (grid_detalle.Cols[col].Name == "articulo")
            {
                return true;
            }

            // The header row and unconfirmed lines only allow the article column.
            if (row >= 1 && Mycls.todec(grid_detalle[row, "valido"]) == 1m)
            {
                // A "-" line only opens its description.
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

                    // Quantity is always reachable on a confirmed article; whether it can be
                    // edited is decided separately.
                    if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }

                    // Discount needs both the permission and a visible column.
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
    /// The article can only be changed while the quantity is 0 and the line has no proforma.
    /// Quantity is locked for items that carry series. Tier, price and discount are locked for
    /// lines from a proforma.
    /// </summary>
    private bool GridIsColModifiable(int row, int col)
    {
        // Hidden columns are never editable.
        if (grid_detalle.Cols[col].Visible)
        {
            if (grid_detalle.Cols[col].Name == "articulo")
            {
                // Once a quantity is entered, the article code is locked; clearing the quantity to
                // 0 unlocks it.
                if (Mycls.todec(grid_detalle[row, "cantidad"]) == 0m && Mycls.tolng(grid_detalle[row, "proforma"]) == 0L)
                {
                    return true;
                }
            }

            // The other columns need a confirmed line.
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

                    // Lines whose article carries series have their quantity locked.
                    if (grid_detalle.Cols[col].Name == "cantidad" && Mycls.toint(grid_detalle[row, "series"]) == 0)
                    {
                        return true;
                    }

                    // Discount editing also needs the permission and no proforma.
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
    /// With row 0 the new line is appended at the end. Otherwise it is inserted at that index and
    /// pushes the rest down. Either way the line is blanked and the article cell is selected.
    /// </summary>
    private void Detalle_AgregarLinea(int row)
    {
        try
        {
            if (row == 0)
            {
                // AddItem with no index appends the row after the last one.
                grid_detalle.AddItem("");
                // The code is set to empty before reset so that later ToString calls on it do not
                // meet an unset value.
                grid_detalle[grid_detalle.Rows.Count - 1, "articulo"] = "";
                Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                // The new last row's article cell is selected.
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
            }
            else
            {
                // AddItem with an index inserts the row there and moves the existing rows down.
                grid_detalle.AddItem("", row);
                grid_detalle[row, "articulo"] = "";
                Detalle_ResetLinea(row);
                // The inserted row's article cell is selected.
                grid_detalle.Select(row, grid_detalle.Cols["articulo"].Index);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// lineaid is reset to 0, so the next confirmed article on this line gets a new id.
    /// </summary>
    private void Detalle_ResetLinea(int row)
    {
        try
        {
            // Every line value is set to 0 or an empty string so that totals treat the line as
            // zero.
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "tipoprecio"] = 0;
            grid_detalle[row, "precio"] = 0;
            grid_detalle[row, "cantidad"] = 0;
            grid_detalle[row, "prcdesc"] = 0;
            grid_detalle[row, "parcial"] = 0;
            grid_detalle[row, "stock"] = 0;
            grid_detalle[row, "pagaiva"] = 0;
            grid_detalle[row, "ivaprc"] = 0;
            grid_detalle[row, "ivacod"] = 0;
            grid_detalle[row, "series"] = 0;
            grid_detalle[row, "tiposeries"] = "";
            grid_detalle[row, "descuento"] = 0;
            grid_detalle[row, "proforma"] = 0;
            // valido 0 marks the line unconfirmed, so leaving its row deletes it.
            grid_detalle[row, "valido"] = 0;
            grid_detalle[row, "lineaid"] = 0;
        }
        catch
        {
        }
    }
    /// <summary>
    /// Fills a line from the product lookup for the chosen branch and warehouse. Returns false when
    /// the code is empty, not found, or the lookup throws. In those cases the line is reset and the
    /// article column is focused.
    /// </summary>
    private async Task<bool> EncontrarArticulo(int row)
    {
        // Stays false unless a lookup or a "-" line succeeds.
        bool ret = false;
        try
        {
            // The header's S/N choice decides whether VAT is broken out of or added into the shown
            // price below.
            string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
            // Branch and warehouse come from column 1 of their combos.
            int xsucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            int xbodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            // An empty code only resets the line.
            if (grid_detalle[row, "articulo"].ToString() != "")
            {
                if (grid_detalle[row, "articulo"].ToString() != "-")
                {
                    // Parameters art, suc and bod ask for price and stock of this article at this
                    // branch and warehouse.
                    mod_apiresp xresp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + xsucursal.ToString() + "&bod=" + xbodega.ToString(), true, e_servidor.local);
                    // A failed call clears the code and resets the line, so the caller sees false.
                    if (xresp.valido)
                    {
                        SamServer.mod_fact_search_productstock xprod = JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(xresp.content);
                        // An empty art_codigo from the server means the code was not found; ret
                        // stays false.
                        if (xprod.art_codigo != "")
                        {
                        grid_detalle[row, "descripcion"] = xprod.art_descripcion;
                        // A fresh article always starts on tier 1. Because of that, the tier
                        // checks below always take the first branch here.
                        grid_detalle[row, "tipoprecio"] = "1";
                        // Quantity and discount restart at 0 for the new article.
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "prcdesc"] = 0;
                        // manejastock later decides which lines count toward the header quantity
                        // and which may send series.
                        grid_detalle[row, "manejastock"] = xprod.art_manstock;
                        grid_detalle[row, "pagaiva"] = xprod.art_cobra_iva;
                        // art_cobra_iva goes through BuscarIVA: 0 gives rate 0, 1 the first active
                        // rate, a higher value that exact code if it is in force.
                        SamServer.mod_fact_iva xiva = BuscarIVA(xprod.art_cobra_iva);
                        grid_detalle[row, "ivacod"] = xiva.iva_codigo;
                        grid_detalle[row, "ivaprc"] = xiva.iva_valor;
                        // series 1 locks quantity editing and makes the save send the line's
                        // series from m_series.
                        grid_detalle[row, "series"] = xprod.art_series;
                        grid_detalle[row, "tiposeries"] = xprod.art_tiposerie;
                        // Stock is only shown for articles that manage stock. Others show 0.
                        if (xprod.art_manstock == 1)
                        {
                            grid_detalle[row, "stock"] = xprod.stock_cantidad;
                        }
                        else
                        {
                            grid_detalle[row, "stock"] = 0;
                        }

                        // Precio                        
                        if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                        {
                            // preciobase keeps the tier price before any VAT adjustment, so
                            // recalculation can start again from it.
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio1, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio1, m_config_decprecio);
                        }
                        else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio2, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio2, m_config_decprecio);
                        }
                        else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio3, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio3, m_config_decprecio);
                        }
                        else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio4, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio4, m_config_decprecio);
                        }

                        // With header VAT "S" and break-out configured, the stored price includes
                        // VAT and is shown without it. With header "N" and no break-out, VAT is
                        // added into the shown price.
                        if (pagaivahead == "S")
                        {
                            if (m_config_desglocevta == 1 && xiva.iva_valor > 0m)
                            {
                                // Example: a stored price of 224.00 with rate 12 and break-out
                                // enabled is shown as 224 / 1.12 = 200.00.
                                grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], xiva.iva_valor);
                            }
                        }
                        else if (m_config_desglocevta == 0 && xiva.iva_valor > 0m)
                        {
                            // Example: a tier price of 100.00 with rate 12, header "N" and no
                            // break-out is shown as 100 + 12 = 112.00.
                            grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + Mycls.todec(grid_detalle[row, "precio"]) * (xiva.iva_valor / new decimal(100)), m_config_decprecio);
                        }

                        // Parcial and discount start at 0 because quantity is 0 until the user
                        // enters it.
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "descuento"] = 0;
                        // From here the line counts as confirmed: other columns open and
                        // AfterSelChange keeps it.
                        grid_detalle[row, "valido"] = 1;
                        // Ids only ever grow and are never reused in this window. They key the
                        // per-line series tables in m_series.
                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            // A line that already had an id, such as one whose code was
                            // re-entered, keeps it.
                            grid_detalle[row, "lineaid"] = last_lineaid + 1;
                            last_lineaid++;
                        }

                        // Success means the line has a description, VAT and a price.
                        ret = true;
                        }
                    }
                    else
                    {
                        // A failed call clears the code, so the line becomes blank again.
                        grid_detalle[row, "articulo"] = "";
                        Detalle_ResetLinea(row);
                    }
                }
                else
                {
                    // A "-" line is a free-text line: no tier, VAT, stock or price, but it still
                    // counts as confirmed.
                    grid_detalle[row, "tipoprecio"] = "0";
                    // A "-" line is forced to zero quantity, VAT and price so it adds nothing to
                    // any total.
                    grid_detalle[row, "cantidad"] = 0;
                    grid_detalle[row, "prcdesc"] = 0;
                    grid_detalle[row, "manejastock"] = 0;
                    grid_detalle[row, "pagaiva"] = 0;
                    grid_detalle[row, "ivacod"] = 0;
                    grid_detalle[row, "ivaprc"] = 0;
                    grid_detalle[row, "series"] = 0;
                    grid_detalle[row, "tiposeries"] = "";
                    grid_detalle[row, "stock"] = 0;
                    grid_detalle[row, "precio"] = 0;
                    grid_detalle[row, "parcial"] = 0;
                    grid_detalle[row, "descuento"] = 0;
                    // A free-text line is confirmed without any server call.
                    grid_detalle[row, "valido"] = 1;
                    // Free-text lines take a line id the same way as articles.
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
                // An empty code is reset so no stale values remain on the line.
                Detalle_ResetLinea(row);
            }
            if (!ret)
            {
                // On any failure the cursor returns to the article column for a new entry.
                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
            }

            return ret;
        }
        catch (Exception ex)
        {
            // Errors are shown and reported to the caller as false.
            clscom.msgerror_ex(ex, "", "");
            return false;
        }
    }
    /// <summary>
    /// Re-reads the price for the line's current tier. The warehouse is sent as 0, so only price
    /// and VAT are needed from it. This is async void: the totals at the end run after the awaited
    /// lookup, but the caller's own Detalle_SumatoriaLinea runs before the lookup returns.
    /// </summary>
    private async void Detalle_ObtenerPrecioProducto(int row)
    {
        try
        {
            // Empty and "-" lines have no price to fetch and are reset below.
            if (grid_detalle[row, "articulo"].ToString() != "" && grid_detalle[row, "articulo"].ToString() != "-")
            {
                string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                int xsucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // bod=0 because stock is not refreshed here, only price and VAT.
                mod_apiresp xresp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + xsucursal.ToString() + "&bod=0", true, e_servidor.local);
                if (xresp.valido)
                {
                    SamServer.mod_fact_search_productstock xprod = JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(xresp.content);
                    if (xprod.art_codigo != "")
                    {
                        // VAT is re-read together with the price so that both match the current
                        // date.
                        grid_detalle[row, "pagaiva"] = xprod.art_cobra_iva;
                        SamServer.mod_fact_iva xiva = BuscarIVA(xprod.art_cobra_iva);
                        grid_detalle[row, "ivacod"] = xiva.iva_codigo;
                        grid_detalle[row, "ivaprc"] = xiva.iva_valor;
                        // Tier 0 reads price 1 here, like tier 1.
                        if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0 || Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio1, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio1, m_config_decprecio);
                        }
                        else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio2, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio2, m_config_decprecio);
                        }
                        else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio3, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio3, m_config_decprecio);
                        }
                        else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(xprod.art_precio4, m_config_decprecio);
                            grid_detalle[row, "preciobase"] = Mycls.round(xprod.art_precio4, m_config_decprecio);
                        }
                        // Same VAT break-out and addition rules as in EncontrarArticulo.
                        if (pagaivahead == "S")
                        {
                            if (m_config_desglocevta == 1 && xiva.iva_valor > 0m)
                            {
                                grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], xiva.iva_valor);
                            }
                        }
                        else if (m_config_desglocevta == 0 && xiva.iva_valor > 0m)
                        {
                            grid_detalle[row, "precio"] = Mycls.round(Mycls.todec(grid_detalle[row, "precio"]) + Mycls.todec(grid_detalle[row, "precio"]) * (xiva.iva_valor / new decimal(100)), m_config_decprecio);
                        }

                        // These intermediate values are replaced when Detalle_SumatoriaLinea runs
                        // at the end.
                        grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), 4);
                        grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / new decimal(100)), 4);
                    }
                }
            }
            else
            {
                // A line without a real article is reset instead of re-priced.
                Detalle_ResetLinea(row);
            }

            // Row 0 recomputes all lines and the footer after the new price is in place.
            Detalle_SumatoriaLinea(0, false);
        }
        catch (Exception xex)
        {
            // Errors are shown; the line keeps its earlier price.
            clscom.msgerror_ex(xex, "", "");
        }
    }

    /// <summary>
    /// Recomputes every line and the footer totals from the grid. When row &gt; 0, that row's
    /// parcial and descuento are refreshed first with 4 decimals, but the loop below recomputes
    /// them with m_config_deccalculo, so the loop's values are the ones kept. When resetiva is
    /// true, each line's VAT code and rate are looked up again from its pagaiva flag for the
    /// current date.
    /// </summary>
    private void Detalle_SumatoriaLinea(int row, bool resetiva)
    {
        if (row > 0)
        {
            // Example: quantity 2 × price 50.00 = 100.00; a 5 % discount gives 5.00.
            grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), 4);
            grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / new decimal(100)), 4);
        }

        // Column 1 of combo_iva_paga holds "S" or "N". With "S", VAT is charged on the footer;
        // with anything else, every line counts toward the zero-rate subtotal.
        string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
        // The footer totals and both subtotal fields restart at zero on every call.
        decimal xsubtotal = 0m;
        m_txt_subtotal_iva = 0m;
        m_txt_subtotal_0 = 0m;
        decimal xtotaliva = 0m;
        decimal xtotaldesc = 0m;
        // Keyed by VAT rate. The tax is computed once per rate on the summed net amounts, not per
        // line, so rounding happens once per rate.
        Hashtable otabla = new Hashtable();
        // Row 0 is the header. Blank and "-" lines have zero quantity and add nothing.
        for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
        {
            decimal xivaprc = 0m;
            if (resetiva)
            {
                // With resetiva, the line's pagaiva flag picks a rate again from BuscarIVA for the
                // header date.
                int xpagaiva = Mycls.toint(grid_detalle[i, "pagaiva"]);
                SamServer.mod_fact_iva xiva = BuscarIVA(xpagaiva);
                grid_detalle[i, "ivacod"] = xiva.iva_codigo;
                grid_detalle[i, "ivaprc"] = xiva.iva_valor;
                xivaprc = xiva.iva_valor;
            }
            else
            {
                // Otherwise the rate stored on the line is used unchanged.
                xivaprc = Mycls.todec(grid_detalle[i, "ivaprc"]);
            }

            decimal xdescprc = Mycls.todec(grid_detalle[i, "prcdesc"]);
            // Each pass starts again from preciobase rather than the shown price, so repeated
            // recalculations never strip or add VAT twice.
            decimal xpreciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
            // xprecio starts equal to preciobase and is only changed by the two VAT rules below.
            decimal xprecio = Mycls.todec(grid_detalle[i, "preciobase"]);
            // Tier 0 marks a manual price, which skips the VAT addition below.
            int xtipoprecio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
            // Breaks VAT out of a price that includes it. Example: preciobase 112.00 at 12 % gives
            // 112 / 1.12 = 100.00.
            if (pagaivahead == "S" && m_config_desglocevta == 1 && xivaprc > 0m)
            {
                xprecio = Detalle_EjecutaDesgloce(xpreciobase, xivaprc);
            }
            else if (pagaivahead != "S" && m_config_desglocevta == 0 && xivaprc > 0m && xtipoprecio > 0)
            {
                // Example: preciobase 100.00, rate 12, header "N", tier 1 gives 112.00.
                xprecio = Mycls.round(xpreciobase + xpreciobase * (xivaprc / new decimal(100)), m_config_decprecio);
            }

            // Example: cantidad 3 × precio 100.00 = parcial 300.00. A 10 % prcdesc then gives
            // descuento 30.00.
            decimal xparcial = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]) * xprecio, m_config_deccalculo);
            decimal xdescuento = Mycls.round(xparcial * (xdescprc / new decimal(100)), m_config_deccalculo);
            // The shown price, parcial and discount are always overwritten from these results.
            grid_detalle[i, "precio"] = xprecio;
            grid_detalle[i, "parcial"] = xparcial;
            grid_detalle[i, "descuento"] = xdescuento;
            // Subtotal adds gross line amounts; discounts are totalled separately.
            xsubtotal += xparcial;
            xtotaldesc += xdescuento;
            // Lines with a zero rate, or any line when the header says "N", go to
            // m_txt_subtotal_0. The save sends that value as acth_sub_0.
            if (xivaprc > 0m && pagaivahead == "S")
            {
                // Only taxable lines under a "S" header add to this subtotal, net of discount.
                m_txt_subtotal_iva += xparcial - xdescuento;
                // The first line at a rate starts its entry; later lines at the same rate add to
                // it.
                if (!otabla.ContainsKey(xivaprc))
                {
                    otabla.Add(xivaprc, xparcial - xdescuento);
                }
                else
                {
                    decimal xtabla = (decimal)otabla[xivaprc];
                    xtabla += xparcial - xdescuento;
                    otabla[xivaprc] = xtabla;
                }
            }
            else
            {
                // Example: with header "N", a line of 300.00 with 30.00 discount adds 270.00 here.
                m_txt_subtotal_0 += xparcial - xdescuento;
            }
        }

        if (pagaivahead == "S")
        {
            // Example: net 270.00 at rate 12 plus net 50.00 at rate 15 gives 32.40 + 7.50 = 39.90
            // of VAT. Each rate is rounded to 2 decimals before being added.
            foreach (DictionaryEntry i in otabla)
            {
                decimal xprc = (decimal)i.Key;
                decimal xtotallinea = (decimal)i.Value;
                // The per-rate base is first rounded to the calculation decimals, and the tax for
                // that rate is then rounded to 2 decimals.
                xtotaliva += Mycls.round(Mycls.round(xtotallinea, m_config_deccalculo) * (xprc / new decimal(100)), 2);
            }
        }

        // Each footer value is shown rounded to 2 decimals.
        txt_subtotal.Value = Mycls.round(xsubtotal, 2);
        txt_descuento.Value = Mycls.round(xtotaldesc, 2);
        txt_iva.Value = Mycls.round(xtotaliva, 2);
        // The total is built from the already rounded footer parts, so it equals what the user
        // sees: subtotal − discount + VAT.
        txt_total_factura.Value = Mycls.round(xsubtotal, 2) - Mycls.round(xtotaldesc, 2) + Mycls.round(xtotaliva, 2);
    }

    /// <summary>
    /// Divides a VAT-inclusive amount by (1 + rate/100) and rounds to the price decimals. Example:
    /// 56.00 at 12 % gives 50.00.
    /// </summary>
    private decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)
    {
        // A rate of 0 divides by 1 and only rounds the value.
        return Mycls.round(Mycls.todec(valor) / (1m + ivaprc / new decimal(100)), m_config_decprecio);
    }
    private void txt_cliente_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Client numbers 0 and 1 are rejected when typed. A client is only looked up when the value
    /// differs from the last accepted one.
    /// </summary>
    private void txt_cliente_Validating(object sender, CancelEventArgs e)
    {
        // An emptied field is treated as client 0, which is rejected below when it is a change.
        if (txt_cliente.Value == null)
        {
            txt_cliente.Value = 0;
        }

        // An unchanged number skips both the lookup and the error.
        if (last_cliente != Mycls.tolng(txt_cliente.Value))
        {
            // Example: 1 or 0 is rejected with a message and cleared; 25 is looked up.
            if (Mycls.tolng(txt_cliente.Value) > 1L)
            {
                // The lookup is async void, so this method continues before the reply arrives.
                EncontrarCliente();
            }
            else
            {
                clscom.msgerror("Cliente seleccionado no es válido...");
                txt_cliente.Value = 0;
                txt_cliente_nombre.Text = "";
                txt_cliente_tdoc.Text = "";
                txt_cliente_doc.Text = "";
            }

            // Recorded right away; a failed lookup later sets it back to 0.
            last_cliente = Mycls.tolng(txt_cliente.Value);
        }
    }
    private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
    {
        // F5 only opens the list when the field can be edited.
        if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
        {
            cxc_lista_clientes lb = new cxc_lista_clientes();
            // The list receives the permission text from config.
            lb.m_param_permiso = m_permiso_clientes;
            lb.ShowDialog();
            if (lb.DialogResult == DialogResult.OK)
            {
                // A pick from the F5 list is looked up directly and recorded as last accepted, so
                // the following Validating does not check it again.
                txt_cliente.Value = lb.m_return_cliente;
                EncontrarCliente();
                last_cliente = Mycls.tolng(txt_cliente.Value);
                // The TAB moves focus to the next field after a pick.
                SendKeys.Send("{TAB}");
            }
            // The dialog is disposed whether or not a client was chosen.
            lb.Dispose();
            e.SuppressKeyPress = true;
            e.Handled = true;
        }
        else
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
    /// <summary>
    /// async void: the caller continues before the lookup ends. The fields and last_cliente are
    /// only updated when it returns. An inactive or missing client clears all client fields back to
    /// 0.
    /// </summary>
    private async void EncontrarCliente()
    {
        bool found = false;
        // bydoc=0 asks for a lookup by client number, not by document.
        string xparam = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
        mod_apiresp xresp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", xparam, true, e_servidor.local);
        if (xresp.valido)
        {
            SamServer.mod_cxc_clientes xcliente = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(xresp.content);
            // Only an active client fills the fields; an inactive one falls through to the
            // clearing below.
            if (xcliente.cliente_inactivo == 0)
            {
                txt_cliente_nombre.Text = xcliente.cliente_nombre;
                txt_cliente_tdoc.Text = xcliente.cliente_tdoc;
                txt_cliente_doc.Text = xcliente.cliente_doc;
                last_cliente = Mycls.tolng(txt_cliente.Value);
                // The client's own salesperson replaces the current one. Without one, the default
                // salesperson 1 is restored.
                if (xcliente.cliente_vendedor > 0L)
                {
                    txt_vendedor.Value = xcliente.cliente_vendedor;
                    txt_vendedor_nombre.Text = xcliente.empl_nombre_comp;
                    last_vendedor = Mycls.tolng(txt_vendedor.Value);
                }
                else
                {
                    txt_vendedor.Value = 1;
                    txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                    last_vendedor = 1L;
                }
                found = true;
            }
            else
            {
                // An inactive client is reported, then cleared like a missing one.
                clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura");
            }
        }
        // A failed call or an inactive client leaves found false.
        if (found == false)
        {
            txt_cliente_nombre.Text = "";
            txt_cliente_tdoc.Text = "";
            txt_cliente_doc.Text = "";
            // The number goes back to 0, so the save check rejects the client until a valid one is
            // chosen.
            txt_cliente.Value = 0;
            last_cliente = 0L;
        }

    }

    private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_vendedor.ReadOnly)
        {
            // The employee list is opened through the shared helper; encontrado 1 means a pick was
            // made.
            SamServer.mod_rol_empleados_mini xempleado = clscom.Lista_Empleados(true);
            if (xempleado.encontrado == 1)
            {
                txt_vendedor.Value = xempleado.empl_numero;
                // Recording the pick here means the next Validating does not look it up again.
                last_vendedor = xempleado.empl_numero;
                txt_vendedor_nombre.Text = xempleado.empl_nombre_comp;
                // The TAB moves focus on after a pick.
                SendKeys.Send("{TAB}");
            }

            e.Handled = true;
        }
        else
        {
            // Other keys get the shared key handling used by the other header fields.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
    private void txt_vendedor_Validating(object sender, CancelEventArgs e)
    {
        // A salesperson of 0 is replaced by the default 1 instead of being kept.
        if (Mycls.tolng(txt_vendedor.Value) == 0L)
        {
            // Salesperson 0 is never kept; the default 1 and its fixed name replace it.
            MessageBox.Show("Código de vendedor no es válido...");
            txt_vendedor.Value = 1;
            txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
        }
        else if (last_vendedor != Mycls.tolng(txt_vendedor.Value))
        {
            // The name lookup is async void and finishes after this handler returns.
            EncontrarVendedor();
        }

        // Set in every case, so after the 0 case this becomes 1.
        last_vendedor = Mycls.tolng(txt_vendedor.Value);
    }
    /// <summary>
    /// Only the displayed name is refreshed. A failed lookup leaves the number in place with an
    /// empty name.
    /// </summary>
    private async void EncontrarVendedor()
    {
        // esvend=1 restricts the lookup to salespeople.
        string xparam = "id=" + txt_vendedor.Value.ToString() + "&esvend=1";
        var xresp = await clscom.Api_Get("srv_fact", "fact_search_empleados", xparam, false, e_servidor.local);
        if (xresp.valido)
        {
            var xjobj = JsonConvert.DeserializeObject<JObject>(xresp.content);
            // Only the name is taken from the reply.
            txt_vendedor_nombre.Text = xjobj["empl_nombre_comp"].ToString();
        }
        else
        {
            // On failure the name is cleared but the typed number stays.
            txt_vendedor_nombre.Text = "";
        }
    }
    /// <summary>
    /// The client must be chosen and have a document type. Type "F" is only accepted for client 1
    /// with that fixed document number. Types "P", "C" and "R" must pass their own check. Any other
    /// type fails, since xvalido stays false.
    /// </summary>
    private bool VerificarAlGrabar()
    {
        if (txt_cliente_tdoc.Text.ToString() == "" || Mycls.toint(txt_cliente.Value) == 0 || txt_cliente_nombre.Text.Trim() == "")
        {
            clscom.msgerror("Error en cliente seleccionado...");
            txt_cliente.Focus();
            return false;
        }

        // Example: type "F" with client 5 fails; client 1 passes only with the matching document.
        if (txt_cliente_tdoc.Text == "F" && (Mycls.toint(txt_cliente.Value) != 1 || !(txt_cliente_doc.Text == "9999999999999")))
        {
            clscom.msgerror("Error en cliente consumidor final...");
            txt_cliente.Focus();
            return false;
        }

        if (txt_cliente_tdoc.Text != "F")
        {
            bool xvalido = false;
            if (txt_cliente_tdoc.Text == "P")
            {
                // Each document type uses its own helper check on the document text.
                xvalido = clscom.Valida_Pasaporte(txt_cliente_doc.Text);
            }

            if (txt_cliente_tdoc.Text == "C")
            {
                xvalido = clscom.Valida_Cedula(txt_cliente_doc.Text);
            }

            if (txt_cliente_tdoc.Text == "R")
            {
                xvalido = clscom.Valida_RUC_Final(txt_cliente_doc.Text);
            }

            // A failed check, or a type other than P, C and R, stops the save.
            if (!xvalido)
            {
                clscom.msgerror("Error en el documento del cliente...");
                txt_cliente.Focus();
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// Asks for confirmation, checks the client, then builds and posts the record. On success the
    /// list form is refreshed and printing is offered. On failure the button is enabled again so
    /// the user can retry.
    /// </summary>
    private async void cmd_grabar_Click(object sender, EventArgs e)
    {
        // Answering no exits before anything changes.
        if (!clscom.msgyesno("Grabar transacción en curso?"))
        {
            return;
        }

        // A failed client check leaves the button enabled, so the user can fix the client and
        // retry.
        if (!VerificarAlGrabar())
        {
            return;
        }

        // Decides below whether the window closes or the button is enabled again.
        bool grabadocorrectamente = false;
        try
        {
            mod_apiresp xresp;
            // The header and detail list are built entirely from the current controls and grid.
            SamServer.grp_fact_actas xentity = new SamServer.grp_fact_actas();
            xentity.fact_acta_head = new SamServer.mod_fact_acta_head();
            xentity.fact_acta_det = new List<SamServer.mod_fact_acta_det>();
            // Branch and warehouse numbers from column 1 go into the header, every line and the
            // series.
            int xsucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            int xbodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            decimal xtotalcant = 0m;
            // The spinner starts and the button is disabled before the records are built, so
            // Ctrl+G cannot start a second save.
            loadcircle.Start();
            cmd_grabar.Enabled = false;
            // The header quantity only counts articles that manage stock. Free-text lines and
            // service items are left out.
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                // Example: lines with 2 and 3 of stock-managed articles and 5 of a service give a
                // total quantity of 5.
                if (grid_detalle[i, "articulo"].ToString() != "" && grid_detalle[i, "articulo"].ToString() != "-" && Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                {
                    xtotalcant += Mycls.todec(grid_detalle[i, "cantidad"]);
                }
            }
            xentity.fact_acta_head.acth_sucursal = xsucursal;
            xentity.fact_acta_head.acth_tipo = txt_tipo.Text;
            // Number 0 leaves numbering to the server. The print step uses the number returned in
            // resumen.
            xentity.fact_acta_head.acth_numero = 0L;
            // Fields not used by this record are sent as 0 or an empty string.
            xentity.fact_acta_head.acth_no_ingreso = 0L;
            xentity.fact_acta_head.acth_no_egreso = 0L;
            xentity.fact_acta_head.acth_proforma_tipo = "";
            xentity.fact_acta_head.acth_proforma_num = 0L;
            xentity.fact_acta_head.acth_bodega = xbodega;
            // Date and hour come from the header fields; only acth_digitado uses the local clock.
            xentity.fact_acta_head.acth_fecha = Mycls.todate(txt_fecha.Value);
            xentity.fact_acta_head.acth_hora = Mycls.totime_dat(txt_hora.Value);
            xentity.fact_acta_head.acth_digitado = DateTime.Now;
            // The user comes from the current session.
            xentity.fact_acta_head.acth_usuario = sam3_core.m_usersession.usuario;
            xentity.fact_acta_head.acth_vendedor = Mycls.tolng(txt_vendedor.Value);
            xentity.fact_acta_head.acth_cliente = Mycls.tolng(txt_cliente.Value);
            xentity.fact_acta_head.acth_clientnombre = txt_cliente_nombre.Text;
            xentity.fact_acta_head.acth_contacto = txt_contacto.Text;
            xentity.fact_acta_head.acth_transporte = 0L;
            xentity.fact_acta_head.acth_total_cant = xtotalcant;
            // Subtotals come from the fields last written by Detalle_SumatoriaLinea.
            xentity.fact_acta_head.acth_sub_0 = m_txt_subtotal_0;
            // The VAT-bearing subtotal computed by Detalle_SumatoriaLinea goes into this header
            // field, and the zero-rate one into acth_sub_0.
            xentity.fact_acta_head.acth_sub_10 = m_txt_subtotal_iva;
            xentity.fact_acta_head.acth_subtotal = Mycls.todec(txt_subtotal.Value);
            xentity.fact_acta_head.acth_descuento = Mycls.todec(txt_descuento.Value);
            // "S" or "N" from the hidden column of the VAT combo.
            xentity.fact_acta_head.acth_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
            xentity.fact_acta_head.acth_iva_cod = m_iva_primario_cod;
            xentity.fact_acta_head.acth_iva_prc = m_iva_primario_prc;
            // The footer's rounded values go into the header as shown.
            xentity.fact_acta_head.acth_iva = Mycls.todec(txt_iva.Value);
            xentity.fact_acta_head.acth_totalfact = Mycls.todec(txt_total_factura.Value);
            xentity.fact_acta_head.acth_transfer = 0L;
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                // Blank lines are skipped; "-" lines are sent with their description.
                if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
                {
                    SamServer.mod_fact_acta_det xdet = new SamServer.mod_fact_acta_det();
                    xdet.actd_tipo = txt_tipo.Text;
                    xdet.actd_sucursal = xsucursal;
                    // Number 0 on each line, like the header, leaves numbering to the server.
                    xdet.actd_numero = 0L;
                    // The line number is the grid row index. Empty rows are skipped, so numbers
                    // can have gaps.
                    xdet.actd_linea = i;
                    xdet.actd_proforma = 0L;
                    xdet.actd_bodega = xbodega;
                    xdet.actd_grupo = 0;
                    xdet.actd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                    // Any pagaiva above 0 is sent as "S".
                    xdet.actd_cobra_iva = (Mycls.toint(grid_detalle[i, "pagaiva"]) > 0) ? "S" : "N";
                    xdet.actd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                    xdet.actd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                    xdet.actd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                    xdet.actd_fecha =Mycls.todate(txt_fecha.Value);
                    xdet.actd_hora = Mycls.totime_dat(txt_hora.Value);
                    xdet.actd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                    xdet.actd_peso = 0m;
                    xdet.actd_guia_ent = 0m;
                    xdet.actd_tipo_precio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                    xdet.actd_tipo_desc = 0;
                    // Both preciobase and the shown precio are sent, so the server receives the
                    // price before and after the VAT treatment.
                    xdet.actd_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                    xdet.actd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                    xdet.actd_prc_descuento = Mycls.todec(grid_detalle[i, "prcdesc"]);
                    xdet.actd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                    xdet.actd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                    // Net line amount after discount, split below into taxable or zero-rate.
                    decimal xdecsubtotal = xdet.actd_parcial - xdet.actd_descuento;
                    // Line VAT is only computed when the header says "S" and the article is
                    // taxable. Otherwise the whole net amount goes to the zero subtotal.
                    if (combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString() == "S" && Mycls.toint(grid_detalle[i, "pagaiva"]) > 0)
                    {
                        xdet.actd_sub_12 = xdecsubtotal;
                        xdet.actd_sub_0 = 0m;
                        // Example: net 270.00 at 12 % gives line VAT 32.40, rounded to the
                        // calculation decimals.
                        xdet.actd_parcial_iva = Mycls.round(xdecsubtotal * (xdet.actd_iva_prc / new decimal(100)), m_config_deccalculo);
                    }
                    else
                    {
                        xdet.actd_sub_12 = 0m;
                        xdet.actd_sub_0 = xdecsubtotal;
                        xdet.actd_parcial_iva = 0m;
                    }

                    xdet.actd_parcial_ice = 0m;
                    // Series are only considered for stock-managed articles, never for "-" lines.
                    if (grid_detalle[i, "articulo"].ToString().Trim() != "-" && Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                    {
                        if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                        {
                            xdet.inv_trnd_series = new List<SamServer.mod_inv_trnd_series>();
                            // Series rows are looked up by the line's lineaid, not by its row
                            // index. Lines that moved still find their own series.
                            DataTable xdtser = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                            // A line without an entry in m_series is sent with an empty series
                            // list.
                            if (xdtser != null)
                            {
                                foreach (DataRow xdr in xdtser.Rows)
                                {
                                    SamServer.mod_inv_trnd_series xserie = new SamServer.mod_inv_trnd_series();
                                    // Series are recorded as "E" movements for the chosen
                                    // warehouse.
                                    xserie.dtrnser_ie = "E";
                                    xserie.dtrnser_bodega = xbodega;
                                    xserie.dtrnser_numero = 0L;
                                    // Each series row carries the line's row index, the same value
                                    // as actd_linea.
                                    xserie.dtrnser_linea = i;
                                    xserie.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                    xserie.dtrnser_id = xdr["id"].ToString();
                                    xserie.dtrnser_id2 = xdr["id2"].ToString();
                                    xserie.dtrnser_stock = Mycls.todec(xdr["cantidad"]);
                                    xserie.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                    xserie.dtrnser_hora =Mycls.totime_dat(txt_hora.Value);
                                    xserie.dtrnser_fechaelab =Mycls.todate(xdr["felaboracion"]);
                                    xserie.dtrnser_fechaexp =Mycls.todate(xdr["fexpiracion"]);
                                    xdet.inv_trnd_series.Add(xserie);
                                }
                                // The table is disposed after its rows are copied into the
                                // request.
                                xdtser.Dispose();
                            }
                        }
                    }

                    // Each non-empty row adds one detail record in grid order.
                    xentity.fact_acta_det.Add(xdet);
                }
            }
            // Stays the default object when the save fails.
            SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
            // The whole record is posted in one call.
            xresp = await clscom.Api_Post(xentity, "srv_food", "fact_trans_actas_data_save", "", true, e_servidor.local);
            if (xresp.valido)
            {
                // The reply carries the number the server assigned.
                resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(xresp.content);
                grabadocorrectamente = true;
            }
            if (grabadocorrectamente)
            {
                // The list form is reloaded only when it is open.
                fact_trans_actasentg xform = (fact_trans_actasentg)sam3_core.FormaGetObj("fact_trans_actasentg");
                if (xform != null)
                {
                    xform.Lista_Cargar(true);
                }
                if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir acta de entrega?"))
                {
                    // Printing uses the returned number together with the type and branch.
                    clscom.Report_Init("srv_food", "fact_trans_actas_print", "tipo=" + txt_tipo.Text + "&suc=" + xsucursal.ToString() + "&num=" + resumen.fbres_numero.ToString(), "fact_acta_head", "totales");
                    clscom.Report_PrintExt2("", "", true, true);
                }
            }
            else
            {
                // A failed save leaves the grid as it was for another attempt.
                clscom.msgerror("Error en el retorno del registro de la transaccion");
            }
        }
        catch (Exception ex)
        {
            // Any error while building or posting is shown; grabadocorrectamente keeps its value.
            clscom.msgerror_ex(ex);
        }
        // Closing happens outside the try so a print error does not keep the window open after a
        // successful save.
        if (grabadocorrectamente)
        {
            // Set before Close so FormClosing lets this close through without asking.
            m_mustclose = true;
            Close();
        }
        else
        {
            loadcircle.Stop();
            // After a failure the button comes back so the user can retry.
            cmd_grabar.Enabled = true;
        }


    }

    private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
    {
        // All simple header fields share one key handler from sam3_core.
        sam3_core.KeysProcessEvent(sender, e, true);
    }

    /// <summary>
    /// Switching VAT on or off changes every line's price treatment, so all totals are
    /// recalculated.
    /// </summary>
    private void combo_iva_paga_RowChange(object sender, EventArgs e)
    {
        // Row 0 recomputes every line and the footer with the new S/N value.
        Detalle_SumatoriaLinea(0, false);
    }
    /// <summary>
    /// A branch change also selects that branch's default warehouse and shows the branch number in
    /// the header.
    /// </summary>
    private void combo_sucursal_RowChange(object sender, EventArgs e)
    {
        // Column 1 is the branch number and column 2 its default warehouse.
        int xsucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
        int xbodega = Mycls.toint(combo_sucursal.Columns[2].CellValue(combo_sucursal.SelectedIndex));
        // Example: a branch whose column 2 is 3 selects the warehouse whose number column is "3".
        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(xbodega.ToString(), 0, 1);
        // The header shows the selected branch number.
        txt_sucursal.Value = xsucursal;
    }

    private DataTable CreateSeriesDT()
    {
        // Columns match those the save reads from series tables: id, id2, cantidad, felaboracion
        // and fexpiracion.
        DataTable xtabla = new DataTable("series");
        xtabla.Columns.Add("articulo");
        xtabla.Columns.Add("id");
        xtabla.Columns.Add("id2");
        xtabla.Columns.Add("felaboracion", Type.GetType("System.DateTime"));
        xtabla.Columns.Add("fexpiracion", Type.GetType("System.DateTime"));
        xtabla.Columns.Add("cantidad", Type.GetType("System.Decimal"));
        xtabla.Columns.Add("peso", Type.GetType("System.Decimal"));
        return xtabla;
    }

    /// <summary>
    /// Picks the VAT record in force on the header date. 0 or less returns an empty record with
    /// rate 0. 1 returns the first active record. Above 1, it looks for that exact iva_codigo and
    /// falls back to the first active record if none is in force.
    /// </summary>
    private mod_fact_iva BuscarIVA(int pagaiva)
    {
        try
        {
            // Default result with code 0 and rate 0, returned whenever nothing applies.
            mod_fact_iva xiva = new mod_fact_iva() { iva_codigo = 0, iva_valor = 0m, iva_descripcion = "" };
            if (m_ivas != null)
            {
                // pagaiva 0 or less keeps the zero-rate default.
                if (pagaiva > 0)
                {
                    // Validity uses the date typed in the header, not today. Changing txt_fecha
                    // can therefore change the rate on every line.
                    DateTime xfecha = Mycls.todate(txt_fecha.Value);
                    // Starts empty so the fallback check below sees no match when pagaiva is 1.
                    List<mod_fact_iva> xview = new List<mod_fact_iva>();
                    if (pagaiva > 1)
                    {
                        // Keeps records in force on the date with exactly this code; the
                        // iva_activo flag is not checked here.
                        xview = m_ivas.FindAll(x =>
                                               {
                                                   // An iva_fhasta of DateTime.MinValue is treated as
                                                   // open-ended, meaning still valid.
                                                   if (x.iva_fvalidez <= xfecha)

                                                       if (x.iva_fhasta >= xfecha || x.iva_fhasta == DateTime.MinValue)
                                                           return x.iva_codigo == pagaiva;
                                                   // Records not yet valid or already expired on the
                                                   // date are excluded.
                                                   return false;
                                               });
                    }
                    // Example: pagaiva 3 with no code-3 record in force falls back to the first
                    // active record in force.
                    if (pagaiva == 1 || xview.Count == 0)
                    {
                        // Fallback filter: in force on the date and flagged active.
                        xview = m_ivas.FindAll(x =>
                                               {
                                                   if (x.iva_fvalidez <= xfecha)
                                                       if (x.iva_fhasta >= xfecha || x.iva_fhasta == DateTime.MinValue)
                                                           return x.iva_activo == 1;
                                                   return false;
                                               });
                    }

                    // With no match in either filter, the zero-rate default is returned.
                    if (xview.Count > 0)
                    {
                        // If several records match, the first one in m_ivas order wins.
                        xiva = xview[0];
                    }
                }
            }
            return xiva;
        }
        catch
        {
            // Any failure yields a zero-rate record, so callers always get a non-null result.
            return new mod_fact_iva() { iva_codigo = 0, iva_valor = 0m, iva_descripcion = "" };
        }
    }

    /// <summary>
    /// Standard designer disposal of the components container, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        // The base call disposes the controls on the form.
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and wires the controls. Grid columns come from the resource ColumnInfo, so the column
    /// names used above must exist there. The grid starts with only its header row. The grid,
    /// branch and warehouse combos and the date and hour fields start disabled until Transacc_Crear
    /// enables them. KeyPreview lets the form's KeyDown see keys before the focused control.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_trans_actasace_data));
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
        ((System.ComponentModel.ISupportInitialize)txt_descuento).BeginInit();
        ((System.ComponentModel.ISupportInitialize)C1Label2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_subtotal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_iva).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_total_factura).BeginInit();
        ((System.ComponentModel.ISupportInitialize)combo_iva_paga).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_contacto).BeginInit();
        ((System.ComponentModel.ISupportInitialize)combo_sucursal).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente_doc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente_tdoc).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grid_detalle).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_vendedor_nombre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_vendedor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_hora).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_fecha).BeginInit();
        ((System.ComponentModel.ISupportInitialize)combo_bodega).BeginInit();
        ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_tipo).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_numero).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txt_sucursal).BeginInit();
        SuspendLayout();
        // 
        // Label10
        // 
        Label10.BorderStyle = BorderStyle.Fixed3D;
        Label10.Location = new Point(5, 418);
        Label10.Margin = new Padding(2);
        Label10.Name = "Label10";
        Label10.Size = new Size(64, 20);
        Label10.TabIndex = 392;
        Label10.Text = "Subtotal:";
        Label10.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_descuento
        // 
        txt_descuento.AcceptsEscape = false;
        txt_descuento.AutoSize = false;
        txt_descuento.BackColor = Color.FromArgb(255, 255, 254);
        txt_descuento.CustomFormat = "0.00";
        txt_descuento.DisabledForeColor = Color.Black;
        txt_descuento.DisplayFormat.CustomFormat = "##,###,##0.00";
        txt_descuento.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_descuento.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_descuento.EditFormat.CustomFormat = "##,###,##0.00";
        txt_descuento.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_descuento.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_descuento.Enabled = false;
        txt_descuento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_descuento.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_descuento.ImagePadding = new Padding(0);
        txt_descuento.Location = new Point(286, 418);
        txt_descuento.Margin = new Padding(2);
        txt_descuento.Name = "txt_descuento";
        txt_descuento.NullText = "0";
        txt_descuento.ReadOnly = true;
        txt_descuento.Size = new Size(95, 20);
        txt_descuento.TabIndex = 28;
        txt_descuento.TabStop = false;
        txt_descuento.Tag = null;
        txt_descuento.TextAlign = HorizontalAlignment.Right;
        txt_descuento.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_descuento.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_descuento.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        // 
        // C1Label2
        // 
        C1Label2.BackColor = SystemColors.Control;
        C1Label2.BorderStyle = BorderStyle.Fixed3D;
        C1Label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        C1Label2.Location = new Point(677, 415);
        C1Label2.Margin = new Padding(2);
        C1Label2.Name = "C1Label2";
        C1Label2.Size = new Size(98, 25);
        C1Label2.TabIndex = 380;
        C1Label2.Tag = null;
        C1Label2.Text = "Total Factura";
        C1Label2.TextAlign = ContentAlignment.MiddleLeft;
        C1Label2.TextDetached = true;
        // 
        // txt_subtotal
        // 
        txt_subtotal.AcceptsEscape = false;
        txt_subtotal.AutoSize = false;
        txt_subtotal.BackColor = Color.FromArgb(216, 254, 214);
        txt_subtotal.CustomFormat = "0.00";
        txt_subtotal.DisabledForeColor = Color.Black;
        txt_subtotal.DisplayFormat.CustomFormat = "##,###,##0.00";
        txt_subtotal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_subtotal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_subtotal.EditFormat.CustomFormat = "##,###,##0.00";
        txt_subtotal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_subtotal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_subtotal.Enabled = false;
        txt_subtotal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_subtotal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
        txt_subtotal.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_subtotal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_subtotal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        // 
        // txt_iva
        // 
        txt_iva.AcceptsEscape = false;
        txt_iva.AutoSize = false;
        txt_iva.BackColor = Color.FromArgb(255, 255, 254);
        txt_iva.CustomFormat = "0.00";
        txt_iva.DisabledForeColor = Color.Black;
        txt_iva.DisplayFormat.CustomFormat = "##,###,##0.00";
        txt_iva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_iva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_iva.EditFormat.CustomFormat = "##,###,##0.00";
        txt_iva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_iva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_iva.Enabled = false;
        txt_iva.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_iva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_iva.ImagePadding = new Padding(0);
        txt_iva.Location = new Point(542, 418);
        txt_iva.Margin = new Padding(2);
        txt_iva.Name = "txt_iva";
        txt_iva.NullText = "0";
        txt_iva.ReadOnly = true;
        txt_iva.Size = new Size(86, 20);
        txt_iva.TabIndex = 31;
        txt_iva.TabStop = false;
        txt_iva.Tag = null;
        txt_iva.TextAlign = HorizontalAlignment.Right;
        txt_iva.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_iva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_iva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        // 
        // txt_total_factura
        // 
        txt_total_factura.AcceptsEscape = false;
        txt_total_factura.AutoSize = false;
        txt_total_factura.BackColor = Color.FromArgb(216, 254, 214);
        txt_total_factura.CustomFormat = "0.00";
        txt_total_factura.DisabledForeColor = Color.Black;
        txt_total_factura.DisplayFormat.CustomFormat = "##,###,##0.00";
        txt_total_factura.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_total_factura.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_total_factura.EditFormat.CustomFormat = "##,###,##0.00";
        txt_total_factura.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_total_factura.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_total_factura.Enabled = false;
        txt_total_factura.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_total_factura.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
        txt_total_factura.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_total_factura.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        // 
        // combo_iva_paga
        // 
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
        combo_iva_paga.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
        combo_iva_paga.DeadAreaBackColor = Color.Empty;
        combo_iva_paga.ExtendRightColumn = true;
        combo_iva_paga.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        combo_iva_paga.Images.Add(((Image)(resources.GetObject("combo_iva_paga.Images"))));
        combo_iva_paga.LimitToList = true;
        combo_iva_paga.Location = new Point(486, 418);
        combo_iva_paga.Margin = new Padding(2);
        combo_iva_paga.MatchEntryTimeout = ((long)(2000));
        combo_iva_paga.MaxDropDownItems = ((short)(10));
        combo_iva_paga.MaxLength = 32767;
        combo_iva_paga.MouseCursor = Cursors.Default;
        combo_iva_paga.Name = "combo_iva_paga";
        combo_iva_paga.RowSubDividerColor = Color.DarkGray;
        combo_iva_paga.Size = new Size(50, 20);
        combo_iva_paga.SuperBack = true;
        combo_iva_paga.TabIndex = 29;
        combo_iva_paga.RowChange += new EventHandler(combo_iva_paga_RowChange);
        combo_iva_paga.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
        combo_iva_paga.PropBag = resources.GetString("combo_iva_paga.PropBag");
        // 
        // Label11
        // 
        Label11.BorderStyle = BorderStyle.Fixed3D;
        Label11.Location = new Point(216, 418);
        Label11.Margin = new Padding(2);
        Label11.Name = "Label11";
        Label11.Size = new Size(66, 20);
        Label11.TabIndex = 393;
        Label11.Text = "Descuento:";
        Label11.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Label12
        // 
        Label12.BorderStyle = BorderStyle.Fixed3D;
        Label12.Location = new Point(432, 418);
        Label12.Margin = new Padding(2);
        Label12.Name = "Label12";
        Label12.Size = new Size(50, 20);
        Label12.TabIndex = 394;
        Label12.Text = "IVA:";
        Label12.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_contacto
        // 
        txt_contacto.AcceptsEscape = false;
        txt_contacto.AutoSize = false;
        txt_contacto.BackColor = Color.FromArgb(255, 255, 254);
        txt_contacto.CharacterCasing = CharacterCasing.Upper;
        txt_contacto.DateTimeInput = false;
        txt_contacto.DisabledForeColor = Color.Black;
        txt_contacto.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_contacto.Location = new Point(95, 124);
        txt_contacto.Margin = new Padding(2);
        txt_contacto.MaxLength = 60;
        txt_contacto.Name = "txt_contacto";
        txt_contacto.NumericInput = false;
        txt_contacto.Size = new Size(498, 20);
        txt_contacto.TabIndex = 24;
        txt_contacto.Tag = null;
        txt_contacto.TextDetached = true;
        txt_contacto.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_contacto.WordWrap = false;
        txt_contacto.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
        // 
        // Label15
        // 
        Label15.BorderStyle = BorderStyle.Fixed3D;
        Label15.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        Label15.Location = new Point(6, 124);
        Label15.Margin = new Padding(2);
        Label15.Name = "Label15";
        Label15.Size = new Size(84, 20);
        Label15.TabIndex = 397;
        Label15.Text = "Información:";
        Label15.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Label7
        // 
        Label7.BorderStyle = BorderStyle.Fixed3D;
        Label7.Location = new Point(362, 52);
        Label7.Margin = new Padding(2);
        Label7.Name = "Label7";
        Label7.Size = new Size(51, 20);
        Label7.TabIndex = 389;
        Label7.Text = "Fecha:";
        Label7.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Label4
        // 
        Label4.BorderStyle = BorderStyle.Fixed3D;
        Label4.Location = new Point(6, 100);
        Label4.Margin = new Padding(2);
        Label4.Name = "Label4";
        Label4.Size = new Size(84, 20);
        Label4.TabIndex = 386;
        Label4.Text = "Vendedor:";
        Label4.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Label3
        // 
        Label3.BorderStyle = BorderStyle.Fixed3D;
        Label3.Location = new Point(6, 75);
        Label3.Margin = new Padding(2);
        Label3.Name = "Label3";
        Label3.Size = new Size(84, 20);
        Label3.TabIndex = 385;
        Label3.Text = "Cliente:";
        Label3.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Label2
        // 
        Label2.BorderStyle = BorderStyle.Fixed3D;
        Label2.Location = new Point(6, 51);
        Label2.Margin = new Padding(2);
        Label2.Name = "Label2";
        Label2.Size = new Size(84, 20);
        Label2.TabIndex = 384;
        Label2.Text = "Bodega:";
        Label2.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // Label1
        // 
        Label1.BorderStyle = BorderStyle.Fixed3D;
        Label1.Location = new Point(6, 28);
        Label1.Margin = new Padding(2);
        Label1.Name = "Label1";
        Label1.Size = new Size(84, 20);
        Label1.TabIndex = 383;
        Label1.Text = "Sucursal:";
        Label1.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // loadcircle
        // 
        loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        loadcircle.Location = new Point(876, 1);
        loadcircle.Margin = new Padding(2);
        loadcircle.Name = "loadcircle";
        loadcircle.Size = new Size(55, 52);
        loadcircle.TabIndex = 382;
        loadcircle.TabStop = false;
        // 
        // combo_sucursal
        // 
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
        combo_sucursal.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
        combo_sucursal.DeadAreaBackColor = Color.Empty;
        combo_sucursal.EditorBackColor = Color.FromArgb(255, 255, 254);
        combo_sucursal.EditorForeColor = Color.FromArgb(0, 0, 1);
        combo_sucursal.Enabled = false;
        combo_sucursal.ExtendRightColumn = true;
        combo_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        combo_sucursal.Images.Add(((Image)(resources.GetObject("combo_sucursal.Images"))));
        combo_sucursal.KeepForeColor = true;
        combo_sucursal.LimitToList = true;
        combo_sucursal.Location = new Point(95, 28);
        combo_sucursal.Margin = new Padding(2);
        combo_sucursal.MatchEntryTimeout = ((long)(2000));
        combo_sucursal.MaxDropDownItems = ((short)(10));
        combo_sucursal.MaxLength = 32767;
        combo_sucursal.MouseCursor = Cursors.Default;
        combo_sucursal.Name = "combo_sucursal";
        combo_sucursal.RowSubDividerColor = Color.DarkGray;
        combo_sucursal.Size = new Size(256, 20);
        combo_sucursal.SuperBack = true;
        combo_sucursal.TabIndex = 0;
        combo_sucursal.RowChange += new EventHandler(combo_sucursal_RowChange);
        combo_sucursal.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
        combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
        // 
        // txt_cliente_doc
        // 
        txt_cliente_doc.AcceptsEscape = false;
        txt_cliente_doc.AutoSize = false;
        txt_cliente_doc.BackColor = Color.FromArgb(216, 254, 214);
        txt_cliente_doc.CharacterCasing = CharacterCasing.Upper;
        txt_cliente_doc.DateTimeInput = false;
        txt_cliente_doc.DisabledForeColor = Color.Black;
        txt_cliente_doc.Enabled = false;
        txt_cliente_doc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
        txt_cliente_doc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_cliente_doc.WordWrap = false;
        // 
        // txt_cliente_tdoc
        // 
        txt_cliente_tdoc.AcceptsEscape = false;
        txt_cliente_tdoc.AutoSize = false;
        txt_cliente_tdoc.BackColor = Color.FromArgb(255, 255, 254);
        txt_cliente_tdoc.CharacterCasing = CharacterCasing.Upper;
        txt_cliente_tdoc.DateTimeInput = false;
        txt_cliente_tdoc.DisabledForeColor = Color.Black;
        txt_cliente_tdoc.Enabled = false;
        txt_cliente_tdoc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
        txt_cliente_tdoc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_cliente_tdoc.WordWrap = false;
        // 
        // grid_detalle
        // 
        grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
        grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
        grid_detalle.AutoClipboard = true;
        grid_detalle.AutoGenerateColumns = false;
        grid_detalle.BackgroundImageLayout = ImageLayout.Center;
        grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
        grid_detalle.Enabled = false;
        grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
        grid_detalle.Font = new Font("Microsoft Sans Serif", 8F);
        grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
        grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
        grid_detalle.Location = new Point(5, 152);
        grid_detalle.Margin = new Padding(2);
        grid_detalle.Name = "grid_detalle";
        grid_detalle.Rows.Count = 1;
        grid_detalle.Rows.DefaultSize = 19;
        grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
        grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
        grid_detalle.Size = new Size(924, 258);
        grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
        grid_detalle.TabIndex = 26;
        grid_detalle.BeforeSelChange += new RangeEventHandler(grid_detalle_BeforeSelChange);
        grid_detalle.AfterSelChange += new RangeEventHandler(grid_detalle_AfterSelChange);
        grid_detalle.StartEdit += new RowColEventHandler(grid_detalle_StartEdit);
        grid_detalle.AfterEdit += new RowColEventHandler(grid_detalle_AfterEdit);
        grid_detalle.SetupEditor += new RowColEventHandler(grid_detalle_SetupEditor);
        grid_detalle.CellChanged += new RowColEventHandler(grid_detalle_CellChanged);
        grid_detalle.Click += new EventHandler(grid_detalle_Click);
        grid_detalle.KeyDown += new KeyEventHandler(grid_detalle_KeyDown);
        grid_detalle.Leave += new EventHandler(grid_detalle_Leave);
        // 
        // txt_vendedor_nombre
        // 
        txt_vendedor_nombre.AcceptsEscape = false;
        txt_vendedor_nombre.AutoSize = false;
        txt_vendedor_nombre.BackColor = Color.FromArgb(255, 255, 254);
        txt_vendedor_nombre.CharacterCasing = CharacterCasing.Upper;
        txt_vendedor_nombre.DateTimeInput = false;
        txt_vendedor_nombre.DisabledForeColor = Color.Black;
        txt_vendedor_nombre.Enabled = false;
        txt_vendedor_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
        txt_vendedor_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_vendedor_nombre.WordWrap = false;
        // 
        // txt_cliente_nombre
        // 
        txt_cliente_nombre.AcceptsEscape = false;
        txt_cliente_nombre.AutoSize = false;
        txt_cliente_nombre.BackColor = Color.FromArgb(255, 255, 254);
        txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
        txt_cliente_nombre.DateTimeInput = false;
        txt_cliente_nombre.DisabledForeColor = Color.Black;
        txt_cliente_nombre.Enabled = false;
        txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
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
        txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_cliente_nombre.WordWrap = false;
        // 
        // txt_cliente
        // 
        txt_cliente.AcceptsEscape = false;
        txt_cliente.AutoSize = false;
        txt_cliente.BackColor = Color.FromArgb(216, 254, 214);
        txt_cliente.CustomFormat = "0";
        txt_cliente.DisabledForeColor = Color.Black;
        txt_cliente.DisplayFormat.CustomFormat = "0";
        txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_cliente.EditFormat.CustomFormat = "#######";
        txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_cliente.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
        txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        txt_cliente.ValueChanged += new EventHandler(txt_cliente_ValueChanged);
        txt_cliente.KeyDown += new KeyEventHandler(txt_cliente_KeyDown);
        txt_cliente.Validating += new CancelEventHandler(txt_cliente_Validating);
        // 
        // txt_vendedor
        // 
        txt_vendedor.AcceptsEscape = false;
        txt_vendedor.AutoSize = false;
        txt_vendedor.BackColor = Color.FromArgb(255, 255, 254);
        txt_vendedor.CustomFormat = "0";
        txt_vendedor.DisabledForeColor = Color.Black;
        txt_vendedor.DisplayFormat.CustomFormat = "0";
        txt_vendedor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_vendedor.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_vendedor.EditFormat.CustomFormat = "#########";
        txt_vendedor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_vendedor.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_vendedor.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_vendedor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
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
        txt_vendedor.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_vendedor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_vendedor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        txt_vendedor.KeyDown += new KeyEventHandler(txt_vendedor_KeyDown);
        txt_vendedor.Validating += new CancelEventHandler(txt_vendedor_Validating);
        // 
        // txt_hora
        // 
        txt_hora.AutoSize = false;
        txt_hora.BackColor = Color.FromArgb(255, 255, 254);
        txt_hora.Calendar.DayNameLength = 1;
        txt_hora.CustomFormat = "HH:mm";
        txt_hora.DisabledForeColor = Color.Black;
        txt_hora.DisplayFormat.CustomFormat = "HH:mm";
        txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_hora.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_hora.EditFormat.CustomFormat = "HH:mm";
        txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_hora.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_hora.Enabled = false;
        txt_hora.ExitOnLastChar = true;
        txt_hora.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_hora.ImagePadding = new Padding(0);
        txt_hora.Location = new Point(510, 52);
        txt_hora.Margin = new Padding(2);
        txt_hora.MaskInfo.AutoTabWhenFilled = true;
        txt_hora.Name = "txt_hora";
        txt_hora.Size = new Size(46, 20);
        txt_hora.TabIndex = 4;
        txt_hora.Tag = null;
        txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        txt_hora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
        // 
        // txt_fecha
        // 
        txt_fecha.AutoSize = false;
        txt_fecha.BackColor = Color.FromArgb(255, 255, 254);
        txt_fecha.Calendar.DayNameLength = 1;
        txt_fecha.DisabledForeColor = Color.Black;
        txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
        txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_fecha.EditMask = "##/##/####";
        txt_fecha.Enabled = false;
        txt_fecha.ExitOnLastChar = true;
        txt_fecha.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
        txt_fecha.ImagePadding = new Padding(0);
        txt_fecha.Location = new Point(417, 52);
        txt_fecha.Margin = new Padding(2);
        txt_fecha.MaskInfo.AutoTabWhenFilled = true;
        txt_fecha.Name = "txt_fecha";
        txt_fecha.Size = new Size(90, 20);
        txt_fecha.TabIndex = 3;
        txt_fecha.Tag = null;
        txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
        txt_fecha.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
        txt_fecha.Validated += new EventHandler(txt_fecha_Validated);
        // 
        // combo_bodega
        // 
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
        combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
        combo_bodega.DeadAreaBackColor = Color.Empty;
        combo_bodega.EditorBackColor = Color.FromArgb(255, 255, 254);
        combo_bodega.EditorForeColor = Color.FromArgb(0, 0, 1);
        combo_bodega.Enabled = false;
        combo_bodega.ExtendRightColumn = true;
        combo_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        combo_bodega.Images.Add(((Image)(resources.GetObject("combo_bodega.Images"))));
        combo_bodega.LimitToList = true;
        combo_bodega.Location = new Point(95, 52);
        combo_bodega.Margin = new Padding(2);
        combo_bodega.MatchEntryTimeout = ((long)(2000));
        combo_bodega.MaxDropDownItems = ((short)(10));
        combo_bodega.MaxLength = 32767;
        combo_bodega.MouseCursor = Cursors.Default;
        combo_bodega.Name = "combo_bodega";
        combo_bodega.RowSubDividerColor = Color.DarkGray;
        combo_bodega.Size = new Size(229, 20);
        combo_bodega.SuperBack = true;
        combo_bodega.TabIndex = 2;
        combo_bodega.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
        combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
        // 
        // C1Label13
        // 
        C1Label13.BorderStyle = BorderStyle.None;
        C1Label13.Font = new Font("Times New Roman", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        C1Label13.Location = new Point(713, 0);
        C1Label13.Margin = new Padding(2);
        C1Label13.Name = "C1Label13";
        C1Label13.Size = new Size(218, 28);
        C1Label13.TabIndex = 381;
        C1Label13.Tag = null;
        C1Label13.Text = ".: Acta de entrega :.";
        C1Label13.TextAlign = ContentAlignment.MiddleRight;
        C1Label13.TextDetached = true;
        // 
        // txt_tipo
        // 
        txt_tipo.AcceptsEscape = false;
        txt_tipo.AutoSize = false;
        txt_tipo.BackColor = Color.FromArgb(216, 254, 214);
        txt_tipo.CharacterCasing = CharacterCasing.Upper;
        txt_tipo.DateTimeInput = false;
        txt_tipo.DisabledForeColor = Color.Black;
        txt_tipo.Enabled = false;
        txt_tipo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_tipo.Location = new Point(95, 4);
        txt_tipo.Margin = new Padding(2);
        txt_tipo.MaxLength = 80;
        txt_tipo.Name = "txt_tipo";
        txt_tipo.NumericInput = false;
        txt_tipo.ReadOnly = true;
        txt_tipo.Size = new Size(25, 20);
        txt_tipo.TabIndex = 401;
        txt_tipo.TabStop = false;
        txt_tipo.Tag = null;
        txt_tipo.TextDetached = true;
        txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_tipo.WordWrap = false;
        // 
        // label20
        // 
        label20.BorderStyle = BorderStyle.Fixed3D;
        label20.Location = new Point(6, 4);
        label20.Margin = new Padding(2);
        label20.Name = "label20";
        label20.Size = new Size(84, 20);
        label20.TabIndex = 402;
        label20.Text = "# Transacción:";
        label20.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // txt_numero
        // 
        txt_numero.AcceptsEscape = false;
        txt_numero.AutoSize = false;
        txt_numero.BackColor = Color.FromArgb(216, 254, 214);
        txt_numero.CustomFormat = "0";
        txt_numero.DisabledForeColor = SystemColors.WindowText;
        txt_numero.DisplayFormat.CustomFormat = "0;0; ";
        txt_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_numero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_numero.EditFormat.CustomFormat = "#########";
        txt_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_numero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_numero.Enabled = false;
        txt_numero.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_numero.ImagePadding = new Padding(0);
        txt_numero.Location = new Point(149, 4);
        txt_numero.Margin = new Padding(2);
        txt_numero.MaxLength = 9;
        txt_numero.Name = "txt_numero";
        txt_numero.NullText = "0";
        txt_numero.Size = new Size(78, 20);
        txt_numero.TabIndex = 403;
        txt_numero.Tag = null;
        txt_numero.TextAlign = HorizontalAlignment.Right;
        txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        // 
        // txt_sucursal
        // 
        txt_sucursal.AcceptsEscape = false;
        txt_sucursal.AutoSize = false;
        txt_sucursal.BackColor = Color.FromArgb(216, 254, 214);
        txt_sucursal.CustomFormat = "0";
        txt_sucursal.DisabledForeColor = SystemColors.WindowText;
        txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
        txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_sucursal.EditFormat.CustomFormat = "#########";
        txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
        txt_sucursal.Enabled = false;
        txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
        txt_sucursal.ImagePadding = new Padding(0);
        txt_sucursal.Location = new Point(123, 4);
        txt_sucursal.Margin = new Padding(2);
        txt_sucursal.MaxLength = 9;
        txt_sucursal.Name = "txt_sucursal";
        txt_sucursal.NullText = "0";
        txt_sucursal.Size = new Size(22, 20);
        txt_sucursal.TabIndex = 404;
        txt_sucursal.Tag = null;
        txt_sucursal.TextAlign = HorizontalAlignment.Right;
        txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
        txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
        txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
        // 
        // cmd_grabar
        // 
        cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        cmd_grabar.BackColor = Color.FromArgb(0, 0, 0, 0);
        cmd_grabar.BackgroundImage = ((Image)(resources.GetObject("cmd_grabar.BackgroundImage")));
        cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
        cmd_grabar.FlatAppearance.BorderSize = 0;
        cmd_grabar.FlatStyle = FlatStyle.Flat;
        cmd_grabar.Font = new Font("Verdana", 8F);
        cmd_grabar.FontOnlyText = new Font("Verdana", 9F);
        cmd_grabar.FontShortCut = new Font("Tahoma", 8F);
        cmd_grabar.ForeColor = Color.Transparent;
        cmd_grabar.Image = sam3_resources.Properties.Resources.save32;
        cmd_grabar.Location = new Point(7, 446);
        cmd_grabar.Margin = new Padding(2);
        cmd_grabar.Name = "cmd_grabar";
        cmd_grabar.ShortCut = "Ctrl+G";
        cmd_grabar.Size = new Size(94, 34);
        cmd_grabar.TabIndex = 406;
        cmd_grabar.TabStop = false;
        cmd_grabar.Text = "Grabar";
        cmd_grabar.UseVisualStyleBackColor = false;
        cmd_grabar.Click += new EventHandler(cmd_grabar_Click);
        // 
        // cmd_cancelar
        // 
        cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cmd_cancelar.BackColor = Color.FromArgb(0, 0, 0, 0);
        cmd_cancelar.BackgroundImage = ((Image)(resources.GetObject("cmd_cancelar.BackgroundImage")));
        cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
        cmd_cancelar.FlatAppearance.BorderSize = 0;
        cmd_cancelar.FlatStyle = FlatStyle.Flat;
        cmd_cancelar.Font = new Font("Verdana", 8F);
        cmd_cancelar.FontOnlyText = new Font("Verdana", 9F);
        cmd_cancelar.FontShortCut = new Font("Tahoma", 8F);
        cmd_cancelar.ForeColor = Color.Transparent;
        cmd_cancelar.Image = sam3_resources.Properties.Resources.cancel32;
        cmd_cancelar.Location = new Point(105, 446);
        cmd_cancelar.Margin = new Padding(2);
        cmd_cancelar.Name = "cmd_cancelar";
        cmd_cancelar.ShortCut = "Esc";
        cmd_cancelar.Size = new Size(90, 34);
        cmd_cancelar.TabIndex = 405;
        cmd_cancelar.TabStop = false;
        cmd_cancelar.Text = "Cancelar";
        cmd_cancelar.UseVisualStyleBackColor = false;
        cmd_cancelar.Click += new EventHandler(cmd_cancelar_Click);
        // 
        // fact_trans_actasace_data
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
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
        Icon = ((Icon)(resources.GetObject("$this.Icon")));
        KeyPreview = true;
        MaximizeBox = false;
        Name = "fact_trans_actasace_data";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Nueva acta de entrega";
        FormClosing += new FormClosingEventHandler(fact_trans_facturas_data_FormClosing);
        FormClosed += new FormClosedEventHandler(fact_trans_facturas_data_FormClosed);
        Load += new EventHandler(fact_trans_facturas_data_Load);
        Shown += new EventHandler(fact_trans_facturas_data_Shown);
        KeyDown += new KeyEventHandler(fact_trans_facturas_data_KeyDown);
        ((System.ComponentModel.ISupportInitialize)txt_descuento).EndInit();
        ((System.ComponentModel.ISupportInitialize)C1Label2).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_subtotal).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_iva).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_total_factura).EndInit();
        ((System.ComponentModel.ISupportInitialize)combo_iva_paga).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_contacto).EndInit();
        ((System.ComponentModel.ISupportInitialize)combo_sucursal).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente_doc).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente_tdoc).EndInit();
        ((System.ComponentModel.ISupportInitialize)grid_detalle).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_vendedor_nombre).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_cliente).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_vendedor).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_hora).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_fecha).EndInit();
        ((System.ComponentModel.ISupportInitialize)combo_bodega).EndInit();
        ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_tipo).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_numero).EndInit();
        ((System.ComponentModel.ISupportInitialize)txt_sucursal).EndInit();
        ResumeLayout(false);
    }
}
