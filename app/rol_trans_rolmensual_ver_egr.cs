/*
 * Fills a read-only grid with the deduction lines handed to the constructor and shows the sum of
 * their paid amounts below it. All the filling happens in the constructor, after
 * InitializeComponent has created the grid and the total box. The form's position is restored on
 * Load and stored on close, keyed by its Name, and Escape closes it through the Close button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Read-only view of the deductions of one monthly payroll line, opened from
    /// rol_trans_rolmensual_ver (the editable one is rol_trans_rolmensual_data_egr).
    /// </summary>
    public partial class rol_trans_rolmensual_ver_egr : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public rol_trans_rolmensual_ver_egr(List<SamServer.mod_rol_mens_desc> rol_mens_desc)
        {
            this.InitializeComponent();
            try
            {
                decimal total_egr = 0;
                // A null list adds no rows, so the total box shows 0.
                if (rol_mens_desc != null)
                {
                    foreach (var x in rol_mens_desc)
                    {
                        this.grid_egresos.AddItem(x.desc_tipo);
                        // AddItem appends a row whose first column holds desc_tipo; the new row is
                        // the last one, so its index is Count minus 1.
                        int row = this.grid_egresos.Rows.Count - 1;
                        this.grid_egresos[row, "roltnot_descripcion"] = x.roltnot_descripcion;
                        this.grid_egresos[row, "desc_deb_tipo"] = x.desc_deb_tipo;
                        this.grid_egresos[row, "desc_deb_suc"] = x.desc_deb_suc;
                        this.grid_egresos[row, "desc_deb_num"] = x.desc_deb_num;
                        // The date cell is written only when Mycls.isdatevalid accepts the value;
                        // otherwise it stays empty.
                        if (Mycls.isdatevalid(x.desc_doc_fecha)) { this.grid_egresos[row, "desc_doc_fecha"] = x.desc_doc_fecha; }
                        this.grid_egresos[row, "desc_comentarios"] = x.desc_comentarios;
                        this.grid_egresos[row, "desc_doc_saldo"] = x.desc_doc_saldo;
                        this.grid_egresos[row, "desc_abono"] = x.desc_abono;
                        // Lines that come from the mid-month payment show in dark blue, as in the
                        // income view.
                        this.grid_egresos.Rows[row].StyleNew.ForeColor = (x.desc_is_quincena == 1) ? System.Drawing.Color.Black : System.Drawing.Color.FromArgb(0, 0, 194);
                        // The total adds the paid amounts, not the balances: abonos of 10.50 and
                        // 4.25 give 14.75.
                        total_egr += x.desc_abono;
                    }
                }
                this.txt_egresos.Value = total_egr;
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
                this.Close();
            }
        }

        private void form_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form; with Ctrl, Shift or Alt held, the key passes on.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
