/*
 * Shows one saved cash count ("conteo de valores") read-only: a branch header, a grid of
 * denominations with quantities and totals, and a grand total. The constructor only builds the
 * controls, so the caller must then call Transacc_Consultar with the branch and the count number.
 * That method fetches the count from the srv_caj service, fills the header fields and grid rows,
 * and sums the totals through Detalle_Sumatoria. Grid events keep the cursor on the "cantidad"
 * column. The window position is saved under the form's Name on close and restored on the next
 * Load.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class caj_trans_conteos_ver
    {
        public caj_trans_conteos_ver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared API client used for the GET request, the JSON settings, and the error and warning
        /// dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Stops the spinner so it only turns during Transacc_Consultar, then restores the last
        /// saved position, using the designer position as the default. It also changes the designer
        /// grid settings: rows become 21 px instead of 19, and whole-row selection uses a
        /// transparent highlight, so only the gray borders mark the current row.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            txt_total.BackColor = sam3_styles.ColorBackCaja2;
            txt_numero.BackColor = sam3_styles.ColorBackCaja1;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            grid_detalle.Rows.MaxSize = 21;
            grid_detalle.Rows.DefaultSize = 21;

            grid_detalle.SelectionMode = SelectionModeEnum.Row;
            grid_detalle.HighLight = HighLightEnum.Always;
            grid_detalle.FocusRect = FocusRectEnum.Heavy;
            grid_detalle.Styles.Highlight.BackColor = Color.Transparent;

            grid_detalle.Styles.Focus.BackColor = Color.Transparent;
            grid_detalle.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_detalle.Styles.Focus.Border.Width = 1;
            grid_detalle.Styles.Focus.Border.Color = Color.Gray;

            grid_detalle.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_detalle.Styles.Highlight.Border.Width = 2;
            grid_detalle.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_detalle.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// Skips saving while minimized, so the coordinates of a minimized window are never stored
        /// and restored on the next Load.
        /// </summary>
        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// KeyPreview is on, so the form sees Escape before the focused control. SuppressKeyPress
        /// stops the control from handling it as well, and the press becomes a click on cmd_cerrar,
        /// which closes the form.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is async void, so the caller cannot await it. Every failure is handled here by
        /// showing an error and closing the form. An invalid API response closes the form without a
        /// message. Only the first header record is used, and an empty header list throws into the
        /// catch.
        /// </summary>
        public async void Transacc_Consultar(int sucursal, long numero)
        {
            try
            {
                loadcircle.Start();
                Text = "Cajas: Conteo de valores";

                mod_apiresp result_api;
                JObject jResults;
                List<mod_caja_conteo_det> conteo_detalle;
                List<mod_caja_conteo> conteo_txt;

                // For example, sucursal 2 and numero 15 give the query "suc=2&num=15".
                result_api = await clscom.Api_Get("srv_caj", "caj_trans_conteos_data_ver", "suc=" + sucursal.ToString() + "&num=" + numero.ToString());
                if (result_api.valido)
                {
                    jResults = JsonConvert.DeserializeObject<JObject>(result_api.content);
                    conteo_txt = JsonConvert.DeserializeObject<List<mod_caja_conteo>>(jResults["caja_conteo"].ToString(), clscom.ApiSettingNullable());
                    conteo_detalle = JsonConvert.DeserializeObject<List<mod_caja_conteo_det>>(jResults["caja_conteo_det"].ToString(), clscom.ApiSettingNullable());

                    txt_sucursal.Value = conteo_txt[0].cajcont_sucursal;
                    txt_sucursal_desc.Text = conteo_txt[0].suc_descripcion;
                    txt_numero.Value = conteo_txt[0].cajcont_numero;
                    txt_caja.Text = conteo_txt[0].cajcont_caja;
                    txt_caja_desc.Text = conteo_txt[0].caja_descripcion;

                    txt_fecha.Value = conteo_txt[0].cajcont_fecha;
                    txt_concepto.Text = conteo_txt[0].cajcont_observacion;

                    if (!(conteo_detalle is null))
                    {
                        foreach (mod_caja_conteo_det var in conteo_detalle)
                        {
                            // AddItem appends a row with "0" in its first cell. Rows.Count - 1 is
                            // then the index of that new row, so each named column below is
                            // written into it.
                            grid_detalle.AddItem("0");
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_numero"] = var.cajcontd_denominac;
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_tipo"] = var.den_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_descripcion"] = var.den_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "den_valorunidad"] = var.cajcontd_valor;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = var.cajcontd_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "total"] = var.cajcontd_total;
                        }
                        // Called with no row, so no row total is recomputed. The server totals are
                        // kept and only the grand total is added up.
                        Detalle_Sumatoria();
                    }

                    // Row 0 is the header, so a count above 1 means there is at least one data
                    // row. The cursor goes to the quantity cell of the first row.
                    if (grid_detalle.Rows.Count > 1)
                    {
                        grid_detalle.Row = 1;
                        grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
                    }
                }
                else
                {
                    Close();
                }
                grid_detalle.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                this.Close();
            }
            // Reached on every path, including after Close in the else branch or the catch.
            loadcircle.Stop();
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any TextBox editor the grid opens is made read-only, so a value can be viewed or copied
        /// but not changed.
        /// </summary>
        private void GridDetalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Editor is TextBox)
            {
                (grid_detalle.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// Keeps the selection on a selectable column. When the target cell is not selectable, the
        /// change is cancelled and a replacement is looked for. The search goes right when moving
        /// right or to another row, and left otherwise. For example, Down from row 1 to row 2
        /// searches row 2 rightward from the target column. Row 0 is left alone, and exceptions are
        /// ignored, which leaves the selection as the grid decides.
        /// </summary>
        private void GridDetalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (GridIsColSelectable(e.NewRange.r1, e.NewRange.c1) == false)
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1 | e.OldRange.r1 != e.NewRange.r1)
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
        /// Scans from col to the last column and selects the first selectable cell it finds. A
        /// foreCol of 0 means "none found". Nothing is done, and false is returned, when col is
        /// already the last column or no column to its right qualifies.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int foreCol = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col, loopTo = grid_detalle.Cols.Count - 1; i <= loopTo; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        foreCol = i;
                        break;
                    }
                }
            }
            if (foreCol > 0)
            {
                grid_detalle.Select(row, foreCol);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans from col down to column 0, but only when col is not the last column. Inside the
        /// data rows the cell is selected. For row 0 or an out-of-range row, only the current
        /// column is moved.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int foreCol = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i -= 1)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        foreCol = i;
                        break;
                    }
                }
            }
            if (foreCol >= 0)
            {
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(row, foreCol);
                }
                else
                {
                    grid_detalle.Col = foreCol;
                }
            }
        }

        /// <summary>
        /// The row is not used. Only a visible column named "cantidad" qualifies.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "cantidad")
                {
                    return true;
                }
            }
            return false;
        }

        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "cantidad")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With row &gt; 0, that row's total becomes unit value × quantity, rounded to 2 decimals.
        /// A unit value of 0 is treated as 1, so the quantity counts as the amount: value 0 with
        /// quantity 350 gives 350, and value 20 with quantity 3 gives 60. Then the "total" cells of
        /// rows 1 to the last are added into txt_total.
        /// </summary>
        private void Detalle_Sumatoria(int row = 0)
        {
            decimal prec;
            decimal cant;
            decimal foretot;
            if (row > 0)
            {
                prec = Mycls.todec(grid_detalle[row, "den_valorunidad"]);
                cant = Mycls.todec(grid_detalle[row, "cantidad"]);
                if (prec == 0M)
                    prec = 1M;
                grid_detalle[row, "total"] = Mycls.round(prec * cant, 2);
            }
            foretot = default;
            for (int i = 1, loopTo = grid_detalle.Rows.Count - 1; i <= loopTo; i++)
                foretot += Mycls.todec(grid_detalle[i, "total"]);
            txt_total.Value = foretot;
        }

        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns false after a warning, with focus on the field at fault, when the branch is 0 or
        /// the cash account is blank. Otherwise it returns true.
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
        /// Forwards the key press to the shared sam3_core handler used by the other fields.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
    }
}
