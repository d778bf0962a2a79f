/*
 * Shows a read-only list of an invoice's payments and totals them against the invoice total. A
 * caller sets m_factura_total and then passes a DataTable of payments to Transacc_Cargar, which
 * binds it to the grid and runs GridPagos_Sumatoria. That method sums pag_valor, subtracting rows
 * whose pag_tippago is CAM, and shows either the remaining balance or the change. The window's
 * position is restored per user on Load and saved on close. Escape presses the close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tormerix;






namespace sam3_api
{
    public partial class fact_trans_facturas_ver_pagos : Form
    {
        public decimal m_factura_subtotal = 0;
        public decimal m_factura_iva = 0;
        /// <summary>
        /// GridPagos_Sumatoria compares the payment sum against this value and is only run from
        /// Transacc_Cargar, so set it before calling Transacc_Cargar.
        /// </summary>
        public decimal m_factura_total = 0;

        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_facturas_ver_pagos()
        {
            InitializeComponent();
        }

        private void cxc_trans_cobros_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            grid_pagos.BackColor = sam3_styles.ColorBackClientes1;
        }

        //Gestión de cierre de la forma
        private void cxc_trans_cobros_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipping the save while minimized keeps the minimized coordinates from being
            // restored on the next Load.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void cxc_trans_cobros_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cxc_trans_cobros_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form. Marking it handled and suppressed keeps the
            // focused control from also acting on it.
            if ((e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                //Cierra la ventana
                cmd_cerrar.PerformClick();
            }
        }

        private void cxc_trans_cobros_data_Shown(object sender, EventArgs e)
        {
        }

        public void Transacc_Cargar(System.Data.DataTable pagos)
        {
            grid_pagos.DataSource = pagos;
            GridPagos_Sumatoria();
        }

        private void grid_pagos_Click(object sender, EventArgs e)
        {

        }

        private void GridPagos_Sumatoria()
        {
            // Any exception ends the calculation quietly, leaving the boxes with whatever values
            // were set up to that point.
            try
            {
                txt_totalabonos.Value = 0;
                // Row 0 is the grid's fixed header, so data rows run from 1 to Count-1. Example:
                // rows of 60 and 50 plus a CAM row of 10 give 100.
                for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
                {
                    //Total Abono
                    if (grid_pagos[i, "pag_tippago"].ToString() == "CAM") //Cambio
                        txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) - Mycls.round(grid_pagos[i, "pag_valor"], 2);
                    else //Los demas
                        txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[i, "pag_valor"], 2);
                }
                txt_totalabonos.Value = Mycls.round(txt_totalabonos.Value, 2);

                //Saldo anticipo
                if (Mycls.todec(txt_totalabonos.Value) > this.m_factura_total)
                {
                    txt_totalsaldoanticipo.Value = Mycls.todec(txt_totalabonos.Value) - this.m_factura_total;

                    label_saldo.Text = "Cambio:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                    txt_totalsaldoanticipo.BackColor = sam3_styles.ColorBackClientes2;
                }
                else
                {
                    txt_totalsaldoanticipo.Value = this.m_factura_total - Mycls.todec(txt_totalabonos.Value);

                    label_saldo.Text = "Saldo:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                    // This matches the back colour the designer gives the box, undoing the
                    // highlight from the change branch.
                    txt_totalsaldoanticipo.BackColor = Color.FromArgb(255, 255, 254);
                }
            }
            catch
            {
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}  
