/*
 * Collects the non-cash payments of a sale. The user picks a customer, and on validation the
 * customer's name, document, credit balance and advance balance are fetched from the srv_cxc
 * service. The user then enters credit, advance, courtesy and scholarship amounts. txt_cliente.Tag
 * holds the last customer number looked up, so the handler queries only when the number really
 * changes. Accepting checks the payments against m_factura_total and the customer's balances
 * before closing with OK.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Other payments of a sale: the customer it is billed to and the amounts charged to credit,
    /// advance, courtesy or scholarship. The caller reads the fields back when the dialog closes
    /// with OK.
    /// </summary>
    public partial class fact_trans_pos_pagos : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1NumericEdit txt_cliente;
        internal C1TextBox txt_cliente_nombre;
        internal C1TextBox txt_cliente_tdoc;
        internal C1TextBox txt_cliente_doc;
        internal C1TextBox txt_credito_asoc_doc;
        internal C1TextBox txt_credito_asoc_nombre;
        internal C1TextBox txt_becario_asoc_doc;
        internal C1TextBox txt_becario_asoc_nombre;
        internal C1NumericEdit txt_cliente_saldo_cred;
        internal C1NumericEdit txt_cliente_saldo_antic;
        internal C1NumericEdit txt_cliente_saldo_cortesia;
        internal C1NumericEdit txt_cliente_saldo_becario;
        internal C1NumericEdit txt_pago_credito;
        internal C1NumericEdit txt_pago_anticipo;
        internal C1NumericEdit txt_pago_cortesia;
        internal C1NumericEdit txt_pago_becario;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;

        public int m_sucursal = 0;
        /// <summary>
        /// The caller must set this before showing the dialog. If it is left at 0, any positive
        /// payment makes Aceptar fail the total check.
        /// </summary>
        public decimal m_factura_total = 0;
        public List<mod_food_asociados_det> m_asociados_det = new List<mod_food_asociados_det>();
        public List<mod_food_asociados_det> m_becarios_det = new List<mod_food_asociados_det>();
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_pos_pagos()
        {
            InitializeComponent();
        }

        private void fact_trans_pos_pagos_Load(object sender, EventArgs e)
        {
            // Storing the starting value in Tag means an unchanged customer number does not
            // trigger a lookup on its first validation.
            txt_cliente.Tag = txt_cliente.Value;
            txt_cliente_nombre.ReadOnly = txt_cliente_tdoc.ReadOnly = txt_cliente_doc.ReadOnly = true;
            txt_credito_asoc_nombre.ReadOnly = txt_becario_asoc_nombre.ReadOnly = true;
            txt_cliente_saldo_cred.ReadOnly = txt_cliente_saldo_antic.ReadOnly = txt_cliente_saldo_cortesia.ReadOnly = txt_cliente_saldo_becario.ReadOnly = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// A changed customer number loads its name, document and balances.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Both values are compared as whole numbers, so only a real change in the customer
            // number goes on to the API call.
            if (Mycls.tolng(txt_cliente.Tag) == Mycls.tolng(txt_cliente.Value))
            {
                return;
            }
            // Tag is updated before the await. A second validation while the request is pending
            // therefore sees no change and does not query again.
            txt_cliente.Tag = txt_cliente.Value;
            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes_venta", "id=" + Mycls.tolng(txt_cliente.Value).ToString() + "&bydoc=0");
            if (resp.valido)
            {
                mod_cxc_clientes_mini x = JsonConvert.DeserializeObject<mod_cxc_clientes_mini>(resp.content);
                txt_cliente_nombre.Text = x.cliente_nombre;
                txt_cliente_tdoc.Text = x.cliente_tdoc;
                txt_cliente_doc.Text = x.cliente_doc;
                // Available credit is the customer's limit minus the used balance; for example,
                // 1000 - 300 = 700. When resp.valido is false, the customer fields keep their
                // previous values.
                txt_cliente_saldo_cred.Value = x.cliente_credito - x.cliente_credito_saldo;
                txt_cliente_saldo_antic.Value = x.cliente_anticipo_saldo;
            }
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            decimal credito = Mycls.todec(txt_pago_credito.Value), anticipo = Mycls.todec(txt_pago_anticipo.Value);
            decimal pagos = credito + anticipo + Mycls.todec(txt_pago_cortesia.Value) + Mycls.todec(txt_pago_becario.Value);
            // Payments equal to the total pass. With a total of 100, credit of 60 plus an advance
            // of 50 gives 110 and is rejected.
            if (pagos > m_factura_total)
            {
                clscom.msgerror("Los pagos superan el total de la factura.", "");
                return;
            }
            // Because && binds tighter than ||, the payment is rejected in two cases. One is when
            // credit is used with customer 0. The other is when the advance exceeds the loaded
            // advance balance, whatever the customer.
            if (credito > 0 && Mycls.tolng(txt_cliente.Value) == 0 || anticipo > Mycls.todec(txt_cliente_saldo_antic.Value))
            {
                clscom.msgerror("Cliente sin crédito o anticipo suficiente.", "");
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
