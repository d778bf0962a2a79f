/*
 * Lets the user create or change a cash count: a quantity is entered for each money denomination
 * in a grid, and the form posts the header and the detail rows to the "srv_caj" service. After
 * constructing the form, a caller runs Transacc_Crear or Transacc_Modificar. Each one loads the
 * branch and cash-account lookup lists, fills the header fields and grid rows from the server's
 * JSON, and sets m_estado. Only the "cantidad" column can be selected or edited; each edit there
 * recomputes that row's total and the grand total through Detalle_Sumatoria. Saving sends an
 * "esnuevo" flag taken from m_estado, and cancelling notifies the server only in modify mode. The
 * Tag of the branch and cash-account boxes holds the last accepted value, so edits can be detected
 * and reverted, and m_mustclose decides whether a close request goes through or is turned into the
 * cancel prompt.
 */
using C1.Win.C1FlexGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using SamServer;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class caj_trans_conteos_data : Form
    {
        /// <summary>
        /// Single API client instance, used for every server call, lookup picker and message box on
        /// this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set only after a load succeeds. On save it chooses esnuevo=1 or 0, and on cancel it
        /// decides whether the server is told to release the transaction.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Lookup lists filled from the load response and used by the F5 pickers and the search
        /// methods. They stay null until a load succeeds, a case BuscarSucursal checks for.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;
        private List<mod_caja_cuentas_mini> m_cajas;

        /// <summary>
        /// Permission flags taken from the server's config block. In create mode they enable the
        /// branch, cash-account and date fields; in modify mode only the date flag is read.
        /// </summary>
        private bool m_permiso_modsucursal;
        private bool m_permiso_modcaja;
        private bool m_permiso_modfecha;
        private bool m_browsing;
        /// <summary>
        /// FormClosing lets a close proceed only when this is true, so every programmatic Close
        /// sets it first; any other close becomes the cancel prompt.
        /// </summary>
        private bool m_mustclose;

        public caj_trans_conteos_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner, restores the saved window position and restyles the grid at run time,
        /// replacing several designer settings.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            txt_total.BackColor = sam3_styles.ColorBackCaja2;
            txt_numero.BackColor = sam3_styles.ColorBackCaja1;

            // Position is read from per-user settings keyed by the form Name, with the current
            // value as fallback; FormClosed writes it back.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // Overrides the designer row height of 19 with 21 and switches to whole-row selection,
            // marked by gray double borders instead of a fill color.
            grid_detalle.Rows.MaxSize = 21;
            grid_detalle.Rows.DefaultSize = 21;
            grid_detalle.SelectionMode = SelectionModeEnum.Row;
            grid_detalle.HighLight = HighLightEnum.WithFocus;
            grid_detalle.FocusRect = FocusRectEnum.Heavy;
            grid_detalle.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_detalle.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_detalle.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_detalle.Styles.Focus.Border.Width = 1;
            grid_detalle.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_detalle.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_detalle.Styles.Highlight.Border.Width = 2;
            grid_detalle.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_detalle.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so the position is saved only
            // when the form is not minimized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // System shutdown and Task Manager closes pass through. Any other close while
            // m_mustclose is false is cancelled and becomes a Cancel click, which asks for
            // confirmation and sets m_mustclose before it closes.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown)
            {
                if (!m_mustclose)
                {
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Runs before the focused control because KeyPreview is on. Escape with no modifier key
        /// either leaves the grid for the observation box or triggers Cancel.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            //si pulsamos escape y no hay ningun control aceptando escapes (todos tienen aceptescape = false, escape cerramos la ventana)
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Inside the grid, Escape only moves focus out, so a single keystroke cannot close
                // the form from the grid.
                if (grid_detalle.Focused == true)
                {
                    txt_concepto.Focus();
                    return;
                }

                cmd_cancelar.PerformClick();
                return;
            }

            // G -> Grabar
            if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false)
            {
                // Ctrl+G is consumed only while saving is allowed; while a save runs the button is
                // disabled and the key is ignored.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    cmd_grabar.PerformClick();
                }
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        // ----------------------------------------------------
        // CREANDO NUEVO CONTEO DE CAJA
        // ----------------------------------------------------
        public async void Transacc_Crear()
        {
            // Declared async void, so the caller cannot await it; every failure is caught here,
            // reported and turned into a forced close.
            try
            {
                loadcircle.Start();

                Text = "Cajas: Creando conteo de valores";
     
                // The init response must hold the arrays mant_sucursales, caja_cuentas,
                // caja_denominacion and config. The first element of config carries the defaults,
                // the permission codes and the current date.
                mod_apiresp rp = await clscom.Api_Get("srv_caj", "caj_trans_conteos_data_init", "", true, e_servidor.local);
                if (rp.valido)
                {
                    var djson = JObject.Parse(rp.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(djson["mant_sucursales"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(djson["caja_cuentas"].ToString());
                    // Denominations use the nullable settings and may come back null, which is
                    // checked before the grid is filled.
                    List<mod_caja_denominacion> denominaciones = JsonConvert.DeserializeObject<List<mod_caja_denominacion>>(djson["caja_denominacion"].ToString(), clscom.ApiSettingNullable());

                    // sucursal
                    txt_sucursal.Value = Mycls.toint(djson["config"].First["SUCURSAL_DEFAULT"]);
                    // Tag records the accepted branch, which txt_sucursal_Validated compares
                    // against to detect edits and to revert bad input.
                    txt_sucursal.Tag = Mycls.toint(djson["config"].First["SUCURSAL_DEFAULT"]);
                    var datsuc = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, false);
                    txt_sucursal_desc.Text = datsuc.suc_descripcion;

                    // caja
                    txt_caja.Text = djson["config"].First["CAJA_DEFAULT"].ToString();
                    txt_caja.Tag = djson["config"].First["CAJA_DEFAULT"].ToString();
                    // The cash-account lookup is filtered by the branch set just above, so the
                    // branch must be filled in first.
                    var datcaja = clscom.Search_CajasCLS(m_cajas, txt_caja.Text, false, Mycls.toint(txt_sucursal.Value));
                    txt_caja_desc.Text = datcaja.caja_descripcion;

                    // permisos
                    m_permiso_modsucursal    = sam3_core.PermisoLeerEspecifico(djson["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_cons, false);
                    m_permiso_modcaja        = sam3_core.PermisoLeerEspecifico(djson["config"].First["PERMISO_MODCAJA"].ToString(), e_permiso.e_perm_cons, false);
                    m_permiso_modfecha       = sam3_core.PermisoLeerEspecifico(djson["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_cons, false);

                    // fecha actual
                    txt_fecha.Value = Mycls.todate(djson["config"].First["FECHAACTUAL"]);


                    txt_fecha.Enabled       = m_permiso_modfecha;
                    txt_sucursal.Enabled    = m_permiso_modsucursal;
                    txt_caja.Enabled        = m_permiso_modcaja;

                    // detalle de valor
                    if (denominaciones != null)
                    {
                        foreach (var denom in denominaciones)
                        {
                            // Only denominations with den_numero above 0 become rows. AddItem
                            // appends a row after header row 0, and Rows.Count - 1 addresses that
                            // new row while its cells are filled by column name.
                            if (denom.den_numero > 0)
                            {
                                grid_detalle.AddItem("0");
                                grid_detalle[grid_detalle.Rows.Count - 1, "den_numero"] = denom.den_numero;
                                grid_detalle[grid_detalle.Rows.Count - 1, "den_tipo"] = denom.den_tipo;
                                grid_detalle[grid_detalle.Rows.Count - 1, "den_descripcion"] = denom.den_descripcion;
                                grid_detalle[grid_detalle.Rows.Count - 1, "den_valorunidad"] = denom.den_valorunidad;
                                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = 0;
                                grid_detalle[grid_detalle.Rows.Count - 1, "total"] = 0;
                            }
                        }

                        // Called without a row, so it only re-adds the existing totals, which are
                        // all 0 at this point.
                        Detalle_Sumatoria();
                    }

                    // More than one row means at least one data row exists, so the cursor starts
                    // on row 1 in the quantity column.
                    if (grid_detalle.Rows.Count > 1)
                    {
                        grid_detalle.Row = 1;
                        grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
                    }
                    
                    // Grid and Save are disabled in the designer and become usable only after a
                    // successful load.
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;

                    m_estado = e_estado.e_estado_crear;
                }
                else
                {
                    // m_mustclose is set first so that FormClosing lets this close through instead
                    // of showing the cancel prompt.
                    m_mustclose = true;
                    Close();
                }

                txt_concepto.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }

            // Reached after both success and a caught exception, so the spinner always stops when
            // the method returns normally.
            loadcircle.Stop();
        }

        /// <summary>
        /// Loads an existing count identified by branch and number, e.g. sucursal 2 and numero 150
        /// give the query "suc=2&amp;num=150". The number is shown before the request returns.
        /// </summary>
        public async void Transacc_Modificar(int sucursal, long numero)
        {
            loadcircle.Start();

            txt_numero.Value = numero;

            Text = "Cajas: Modificando conteo";

            try
            {
                string parametros = "suc=" + sucursal.ToString() + "&num=" + numero.ToString();

                mod_apiresp rp = await clscom.Api_Get("srv_caj", "caj_trans_conteos_data_mod", parametros, true, e_servidor.local);
                if (rp.valido)
                {
                    var djson = JObject.Parse(rp.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(djson["mant_sucursales"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(djson["caja_cuentas"].ToString());
                    // The header list is read at index 0 below, so the response is expected to
                    // hold at least one header row.
                    List<mod_caja_conteo> cabecera = JsonConvert.DeserializeObject<List<mod_caja_conteo>>(djson["caja_conteo"].ToString(), clscom.ApiSettingNullable());
                    List<mod_caja_conteo_det> detalle = JsonConvert.DeserializeObject<List<mod_caja_conteo_det>>(djson["caja_conteo_det"].ToString(), clscom.ApiSettingNullable());

                    // permisos
                    m_permiso_modsucursal = false;
                    m_permiso_modcaja = false;
                    m_permiso_modfecha = sam3_core.PermisoLeerEspecifico(djson["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_cons, false);

                    txt_sucursal.Value = cabecera[0].cajcont_sucursal;
                    txt_sucursal_desc.Text = cabecera[0].suc_descripcion;
                    txt_numero.Value = cabecera[0].cajcont_numero;
                    txt_caja.Text = cabecera[0].cajcont_caja;
                    // Tag is set equal to the text so that leaving the box does not trigger a new
                    // lookup.
                    txt_caja.Tag = txt_caja.Text;
                    txt_caja_desc.Text = cabecera[0].caja_descripcion;
                    txt_fecha.Value = cabecera[0].cajcont_fecha;
                    txt_concepto.Text = cabecera[0].cajcont_observacion;

                    if (detalle != null)
                    {
                        // Every stored detail row is added without filtering. The unit value,
                        // quantity and total come from the saved count, not from the current
                        // denomination table.
                        foreach (mod_caja_conteo_det det in detalle)
                        {
                            grid_detalle.AddItem("0");
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_numero"] = det.cajcontd_denominac;
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_tipo"] = det.den_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_descripcion"] = det.den_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_valorunidad"] = det.cajcontd_valor;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = det.cajcontd_cantidad; 
                            grid_detalle[grid_detalle.Rows.Count - 1, "total"] = det.cajcontd_total;
                        }

                        Detalle_Sumatoria();
                    }

                    if (grid_detalle.Rows.Count > 1)
                    {
                        grid_detalle.Row = 1;
                        grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
                    }

                    Detalle_Sumatoria();

                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;

                    m_estado = e_estado.e_estado_modificar;
                    txt_fecha.Enabled = m_permiso_modfecha;
                    txt_concepto.Focus();
                    txt_concepto.SelectAll();
                }
                else
                {
                    m_mustclose = true;
                    Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// After a confirmed cancel, modify mode calls caj_trans_conteos_data_cancel with the same
        /// suc/num keys. The list form is then refreshed if it is open, and the form closes.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    loadcircle.Start();

                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    // eliminar el id de proceso del servidor si estábamos modificando
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        await clscom.Api_Get("srv_caj", "caj_trans_conteos_data_cancel", "suc=" + txt_sucursal.Value.ToString() + "&num=" + txt_numero.Value.ToString(), true, e_servidor.local);
                    }

                    // actualizar
                    caj_trans_conteos frm = (caj_trans_conteos)sam3_core.FormaGetObj("caj_trans_conteos");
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
                clscom.msgerror_ex(ex);
            }

            // Runs after every path, including a "no" answer or an error, so both buttons are
            // usable again.
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }
        
        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Forces upper case in the editor when the column being edited is named "cuenta"; the
        /// editor is cast to a TextBox for this.
        /// </summary>
        private void GridDetalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "cuenta")
            {
                (grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Refuses to edit any column GridIsColModifiable rejects and moves the cursor toward the
        /// next selectable column instead.
        /// </summary>
        private void GridDetalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!GridIsColModifiable(e.Row, e.Col))
                {
                    e.Cancel = true;
                    GridSelectNextCol(e.Row, e.Col);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "StartEdit");
            }
        }

        private void GridDetalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // Only a quantity edit changes money values, so only then are the row total and grand
            // total recomputed.
            if (e.Col == grid_detalle.Cols["cantidad"].Index)
            {
                Detalle_Sumatoria(e.Row);
            }
        }

        /// <summary>
        /// Keeps the cursor on selectable cells. Moving right or to another row searches forward;
        /// moving left in the same row searches backward. For example, if "cantidad" is column c
        /// and Left asks for c-1, the backward scan from c-1 finds nothing, so the cancelled change
        /// leaves the cursor on c.
        /// </summary>
        private void GridDetalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Row 0 is the header and is never redirected.
                if (e.NewRange.r1 > 0)
                {
                    if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1 || e.OldRange.r1 != e.NewRange.r1)
                            GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                        else
                            GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
            catch { }
        }

        private void GridDetalle_AfterSelChange(object sender, RangeEventArgs e)
        {
        }
        #region metodos_grid
        private void GridDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // estas lineas son necesarias para abortar la edición e impedir que nos mueva ala celda siguiente
            if (e.KeyCode == Keys.Escape && e.Control == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            // obs
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (grid_detalle.Col == grid_detalle.Cols["observacion"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    m_browsing = true;
                    m_browsing = false;
                    return;
                }
            }
        }

        private void GridDetalle_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Seleccionar la siguiente columna de edición
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        private bool GridSelectNextCol(int row, int col)
        {
            int nextcol = 0;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        nextcol = i;
                        break;
                    }
                }
            }

            if (nextcol > 0)
            {
                grid_detalle.Select(row, nextcol);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Seleccionar la columna de edición anterior
        /// </summary>
        /// <param name="row"></param>
        /// <param name="col"></param>
        private void GridSelectPrevCol(int row, int col)
        {
            // Scans from col down to 0; -1 means nothing was found and the selection is left
            // alone.
            int prevcol = -1;

            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        prevcol = i;
                        break;
                    }
                }
            }

            if (prevcol >= 0)
            {
                // For the header row or an out-of-range row only the current column is moved,
                // since Select needs a valid data row.
                if (row <= 0 || row > grid_detalle.Rows.Count - 1)
                    grid_detalle.Col = prevcol;    // row = 0, 
                else
                    grid_detalle.Select(row, prevcol);
            }
        }

        /// <summary>
        /// Only the visible "cantidad" column is selectable; row is not consulted.
        /// GridIsColModifiable uses the same rule, so changing one without the other would let the
        /// cursor stop on cells it cannot edit, or the reverse.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible && grid_detalle.Cols[col].Name == "cantidad")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible && grid_detalle.Cols[col].Name == "cantidad")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// With row above 0, first sets that row's total to unit value × quantity, rounded to 2
        /// places, e.g. 0.25 × 7 = 1.75. It then always adds up the total column of rows 1 to
        /// Rows.Count - 1 into txt_total; other rows' totals are not recomputed.
        /// </summary>
        private void Detalle_Sumatoria(int row = 0)
        {
            decimal precio, cantpzs;

            if (row > 0)
            {
                precio = Mycls.todec(grid_detalle[row, "den_valorunidad"]);
                cantpzs = Mycls.todec(grid_detalle[row, "cantidad"]);

                // A zero unit value is treated as 1, so the quantity itself becomes the amount,
                // e.g. unit 0 and quantity 40 give a total of 40.
                if (precio == 0) { precio = 1; }

                grid_detalle[row, "total"] = Mycls.round(precio * cantpzs, 2);
            }

            decimal surtot = 0;
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                surtot += Mycls.todec(grid_detalle[i, "total"]);
            }

            txt_total.Value = surtot;
        }
        #endregion



        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejects a branch of 0 or a blank cash account, shows a message and focuses the field at
        /// fault; returning false stops the save before any prompt.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            if (Mycls.toint(txt_sucursal.Value) == 0)
            {
                clscom.msgexcl("Sucursal no es válida.");
                txt_sucursal.Focus();
                return false;
            }

            if (txt_caja.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta caja.");
                txt_caja.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates, asks for confirmation, builds the header plus one detail row per grid row and
        /// posts them. On success it refreshes the list window and closes; otherwise it re-enables
        /// the buttons so the user can retry.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!VerificarAlGrabar()) return;


            if (clscom.msgyesno("Grabar conteo?") == false) return;


            grp_caja_conteo head = new grp_caja_conteo();
            head.caja_conteo = new mod_caja_conteo();
            head.caja_conteo_det = new List<mod_caja_conteo_det>();


            bool flag_esvalido = false;
            bool grabadocorrectamente = false;



            try
            {
                if (!flag_esvalido)
                {
                    loadcircle.Start();

                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    // The grand total is refreshed before it is copied into the header's
                    // cajcont_valortotal.
                    Detalle_Sumatoria();


                    // CABECERA: Actualiar condiciones

                    head.caja_conteo.cajcont_sucursal = Mycls.toint(txt_sucursal.Value);
                    // In create mode this is 0, the designer value that Transacc_Crear never
                    // changes; the number comes back in the save response.
                    head.caja_conteo.cajcont_numero = Mycls.tolng(txt_numero.Value);
                    head.caja_conteo.cajcont_fecha = Mycls.todate(txt_fecha.Value);
                    head.caja_conteo.cajcont_caja = txt_caja.Text;
                    head.caja_conteo.cajcont_turno = 0;
                    head.caja_conteo.cajcont_usuario = "";
                    head.caja_conteo.cajcont_valortotal = Mycls.todec(txt_total.Value);
                    head.caja_conteo.cajcont_observacion = txt_concepto.Text;


                    //--------------------------------
                    // llenar tabla detalle denominacion
                    //--------------------------------
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        mod_caja_conteo_det nuevo2 = new mod_caja_conteo_det();
                        nuevo2.cajcontd_sucursal = Mycls.toint(txt_sucursal.Value);
                        nuevo2.cajcontd_numero = Mycls.tolng(txt_numero.Value);
                        nuevo2.cajcontd_denominac = Mycls.toint(grid_detalle[i, "den_numero"]);
                        nuevo2.cajcontd_caja = txt_caja.Text;
                        nuevo2.cajcontd_fecha = Mycls.todate(txt_fecha.Value);
                        nuevo2.cajcontd_turno = 0;
                        nuevo2.cajcontd_usuario = "";
                        nuevo2.cajcontd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        nuevo2.cajcontd_valor = Mycls.todec(grid_detalle[i, "den_valorunidad"]);
                        nuevo2.cajcontd_total = Mycls.todec(grid_detalle[i, "total"]);
                        head.caja_conteo_det.Add(nuevo2);
                    }

                    var requestdata = new mod_comp_trans_fbresumen();

                    // esnuevo is "1" in create mode and "0" in modify mode. A valid response is
                    // read as mod_comp_trans_fbresumen, and its fbres_numero is shown only when
                    // creating.
                    mod_apiresp rp = await clscom.Api_Post(head, "srv_caj", "caj_trans_conteos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                    if (rp.valido)
                    {
                        grabadocorrectamente = true;
                        requestdata = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(rp.content);
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            txt_numero.Value = requestdata.fbres_numero;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        caj_trans_conteos frm = (caj_trans_conteos)sam3_core.FormaGetObj("caj_trans_conteos");
                        if (frm != null) { frm.Lista_Cargar(true); }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // On success m_mustclose lets Close through. An invalid response or an exception
            // leaves the form open with the spinner stopped and both buttons enabled again.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        // ------------------------------------------
        // busquedas
        // ------------------------------------------
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Delegates key handling for plain input boxes to the shared sam3_core handler.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 with no modifier key opens the branch picker. A pick sets Tag and Value, and
        /// BuscarSucursal then fills the description and the branch's cash account; focus tabs
        /// onward only if that succeeds. Other keys go to the shared Enter handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                mod_mant_sucursales_mini sucTemp = clscom.Lista_SucursalesCLS(m_sucursales);
                if (sucTemp.encontrado == 1)
                {
                    txt_sucursal.Tag = sucTemp.suc_numero;
                    txt_sucursal.Value = sucTemp.suc_numero;
                    if (BuscarSucursal())
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Acts only when the value differs from the accepted one in Tag. A positive value is
        /// looked up, while 0 or a negative value is reverted to Tag.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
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
        /// Finds the entered branch in m_sucursales. A match updates Tag and the description and,
        /// when the branch has a non-blank cash account, replaces txt_caja's text and description.
        /// txt_caja.Tag is left unchanged, so leaving txt_caja later rechecks that account with
        /// BuscarCaja.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool encontrado = false;

            try
            {
                if (m_sucursales != null)
                {
                    List<mod_mant_sucursales_mini> res = m_sucursales.FindAll(x => x.suc_numero == Mycls.toint(txt_sucursal.Value));
                    if (res.Count > 0)
                    {
                        txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                        txt_sucursal_desc.Text = res[0].suc_descripcion;

                        if (res[0].suc_cta_caja.Trim() != "")
                        {
                            txt_caja.Text = res[0].suc_cta_caja.Trim();
                            txt_caja_desc.Text = res[0].suc_caja_desc;
                        }

                        encontrado = true;
                    }
                    else
                    {
                        // No match: the error is shown and the box reverts to the last accepted
                        // branch held in Tag.
                        clscom.msgerror("Sucursal no válida");
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    clscom.msgerror("No existen sucursales permitidas.");
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                // The value is reverted before the error is shown, so the box never keeps a value
                // that failed the lookup.
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                clscom.msgerror_ex(ex);
            }

            return encontrado;
        }

        // caja
        private void txt_caja_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the cash-account picker filtered by the current branch. A pick sets text, Tag
        /// and description together, so the Validated check sees no change, and focus tabs onward.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;


                mod_caja_cuentas_mini cuenta = clscom.Lista_CajasCLS(m_cajas, Mycls.toint(txt_sucursal.Value));
                if (cuenta.encontrado == 1)
                {
                    txt_caja.Text = cuenta.caja_cuenta;
                    txt_caja.Tag = cuenta.caja_cuenta;
                    txt_caja_desc.Text = cuenta.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }

                return;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_caja_Validated(object sender, EventArgs e)
        {
            // A lookup runs only when the text differs from the last accepted account held in Tag.
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                BuscarCaja();
            }
        }

        /// <summary>
        /// Looks up the typed account within the current branch; when it is not found, both account
        /// and description are cleared. Tag is synced to the final text either way, so unchanged
        /// text is not checked again.
        /// </summary>
        private bool BuscarCaja()
        {
            bool encontrado = false;
            mod_caja_cuentas_mini cuenta = clscom.Search_CajasCLS(m_cajas, txt_caja.Text, true, Mycls.toint(txt_sucursal.Value));
            if (cuenta.encontrado == 1)
            {
                txt_caja_desc.Text = cuenta.caja_descripcion;
                encontrado = true;
            }
            else
            {
                txt_caja.Text = "";
                txt_caja_desc.Text = "";
            }

            txt_caja.Tag = txt_caja.Text;
            return encontrado;
        }
    }
}
