using System;
using System.Windows;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace sam3_api
{
    public partial class fact_trans_puntodev_pagefe : System.Windows.Forms.Form
    {
        public decimal m_return_valor;

        public fact_trans_puntodev_pagefe(decimal saldopagar, decimal efectivo)
        {
            // This call is required by the designer.
            InitializeComponent();

            txt_saldoapagar.Value = saldopagar;
            txt_efectivo.Value = efectivo > 0 ? efectivo :  saldopagar;

            SumatoriaSaldos();
        }

        private void fact_trans_facturas_pagos_Load(object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

        }

        private void fact_trans_facturas_pagos_Shown(object sender, System.EventArgs e)
        {

        }

        private void fact_trans_facturas_pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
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

        private void cmd_ok_Click(object sender, System.EventArgs e)
        {
            m_return_valor = Mycls.todec(txt_efectivo.Value);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void combo_codfinanciero_RowChange(object sender, EventArgs e)
        {

        }

        private void SumatoriaSaldos()
        {
            txt_saldofinal.Value = Mycls.round(Mycls.todec(txt_saldoapagar.Value) - Mycls.todec(txt_efectivo.Value), 2);
            if (Mycls.todec(txt_saldofinal.Value) < 0)
            {
                txt_saldofinal.BackColor = Color.LightPink;
            }
            else
            {
                txt_saldofinal.BackColor = Color.LightYellow;
            }
        }

        private void txt_efectivo_Validated(object sender, EventArgs e)
        {
            SumatoriaSaldos();

        }
    }
}
