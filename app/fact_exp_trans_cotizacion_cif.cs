/*
 * Shows an export quotation breakdown as a grid of code-numbered cost lines and recalculates the
 * derived lines whenever a quantity or price changes. The caller assigns the public m_costos_*
 * figures, then passes a DataTable to CargarDataTable, which fills the grid, marks editable and
 * highlighted cells, and runs one full recalculation. Cell edits go through StartEdit and
 * AfterEdit, which allow only cells whose row flags permit editing and then rerun the
 * recalculation. Selection handlers keep the cursor moving row by row and drop rows left with an
 * empty id. Closing returns OK if any edit was made and Cancel otherwise.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_exp_trans_cotizacion_cif : Form
    {
        /// <summary>
        /// Kilos, boxes, kilos per box and price per kilo are only read by the recalculation, so
        /// they must be set before CargarDataTable, which triggers it.
        /// </summary>
        public decimal m_costos_kilos = 0;
        public decimal m_costos_cajas = 0;
        public decimal m_costos_kilxcaja = 0;
        public decimal m_costos_preckil = 0;
        /// <summary>
        /// FOB per kilo, freight and insurance are written back by the recalculation, so they hold
        /// the last computed values once the form closes. They also persist between passes, so a
        /// later pass reads the previous value if the row that sets one of them is absent.
        /// </summary>
        public decimal m_costos_fobkilo = 0;
        public decimal m_costos_flete = 0;
        public decimal m_costos_seguro = 0;
        /// <summary>
        /// Set by user edits to unidad, precio or id and cleared at the end of loading; FormClosing
        /// turns it into the dialog result.
        /// </summary>
        private bool m_edited = false;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_exp_trans_cotizacion_cif()
        {
            InitializeComponent();
        }
        private void inv_trans_egresos_series_Load(object sender, EventArgs e)
        {
            // The window position is stored per user under the form's Name and restored here; the
            // current position is the default when nothing was saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void fact_trans_exp_cotizacion_costos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any change after loading makes the dialog report OK, whichever way the form was
            // closed, so the caller can tell that the figures changed.
            if (m_edited)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.DialogResult = DialogResult.Cancel;
        }
        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Escape before the grid does; only a bare Escape closes,
            // and the key is consumed so the grid doesn't also act on it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt) { e.Handled = true; e.SuppressKeyPress = true; cmd_cerrar.PerformClick(); }
        }
        public void CargarDataTable(DataTable dt, decimal costos_kilxcaj)
        {

            grid_detalle.Focus();
            // Each DataRow becomes one grid row appended at the bottom, so Rows.Count - 1 is
            // always the row just added. Rows keep the table's order, which the recalculation
            // depends on because sorting is disabled on the grid.
            foreach (DataRow row in dt.Rows)
            {
                // The id and descripcion text are joined with a tab so AddItem spreads them over
                // two cells; the remaining columns are set by name below.
                grid_detalle.AddItem(row["id"]?.ToString() + sam3_core.vbTab + row["descripcion"]?.ToString());
                grid_detalle[grid_detalle.Rows.Count - 1, "unidad"] = row["unidad"];
                grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = row["precio"];
                grid_detalle[grid_detalle.Rows.Count - 1, "total"] = row["total"];
                grid_detalle[grid_detalle.Rows.Count - 1, "resaltar"] = row["resaltar"];
                grid_detalle[grid_detalle.Rows.Count - 1, "editcant"] = row["editcant"];
                grid_detalle[grid_detalle.Rows.Count - 1, "editprec"] = row["editprec"];
                grid_detalle[grid_detalle.Rows.Count - 1, "editdesc"] = row["editdesc"];
                // A flag of 1 in editcant, editprec or editdesc gives the matching cell a tinted
                // background, marking what the user may change; StartEdit enforces the same flags.
                if (Mycls.toint(row["editcant"]) == 1 || Mycls.toint(row["editprec"]) == 1 || Mycls.toint(row["editdesc"]) == 1)
                {
                    C1.Win.C1FlexGrid.CellStyle s;
                    s = grid_detalle.Styles.Add("NewStyle2");
                    s.BackColor = sam3_styles.ColorBackInventarios2;
                    if (Mycls.toint(row["editcant"]) == 1)
                    {
                        grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "unidad", s);
                    }
                    if (Mycls.toint(row["editprec"]) == 1)
                    {
                        grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "precio", s);
                    }
                    if (Mycls.toint(row["editdesc"]) == 1)
                    {
                        grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "descripcion", s);
                    }
                }
                // Rows with resaltar set to 1 show descripcion and total in bold, using a font
                // built from the style's current family and size.
                if (Mycls.toint(row["resaltar"]) == 1)
                {
                    C1.Win.C1FlexGrid.CellStyle s;
                    s = grid_detalle.Styles.Add("NewStyle1");
                    s.Font = new Font(s.Font.FontFamily, s.Font.Size, FontStyle.Bold);
                    grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "descripcion", s);
                    grid_detalle.SetCellStyle(grid_detalle.Rows.Count - 1, "total", s);
                }
            }
            // Passing 0 skips the single-row product and recalculates only the derived lines, so
            // loaded totals on ordinary rows are kept.
            Detalle_SumatoriaLinea(0);
            grid_detalle.Select(1, grid_detalle.Cols["id"].Index);
            // Cleared last so that loading and the first recalculation never count as an edit.
            m_edited = false;
        }
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Forces uppercase typing in the id and descripcion columns.
            if (grid_detalle.Cols[e.Col].Name == "id" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Moving into any column right of id is refused while that row's id is empty, and
                // the cursor is sent back to the id cell.
                if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["id"].Index] != null)
                {
                    if (e.NewRange.c1 > grid_detalle.Cols["id"].Index)
                    {
                        if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["id"].Index].ToString() == "")
                        {
                            e.Cancel = true;
                            grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["id"].Index);
                            return;
                        }
                    }
                    // With Enter set to move across, stepping into total from a column on its left
                    // is cancelled and the cursor wraps to the next row's id. On the last row the
                    // move is cancelled and the cursor stays.
                    if (e.NewRange.c1 == grid_detalle.Cols["total"].Index)
                    {
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            e.Cancel = true;
                            if (e.NewRange.r1 < grid_detalle.Rows.Count - 1)
                            {
                                grid_detalle.Select(e.NewRange.r1 + 1, grid_detalle.Cols["id"].Index);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Only reacts when the cursor actually leaves a row; the row left behind is
                // removed if its id is blank or whitespace, so partly entered rows don't remain.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "id"] != null)
                            {
                                if (grid_detalle[e.OldRange.r1, "id"].ToString().Trim() == "")
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // id and total are never editable. descripcion, unidad and precio are editable
                // only when their row flag is nonzero; any column not listed here is left
                // editable.
                if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    if (Mycls.toint(grid_detalle[e.Row, "editdesc"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == grid_detalle.Cols["total"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["unidad"].Index)
                {
                    if (Mycls.toint(grid_detalle[e.Row, "editcant"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == grid_detalle.Cols["precio"].Index)
                {
                    if (Mycls.toint(grid_detalle[e.Row, "editprec"]) == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
            }
        }
        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["id"].Index)
                {
                    m_edited = true;
                    // Strips line breaks that multiline text entry can leave inside the id.
                    grid_detalle[e.Row, "id"] = grid_detalle[e.Row, "id"].ToString().Replace(sam3_core.vbCrLf, "");
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["unidad"].Index)
                {
                    // A changed quantity or price recomputes that row's total and then every
                    // derived line.
                    m_edited = true;
                    Detalle_SumatoriaLinea(e.Row);
                }
                else if (e.Col == grid_detalle.Cols["precio"].Index)
                {
                    m_edited = true;
                    Detalle_SumatoriaLinea(e.Row);
                }
            }
            catch
            {
            }
        }
        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Recalculates the cost sheet in one top-down pass over every data row, with row 0 being
        /// the header. Each derived line reads running sums built from rows above it, so rows must
        /// be in id order; a line placed before its inputs gets zero or a stale value. An id
        /// shorter than two characters, a null id or a division by zero throws, and the catch ends
        /// the pass with the remaining rows left as they were.
        /// </summary>
        private void Detalle_SumatoriaLinea(int row)
        {
            try
            {
                // For an edited row, total is quantity times price rounded to 2 places, e.g. 12.5
                // × 3.40 = 42.50.
                if (row > 0) grid_detalle[row, "total"] = Mycls.round(Mycls.todec(grid_detalle[row, "unidad"]) * Mycls.todec(grid_detalle[row, "precio"]), 2);
                decimal costos_fob = 0.00M;
                decimal costos_prt = 0.00M;
                decimal costos_seg = 0.00M;
                decimal costos_cif = 0.00M;
                decimal costos_tot = 0.00M;
                decimal porciva = 0.00M;
                decimal costos_fobcif = 0.00M;
                decimal costos_gas = 0.00M;
                decimal costos_dif = 0.00M;
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Row 01.02 is always overwritten from kilos per box and price per kilo, so
                    // edits to it don't survive a recalculation.
                    if (grid_detalle[i, "id"].ToString() == "01.02")
                    {
                        grid_detalle[i, "unidad"] = m_costos_kilxcaja;
                        grid_detalle[i, "precio"] = m_costos_preckil;
                        grid_detalle[i, "total"] = Mycls.round(m_costos_kilxcaja * m_costos_preckil, 4);
                    }
                    // Every 01 row except 01.98 adds to the FOB sum, and 01.98 shows that sum; the
                    // same subtotal pattern repeats for sections 02 and 05.
                    if (grid_detalle[i, "id"].ToString().Substring(0, 2) == "01" && grid_detalle[i, "id"].ToString() != "01.98") costos_fob += Mycls.todec(grid_detalle[i, "total"]);
                    if (grid_detalle[i, "id"].ToString() == "01.98")
                    {
                        grid_detalle[i, "total"] = costos_fob;
                    }
                    // 02.02 multiplies the box count by the FOB sum reached so far, which covers
                    // only the 01 rows placed above it.
                    if (grid_detalle[i, "id"].ToString() == "02.02")
                    {
                        grid_detalle[i, "unidad"] = m_costos_cajas;
                        grid_detalle[i, "precio"] = costos_fob;
                        grid_detalle[i, "total"] = Mycls.round(m_costos_cajas * costos_fob, 4);
                    }
                    if (grid_detalle[i, "id"].ToString() == "02.03")
                    {
                        grid_detalle[i, "unidad"] = m_costos_kilos;
                        grid_detalle[i, "total"] = Mycls.round(m_costos_kilos * Mycls.todec(grid_detalle[i, "precio"]), 4);
                    }
                    if(grid_detalle[i, "id"].ToString()== "02.91") { 
                        grid_detalle[i, "unidad"] = m_costos_kilos;
                        grid_detalle[i, "total"] = Mycls.round(m_costos_kilos * Mycls.todec(grid_detalle[i, "precio"]), 4);
                    }
                    if (grid_detalle[i, "id"].ToString().Substring(0, 2) == "02" && grid_detalle[i, "id"].ToString() != "02.98") costos_prt += Mycls.todec(grid_detalle[i, "total"]);
                    if (grid_detalle[i, "id"].ToString() == "02.98")
                    {
                        grid_detalle[i, "total"] = costos_prt;
                    }
                    // 03.02 and 03.03 spread the section 02 subtotal per box and per kilo as their
                    // price; for example 500 over 100 boxes gives a price of 5.
                    if (grid_detalle[i, "id"].ToString() == "03.02")
                    {
                        grid_detalle[i, "precio"] = costos_prt / m_costos_cajas;
                        grid_detalle[i, "total"] = Mycls.round(Mycls.todec(grid_detalle[i, "unidad"]) * Mycls.todec(grid_detalle[i, "precio"]), 4);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.03")
                    {
                        grid_detalle[i, "precio"] = costos_prt / m_costos_kilos;
                        grid_detalle[i, "total"] = Mycls.round(Mycls.todec(grid_detalle[i, "unidad"]) * Mycls.todec(grid_detalle[i, "precio"]), 4);
                    }
                    // The total of 03.11 is kept only as the input for 03.12 below.
                    if (grid_detalle[i, "id"].ToString() == "03.11")
                    {
                        porciva = Mycls.todec(grid_detalle[i, "total"]);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.12")
                    {
                        // A kilos per box of zero or less gives a price of 0 instead of dividing;
                        // the resulting total becomes the FOB per kilo used by 03.13.
                        grid_detalle[i, "precio"] = m_costos_kilxcaja > 0 ? porciva / m_costos_kilxcaja : 0;
                        grid_detalle[i, "total"] = Mycls.round(Mycls.todec(grid_detalle[i, "precio"]) * Mycls.todec(grid_detalle[i, "unidad"]), 4);
                        m_costos_fobkilo = Mycls.todec(grid_detalle[i, "total"]);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.13") {
                        // FOB per kilo times kilos gives the FOB amount that the CIF lines build
                        // on.
                        grid_detalle[i, "total"] = Mycls.round(m_costos_fobkilo * m_costos_kilos, 4);
                        costos_fobcif = Mycls.todec(grid_detalle[i, "total"]);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.21")
                    {
                        // Freight is kilos times the row's price, e.g. 2000 kg at 0.15 gives 300,
                        // and is remembered for the CIF and expense lines.
                        grid_detalle[i, "unidad"] = m_costos_kilos;
                        grid_detalle[i, "total"] = Mycls.round(m_costos_kilos * Mycls.todec(grid_detalle[i, "precio"]), 4);
                        m_costos_flete = Mycls.todec(grid_detalle[i, "total"]);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.23")
                    {
                        // 03.23 and 03.24 show CIF per box (box count) and per kilo (kilos),
                        // rounded to 2 places; 03.25 holds the CIF total itself.
                        grid_detalle[i, "total"] = Mycls.round((costos_fobcif + m_costos_flete) / m_costos_cajas, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.24")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_fobcif + m_costos_flete) / m_costos_kilos, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.25")
                    {
                        grid_detalle[i, "total"] = Mycls.round(costos_fobcif + m_costos_flete, 4);
                        costos_cif = Mycls.round(costos_fobcif + m_costos_flete, 4);
                    }
                    if (grid_detalle[i, "id"].ToString() == "03.31")
                    {
                        // Insurance is CIF times the rate in unidad with a floor of 25: CIF 1000
                        // at 0.015 gives 15.00, raised to 25; at 0.03 it gives 30. The floor test
                        // uses the 2-place rounding while the stored value uses 4 places. A rate
                        // of zero or less gives no insurance.
                        grid_detalle[i, "precio"] = costos_cif;
                        if (Mycls.todec(grid_detalle[i, "unidad"]) > 0)
                        {
                            grid_detalle[i, "total"] = Mycls.round(costos_cif * Mycls.todec(grid_detalle[i, "unidad"]), 2) < 25.00M ? 25.00M : Mycls.round(costos_cif * Mycls.todec(grid_detalle[i, "unidad"]), 4);
                            m_costos_seguro = Mycls.todec(grid_detalle[i, "total"]);
                        }
                        else
                        {
                            grid_detalle[i, "total"] = 0;
                            m_costos_seguro = 0.00M;
                        }
                    }
                    // Section 04 repeats the per-box, per-kilo and total breakdown with insurance
                    // added; the 04.03 total is the figure section 07 compares against.
                    if (grid_detalle[i, "id"].ToString() == "04.01")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_fobcif + m_costos_flete + m_costos_seguro) / m_costos_cajas, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "04.02")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_fobcif + m_costos_flete + m_costos_seguro) / m_costos_kilos, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "04.03")
                    {
                        grid_detalle[i, "total"] = Mycls.round(costos_fobcif + m_costos_flete + m_costos_seguro, 4);
                        costos_tot = Mycls.round(costos_fobcif + m_costos_flete + m_costos_seguro, 4);
                    }
                    if (grid_detalle[i, "id"].ToString() == "05.01")
                    {
                        // 05.01 applies the rate in unidad to the FOB amount, and every 05 row
                        // except 05.98 adds to the section 05 subtotal.
                        grid_detalle[i, "total"] = Mycls.round(costos_fobcif * Mycls.todec(grid_detalle[i, "unidad"]), 2);
                    }
                    if (grid_detalle[i, "id"].ToString().Substring(0, 2) == "05" && grid_detalle[i, "id"].ToString() != "05.98") costos_seg += Mycls.todec(grid_detalle[i, "total"]);
                    if (grid_detalle[i, "id"].ToString() == "05.98")
                    {
                        grid_detalle[i, "total"] = costos_seg;
                    }
                    // Section 06 totals the expenses: the section 02 subtotal, freight, insurance
                    // and the section 05 subtotal, again per box, per kilo and in full.
                    if (grid_detalle[i, "id"].ToString() == "06.01")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_prt + m_costos_flete + m_costos_seguro + costos_seg) / m_costos_cajas, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "06.02")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_prt + m_costos_flete + m_costos_seguro + costos_seg) / m_costos_kilos, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "06.03")
                    {
                        grid_detalle[i, "total"] = Mycls.round(costos_prt + m_costos_flete + m_costos_seguro + costos_seg, 4);
                        costos_gas = Mycls.round(costos_prt + m_costos_flete + m_costos_seguro + costos_seg, 4);
                    }
                    // Section 07 is the 04.03 total minus the 06.03 expenses, shown per box, per
                    // kilo and in full.
                    if (grid_detalle[i, "id"].ToString() == "07.01")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_tot - costos_gas) / m_costos_cajas, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "07.02")
                    {
                        grid_detalle[i, "total"] = Mycls.round((costos_tot - costos_gas) / m_costos_kilos, 2);
                    }
                    if (grid_detalle[i, "id"].ToString() == "07.03")
                    {
                        grid_detalle[i, "total"] = Mycls.round(costos_tot - costos_gas, 4);
                        costos_dif = Mycls.round(costos_tot - costos_gas, 4);
                    }
                    if (grid_detalle[i, "id"].ToString() == "07.04")
                    {
                        // The difference as a percentage of the total, e.g. 900 of 1200 gives
                        // 75.00; a zero total throws and ends the pass.
                        grid_detalle[i, "total"] = Mycls.round((costos_dif / costos_tot) * 100, 2);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Recomputes only the section 02 subtotal into its 02.98 row, using the same summing rule
        /// as the full recalculation and leaving every other line unchanged.
        /// </summary>
        private void Detalle_SumatoriaLinea02()
        {
            try
            {
                decimal costos_prt = 0.00M;
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "id"].ToString().Substring(0, 2) == "02" && grid_detalle[i, "id"].ToString() != "02.98") costos_prt += Mycls.todec(grid_detalle[i, "total"]);
                    if (grid_detalle[i, "id"].ToString() == "02.98")
                    {
                        grid_detalle[i, "total"] = costos_prt;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
