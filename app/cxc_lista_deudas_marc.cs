/*
 * Shows a small dialog where the user picks a date range in two date pickers, then closes with OK
 * or Cancel. The caller can read txt_fecha1 and txt_fecha2 after it closes. On load it restores
 * the window position saved under this form's name and sets both dates to today. On close it
 * stores the position back.
 */
using System;


using System.Windows.Forms;





using tormerix;


using System.Collections.Concurrent;

using System.Data.SqlClient;

using C1.Win.C1Input;

namespace sam3_api

{
    public partial class cxc_lista_deudas_marc : Form

    {

        public cxc_lista_deudas_marc()

        {
            InitializeComponent();

        }

        #region EVENTOS DEL FORMULARIO

        private void fact_trans_facturas_data_Load(object sender, EventArgs e)

        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);

            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);

            // Both fields start at today's date, so accepting without edits returns the same date
            // in each.
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha2.Value = DateTime.Now.Date;

        }

        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)

        {

            // A minimized window reports off-screen coordinates, so saving them would reopen the
            // dialog out of view.
            if (this.WindowState != FormWindowState.Minimized)

            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);

                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);

            }

        }

        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)

        {

        }

        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)

            {

                e.Handled = true;

                e.SuppressKeyPress = true;

                // Escape first closes an open calendar dropdown. It cancels the dialog only when
                // neither picker is dropped down.
                if (txt_fecha1.DroppedDown == false && txt_fecha2.DroppedDown == false)
                {

                    cmd_cancelar.PerformClick();

                }

            }

        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)

        {

        }

        #endregion

        private void cmd_cancelar_Click(object sender, EventArgs e)

        {

            DialogResult = DialogResult.Cancel;

            Close();

        }

        private void cmd_grabar_Click(object sender, EventArgs e)

        {

            // Sets OK so the caller can tell an accepted range from Cancel or Escape.
            DialogResult = DialogResult.OK;

            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {

            sam3_core.KeysProcessEvent(sender, e, true);

        }
    }

}
