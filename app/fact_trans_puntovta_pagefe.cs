/*
 * Dialog that takes an amount due and a cash amount, shows either the remaining balance or the
 * change, and returns the entered cash through m_return_valor when accepted. Its screen position
 * is read on load and saved on close, using the form's Name as the key.
 */
using System;
using System.Windows.Forms;
using brilevia;

namespace sam3_api
{
    public partial class fact_trans_puntovta_pagefe : Form
    {
        /// <summary>
        /// Set only in cmd_ok_Click, so it stays 0 on cancel; callers should check for
        /// DialogResult.OK before reading it.
        /// </summary>
        public decimal m_return_valor = 0;

        public fact_trans_puntovta_pagefe(decimal saldopagar, decimal efectivo)
        {
            InitializeComponent();

            txt_saldoapagar.Value = saldopagar ;
            // A cash value of zero or less defaults to the full amount due. For example,
            // saldopagar 50 and efectivo 0 gives cash 50 and change 0.
            txt_efectivo.Value = (efectivo > 0) ? efectivo : saldopagar;

            // Runs once here so the result shows before any edit, since Validated fires only after
            // the cash field is edited.
            SumatoriaSaldos();
        }

        private void fact_trans_facturas_pagos_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_trans_facturas_pagos_Shown(object sender, EventArgs e)
        {
        }

        private void fact_trans_facturas_pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void cmd_ok_Click(System.Object sender, System.EventArgs e)
        {
            // Returns the cash entered, not the balance or change shown in txt_saldofinal.
            m_return_valor = Mycls.todec(txt_efectivo.Value);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void combo_codfinanciero_RowChange(object sender, EventArgs e)
        {
        }

        private void SumatoriaSaldos()
        {
            // A positive difference means the cash falls short, so the remainder is shown in pink
            // as "Saldo". Otherwise the change is shown in yellow as "Cambio". For example, 100
            // due and 120 cash gives -20, so the else branch shows 20; equal amounts show 0 as
            // "Cambio".
            if (Mycls.round(Mycls.todec(txt_saldoapagar.Value) - Mycls.todec(txt_efectivo.Value),2) > 0 )
            {
                txt_saldofinal.Value = Mycls.round(Mycls.todec(txt_saldoapagar.Value) - Mycls.todec(txt_efectivo.Value),2);
                txt_saldofinal.BackColor = System.Drawing.Color.LightPink;
                label_saldo.Text = "Saldo";
            }
            else
            {
                txt_saldofinal.Value = Mycls.round(Mycls.todec(txt_efectivo.Value) - Mycls.todec(txt_saldoapagar.Value),2);
                txt_saldofinal.BackColor = System.Drawing.Color.LightYellow;
                label_saldo.Text = "Cambio";
            }

        }

        private void txt_efectivo_Validated(object sender, EventArgs e)
        {
            SumatoriaSaldos();
        }
    }
}
