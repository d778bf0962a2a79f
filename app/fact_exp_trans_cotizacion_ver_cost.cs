/*
 * Shows supplier cost lines in a read-only grid and derives footer totals from them.
 * CargarDataTable fills the grid and the per-box values, then calls Detalle_SumatoriaLinea for
 * kilos, total, price per kilo and box count. The window position is saved and restored per user
 * under its Name. On closing, the result is OK only when m_edited is true.
 */
using C1.Win.C1Input;
using System;
using System.Data;
using System.Windows.Forms;


namespace sam3_api
{
	public partial class fact_exp_trans_cotizacion_ver_cost
	{

        /// <summary>
        /// Read in FormClosing to choose the DialogResult; CargarDataTable resets it to false after
        /// loading.
        /// </summary>
        private bool m_edited;

        sam3_apiclass clscom = new sam3_apiclass();
		public fact_exp_trans_cotizacion_ver_cost()
		{
			InitializeComponent();
		}

		private void inv_trans_egresos_series_Load(object sender, EventArgs e)
		{

            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);


        }

        private void fact_trans_exp_cotizacion_costos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read back in the Load handler, so the form reopens where it was left.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_trans_egresos_series_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Replaces the Cancel set by the close button.
            if (m_edited) 
                DialogResult = DialogResult.OK;
            else
                DialogResult = DialogResult.Cancel;
        }

        private void inv_trans_egresos_series_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see a bare Escape before the focused control does.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }


        }
        public void CargarDataTable(DataTable dt, decimal costos_kilxcaj, int costos_cajxcont)
        {
            grid_detalle.Focus();
            foreach (DataRow x in dt.Rows)
            {
                // AddItem fills the first three columns from tab-separated text; the numeric
                // columns are then set by name on the newly added last row.
                grid_detalle.AddItem(x["proveedor"].ToString() + sam3_core.vbTab + x["nombre"]?.ToString() + sam3_core.vbTab + x["lugar"]?.ToString());
                grid_detalle[grid_detalle.Rows.Count - 1, "kilos"] = x["kilos"];
                grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = x["precio"];
                grid_detalle[grid_detalle.Rows.Count - 1, "total"] = x["total"];
            }

            txt_costos_kilxcaja.Value = costos_kilxcaj;
            txt_costos_cajxcont.Value = costos_cajxcont;
            // Passing row 0 (the header) skips the line recompute and only refreshes the footer
            // from the loaded totals.
            Detalle_SumatoriaLinea(0);
            grid_detalle.Select(1, grid_detalle.Cols["proveedor"].Index);
            m_edited = false;
        }

		private void cmd_cerrar_Click(object sender, EventArgs e)
		{
            Close();
		}

        private void Detalle_SumatoriaLinea(int row)
        {
            try
            {
                // Line total is kilos times price rounded to 2 decimals, e.g. 120.5 × 3.333 =
                // 401.6265 → 401.63.
                if (row > 0) grid_detalle[row, "total"] = Mycls.round(Mycls.todec(grid_detalle[row, "kilos"]) * Mycls.todec(grid_detalle[row, "precio"]), 2);

                txt_costos_kilos.Value = 0;
                txt_costos_total.Value = 0;


                for (int nrow = 1; nrow <= grid_detalle.Rows.Count - 1; nrow++)
                {
                    txt_costos_kilos.Value = Mycls.todec(txt_costos_kilos.Value) + Mycls.todec(grid_detalle[nrow, "kilos"]);
                    txt_costos_total.Value = Mycls.todec(txt_costos_total.Value) + Mycls.todec(grid_detalle[nrow, "total"]);
                }

                //PRECIO KILO
                if (Mycls.todec(txt_costos_kilos.Value) != 0)
                {
                    // Weighted price, e.g. 2500 total over 1000 kilos gives 2.5000; the zero check
                    // avoids dividing by zero.
                    txt_costos_preckil.Value = Mycls.round(Mycls.todec(txt_costos_total.Value) / Mycls.todec(txt_costos_kilos.Value), 4);
                }
                else
                {
                    txt_costos_preckil.Value = 0;
                }

                //CAJAS
                if (Mycls.todec(txt_costos_kilxcaja.Value) != 0)
                {
                    // Whole boxes only: 1000 kilos at 18 per box is 55.55…, truncated to 55.
                    txt_costos_cajas.Value = Math.Truncate(Mycls.todec(txt_costos_kilos.Value) / Mycls.todec(txt_costos_kilxcaja.Value));
                }
                else
                {
                    txt_costos_cajas.Value = 0;

                }
            }
            catch
            {
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }

        private void txt_costos_kilxcaja_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
