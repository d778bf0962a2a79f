/*
 * Collects one deposit payment: the caller passes the bank list and a proposed amount, and may set
 * m_cxc_tippagsub before the form loads. Load fills both combos with "text;number" items, each
 * starting with a placeholder at index 0. Accept checks that a bank is chosen and the amount is
 * positive, then closes with DialogResult.OK. The caller reads the chosen values from the internal
 * controls.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// A deposit payment of a point-of-sale sale: financial code, bank, account and amount,
    /// offered with what is left to pay.
    /// </summary>
    public partial class fact_trans_puntovta_pagosdp : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1Combo combo_codfinanciero;
        internal C1Combo combo_institucion;
        internal C1TextBox txt_cuenta;
        internal C1NumericEdit txt_valor;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;

        public JArray m_cxc_tippagsub;
        private List<mod_cxc_bancos> m_bancos;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_puntovta_pagosdp(List<mod_cxc_bancos> bancos, decimal valor)
        {
            InitializeComponent();
            // A null list becomes empty, so the FindAll in Load always has a list to search.
            m_bancos = bancos ?? new List<mod_cxc_bancos>();
            // Zero or negative amounts show as 0: -5 becomes 0, 12.50 stays 12.50.
            txt_valor.Value = valor > 0 ? valor : 0;
        }

        private void fact_trans_puntovta_pagosdp_Load(object sender, EventArgs e)
        {
            combo_codfinanciero.AddItem("(NINGUNO);0");
            foreach (JToken t in m_cxc_tippagsub ?? new JArray())
            {
                combo_codfinanciero.AddItem(t["cxcsubt_desc"] + ";" + t["cxcsubt_num"]);
            }
            combo_institucion.AddItem("(NINGUNA);0");
            // Only banks whose ban_tipo is "CHE" are offered.
            m_bancos.FindAll(x => x.ban_tipo == "CHE").ForEach(x => combo_institucion.AddItem(x.ban_descripcion + ";" + x.ban_numero));
            combo_codfinanciero.ComboStyle = combo_institucion.ComboStyle = ComboStyleEnum.DropdownList;
            combo_codfinanciero.SelectedIndex = 0;
            combo_institucion.SelectedIndex = 0;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            // An index of 0 or less covers both the placeholder and no selection (-1). The
            // financial code may stay at its placeholder.
            if (combo_institucion.SelectedIndex <= 0 || Mycls.todec(txt_valor.Value) <= 0)
            {
                clscom.msgerror("Ingrese el banco y el valor del depósito.", "");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
