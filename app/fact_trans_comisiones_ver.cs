/*
 * Shows one stored sales-commission liquidation in a read-only form. A caller creates the form and
 * then calls Transacc_Consultar with a branch and a number. That method fetches the record through
 * the sam3_apiclass client, fills the header, the five period rows and the totals, and binds the
 * invoice detail lines to grid_detalle. AfterScroll colours the rows by document type, and
 * AfterRowColChange carries the selected row's colours into the focus styles and shows that line's
 * liqdet_costo and liqdet_utilidad. Detalle_SumatoriaLinea rebuilds the same period totals from
 * the grid rows, and the window position is stored per user between sessions.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_api;
using tormerix;
using brilevia;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_comisiones_ver : Form
    {

        /// <summary>
        /// API client used for the fetch, for the nullable JSON settings and for showing exception
        /// messages; each form has its own instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// These grid styles are created and coloured in the Load handler, so they stay null until
        /// Load has run.
        /// </summary>
        C1.Win.C1FlexGrid.CellStyle StyleRed;
        C1.Win.C1FlexGrid.CellStyle StyleYel;
        C1.Win.C1FlexGrid.CellStyle StyleBlu;
        C1.Win.C1FlexGrid.CellStyle StyleGre;
        C1.Win.C1FlexGrid.CellStyle StyleWhite;
        private IContainer components;
        internal Label Label10;
        /// <summary>
        /// The numeric boxes form five period rows. mes is the current month up to the liquidation
        /// date, ant1 to ant3 are the previous months, and antx is the older remainder, whose meta
        /// boxes are named ant4. Each row has base, comision, meta alcance, meta aplica and
        /// recibir, and the tot boxes hold the totals.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_mes_ventas;
        internal C1.Win.C1Input.C1NumericEdit txt_tot_recibir;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal Label Label14;
        internal Label label_tot;
        internal Label Label4;
        internal Label Label1;
        internal sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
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
        internal C1.Win.C1Input.C1NumericEdit txt_antx_recibir;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_meta_alcance;
        internal C1.Win.C1Input.C1NumericEdit txt_antx_comision;
        internal C1.Win.C1Input.C1NumericEdit txt_antx_base;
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
        private sam_button cmd_cerrar;
        internal Label label3;
        internal Label label7;
        internal C1.Win.C1Input.C1NumericEdit txt_ant1_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_ant2_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_ant3_meta_aplica;
        internal C1.Win.C1Input.C1NumericEdit txt_ant4_meta_aplica;
        internal Label label9;
        internal C1.Win.C1Input.C1NumericEdit txt_mes_meta_aplica;

        /// <summary>
        /// Only builds the designer controls; the data arrives later through Transacc_Consultar.
        /// </summary>
        public fact_trans_comisiones_ver()
        {
            this.InitializeComponent();
        }

        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Restores the last position saved under this form's Name. When nothing is stored, the
            // current designer position is the fallback.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_numero.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
            txt_tot_recibir.BackColor = sam3_styles.ColorBackVentas1;

            // Setting both the maximum and the default to 21 keeps every detail row the same
            // height.
            grid_detalle.Rows.MaxSize = 21;
            grid_detalle.Rows.DefaultSize = 21;
            grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.None;
            // Transparent focus and highlight backgrounds let each row's own colour show through.
            // The selection is then marked only by gray borders, with a 2-pixel bottom line on the
            // highlighted range.
            grid_detalle.Styles.Highlight.BackColor = Color.Transparent;
            grid_detalle.Styles.Focus.BackColor = Color.Transparent;
            grid_detalle.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Thin;
            grid_detalle.Styles.Focus.Border.Width = 1;
            grid_detalle.Styles.Focus.Border.Color = Color.Gray;

            grid_detalle.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Thin;
            grid_detalle.Styles.Highlight.Border.Width = 2;
            grid_detalle.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Bottom;
            grid_detalle.Styles.Highlight.Border.Color = Color.Gray;

            // Registers named styles on the grid and keeps references so their background colours
            // can be set next.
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

        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports an off-screen position, so saving it would reopen the
            // form out of view.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to a plain Escape, and only while no cell editor is open, so Escape
            // inside an editor is left to the grid.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true; e.SuppressKeyPress = true;

                // The first Escape while the grid has focus moves focus to the concepto box. The
                // next Escape, now outside the grid, closes the form by clicking cmd_cerrar.
                if (this.grid_detalle.Focused)
                {
                    this.txt_concepto.Focus();
                }
                else
                {
                    this.cmd_cerrar.PerformClick();
                }
            }
        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the liquidation identified by branch and number. Being async void, it catches
        /// every exception itself, shows it and closes the form, because nothing can reach the
        /// caller. The branch and number boxes are filled before the request, so they show while it
        /// runs.
        /// </summary>
        public async void Transacc_Consultar(int suc, long num)
        {
            try
            {
                txt_sucursal.Value = suc; txt_numero.Value = num;
                mod_apiresp r1;
                // The request is a GET with the branch and number in the query string. The
                // result's valido flag decides between filling the form and closing it.
                r1 = await clscom.Api_Get("srv_fact", "fact_trans_comisiones_ver", "suc=" + suc.ToString() + "&num=" + num.ToString(), true, e_servidor.local);

                if (r1.valido)
                {
                    JObject r = JsonConvert.DeserializeObject<JObject>(r1.content);
                    // The header is the first element of the fact_liq_comision array. A missing or
                    // empty array throws here, and the catch then reports the error and closes.
                    mod_fact_liq_comision er_liq = JsonConvert.DeserializeObject<mod_fact_liq_comision>(r["fact_liq_comision"].First.ToString(), clscom.ApiSettingNullable());

                    // When the header deserializes to null, the boxes stay empty, but the detail
                    // grid below is still loaded.
                    if (er_liq != null)
                    {
                        this.txt_sucursal_desc.Text = er_liq.suc_descripcion;
                        this.txt_fecha.Value = er_liq.liq_fecha;
                        this.txt_vendedor.Value = er_liq.liq_vendedor;
                        this.txt_vendedor_nombre.Text = er_liq.empl_nombre_comp;
                        this.txt_concepto.Text = er_liq.liq_comentarios;

                        // Builds the ends of the previous months from the start of the liquidation
                        // month. For a liquidation dated in May, a1 is 1 April and _a1 its last
                        // day, _a2 is the end of March, and _ax is the end of February.
                        DateTime fh = Mycls.datebeginofmonth(er_liq.liq_fecha);
                        DateTime fh_py = er_liq.liq_fecha;
                        DateTime a1 = Mycls.datebeginofmonth(fh.AddDays(-1));
                        DateTime _a1 = Mycls.dateendofmonth(a1);
                        DateTime a2 = Mycls.datebeginofmonth(a1.AddDays(-1));
                        DateTime _a2 = Mycls.dateendofmonth(a2);
                        DateTime _ax = Mycls.dateendofmonth(Mycls.datebeginofmonth(a2.AddDays(-1)));
                        label_ant3.Text = _ax.ToString("dd/MM/yyyy");
                        label_ant2.Text = _a2.ToString("dd/MM/yyyy");
                        label_ant1.Text = _a1.ToString("dd/MM/yyyy");

                        // The met4 fields go to the antx row together with its ant4 meta boxes,
                        // met3 to met1 go to ant3 to ant1, and met0 plus liq_subtotal go to the
                        // current-month row.
                        this.txt_antx_base.Value = er_liq.liq_met4_base;
                        this.txt_antx_comision.Value = er_liq.liq_met4_comision;
                        this.txt_ant4_meta_alcance.Value = er_liq.liq_met4_meta;
                        this.txt_ant4_meta_aplica.Value = er_liq.liq_met4_metapl;
                        this.txt_antx_recibir.Value = er_liq.liq_met4_apagar;

                        this.txt_ant3_base.Value = er_liq.liq_met3_base;
                        this.txt_ant3_comision.Value = er_liq.liq_met3_comision;
                        this.txt_ant3_meta_alcance.Value = er_liq.liq_met3_meta;
                        this.txt_ant3_meta_aplica.Value = er_liq.liq_met3_metapl;
                        this.txt_ant3_recibir.Value = er_liq.liq_met3_apagar;

                        this.txt_ant2_base.Value = er_liq.liq_met2_base;
                        this.txt_ant2_comision.Value = er_liq.liq_met2_comision;
                        this.txt_ant2_meta_alcance.Value = er_liq.liq_met2_meta;
                        this.txt_ant2_meta_aplica.Value = er_liq.liq_met2_metapl;
                        this.txt_ant2_recibir.Value = er_liq.liq_met2_apagar;

                        this.txt_ant1_base.Value = er_liq.liq_met1_base;
                        this.txt_ant1_comision.Value = er_liq.liq_met1_comision;
                        this.txt_ant1_meta_alcance.Value = er_liq.liq_met1_meta;
                        this.txt_ant1_meta_aplica.Value = er_liq.liq_met1_metapl;
                        this.txt_ant1_recibir.Value = er_liq.liq_met1_apagar;

                        this.txt_mes_ventas.Value = er_liq.liq_subtotal;
                        this.txt_mes_base.Value = er_liq.liq_met0_base;
                        this.txt_mes_comision.Value = er_liq.liq_met0_comision;
                        this.txt_mes_meta_alcance.Value = er_liq.liq_met0_meta;
                        this.txt_mes_meta_aplica.Value = er_liq.liq_met0_metapl;
                        this.txt_mes_recibir.Value = er_liq.liq_met0_apagar;

                        this.txt_tot_base.Value = er_liq.liq_base;
                        this.txt_tot_comision.Value = er_liq.liq_comision;
                        this.txt_tot_recibir.Value = er_liq.liq_apagar;
                    }

                    // The detail rows come back as a DataTable bound to the grid, with row 0 as
                    // the header and the data from row 1. AfterScroll(0) colours the rows visible
                    // right away, since no scroll event has fired yet.
                    grid_detalle.DataSource = JsonConvert.DeserializeObject<DataTable>(r["fact_liq_com_det"].ToString());
                    AfterScroll(0);
                    grid_detalle.Enabled = true;
                }
                else
                {
                    // When the response is not valid, the form closes without showing any data.
                    this.Close();
                }
                // Runs after both branches, including after Close was requested.
                grid_detalle.Col = 0;
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x);
                this.Close();
            }
            // Runs on every path, the catch path included.
            grid_detalle.Focus();
        }

        /// <summary>
        /// Close sits inside try so that an exception raised by the closing handlers is reported
        /// instead of escaping the click.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception x)
            {
                clscom.msgerror_ex(x);
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes every text editor read-only, so detail cells can be entered and inspected but not
        /// changed.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_detalle.Editor is TextBox)
            {
                (grid_detalle.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

        }

        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

        }

        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void grid_detalle_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape is marked handled and suppressed here so the grid itself does nothing
                // with it.
                e.Handled = true; e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                // F5 and F8 without modifiers run ConsultarTrans and VerAbonos, respectively, on
                // the current selection.
                this.ConsultarTrans();
            }
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                this.VerAbonos();
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
        }

        private void grid_detalle_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll(0);
        }

        /// <summary>
        /// Reacts only when the row changes; column moves within the same row are ignored.
        /// </summary>
        private void grid_detalle_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header, so it gets no colouring and no cost display.
                if (e.NewRange.r1 > 0)
                {
                    // A row reached at or past the visible edges may not have been coloured by the
                    // last scroll, so only that row is coloured first. Its colours must exist
                    // before they are copied below.
                    if (e.NewRange.r1 <= grid_detalle.TopRow || e.NewRange.r1 >= grid_detalle.BottomRow)
                    {
                        this.AfterScroll(e.NewRange.r1);
                    }
                    // Copies the row's own colours into the focus and highlight styles, so the
                    // selected row keeps its document-type colour instead of a single selection
                    // colour.
                    grid_detalle.Styles.Focus.BackColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_detalle.Styles.Focus.ForeColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_detalle.Styles.Highlight.BackColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_detalle.Styles.Highlight.ForeColor = grid_detalle.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    // Shows the selected line's cost and utilidad values, converted through
                    // Mycls.todec.
                    this.txt_costo.Value = Mycls.todec(grid_detalle[e.NewRange.r1, "liqdet_costo"]);
                    this.txt_utilidad.Value = Mycls.todec(grid_detalle[e.NewRange.r1, "liqdet_utilidad"]);
                }
            }
        }

        /// <summary>
        /// A row of 0 means all visible rows from TopRow to BottomRow, and a positive row means
        /// only that row. The guard skips the work when the grid shows no data rows.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            if (grid_detalle.TopRow >= 0 && grid_detalle.BottomRow > 0)
            {
                for (int r = row == 0 ? grid_detalle.TopRow : row; r <= (row == 0 ? grid_detalle.BottomRow : row); r++)
                {
                    Mycls.round(Mycls.todec(grid_detalle[r, "liqdet_prcutil"]), 2);

                    // DEV rows get dark red text, N/D rows get black, and every other type gets
                    // blue. StyleNew gives each row its own style, so the colours don't leak
                    // between rows.
                    if (grid_detalle[r, "liqdet_fac_tipo"].ToString() == "DEV")
                    {
                        grid_detalle.Rows[r].StyleNew.ForeColor = Color.FromArgb(128, 0, 0);
                    }
                    else if (grid_detalle[r, "liqdet_fac_tipo"].ToString() == "N/D")
                    {
                        grid_detalle.Rows[r].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_detalle.Rows[r].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the period bases, commissions and amounts to receive from every grid row. The
        /// row argument is ignored, and the method always returns true.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            DateTime pFechaBM = Mycls.datebeginofmonth(Mycls.todate(this.txt_fecha.Value));
            DateTime pFechaPY = Mycls.todate(this.txt_fecha.Value);

            #region "Comisiones (meses comparacion)"

            // Period limits for a txt_fecha in May: the current period runs from 1 May to that
            // date, A1 is all of April, A2 all of March, A3 all of February, and EMAX is the end
            // of January. Every earlier date falls in the older bucket.
            DateTime pFechaBMA1 = Mycls.datebeginofmonth(pFechaBM.AddDays(-1));
            DateTime pFechaEMA1 = Mycls.dateendofmonth(pFechaBMA1);
            DateTime pFechaBMA2 = Mycls.datebeginofmonth(pFechaBMA1.AddDays(-1));
            DateTime pFechaEMA2 = Mycls.dateendofmonth(pFechaBMA2);
            DateTime pFechaBMA3 = Mycls.datebeginofmonth(pFechaBMA2.AddDays(-1));
            DateTime pFechaEMA3 = Mycls.dateendofmonth(pFechaBMA3);
            DateTime pFechaEMAX = Mycls.dateendofmonth(Mycls.datebeginofmonth(pFechaBMA3.AddDays(-1)));
            #endregion

            decimal sum_all = 0, sum_all0 = 0, sum_allA1 = 0, sum_allA2 = 0, sum_allA3 = 0, sum_allAx = 0, sum_tot_comis = 0, sum_comis0 = 0, sum_comisA1 = 0, sum_comisA2 = 0, sum_comisA3 = 0, sum_comisAx = 0, sum_comisTot = 0;
            // Starts at 1 to skip the header row.
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                string pLiqDetTipo = grid_detalle[i, "liqdet_fac_tipo"].ToString();
                DateTime pFechaFactura = Mycls.todate(grid_detalle[i, "facth_fecha"]).Date;
                // DEV rows count negatively in both base and commission; every other type counts
                // positively.
                decimal pLiqDetBase = pLiqDetTipo == "DEV" ? -Mycls.todec(grid_detalle[i, "liqdet_base"]) : Mycls.todec(grid_detalle[i, "liqdet_base"]);
                decimal pLiqDetComision = pLiqDetTipo == "DEV" ? -Mycls.todec(grid_detalle[i, "liqdet_comision"]) : Mycls.todec(grid_detalle[i, "liqdet_comision"]);

                // The month's sales total counts only FAC rows dated in the current period,
                // whatever their liqdet_opcion value.
                if ((pFechaFactura >= pFechaBM && pFechaFactura <= pFechaPY) && (pLiqDetTipo == "FAC"))
                {
                    sum_all += pLiqDetBase;
                }
                // Only rows with liqdet_opcion 1 feed the period buckets. Their base and
                // commission also go into the totals, even when the date is after the liquidation
                // date and fits no bucket.
                if (Mycls.toint(grid_detalle[i, "liqdet_opcion"]) == 1)
                {
                    if ((pFechaFactura >= pFechaBM && pFechaFactura <= pFechaPY)) { sum_all0 += pLiqDetBase; }
                    if ((pFechaFactura >= pFechaBMA1 && pFechaFactura <= pFechaEMA1)) { sum_allA1 += pLiqDetBase; }
                    if ((pFechaFactura >= pFechaBMA2 && pFechaFactura <= pFechaEMA2)) { sum_allA2 += pLiqDetBase; }
                    if ((pFechaFactura >= pFechaBMA3 && pFechaFactura <= pFechaEMA3)) { sum_allA3 += pLiqDetBase; }
                    if (pFechaFactura <= pFechaEMAX) { sum_allAx += pLiqDetBase; }

                    sum_tot_comis += pLiqDetBase;
                    if ((pFechaFactura >= pFechaBM && pFechaFactura <= pFechaPY)) { sum_comis0 += pLiqDetComision; }
                    if ((pFechaFactura >= pFechaBMA1 && pFechaFactura <= pFechaEMA1)) { sum_comisA1 += pLiqDetComision; }
                    if ((pFechaFactura >= pFechaBMA2 && pFechaFactura <= pFechaEMA2)) { sum_comisA2 += pLiqDetComision; }
                    if ((pFechaFactura >= pFechaBMA3 && pFechaFactura <= pFechaEMA3)) { sum_comisA3 += pLiqDetComision; }
                    if (pFechaFactura <= pFechaEMAX) { sum_comisAx += pLiqDetComision; }
                    sum_comisTot += pLiqDetComision;
                }
            }

            this.txt_mes_ventas.Value = sum_all;

            this.txt_tot_base.Value = sum_tot_comis;
            this.txt_mes_base.Value = sum_all0;
            this.txt_ant1_base.Value = sum_allA1;
            this.txt_ant2_base.Value = sum_allA2;
            this.txt_ant3_base.Value = sum_allA3;
            this.txt_antx_base.Value = sum_allAx;

            this.txt_tot_comision.Value = sum_comisTot;
            this.txt_mes_comision.Value = sum_comis0;
            this.txt_ant1_comision.Value = sum_comisA1;
            this.txt_ant2_comision.Value = sum_comisA2;
            this.txt_ant3_comision.Value = sum_comisA3;
            this.txt_antx_comision.Value = sum_comisAx;

            // Each amount to receive is the commission times the meta alcance percentage, rounded
            // to two decimals. For example, a commission of 1200 at 85 gives 1020.00. The
            // commission is read back from the box that was just set.
            this.txt_mes_recibir.Value = Mycls.round(Mycls.todec(this.txt_mes_comision.Value) * (Mycls.todec(this.txt_mes_meta_alcance.Value) / 100), 2);
            this.txt_ant1_recibir.Value = Mycls.round(Mycls.todec(this.txt_ant1_comision.Value) * (Mycls.todec(this.txt_ant1_meta_alcance.Value) / 100), 2);
            this.txt_ant2_recibir.Value = Mycls.round(Mycls.todec(this.txt_ant2_comision.Value) * (Mycls.todec(this.txt_ant2_meta_alcance.Value) / 100), 2);
            this.txt_ant3_recibir.Value = Mycls.round(Mycls.todec(this.txt_ant3_comision.Value) * (Mycls.todec(this.txt_ant3_meta_alcance.Value) / 100), 2);
            // The older bucket takes its percentage from the ant4 meta alcance box.
            this.txt_antx_recibir.Value = Mycls.round(Mycls.todec(this.txt_antx_comision.Value) * (Mycls.todec(this.txt_ant4_meta_alcance.Value) / 100), 2);

            // The total is the sum of the five already rounded amounts, rounded again to two
            // decimals.
            this.txt_tot_recibir.Value = Mycls.round(Mycls.todec(this.txt_mes_recibir.Value) + Mycls.todec(this.txt_ant1_recibir.Value) + Mycls.todec(this.txt_ant2_recibir.Value) + Mycls.todec(this.txt_ant3_recibir.Value) + Mycls.todec(this.txt_antx_recibir.Value), 2);

            return true;
        }
    }
}
