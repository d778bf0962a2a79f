/*
 * Shows a read-only grid of payment rows passed in as a DataTable, totals their "rev_valor" column
 * and shows the balance left against m_factura_total. Transacc_Cargar binds the table and runs the
 * sum once, so the caller must set m_factura_total before calling it. Load restores and FormClosed
 * saves the window position in per-user settings. A bare Escape triggers the close button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_ncs_ver_pagos : Form
    {
        public fact_trans_ncs_ver_pagos()
        {
            InitializeComponent();
        }

        public decimal m_factura_subtotal = 0;
        public decimal m_factura_iva = 0;
        /// <summary>
        /// The only figure the balance is measured against; set it before Transacc_Cargar, because
        /// the sum is not recomputed later.
        /// </summary>
        public decimal m_factura_total = 0;

        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            //load
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Overrides the grid colour set in the designer.
            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;
        }

        private void cxc_trans_cobros_data_FormClosed(Object sender, FormClosedEventArgs e)
        {
            //cerrar
            if (WindowState != FormWindowState.Minimized)
            {
                // Skipped when minimized, so off-screen minimized coordinates are not stored.
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with Ctrl, Shift or Alt held is left alone; SuppressKeyPress keeps the key
            // from reaching the focused control.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        public void Transacc_Cargar(DataTable pagos)
        {
            grid_pagos.DataSource = pagos;
            GridPagos_Sumatoria();
        }

        private void grid_pagos_Click(object sender, EventArgs e)
        {
        }

        private void GridPagos_Sumatoria()
        {
            // Row 0 is the header row, so the sum starts at row 1, rounding each value to 2
            // places. Any exception leaves whatever totals were already written.
            try
            {
                //limpia
                txt_totalabonos.Value = 0;
                //por registros
                for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                    txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[i, "rev_valor"], 2);
                txt_totalabonos.Value = Mycls.round(txt_totalabonos.Value, 2);
                // Example: total 100.00 and payments 30.25 give 69.75; the balance goes negative
                // when payments exceed the total.
                txt_totalsaldo.Value = m_factura_total - Mycls.todec(txt_totalabonos.Value);
                // Only a strictly greater sum is highlighted; equal amounts keep the regular
                // style.
                if (Mycls.todec(txt_totalabonos.Value) > m_factura_total) //4302.53 > 4302.52
                {
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                    txt_totalsaldo.BackColor = sam3_styles.ColorBackClientes2;
                }
                else
                {
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                    txt_totalsaldo.BackColor = Color.FromArgb(255, 255, 254);
                }
            }
            catch { }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            //propiedad keydown aplicado a todos los controles de entrada
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            //propiedad textchange aplicado a todos los controles de entrada
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
