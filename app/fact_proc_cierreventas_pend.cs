/*
 * Shows, in a dialog, a caller-supplied table of cash registers still pending closure, in a grid
 * that cannot be edited. The caller passes the data in through CargarData. Load restores the
 * form's last position for the user, and closing the form saves that position again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class fact_proc_cierreventas_pend : Form
    {
        public fact_proc_cierreventas_pend()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_ver_series_Load(object? sender, EventArgs e)
        {
            // The saved position is keyed by the form's Name, and the current designer position is
            // the fallback when nothing has been saved yet.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// Binds the table directly, so the grid shows the caller's rows; the columns come from the
        /// designer's ColumnInfo because AutoGenerateColumns is off.
        /// </summary>
        public void CargarData(DataTable cierres)
        {
            grid_lista.DataSource = cierres;
        }
        private void inv_trans_egresos_ver_series_FormClosed(object? sender, FormClosedEventArgs e)
        {

            // A minimized window does not report its normal on-screen coordinates, so saving in
            // that state would restore the form to a useless spot.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void inv_trans_egresos_ver_series_Shown(object sender, EventArgs e)
        {

        }

        private void cmd_cerrar_Click(object? sender, EventArgs e)
        {
            Close();
        }

        private void grid_lista_Click(object? sender, EventArgs e)
        {

        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Prevenir editar dentro del grid;
            (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {


        }

    }

}
