/*
 * A Windows Forms dialog that loads branch and configuration data from the "srv_fact" API, then
 * shows a detail grid where only the liqdet_opcion column can be edited. Transacc_Crear prepares a
 * new entry: it resets the seller fields, fills dt_sucursales, picks the default branch and date,
 * and enables saving. Grid events keep the cursor on visible columns and recolour rows from their
 * "color" and "liqdet_fac_tipo" cells. They also copy the current row's cost and profit into text
 * boxes. Closing always goes through cmd_cancelar, which asks for confirmation and sets
 * m_mustclose before the form may actually close.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_comisiones_data : Form
    {

        // Variables del formulario
        long last_sucursal = 0;
        bool m_procesado;
        /// <summary>
        /// Set to e_estado_crear by Transacc_Crear.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Stays false until the user confirms cancellation. While false, FormClosing cancels every
        /// user-initiated close and reroutes it through cmd_cancelar.
        /// </summary>
        bool m_mustclose;
        /// <summary>
        /// Filled from the "mant_sucursales" array of the init API response.
        /// </summary>
        DataTable dt_sucursales;
        List<SamServer.mod_fact_liq_metas> m_metas;

        /// <summary>
        /// Named grid styles, created once in Load. AfterScroll assigns them to the liqdet_prcutil
        /// cell according to each row's "color" text.
        /// </summary>
        CellStyle StyleRed;
        CellStyle StyleYel;
        CellStyle StyleBlu;
        CellStyle StyleGre;
        CellStyle StyleWhite;

        private IContainer components;
        internal Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_ventas;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1NumericEdit txt_tot_recibir;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal Label Label14;
        internal Label label_tot;
        internal Label Label4;
        internal Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1TextBox txt_vendedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_vendedor;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal Label label20;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal Label Label2;
        private PictureBox pictureBox1;
        internal C1.Win.C1Input.C1NumericEdit txt_meta;
        internal Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_costo;
        internal Label label6;
        internal Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_utilidad;
        internal Label label_mes;
        internal Label label_ant2;
        internal Label label_ant1;
        internal Label label_antx;
        internal Label label_ant3;
        internal Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_base;
        internal Label label18;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_comision;
        internal Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_meta_alcance;
        internal Label label19;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_recibir;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_recibir;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_meta_alcance;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_base;
        internal C1.Win.C1Input.C1NumericEdit txt_ant3_recibir;
        internal C1.Win.C1Input.C1NumericEdit txt_ant3_meta_alcance;
        internal C1.Win.C1Input.C1NumericEdit txt_ant3_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_ant3_base;
        internal C1.Win.C1Input.C1NumericEdit txt_ant2_recibir;
        internal C1.Win.C1Input.C1NumericEdit txt_ant2_meta_alcance;
        internal C1.Win.C1Input.C1NumericEdit txt_ant2_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_ant2_base;
        internal C1.Win.C1Input.C1NumericEdit txt_ant1_recibir;
        internal C1.Win.C1Input.C1NumericEdit txt_ant1_meta_alcance;
        internal C1.Win.C1Input.C1NumericEdit txt_ant1_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_ant1_base;
        internal C1.Win.C1Input.C1NumericEdit txt_tot_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_tot_base;
        internal Button cmd_calcular;
        internal Label label7;
        internal C1.Win.C1Input.C1NumericEdit txt_ant1_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_ant2_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_ant3_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_meta_aplica;

        /// <summary>
        /// Shared helper used for the API call, the yes/no prompts and the error dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_comisiones_data()
        {
            // El llamado de este método es requerido por el diseñador de Windows Forms.
            InitializeComponent();
        }

        /// <summary>
        /// Stops the spinner and restores the window position from per-user settings, keeping the
        /// designer position as the default. It then fixes grid row height and builds the colour
        /// styles used by AfterScroll.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {

            loadcircle.Stop();

            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            txt_meta.BackColor = sam3_styles.ColorBackVentas1;
            txt_numero.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
            txt_tot_recibir.BackColor = sam3_styles.ColorBackVentas1;

            // MaxSize and DefaultSize are both 21, so rows cannot grow beyond the default height.
            grid_detalle.Rows.MaxSize = 21;
            grid_detalle.Rows.DefaultSize = 21;

            grid_detalle.SelectionMode = SelectionModeEnum.Row;
            grid_detalle.HighLight = HighLightEnum.Always;
            grid_detalle.FocusRect = FocusRectEnum.Heavy;

            // Highlight and focus start transparent. AfterRowColChange later copies the selected
            // row's own colours into them, so selection shows as borders rather than a colour
            // change.
            grid_detalle.Styles.Highlight.BackColor = Color.Transparent;
            grid_detalle.Styles.Focus.BackColor = Color.Transparent;

            grid_detalle.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_detalle.Styles.Focus.Border.Width = 1;
            grid_detalle.Styles.Focus.Border.Color = Color.Gray;

            grid_detalle.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_detalle.Styles.Highlight.Border.Width = 2;
            grid_detalle.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_detalle.Styles.Highlight.Border.Color = Color.Gray;

            // Style names must be unique within the grid, so these are added only here, during
            // Load.
            StyleRed = grid_detalle.Styles.Add("NewStyle_red");
            StyleYel = grid_detalle.Styles.Add("NewStyle_yel");
            StyleBlu = grid_detalle.Styles.Add("NewStyle_blu");
            StyleGre = grid_detalle.Styles.Add("NewStyle_gre");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");

            StyleRed.BackColor = Color.Pink;
            StyleYel.BackColor = Color.FromArgb(255, 255, 193);
            StyleBlu.BackColor = Color.FromArgb(230, 230, 255);
            StyleGre.BackColor = Color.FromArgb(213, 255, 213);
            StyleWhite.BackColor = Color.White;

        }

        /// <summary>
        /// Position is saved only when the window is not minimized, so the stored values never come
        /// from the minimized placement.
        /// </summary>
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes requested by Windows shutdown or Task Manager pass straight through. Every
            // other close is cancelled and replaced by a cancel click, which only closes after the
            // user answers yes and m_mustclose is set.
            if (e.CloseReason != CloseReason.WindowsShutDown &&
                e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown && m_mustclose == false)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Form-level shortcuts. Esc without modifiers is ignored while a grid cell editor is open.
        /// Ctrl+G saves, but only when cmd_grabar is enabled.
        /// </summary>
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Esc from the grid only moves focus to txt_concepto. A second Esc from there
                    // reaches the cancel prompt.
                    if (grid_detalle.Focused == true)
                    {
                        txt_concepto.Focus();
                    }
                    else
                        cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false)
            {
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Prepares the form for a new entry. It is async void, so callers return before the API
        /// response arrives and are not told of its outcome. Exceptions inside are shown by
        /// msgerror_ex rather than propagated.
        /// </summary>
        public async void Transacc_Crear()
        {

            m_estado = e_estado.e_estado_crear;
            CargarListas();

            txt_vendedor.Value = 0;
            txt_vendedor.Tag = 1;
            txt_vendedor_nombre.Text = "";
            txt_mes_meta_alcance.Value = 0;
            txt_mes_meta_alcance.Tag = 0;

            // carga información de la configuración
            try
            {
                mod_apiresp resp;
                JObject json;

                // The response content is a JSON object. It holds a "mant_sucursales" table and a
                // "config" array, whose first element supplies SUCURSAL_DEFAULT and FECHAACTUAL.
                resp = await clscom.Api_Get("srv_fact", "fact_trans_comisiones_data_init", "");
                if (resp.valido == true)
                {
                    json = JsonConvert.DeserializeObject<JObject>(resp.content);

                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString());

                    txt_sucursal.Value = Mycls.toint(json["config"].First["SUCURSAL_DEFAULT"]);
                    BuscarSucursal();

                    // FECHAACTUAL is moved back one month before being passed to
                    // Mycls.dateendofmonth. For example, a current date in March produces a date
                    // in February.
                    txt_fecha.Value = Mycls.dateendofmonth(Mycls.todate(json["config"].First["FECHAACTUAL"]).AddMonths(-1));

                    // Saving and the grid are enabled only when the response is valid. Otherwise
                    // they keep their designer state.
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;

                }

                // This runs even when the response was invalid. If the liqdet_opcion column does
                // not exist, the lookup throws and the catch below reports it.
                grid_detalle.Col = grid_detalle.Cols["liqdet_opcion"].Index;

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Reached both after success and after a reported exception, so focus always ends on
            // the branch number.
            txt_sucursal.Focus();
            txt_sucursal.SelectAll();

        }

        private void CargarListas()
        {

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // cancelar
            try
            {
                // Only a yes answer closes the form. A no answer, or an exception, leaves it open
                // with m_mustclose still false.
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    // If a fact_trans_nds form is returned, its list is reloaded before this
                    // dialog closes. A null result is skipped.
                    fact_trans_nds frm = (fact_trans_nds)sam3_core.FormaGetObj("fact_trans_nds");
                    if (frm != null) frm.Lista_Cargar(false);
                    // Must be set before Close, otherwise FormClosing would cancel the close and
                    // prompt again.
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
        }

        /// <summary>
        /// For data rows (row 0 is the header), moving into a hidden column is cancelled. The
        /// selection then jumps to the nearest visible column in the direction of travel, judged by
        /// comparing the old and new start columns.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (GridIsColSelectable(e.NewRange.c1) == false)
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridSelectNextCol(e.NewRange.c1);
                        }
                        else
                        {
                            GridSelectPrevCol(e.NewRange.c1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
        }

        /// <summary>
        /// Editing is allowed only in the visible liqdet_opcion column. All other cells reject
        /// StartEdit.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            if (GridIsColModifiable(e.Col) == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A changed liqdet_opcion value triggers a recalculation of that row through
        /// Detalle_SumatoriaLinea. Any exception there is silently discarded.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["liqdet_opcion"].Index)
                {
                    Detalle_SumatoriaLinea(e.Row);
                }
            }
            catch { }
        }

        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
        }

        /// <summary>
        /// Esc is consumed inside the grid without further action. F5 and F8 open ConsultarTrans
        /// and VerAbonos.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // Esc
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F5
                e.Handled = true;
                e.SuppressKeyPress = true;
                ConsultarTrans();
            }
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F8
                e.Handled = true;
                e.SuppressKeyPress = true;
                VerAbonos();
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // F3 - Eliminar linea
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (clscom.msgyesno("Eliminar artículo de la N/D?") == true)
                {
                    // Only a data row whose "articulo" cell is not empty is removed.
                    if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString() != "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        // A count of 2 means the header plus one data row remain. The cursor is
                        // then placed on row 1 in the articulo column.
                        if (grid_detalle.Rows.Count == 2)
                            grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                        // After removal, the recalculation is called with 0 instead of the removed
                        // row's index.
                        Detalle_SumatoriaLinea(0);
                    }
                }
            }

        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
        }

        private void grid_detalle_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_detalle_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Runs only when the row changes. A column move within the same row is ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {

                if (e.NewRange.r1 > 0)
                {

                    // A new row at or beyond the visible edges may not have been painted by
                    // AfterScroll yet, so only that row is recoloured here.
                    if (e.NewRange.r1 <= grid_detalle.TopRow || e.NewRange.r1 >= grid_detalle.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }

                    // Copies the row's own colours into the focus and highlight styles, so the
                    // selected row keeps its red, blue or black text and its background.
                    grid_detalle.Styles.Focus.BackColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_detalle.Styles.Focus.ForeColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_detalle.Styles.Highlight.BackColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_detalle.Styles.Highlight.ForeColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.ForeColor;

                    // Shows the selected row's liqdet_costo and liqdet_utilidad values in the text
                    // boxes below the grid.
                    txt_costo.Value = Mycls.todec(grid_detalle[e.NewRange.r1, "liqdet_costo"]);
                    txt_utilidad.Value = Mycls.todec(grid_detalle[e.NewRange.r1, "liqdet_utilidad"]);

                }

            }
        }

        /// <summary>
        /// With row 0 it recolours every row from TopRow to BottomRow. With a row number it
        /// recolours just that row.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_detalle.TopRow >= 0 && grid_detalle.BottomRow > 0)
            {
                // Example: AfterScroll(7) gives min_row = max_row = 7. AfterScroll() on a view
                // showing rows 3 to 20 gives 3 and 20.
                int min_row = row == 0 ? grid_detalle.TopRow : row;
                int max_row = row == 0 ? grid_detalle.BottomRow : row;
                for (int xi = min_row; xi <= max_row; xi++)
                {
                    // The "color" text selects the liqdet_prcutil background. ROJO, AZUL, AMARILLO
                    // and VERDE map to pink, blue, yellow and green. Any other value, including an
                    // empty one, gets white.
                    if (grid_detalle[xi, "color"].ToString() == "ROJO")
                    {
                        grid_detalle.SetCellStyle(xi, "liqdet_prcutil", StyleRed);
                    }
                    else if (grid_detalle[xi, "color"].ToString() == "AZUL")
                    {
                        grid_detalle.SetCellStyle(xi, "liqdet_prcutil", StyleBlu);
                    }
                    else if (grid_detalle[xi, "color"].ToString() == "AMARILLO")
                    {
                        grid_detalle.SetCellStyle(xi, "liqdet_prcutil", StyleYel);
                    }
                    else if (grid_detalle[xi, "color"].ToString() == "VERDE")
                    {
                        grid_detalle.SetCellStyle(xi, "liqdet_prcutil", StyleGre);
                    }
                    else
                    {
                        grid_detalle.SetCellStyle(xi, "liqdet_prcutil", StyleWhite);
                    }

                    // Text colour for the whole row follows liqdet_fac_tipo: DEV gives dark red,
                    // N/D gives black, and any other value gives blue.
                    if (grid_detalle[xi, "liqdet_fac_tipo"].ToString() == "DEV")
                    {
                        grid_detalle.Rows[xi].StyleNew.ForeColor = Color.FromArgb(128, 00, 00);
                    }
                    else if (grid_detalle[xi, "liqdet_fac_tipo"].ToString() == "N/D")
                    {
                        grid_detalle.Rows[xi].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_detalle.Rows[xi].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }

                }
            }
        }

        /// <summary>
        /// Scans from col itself up to the last column and selects the first visible one in the
        /// current row. A result of 0 counts as not found, so column 0 is never chosen and false is
        /// returned. Example: with columns 3 and 4 hidden and 5 visible, a call with 3 selects
        /// column 5.
        /// </summary>
        private bool GridSelectNextCol(int col)
        {
            int next_col = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int xi = col; xi <= grid_detalle.Cols.Count - 1; xi++)
                {
                    if (GridIsColSelectable(xi) == true)
                    {
                        next_col = xi;
                        break;
                    }
                }
            }

            if (next_col > 0)
            {
                grid_detalle.Select(grid_detalle.Row, next_col);
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Scans downward from col, including col, to column 0 and selects the first visible one.
        /// The selection is made only when the current row is a data row inside the grid.
        /// </summary>
        private void GridSelectPrevCol(int col)
        {
            int prev_col = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int xi = col; xi >= 0; xi--)
                {
                    if (GridIsColSelectable(xi) == true)
                    {
                        prev_col = xi;
                        break;
                    }
                }
            }

            if (prev_col >= 0 && grid_detalle.Row > 0 && grid_detalle.Row <= grid_detalle.Rows.Count - 1)
            {
                {
                    grid_detalle.Select(grid_detalle.Row, prev_col);
                }
            }
        }

        /// <summary>
        /// A column counts as selectable exactly when it is visible. Hidden columns are skipped by
        /// the selection handlers.
        /// </summary>
        private bool GridIsColSelectable(int col)
        {
            if (grid_detalle.Cols[col].Visible == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The single editable column is liqdet_opcion, and only while it is visible.
        /// </summary>
        private bool GridIsColModifiable(int col)
        {
            if (grid_detalle.Cols[col].Visible == true && grid_detalle.Cols[col].Name == "liqdet_opcion")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }

}
