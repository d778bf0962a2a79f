/*
 * Modal dialog showing an employee's base days, base hours and overtime-pay switch, seeded from
 * the constructor's arguments. Procesar only sets DialogResult to OK and closes; Cancelar closes,
 * and the designer gives its button DialogResult Cancel. The window position is restored on load
 * and saved on close as per-user settings keyed by the form's Name.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_trans_jornales_config : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        private int m_diasbase;
        private decimal m_horasbase;
        private bool m_pagarhorasext;

        public rol_trans_jornales_config(int diasbase, decimal horasbase, bool pagarhorasext)
        {
            // Must run first: the controls written to below are created here.
            InitializeComponent();
            m_diasbase = diasbase;
            m_horasbase = horasbase;
            m_pagarhorasext = pagarhorasext;

            txt_empl_diasbase.Value = diasbase;
            txt_empl_horasbase.Value = horasbase;
            switch_empl_calhorasext.Checked = pagarhorasext;
        }

        private void fact_trans_facturas_anul_Load(object sender, EventArgs e)
        {
            // The designer's position is the fallback when no saved setting exists.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        private void fact_trans_facturas_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }




        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }



        private void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                cmd_procesar.Enabled = false;

                // Closing triggers FormClosed, which saves the position before the caller sees the
                // result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs even after an exception, so the button never stays disabled.
            cmd_procesar.Enabled = true;
        }
    }
}
