/*
 * Creates a transport guide for goods shipped out of inventory and manages its detail grid of
 * articles. Transacc_Crear fetches the starting configuration from the "srv_inv" service and fills
 * the header fields from it: branch, warehouse, departure address, dates and end-date rules. It
 * also loads the combos and opens the first grid line. In the grid, a line's "valido" cell decides
 * which columns can be selected. A line that never reaches valido 1 is removed when the selection
 * or focus leaves it, and the totals are then recalculated. Closing is routed through cmd_cancelar
 * unless m_mustclose is set or Windows is ending the process.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using sam3_resources;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_guia_transporte : Form
    {
        private long last_cliente = 0;
        /// <summary>
        /// Article code of the last lookup; AfterEdit compares against it to skip repeating
        /// Detalle_EncontrarArticulo for an unchanged, already valid line.
        /// </summary>
        private string last_producto;
        private DateTime lastfecha;
        /// <summary>
        /// Warehouse from the server configuration, passed to the article picker opened with F5.
        /// </summary>
        private int m_bodega_default = 0;
        /// <summary>
        /// Only when this is true does FormClosing let a normal close go through; otherwise every
        /// close is redirected to cmd_cancelar.
        /// </summary>
        private bool m_mustclose = false;
        /// <summary>
        /// Set while the article picker dialog is open, so grid_detalle_Leave, which fires when the
        /// dialog takes focus, does not delete the row being filled.
        /// </summary>
        private bool m_browsingprod = false;
        private bool m_fact_guia_asignada;

        //config
        private int config_guias_dias_ffinal;
        /// <summary>
        /// Days added to the transfer start date to get the end date, and a switch (1 = editable)
        /// for whether the user may change that end date.
        /// </summary>
        private int config_guias_mod_ffinal;
        private int config_guias_tipie_traslado;

        /// <summary>
        /// Set to e_estado_crear by Transacc_Crear.
        /// </summary>
        e_estado m_estado;

        /// <summary>
        /// Article cell value captured in StartEdit before an edit begins.
        /// </summary>
        private string last_articulo = "";
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Cell styles created in the Load handler; Detalle_SetStock uses them, so it must not run
        /// before the form has loaded.
        /// </summary>
        private CellStyle StylePink;
        private CellStyle StyleWhite;
        internal sam_button cmd_grabar;
        internal sam_button cmd_cancelar;
        internal Label label_total_unidades;
        internal Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_total_bultos;
        internal C1FlexGrid grid_detalle;
        internal sam_spinner loadcircle;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_num;
        internal Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal Label label2;
        internal C1.Win.C1Input.C1TextBox txt_fact_auth;
        internal Label label6;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_suc;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        private PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_suc;
        internal Label label9;
        internal Label label10;
        internal Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_fact_loc;
        internal Label label11;
        internal C1.Win.C1Input.C1DateEdit txt_fact_fecha;
        internal C1.Win.C1Input.C1DateEdit txt_fechatraslado_ini;
        internal Label label12;
        internal C1.Win.C1Input.C1DateEdit txt_fechatraslado_fin;
        internal Label label13;
        internal C1.Win.C1Input.C1TextBox txt_cliente_tdoc;
        internal Label label15;
        internal C1.Win.C1Input.C1TextBox txt_cliente_doc;
        internal Label label16;
        internal C1.Win.C1Input.C1TextBox txt_transport_doc;
        internal C1.Win.C1Input.C1TextBox txt_transport_nombre;
        internal C1.Win.C1Input.C1TextBox txt_vehiculo_placa;
        internal Label label17;
        internal C1.Win.C1Input.C1TextBox txt_partida;
        internal Label label18;
        internal C1.Win.C1Input.C1TextBox txt_destino;
        internal Label label19;
        internal C1.Win.C1Input.C1TextBox txt_ruta;
        internal Label label20;
        internal Label label21;
        internal C1.Win.C1Input.C1TextBox txt_doc_aduanero;
        internal Label label4;
        internal C1.Win.C1Input.C1TextBox txt_vehiculo_tipo;
        internal Label label22;
        internal C1.Win.C1Input.C1TextBox txt_vehiculo_marca;
        internal Label label23;
        internal C1.Win.C1Input.C1NumericEdit txt_total_peso;
        internal Label label14;
        internal C1.Win.C1List.C1Combo combo_origen;
        internal C1.Win.C1List.C1Combo combo_motivotraslado;
        internal C1.Win.C1List.C1Combo combo_transport_tdoc;
        internal Label label24;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_local;
        internal C1.Win.C1Input.C1NumericEdit txt_guia_secuencial;
        internal C1.Win.C1Input.C1TextBox txt_guia_autorizacion;
        internal C1.Win.C1Input.C1NumericEdit txt_destino_estab;
        internal Label label29;
        internal C1.Win.C1Input.C1NumericEdit txt_total_javas;
        internal Label label27;
        internal C1.Win.C1Input.C1NumericEdit txt_total_cajas;
        internal Label label28;
        internal C1.Win.C1Input.C1NumericEdit txt_total_piezas;
        internal Label label26;
        internal C1.Win.C1Input.C1NumericEdit txt_total_atados;
        internal Label label25;
        internal C1.Win.C1Input.C1NumericEdit txt_total_otros;
        internal Label label30;
        internal C1.Win.C1Input.C1TextBox txt_destino_ciudad;
        private sam_button cmd_factura;
        internal C1.Win.C1List.C1Combo combo_transporttipo;
        internal Label label31;
        private IContainer components;

        public inv_guia_transporte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Colors the key fields, restores the saved position and builds the two grid styles.
        /// GetSettingUsrInt receives the current Left/Top as its third argument, so a user without
        /// saved values keeps the designer placement.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_trans_suc.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            txt_ref_suc.BackColor = sam3_styles.ColorBackInventarios1;
            txt_ref_num.BackColor = sam3_styles.ColorBackInventarios1;
            txt_guia_autorizacion.BackColor = sam3_styles.ColorBackInventarios2;
            txt_cliente.BackColor = sam3_styles.ColorBackInventarios2;
            txt_transport_doc.BackColor = sam3_styles.ColorBackInventarios2;
            txt_vehiculo_placa.BackColor = sam3_styles.ColorBackInventarios2;
            txt_total_peso.BackColor = sam3_styles.ColorBackInventarios2;
            combo_transporttipo.BackColor = sam3_styles.ColorBackInventarios2;
            combo_transporttipo.EditorBackColor = sam3_styles.ColorBackInventarios2;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;
        }

        /// <summary>
        /// Position is saved only when the form is not minimized, because a minimized window's
        /// Left/Top do not describe where it normally sits and would restore it off screen.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Escape is always consumed. It acts only when no grid cell editor is open and neither
        /// combo is dropped down: from the grid it moves focus to txt_fecha, elsewhere it clicks
        /// cmd_cancelar. F9 and Ctrl+G click their buttons only while those buttons are enabled, so
        /// a disabled action cannot be reached by keyboard.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (grid_detalle.Editor == null && !combo_origen.DroppedDown && !combo_motivotraslado.DroppedDown)
                {
                    if (grid_detalle.Focused)
                    {
                        txt_fecha.Focus();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_factura.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_factura.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Any close not caused by Windows shutdown or Task Manager is cancelled and turned into a
        /// cmd_cancelar click unless m_mustclose is already true. Code that really wants the form
        /// gone must set that flag before calling Close.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason != CloseReason.WindowsShutDown
                    && e.CloseReason != CloseReason.TaskManagerClosing
                    && e.CloseReason != CloseReason.WindowsShutDown) && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Prepares the form for a new guide. It is async void, so callers cannot await it, and
        /// every failure is reported through msgerror_ex inside the try block. The form's controls
        /// are enabled only when the init call returns valid content.
        /// </summary>
        public async void Transacc_Crear()
        {
            bool loaded = false;

            try
            {
                m_estado = e_estado.e_estado_crear;
                Text = "Creando nueva guía";
                label_titulo.Text = "Creando: Guía de remisión";

                // The config object in the response supplies every header default read below; the
                // inv_guiasmotivos array supplies the transfer reasons.
                mod_apiresp m = await clscom.Api_Get("srv_inv", "inv_trans_guias_data_init", "", true, e_servidor.local);
                if (m.valido)
                {
                    JObject r = JsonConvert.DeserializeObject<JObject>(m.content);
                    txt_trans_suc.Value = Mycls.toint(r["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal_desc.Text = (r["config"].First["SUCURSAL_DESC"]).ToString();
                    m_bodega_default = Mycls.toint(r["config"].First["BODEGA_DEFAULT"]);

                    config_guias_dias_ffinal = Mycls.toint(r["config"].First["CONFIG_GUIAS_DIASFFIN"]);
                    config_guias_mod_ffinal = Mycls.toint(r["config"].First["CONFIG_GUIAS_MODFFIN"]);
                    config_guias_tipie_traslado = Mycls.toint(r["config"].First["CONFIG_GUIAS_TIPIETRA"]);
                    txt_partida.Text = (r["config"].First["SUCURSAL_DIR"]).ToString();

                    // The permission code comes from the server; the result decides whether the
                    // document date and time stay editable.
                    bool permiso_fechas = sam3_core.PermisoLeerEspecifico((r["config"].First["PERMISO_FECHAS"]).ToString(), e_permiso.e_perm_mod, false);

                    txt_fecha.Value = Mycls.todate(r["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(r["config"].First["HORAACTUAL"]);

                    txt_fechatraslado_ini.Value = Mycls.todate(r["config"].First["FECHAACTUAL"]);
                    // End date is start date plus the configured days, e.g. a start of day D with
                    // CONFIG_GUIAS_DIASFFIN 3 gives D+3; with 0 both dates are the same.
                    txt_fechatraslado_fin.Value = (Mycls.todate(txt_fechatraslado_ini.Value)).AddDays(config_guias_dias_ffinal);

                    // CargarTipoTraslados selects index 0, and the next line then replaces that
                    // selection with the exact "VENTA" entry.
                    CargarTipoTraslados((JArray)r["inv_guiasmotivos"]);
                    CargarMotivos();

                    combo_motivotraslado.SelectedIndex = combo_motivotraslado.FindStringExact("VENTA", 0, 0);

                    txt_fecha.Enabled = permiso_fechas;
                    txt_hora.Enabled = permiso_fechas;
                    txt_total_bultos.Value = 0;
                    // End date can be edited only when CONFIG_GUIAS_MODFFIN is exactly 1; any
                    // other value locks it to the computed date.
                    txt_fechatraslado_fin.Enabled = (config_guias_mod_ffinal == 1);
                    txt_guia_autorizacion.Enabled = true;
                    grid_detalle.Enabled = true;
                    combo_origen.Enabled = true;
                    cmd_grabar.Enabled = true;

                    loaded = true;
                }
                else
                {
                    // Because m_mustclose is false here, FormClosing cancels this close and clicks
                    // cmd_cancelar instead.
                    Close();
                }

                // Opens the first detail line with argument 0, the same call the Down key uses to
                // append a line.
                Detalle_AgregarLinea(0);
                combo_origen.Focus();

                // cmd_factura is clicked automatically, as F9 would do, only after the init data
                // loaded successfully.
                if (loaded)
                {
                    cmd_factura.PerformClick();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Fills the transfer-reason combo with each row's mot_descripcion in array order and
        /// selects the first entry when any exist. A null array makes the foreach throw, and that
        /// error is reported through msgerror_ex.
        /// </summary>
        private void CargarTipoTraslados(JArray traslados)
        {
            try
            {
                combo_motivotraslado.ClearItems();

                foreach (var aRow in traslados)
                {
                    combo_motivotraslado.AddItem((aRow["mot_descripcion"]).ToString());
                }

                if (combo_motivotraslado.ListCount > 0)
                {
                    combo_motivotraslado.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando traslados", "");
            }
        }

        /// <summary>
        /// Loads three fixed combos. Each item is "label;code", giving two columns, and column 1
        /// (the code) is hidden so only the label shows. Index 0 is selected in each, so origin
        /// starts at "1 VENTA", document type at "CEDULA" and transport type at "CLIENTE".
        /// </summary>
        private void CargarMotivos()
        {
            try
            {
                combo_origen.ClearItems();

                combo_origen.AddItem("1 VENTA;1");
                combo_origen.AddItem("2 TRANSFERENCIA;2");
                combo_origen.AddItem("5 DESPACHO;5");
                combo_origen.AddItem("9 OTROS;9");
                combo_origen.Splits[0].DisplayColumns[1].Visible = false;
                combo_origen.SelectedIndex = 0;

                combo_transport_tdoc.ClearItems();
                combo_transport_tdoc.AddItem("CEDULA;C");
                combo_transport_tdoc.AddItem("RUC;R");
                combo_transport_tdoc.AddItem("PASAPORTE;P");
                // Narrows the visible label column of the document-type combo to 50 pixels.
                combo_transport_tdoc.Splits[0].DisplayColumns[0].Width = 50;
                combo_transport_tdoc.Splits[0].DisplayColumns[1].Visible = false;
                combo_transport_tdoc.SelectedIndex = 0;

                combo_transporttipo.ClearItems();
                combo_transporttipo.AddItem("CLIENTE;C");
                combo_transporttipo.AddItem("ENTREGAR;E");
                combo_transporttipo.Splits[0].DisplayColumns[1].Visible = false;
                combo_transporttipo.SelectedIndex = 0;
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
        /// Forces upper-case typing in the three free-text columns, matching the ToUpper applied to
        /// article codes in AfterEdit.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "articulo"
                    || grid_detalle.Cols[e.Col].Name == "descripcion"
                    || grid_detalle.Cols[e.Col].Name == "observacion")
            {
                (grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Row 0 is the header, so only data rows are checked. When the target cell is not
        /// selectable, the move is cancelled and redirected in the direction of travel. For
        /// example, moving right onto a hidden column 3 scans columns 3, 4… for the first
        /// selectable one; moving left scans downward instead.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            //fila
            if (e.NewRange.r1 > 0)
            {
                if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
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

        /// <summary>
        /// When the selection moves to another row, the row just left is dropped if it has an
        /// article value but valido is not 1, and the totals are recomputed. The bounds check
        /// matters because rows can already have been removed by F3 or Leave.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 1)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                            {
                                //verificar si se debe eliminar
                                if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    Detalle_SumatoriaLinea();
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
        /// GridIsColModifiable decides whether an edit may start at all. For the article column,
        /// the value before editing is recorded in last_articulo.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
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

        /// <summary>
        /// Reacts to a finished cell edit by column: article triggers a lookup, quantity recomputes
        /// weight and stock color, weight and quantity refresh the totals, and observation moves
        /// the selection on.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // Normalizes the code to trimmed upper case and strips the characters from
                    // Mycls.Char(13) and Mycls.Char(10), so the comparison with last_producto sees
                    // only the code text.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                    // The article lookup runs when the code differs from the last one processed,
                    // or when the line has not been validated yet.
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_producto
                            || Mycls.toint(grid_detalle[e.Row, "valido"]) != 1)
                    {
                        Detalle_EncontrarArticulo(e.Row);
                    }
                    last_producto = grid_detalle[e.Row, "articulo"].ToString();
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // Line weight is quantity times unit weight rounded to 2 decimals, e.g. 2.5 ×
                    // 1.333 = 3.3325, stored as 3.33.
                    grid_detalle[e.Row, "peso"] = Mycls.round(Mycls.todec(grid_detalle[e.Row, "cantidad"]) * Mycls.todec(grid_detalle[e.Row, "peso_xunidad"]), 2);

                    // The stock color depends on the new quantity, so it is set before totals are
                    // summed.
                    Detalle_SetStock(e.Row);
                    Detalle_SumatoriaLinea();
                }
                else if (e.Col == grid_detalle.Cols["peso"].Index)
                {
                    Detalle_SumatoriaLinea();
                }
                else if (e.Col == grid_detalle.Cols["observacion"].Index)
                {
                    // GridSelectNextCol scans from this same column rightward for a selectable
                    // cell.
                    GridSelectNextCol(e.Row, e.Col);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Grid shortcuts: Escape is swallowed, F4 inserts a line, F5 opens the article picker, F3
        /// deletes the current line, and Down on the last filled row appends a new one. Errors are
        /// reported with the "KeyDown" context.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // A new line is inserted at the current row only when that row is already
                    // valid, so an unfinished line cannot be followed by another.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift
                        && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // The picker opens only on a fresh line, with zero quantity and no lineaid, so
                    // an existing line's article is never replaced this way.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]) == 0)
                    {
                        m_browsingprod = true;

                        inv_lista_articstock m = new inv_lista_articstock();
                        m.m_param_bodega = m_bodega_default;

                        if (m.ShowDialog() == DialogResult.OK)
                        {
                            grid_detalle[grid_detalle.Row, "articulo"] = m.m_return.art_codigo;
                            // Runs the same lookup as a typed code, then moves the cursor to
                            // quantity. Storing the code in last_producto keeps a later AfterEdit
                            // on the same code from looking it up again, unless the line is still
                            // invalid.
                            Detalle_EncontrarArticulo(grid_detalle.Row);
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                            last_producto = m.m_return.art_codigo;
                        }

                        // The dialog is disposed and the flag cleared whether or not an article
                        // was chosen.
                        m.Dispose();
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Deletion needs a data row, user confirmation and a non-blank article. If
                    // only the header row remains afterwards, a new line is added at position 1 so
                    // the grid never ends up empty.
                    if (grid_detalle.Row > 0 && clscom.msgyesno("Eliminar artículo de la transaccion?", ""))
                    {
                        if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);

                            if (grid_detalle.Rows.Count == 1)
                                Detalle_AgregarLinea(1);
                            Detalle_SumatoriaLinea();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Appends only from the last row and only when that row already has an
                    // article, so pressing Down cannot stack empty lines.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && !Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        Detalle_AgregarLinea(0);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown", "");
            }
        }

        /// <summary>
        /// When focus leaves the grid, an unvalidated current row is removed, except row 1, which
        /// keeps the grid from being emptied, and except while the picker is open. Any exception
        /// here is discarded.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && !m_browsingprod)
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

        /// <summary>
        /// Quantity turns pink when it exceeds the "limite" cell on a line with a lineaid above 0.
        /// For example, quantity 12 with limite 10 and lineaid 5 is pink, while the same numbers
        /// with lineaid 0 stay white.
        /// </summary>
        private void Detalle_SetStock(int row)
        {
            if (Mycls.todec(grid_detalle[row, "cantidad"]) > Mycls.todec(grid_detalle[row, "limite"])
                    && Mycls.toint(grid_detalle[row, "lineaid"]) > 0)
            {
                grid_detalle.SetCellStyle(row, "cantidad", StylePink);
            }
            else
            {
                grid_detalle.SetCellStyle(row, "cantidad", StyleWhite);
            }
        }

        /// <summary>
        /// Scans from col itself to the last column and selects the first selectable cell. It
        /// returns false when none is found or when col is already the last column; column 0 is
        /// never counted as found, since sel_col 0 means none.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int sel_col = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int c = col; c <= grid_detalle.Cols.Count - 1; c++)
                {
                    if (GridIsColSelectable(row, c))
                    {
                        sel_col = c;
                        break;
                    }
                }
            }

            if (sel_col > 0)
            {
                grid_detalle.Select(row, sel_col);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans from col down to column 0 for a selectable cell and selects it only when row is a
        /// data row, i.e. from 1 to the last row.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int sel_col = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int c = col; c >= 0; c--)
                {
                    if (GridIsColSelectable(row, c))
                    {
                        sel_col = c;
                        break;
                    }
                }
            }

            if (sel_col >= 0)
            {
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(row, sel_col);
                }
            }
        }

        /// <summary>
        /// A column must be visible. The article column is always selectable, even on an
        /// unvalidated or header row. Description is selectable only on a valid line whose article
        /// code is exactly "-". Quantity, weight and observation are selectable on any valid line.
        /// Every other column is never selectable.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                else if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[row, "articulo"].ToString() == "-")
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "peso")
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "observacion")
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
