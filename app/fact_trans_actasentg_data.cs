/*
 * Drives a window for entering one transaction of type "ACT": a header with branch, warehouse,
 * date, time, client and salesperson, a detail grid of article lines, and totals. Transacc_Crear
 * fills the header and the configuration fields from one API response, then adds the first grid
 * line. The grid handlers work as a pair: StartEdit saves the cell's current code, price type and
 * price into the last_ fields, and AfterEdit checks the new value against them, restoring the
 * saved values when a check fails. Every close other than a system shutdown or Task Manager close
 * is sent through the cancel button, which asks for confirmation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_api;
using tormerix;
using SamServer;
using CellStyle = C1.Win.C1FlexGrid.CellStyle;
using Convert = System.Convert;

namespace sam3_api;

public partial class fact_trans_actasentg_data : Form
{
    /// <summary>
    /// Filled from the "fact_iva" array of the init response, using the API's nullable settings.
    /// </summary>
    private List<mod_fact_iva> m_ivas;
    /// <summary>
    /// The code and percentage of the tax returned by BuscarIVA(1) while the transaction is
    /// created.
    /// </summary>
    private int m_iva_primario_cod;
    private decimal m_iva_primario_prc;

    /// <summary>
    /// Set to 0 when a transaction is created, together with the blank client fields.
    /// </summary>
    private long last_cliente;

    private long last_vendedor;

    /// <summary>
    /// The article code saved when editing of that cell starts. AfterEdit compares the new code
    /// with it, so confirming the same code again skips the lookup.
    /// </summary>
    private string last_articulo = "";
    /// <summary>
    /// The price type and price saved at the start of an edit in the tipoprecio or precio column.
    /// AfterEdit writes them back when a new price is rejected.
    /// </summary>
    private int last_tipoprecio;
    private decimal last_precio;
    /// <summary>
    /// Reset to 0 just before the first line is added.
    /// </summary>
    private int last_lineaid;
    private List<mod_mant_sucursales_mini> m_sucursales;
    private List<mod_inv_bodegas> m_bodegas;

    private bool m_permiso_tipoprecio;
    private bool m_permiso_precio;
    private bool m_permiso_descuento;
    /// <summary>
    /// The raw PERMISO_CLIENTES value. Unlike the other permissions, it is stored as text and not
    /// passed through PermisoLeerEspecifico.
    /// </summary>
    private string m_permiso_clientes = "";

    /// <summary>
    /// The number of decimals used for the price column format and for every price comparison in
    /// AfterEdit.
    /// </summary>
    private int m_config_decprecio;
    private int m_config_deccalculo;
    private int m_config_desglocevta;
    /// <summary>
    /// While this is 0, price type 4 is refused and prices below the line's preciolimite are
    /// rejected.
    /// </summary>
    private int m_config_omitirpreclim;
    private decimal m_config_limiteconsumidor;
    private decimal m_txt_subtotal_iva;
    private decimal m_txt_subtotal_0;
    /// <summary>
    /// True only while the article list dialog opened by AfterEdit is showing.
    /// </summary>
    private bool m_browsingprod;
    private int m_preciosxsuc;
    private e_estado m_estado;
    /// <summary>
    /// Set only by the cancel button after the user confirms. Until then FormClosing cancels every
    /// ordinary close.
    /// </summary>
    private bool m_mustclose;

    /// <summary>
    /// Created and added to the grid's style collection in the Load handler.
    /// </summary>
    private CellStyle StylePink;
    private CellStyle StyleWhite;

    // Link with API functions
    private readonly sam3_apiclass clscom = new();

    private SortedList m_series = new();

    private IContainer components;

    public fact_trans_actasentg_data()
    {
        InitializeComponent();
    }

    internal Label Label10;

    internal C1NumericEdit txt_descuento;

    internal C1Label C1Label2;

    internal C1NumericEdit txt_subtotal;

    internal C1NumericEdit txt_iva;

    internal sam_button cmd_grabar;

    internal C1NumericEdit txt_total_factura;

    internal sam_button cmd_cancelar;

    internal C1Combo combo_iva_paga;

    internal Label Label11;

    internal Label Label12;

    internal C1TextBox txt_contacto;

    internal Label Label15;

    internal Label Label7;

    internal Label Label4;

    internal Label Label3;

    internal Label Label1;

    internal sam_spinner loadcircle;

    internal C1TextBox txt_cliente_doc;

    internal C1TextBox txt_cliente_tdoc;

    internal C1FlexGrid grid_detalle;


    internal C1TextBox txt_vendedor_nombre;

    internal C1TextBox txt_cliente_nombre;

    internal C1NumericEdit txt_cliente;

    internal C1NumericEdit txt_vendedor;

    internal C1DateEdit txt_hora;

    internal C1DateEdit txt_fecha;

    internal C1Label C1Label13;

    internal C1TextBox txt_tipo;

    internal Label label20;

    internal C1NumericEdit txt_numero;

    internal C1TextBox txt_sucursal_desc;

    internal C1NumericEdit txt_sucursal;

    internal C1TextBox txt_bodega_desc;

    internal C1NumericEdit txt_bodega;

    internal Label label5;

    private void fact_trans_facturas_data_Load(object sender, EventArgs e)
    {
        // The loading spinner is stopped as soon as the form loads.
        loadcircle.Stop();

        // Cargar Form Settings
        Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
        // Restores the position saved for this form's Name, falling back to the current value.
        Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

        // Set color backgrounds
        txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
        txt_bodega.BackColor = sam3_styles.ColorBackVentas1;

        // Each style is registered in the grid under its own name, so each name can be added only
        // once per grid.
        StylePink = grid_detalle.Styles.Add("NewStyle_pink");
        StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
        StylePink.BackColor = Color.LightPink;
        StyleWhite.BackColor = Color.White;

        // Guardar estado original
        txt_sucursal.Tag = 0;
        // The Tag of each header box holds its starting value, and Transacc_Crear later replaces
        // it with the configured default.
        txt_bodega.Tag = 0;
    }

    private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
    {
        // A minimized window reports off-screen coordinates, so the position is saved only when
        // the window is not minimized.
        if (WindowState != FormWindowState.Minimized)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
    }

    private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Any other close is cancelled and routed to the cancel button. That button sets
        // m_mustclose before calling Close, so the second pass through this handler lets the close
        // go through.
        if (e.CloseReason != CloseReason.WindowsShutDown
            && e.CloseReason != CloseReason.TaskManagerClosing
            && e.CloseReason != CloseReason.WindowsShutDown)
            if (!m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
    }

    private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
    {
        // Escape is handled only when no grid cell editor is open, so that Escape still ends a
        // cell edit. In the grid it moves focus to the contact box; anywhere else it triggers
        // cancel.
        if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
        {
            if (grid_detalle.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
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
        else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt)
        {
            // Ctrl+G saves only while the save button is enabled.
            if (cmd_grabar.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }
    }

    /// <summary>
    /// Gives focus to the first enabled box in the order branch, warehouse, date, falling back to
    /// the client box.
    /// </summary>
    private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
    {
        // Focus en control
        if (txt_sucursal.Enabled)
        {
            txt_sucursal.Focus();
        }
        else if (txt_bodega.Enabled)
        {
            txt_bodega.Focus();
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
    /// Clears the header, sets the salesperson to 1, then loads the starting data. If the API
    /// response is not valid, the configuration, permissions, dates and tax are left unset and the
    /// save button and grid are not enabled here, but the lists and the first line are still added.
    /// </summary>
    public async void Transacc_Crear()
    {
        m_estado = e_estado.e_estado_crear;

        txt_tipo.Text = "ACT";
        txt_cliente.Value = 0;
        last_cliente = 0;
        txt_cliente_nombre.Text = "";
        txt_cliente_doc.Text = "";
        txt_cliente_tdoc.Text = "";
        txt_vendedor.Value = 1;
        last_vendedor = 1;
        txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";

        // A single call returns the tax list, branches, warehouses and a "config" array; only the
        // first element of that array is read.
        var resp = await clscom.Api_Get("srv_fact", "fact_trans_factura_data_init");
        if (resp.valido)
        {
            // Capturar datos de inicio
            var jo = JsonConvert.DeserializeObject<JObject>(resp.content);

            // Poblar listas
            m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(jo["fact_iva"].ToString(),
                clscom.ApiSettingNullable());
            m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(jo["mant_sucursales"].ToString());
            m_bodegas = JsonConvert.DeserializeObject<List<mod_inv_bodegas>>(jo["inv_bodegas"].ToString());


            // Set valores
            txt_sucursal.Value = Mycls.toint(jo["config"].First["SUCURSAL_DEFAULT"]);
            txt_sucursal.Tag = Mycls.toint(jo["config"].First["SUCURSAL_DEFAULT"]);
            // BuscarSucursal runs only after the branch default is in place.
            BuscarSucursal(true);

            var i = Mycls.toint(jo["config"].First["BODEGA_DEFAULT"]);
            txt_bodega.Value = i;
            txt_bodega.Tag = i;
            BuscarBodega();

            // Branch pricing, the consumer limit, the decimal settings, tax breakdown and the
            // price-limit exemption are all read from the same config element.
            m_preciosxsuc = Mycls.toint(jo["config"].First["PRECIOS_X_SUC"]);
            m_config_limiteconsumidor = Mycls.todec(jo["config"].First["LIMITE_CONSUMIDOR"]);
            m_config_decprecio = Mycls.toint(jo["config"].First["DECIMAL_PRECIO_TRN"]);
            m_config_deccalculo = Mycls.toint(jo["config"].First["DECIMAL_CALCULO"]);
            m_config_desglocevta = Mycls.toint(jo["config"].First["DESGLOCE_IVA"]);
            m_config_omitirpreclim = Mycls.toint(jo["config"].First["OMITIR_PRECIO_LIM"]);

            // Permisos
            txt_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODSUCURSAL"].ToString(),
                e_permiso.e_perm_crear);
            txt_bodega.Enabled =
                sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_crear);
            combo_iva_paga.Enabled =
                sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_crear);
            txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODFECHA"].ToString(),
                e_permiso.e_perm_crear);
            txt_hora.Enabled = txt_fecha.Enabled;
            m_permiso_clientes = jo["config"].First["PERMISO_CLIENTES"].ToString();

            // These three flags are not attached to a box; AfterEdit uses them to choose which
            // column to select after an article is entered.
            m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODTPRECIO"].ToString(),
                e_permiso.e_perm_crear);
            m_permiso_precio = sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODPRECIO"].ToString(),
                e_permiso.e_perm_crear);
            m_permiso_descuento = sam3_core.PermisoLeerEspecifico(jo["config"].First["PERMISO_MODDESC"].ToString(),
                e_permiso.e_perm_crear);


            // Fechas
            txt_fecha.Value = Mycls.todate(jo["config"].First["FECHAACTUAL"]);
            txt_fecha.Tag = Mycls.todate(jo["config"].First["FECHAACTUAL"]);
            txt_hora.Value = Mycls.todate(jo["config"].First["HORAACTUAL"]);

            // IVA
            var or = BuscarIVA(1);
            m_iva_primario_cod = or.iva_codigo;
            m_iva_primario_prc = or.iva_valor;

            // The format has three sections: positive, negative and zero. With 3 decimals it is
            // "#,##0.000;-#,##0.000; ", so a zero price shows as a blank.
            grid_detalle.Cols["precio"].Format =
                "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; ";

            // Enable btns
            cmd_grabar.Enabled = true;
            grid_detalle.Enabled = true;
        }

        // Runs whether or not the API call succeeded, and then the first line is added with the
        // cursor on the article column.
        CargarListas();
        last_lineaid = 0;
        Detalle_AgregarLinea(0);
        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
    }

    /// <summary>
    /// Each item is "display;value". The value column is hidden, and the list starts on SI.
    /// </summary>
    private void CargarListas()
    {
        // SI/NO
        combo_iva_paga.AddItem("SI;S");
        combo_iva_paga.AddItem("NO;N");
        combo_iva_paga.Splits[0].DisplayColumns[0].Width = 30;
        combo_iva_paga.Splits[0].DisplayColumns[1].Visible = false;
        combo_iva_paga.SelectedIndex = 0;
    }

    private void cmd_cancelar_Click(object sender, EventArgs e)
    {
        try
        {
            // After confirmation, the list form obtained by name is reloaded when it is returned,
            // and then this window closes.
            if (clscom.msgyesno("Cancelar la transacción actual?"))
            {
                var f = (fact_trans_actasentg)sam3_core.FormaGetObj("fact_trans_actasentg");
                if (f != null)
                {
                    f.Lista_Cargar(true);
                }


                // Must be set before Close, or FormClosing would cancel the close and click this
                // button again.
                m_mustclose = true;
                Close();
            }
        }
        catch (Exception ex)
        {
            clscom.msgerror_ex(ex);
        }
    }

    private void grid_detalle_Click(object sender, EventArgs e)
    {
    }

    private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
    {
        // Article codes and descriptions are forced to uppercase while they are being typed.
        switch (grid_detalle.Cols[e.Col].Name)
        {
            case "articulo":
            case "descripcion":
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
                break;
        }
    }

    private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
    {
        // Header row 0 is skipped. For a blocked cell, the move is cancelled and the next or
        // previous column is selected, depending on whether the column index grew or shrank.
        if (e.NewRange.r1 > 0)
            if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
            {
                e.Cancel = true;
                if (e.OldRange.c1 < e.NewRange.c1)
                    GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                else
                    GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
            }
    }

    private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
    {
        // When the cursor leaves a data row whose article cell is set but whose valido flag is not
        // 1, that row is removed and the totals are recalculated. The bounds check ensures only a
        // row still inside the grid is removed.
        if (e.OldRange.r1 != e.NewRange.r1)
            if (e.OldRange.r1 >= 1)
                if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                        {
                            grid_detalle.RemoveItem(e.OldRange.r1);
                            Detalle_SumatoriaLinea(0, false);
                        }
    }


    private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
    {
        // Cells rejected by GridIsColModifiable cannot enter edit mode. Otherwise the old values
        // are saved before the editor opens.
        if (GridIsColModifiable(e.Row, e.Col))
        {
            // Guardar Último código del campo
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                last_articulo = grid_detalle[e.Row, "articulo"].ToString();
            }

            if (e.Col == grid_detalle.Cols["tipoprecio"].Index ||
                e.Col == grid_detalle.Cols["precio"].Index)
            {
                last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
                last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
            }
        }
        else
        {
            e.Cancel = true;
        }
    }

    private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
    {
        try
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index)
            {
                // An article code can be entered only once a warehouse above 0 is set.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    // Ingreso manual código de producto
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim()
                        .ToUpper();
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString()
                        .Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString()
                        .Replace(Mycls.Char(10), "");

                    if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                    {
                        // Disable encabezado
                        txt_bodega.Enabled = false;
                        txt_sucursal.Enabled = false;

                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // If the typed code is not found, the article list opens, seeded with
                            // the text, warehouse and branch. On OK the chosen code is written
                            // back and looked up again with the second argument true; on cancel
                            // the line is cleared.
                            var ok = await EncontrarArticulo(e.Row);
                            if (!ok)
                            {
                                m_browsingprod = true;
                                var f = new fact_lista_articulos();
                                f.m_param_bodega = Mycls.toint(txt_bodega.Value);
                                f.m_param_sucursal = Mycls.toint(txt_sucursal.Value);
                                f.m_param_buscar = grid_detalle[e.Row, "articulo"].ToString();
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    ok = true;
                                    grid_detalle[e.Row, "articulo"] = f.m_return_articulo;
                                }
                                else
                                {
                                    grid_detalle[e.Row, "articulo"] = "";
                                    Detalle_ResetLinea(e.Row);
                                }

                                f.Dispose();
                                m_browsingprod = false;

                                if (ok)
                                {
                                    await EncontrarArticulo(e.Row, true);
                                }
                            }


                            // Desbloquear columna descripción para editar
                            if (grid_detalle[e.Row, "articulo"].ToString() == "-")
                            {
                                grid_detalle.Select(e.Row, grid_detalle.Cols["descripcion"].Index);
                            }
                            else if (Mycls.toint(grid_detalle[e.Row, "editdesc"]) == 1)
                            {
                                grid_detalle.Select(e.Row, grid_detalle.Cols["descripcion"].Index);
                            }
                            else if (m_permiso_tipoprecio)
                            {
                                grid_detalle.Select(e.Row, grid_detalle.Cols["tipoprecio"].Index);
                            }
                            else if (m_permiso_precio)
                            {
                                grid_detalle.Select(e.Row, grid_detalle.Cols["precio"].Index);
                            }
                            else
                            {
                                grid_detalle.Select(e.Row, grid_detalle.Cols["cantidad"].Index);
                            }
                        }
                        else
                        {
                            // Emptying the code clears the whole line.
                            Detalle_ResetLinea(e.Row);
                        }
                    }
                }
                else
                {
                    // Without a warehouse, the typed code is discarded and the line is reset
                    // before the error is shown.
                    grid_detalle[e.Row, "articulo"] = "";
                    Detalle_ResetLinea(e.Row);
                    clscom.msgerror("Debe seleccionar bodega para esta operación.");
                }
            }
            else if (e.Col == grid_detalle.Cols["tipoprecio"].Index)
            {
                // Values outside 1 to 4 fall back to 1, so typing 7 gives type 1.
                if (Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) < 1 ||
                    Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) > 4)
                {
                    grid_detalle[e.Row, "tipoprecio"] = 1;
                }

                // Type 4 is refused unless the price-limit exemption is set, and the saved type
                // and price are restored.
                if (m_config_omitirpreclim == 0 && Mycls.toint(grid_detalle[e.Row, "tipoprecio"]) == 4)
                {
                    // Vendido como proforma
                    clscom.msgerror("Tipo de precio #4 no es permitido e facturas, debe realizar una proforma.");
                    grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                    grid_detalle[e.Row, "precio"] = last_precio;
                }
                else
                {
                    // Asignar nuevo precio
                    await Detalle_ObtenerPrecioProducto(e.Row);

                    // Validar precio final mayor a mínimo
                    if (m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > 0 &&
                        Mycls.round(grid_detalle[e.Row, "precio"],
                            m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"],
                            m_config_decprecio))
                    {
                        clscom.msgerror("Precio ingresado esta por debajo del límite");
                        grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                        grid_detalle[e.Row, "precio"] = last_precio;
                    }
                }

                // Totals are recalculated whether the change was accepted or undone.
                Detalle_SumatoriaLinea(e.Row, false);
            }
            else if (e.Col == grid_detalle.Cols["precio"].Index)
            {
                // A price counts as changed only when it differs from the saved price after
                // rounding. Price type 0 then marks the line as having a manually entered price.
                if (Mycls.round(last_precio, m_config_decprecio) !=
                    Mycls.round(grid_detalle[e.Row, "precio"], m_config_decprecio))
                {
                    // Cambio precio
                    grid_detalle[e.Row, "tipoprecio"] = 0;

                    // The price as typed is read before any breakdown, and this is the value later
                    // written to preciobase.
                    var prcIva = Mycls.todec(grid_detalle[e.Row, "ivaprc"]);
                    var precio = Mycls.todec(grid_detalle[e.Row, "precio"]);

                    // Desglocar del precio
                    if (m_config_desglocevta == 1 && prcIva > 0)
                        grid_detalle[e.Row, "precio"] =
                            Detalle_EjecutaDesgloce(grid_detalle[e.Row, "precio"], prcIva);

                    // The limit is checked against the stored price, which may already be the
                    // broken-down one.
                    if (m_config_omitirpreclim == 0 && Mycls.todec(grid_detalle[e.Row, "preciolimite"]) > 0 &&
                        Mycls.round(grid_detalle[e.Row, "precio"],
                            m_config_decprecio) < Mycls.round(grid_detalle[e.Row, "preciolimite"],
                            m_config_decprecio))
                    {
                        clscom.msgerror("Precio ingresado esta por debajo del límite");
                        grid_detalle[e.Row, "tipoprecio"] = last_tipoprecio;
                        grid_detalle[e.Row, "precio"] = last_precio;
                    }
                    else
                    {
                        // preciobase receives the price as typed, not the broken-down value.
                        grid_detalle[e.Row, "preciobase"] = precio;
                    }

                    Detalle_SumatoriaLinea(e.Row, false);
                }
            }
            else if (e.Col == grid_detalle.Cols["cantidad"].Index)
            {
                // A quantity change updates the line's stock colour before the totals are
                // recalculated.
                Detalle_SetStockColor(e.Row);
                Detalle_SumatoriaLinea(e.Row, false);
            }
            else if (e.Col == grid_detalle.Cols["prcdesc"].Index)
            {
                // Obteniendo subtotal (precio-descuento)
                Detalle_SumatoriaLinea(e.Row, false);
            }
        }
        catch (Exception ex)
        {
            clscom.msgerror_ex(ex);
        }
    }

    private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
    {
    }
}
