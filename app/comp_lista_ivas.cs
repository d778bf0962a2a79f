/*
 * Lets the user pick one entry from a table the caller supplies, showing only the rows valid on
 * m_param_fecha, sorted by iva_numero. The caller sets m_param_comp_tipoiva and m_param_fecha
 * before showing the form and reads m_return_code and m_return_prc after an OK result. No server
 * call is made.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_lista_ivas : Form
    {
        public DataTable m_param_comp_tipoiva;
        public DateTime m_param_fecha;
        public int m_return_code = 0;
        public decimal m_return_prc = 0;

        public comp_lista_ivas()
        {
            InitializeComponent();
        }

        private void comp_lista_ivas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_ivas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_ivas_Shown(object sender, EventArgs e)
        {
            sam3_apiclass clscom = new sam3_apiclass();
            loadcircle.Start();
            try
            {
                // Keeps rows whose ret_fvalidez is on or before the date and whose ret_fhasta is
                // on or after it or null, comparing against the date written as yyyy-MM-dd.
                string filtro = "ret_fvalidez<='" + m_param_fecha.ToString("yyyy-MM-dd") + "' ";
                filtro += " AND (ret_fhasta>='" + m_param_fecha.ToString("yyyy-MM-dd") + "' OR ret_fhasta IS NULL) ";
                // CopyToDataTable throws when no row matches, so an empty result ends in the error
                // message instead of an empty grid.
                grid_lista.DataSource = m_param_comp_tipoiva.Select(filtro, "iva_numero").CopyToDataTable();
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception err) { clscom.msgerror_ex(err, "", ""); }
            loadcircle.Stop();
        }

        /// <summary>
        /// Only Enter and Escape are acted on. Handled stays false, so other keys keep the grid's
        /// own behaviour.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            if (key == (int)Keys.Enter)
            {
                cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // The code comes from grid column 0 and m_return_prc from column 2. Row 0 is the
            // header, so nothing is returned until a data row is selected.
            if (grid_lista.Row > 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                m_return_code = Mycls.toint(grid_lista[grid_lista.Row, 0]);
                m_return_prc = Mycls.todec(grid_lista[grid_lista.Row, 2]);
                Close();
            }
            else { sam3_styles.Beep(); }
        }
    }
}
