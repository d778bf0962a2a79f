/*
 * Collects a reason before confirming a credit-limit approval and hands the outcome back to the
 * caller through DialogResult. Approve closes with OK only once the reason passes a length check,
 * while Cancel closes without setting OK. The window position is restored on load and saved on
 * close.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using sam3_api;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxc_trans_cuposauth_aprob : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        public cxc_trans_cuposauth_aprob()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_anul_Load(object sender, EventArgs e)
        {
            // Position is read under this form's Name, the same key FormClosed saves under; the
            // current Left and Top act as defaults.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_facturas_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Example: "  abcd  " trims to 4 characters, fails, and the form stays open with focus
            // on the reason box.
            if (txt_motivo.Text.Trim().Length < 5) { clscom.msgerror("Debe ingresar el motivo de anulación", "");txt_motivo.Focus(); return; }
                
            
            this.DialogResult=System.Windows.Forms.DialogResult.OK ;
            this.Close();
            return;
            
        }
    }
}
