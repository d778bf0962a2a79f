/*
 * Dialog that captures one payment line. The caller sets the payment-kind arrays and the subtotal
 * and IVA before showing it. Load fills the combos from those arrays and from the card and bank
 * lists given to the constructor, and changing the payment kind refills the bank combo. Aceptar
 * returns OK only with a selected kind and a positive amount.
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
    /// One payment line of a point-of-sale sale: its kind, financial code, bank or card, the
    /// customer document it applies and the amount. Every combo keeps a selected row (the first one
    /// is "none") because the caller reads column 1 of the selection.
    /// </summary>
    public partial class fact_trans_puntovta_pagos : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1Combo combo_tipopago;
        internal C1Combo combo_codfinanciero;
        internal C1Combo combo_institucion;
        internal C1Combo combo_tarjeta;
        internal C1TextBox txt_cuenta;
        internal C1NumericEdit txt_sucursal;
        internal C1TextBox txt_tipodoc;
        internal C1NumericEdit txt_documento;
        internal C1NumericEdit txt_linea;
        internal C1NumericEdit txt_baseret;
        internal C1NumericEdit txt_valor;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;

        public long m_param_cliente = 0;
        /// <summary>
        /// m_param_subtotal and m_param_iva are read only by Load to prefill the amounts.
        /// </summary>
        public decimal m_param_subtotal = 0;
        public decimal m_param_iva = 0;
        /// <summary>
        /// JSON arrays of payment kinds and financial subtypes, read only in Load; a null array is
        /// treated as empty.
        /// </summary>
        public JArray m_cxc_tippagos;
        public JArray m_cxc_tippagsub;
        private List<mod_cxc_tarjetas> m_tarjetas;
        private List<mod_cxc_bancos> m_bancos;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_puntovta_pagos(List<mod_cxc_tarjetas> tarjetas, List<mod_cxc_bancos> bancos)
        {
            InitializeComponent();
            // Null lists become empty, so Load and combo_tipopago_RowChange can call ForEach and
            // FindAll without checks.
            m_tarjetas = tarjetas ?? new List<mod_cxc_tarjetas>();
            m_bancos = bancos ?? new List<mod_cxc_bancos>();
        }

        private void fact_trans_puntovta_pagos_Load(object sender, EventArgs e)
        {
            // Each item is "description;code", and the code is read back from column 1. The
            // payment-kind combo gets no "none" row, so index 0 is the first real kind.
            foreach (JToken t in m_cxc_tippagos ?? new JArray())
            {
                combo_tipopago.AddItem(t["cxctp_desc"] + ";" + t["cxctp_abrv"]);
            }
            combo_codfinanciero.AddItem("(NINGUNO);0");
            foreach (JToken t in m_cxc_tippagsub ?? new JArray())
            {
                combo_codfinanciero.AddItem(t["cxcsubt_desc"] + ";" + t["cxcsubt_num"]);
            }
            combo_tarjeta.AddItem("(NINGUNA);0");
            m_tarjetas.ForEach(x => combo_tarjeta.AddItem(x.tcr_descripcion + ";" + x.tcr_numero));
            foreach (C1Combo c in new[] { combo_tipopago, combo_codfinanciero, combo_tarjeta, combo_institucion })
            {
                c.ComboStyle = ComboStyleEnum.DropdownList;
                c.SelectedIndex = 0;
            }
            // Base and total start from the caller's figures: a subtotal of 100 with IVA 12 gives
            // a base of 100 and a value of 112.
            txt_baseret.Value = m_param_subtotal;
            txt_valor.Value = m_param_subtotal + m_param_iva;
        }

        /// <summary>
        /// The bank list follows the payment kind (a deposit lists cheque banks).
        /// </summary>
        private void combo_tipopago_RowChange(object sender, EventArgs e)
        {
            // With no selected kind the code is empty, so only banks whose ban_tipo is empty would
            // match.
            string tipo = combo_tipopago.SelectedIndex >= 0 ? combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString() : "";
            combo_institucion.ClearItems();
            combo_institucion.AddItem("(NINGUNA);0");
            m_bancos.FindAll(x => x.ban_tipo == (tipo == "DEP" ? "CHE" : tipo)).ForEach(x => combo_institucion.AddItem(x.ban_descripcion + ";" + x.ban_numero));
            combo_institucion.SelectedIndex = 0;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            // Accepting needs a selected payment kind and an amount above 0; otherwise an error
            // message is shown and the dialog stays open.
            if (combo_tipopago.SelectedIndex < 0 || Mycls.todec(txt_valor.Value) <= 0)
            {
                clscom.msgerror("Ingrese la forma de pago y su valor.", "");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Closing without setting DialogResult leaves the caller a result other than OK.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
