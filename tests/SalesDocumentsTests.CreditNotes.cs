/*
 * Drives the sales credit-note screens end to end through their own controls, after posting the
 * client, salesperson and series it needs straight to the server. The test first saves a
 * full-value invoice and then loads it into a new credit note through the invoice picker. It tries
 * to save without a reason, then with one, and checks that the note appears in the reopened list.
 * A second note against the same invoice must then offer zero quantities. Series and Client are
 * shared with the other parts of this class and leave the editor with a chosen series and a
 * resolved client name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>The sales credit note against a saved invoice: it needs a reason, and is saved and listed with one;
    /// the quantities it returned are not offered again.</summary>
    public partial class SalesDocumentsTests
    {
        // Client 22, its salesperson and the credit note series 0000000022 are this class's own.
        private static async Task CreditNoteSetup()
        {
            var api = new sam3_apiclass();
            // The salesperson is created first because the client below takes its id from the
            // content of this response.
            var vend = await api.Api_Post(new SamServer.mod_rol_empleados { empl_sucursal = 1, empl_nombres = "VENDEDOR", empl_apellpat = "NOTAS", empl_nombre_comp = "NOTAS VENDEDOR", empl_tdoc = "C", empl_doc = "0102030400", empl_status = "A", empl_horario = "D" },
                "srv_rol", "rol_mant_empleados_save", "esnuevo=1", true);
            await api.Api_Post(new SamServer.grp_cxc_clientes { cxc_clientes = new SamServer.mod_cxc_clientes { cliente_num = 22, cliente_nombre = "CLIENTE NOTAS DE CREDITO", cliente_tdoc = "C", cliente_doc = "0102030400", cliente_tipo = 1, cliente_inactivo = 0, cliente_vendedor = long.Parse(vend.content) } }, "srv_cxc", "cxc_mant_clientes_save", "", false);
            await api.Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = "0000000022", auth_doc = "C", auth_establecimiento = 1, auth_local = 2, auth_inicial = 1, auth_final = 999999, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_authelectronica = 0, auth_sucursal = 1, auth_default = 0 }, "srv_fact", "fact_mant_authdocs_save", "", false);
        }

        // The user presses F5 in the authorization box and picks the series in the list.
        private static async Task Series(Form f, string autorizacion)
        {
            var box = Ui.Find<C1TextBox>(f, "txt_autorizacion");
            // OnKeyDown is protected on Control, so it is called through reflection; posting it
            // with BeginInvoke lets the wait below run while the key handler opens the list.
            f.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", NP).Invoke(box, new object[] { new KeyEventArgs(Keys.F5) })));
            await Ui.Until(() => Ui.Open("fact_lista_autorizaciones")?.Visible == true, "autorizaciones");
            var pick = Ui.Open("fact_lista_autorizaciones");
            var g = Ui.Find<C1FlexGrid>(pick, "grid_lista");
            // The list fills after it appears, so the wait is for a row carrying this
            // authorization, not just for the form.
            await Ui.Until(() => Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).Any(r => g[r, "auth_autorizacion"]?.ToString() == autorizacion), "serie " + autorizacion);
            // First cannot fail here, because the wait above already proved that a matching row
            // exists.
            g.Row = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).First(r => g[r, "auth_autorizacion"]?.ToString() == autorizacion);
            Ui.Find<Button>(pick, "cmd_ok").PerformClick();
            // The pick only counts once the authorization box shows the chosen series.
            await Ui.Until(() => box.Text == autorizacion, "serie elegida");
        }

        private static async Task Client(Form f, int client, string name)
        {
            Ui.Find<C1NumericEdit>(f, "txt_cliente").Value = client;
            // Validation of the number box is what looks up the client; the name box filling in
            // proves the lookup ran.
            f.ValidateChildren();
            await Ui.Until(() => Ui.Find<Control>(f, "txt_cliente_nombre").Text == name, "cliente " + name);
        }

        // An invoice of client 22 with two lines (A1 x4, A2 x2: 40 + 6 VAT + 10 = 56), paid in cash.
        private static async Task InvoiceForClient(Form main, int client, string name, decimal cash, params (string art, decimal qty)[] lines)
        {
            Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
            var f = await Editor("fact_trans_facturas_data");
            await Series(f, "0000000001");
            await Client(f, client, name);
            await Lines(f, lines);
            Ui.Find<C1NumericEdit>(f, "txt_pagos_efectivo").Value = cash;
            Click(f, "cmd_grabar");
            // A saved invoice closes its editor, so disposal is the sign that saving succeeded.
            await Ui.Until(() => f.IsDisposed, "factura grabada");
        }

        [Fact]
        public void NotaDeCredito_AgainstAnInvoice_NeedsAReasonAndIsListed_ReturnedLinesNotOfferedAgain()
        {
            Run(async main =>
            {
                await CreditNoteSetup();
                await InvoiceForClient(main, 22, "CLIENTE NOTAS DE CREDITO", 56m, ("A1", 4), ("A2", 2));
                var list = await Open(main, "mnu_fact_trans_ncs", "fact_trans_ncs");
                Click(list, "cmd_nuevo");
                var nc = await Editor("fact_trans_ncs_data");
                await Series(nc, "0000000022");
                await Client(nc, 22, "CLIENTE NOTAS DE CREDITO");
                Click(nc, "cmd_cargarfactura");
                await Ui.Until(() => Ui.Open("fact_trans_ncs_listfact")?.Visible == true, "facturas del cliente");
                var pick = Ui.Open("fact_trans_ncs_listfact");
                var facts = Ui.Find<C1FlexGrid>(pick, "grid_lista");
                await Ui.Until(() => facts.Rows.Count > facts.Rows.Fixed, "facturas listadas");
                Ui.Find<Button>(pick, "cmd_ok").PerformClick();
                // The total reaching the invoice's 56 shows that every line was loaded at its full
                // quantity.
                await Ui.Until(() => Num(nc, "txt_total_nc") == 56m, "líneas de la factura");
                // One fixed row plus the invoice's two lines makes 3 rows.
                Assert.Equal(3, Ui.Find<C1FlexGrid>(nc, "grid_detalle").Rows.Count);
                Click(nc, "cmd_grabar");
                await Said("Debe especificar un motivo para la N/C.");
                // A refused save must leave the editor open so the user can add the reason.
                Assert.False(nc.IsDisposed);
                // Index 1 is taken as a real reason.
                Ui.Find<C1Combo>(nc, "combo_motivo").SelectedIndex = 1;
                Click(nc, "cmd_grabar");
                await Ui.Until(() => nc.IsDisposed, "N/C grabada");
                // The list is closed and opened again so that it reloads and shows the new note.
                list.Close();
                list = await Open(main, "mnu_fact_trans_ncs", "fact_trans_ncs");
                await Listed(list, "facth_clientnombre", "CLIENTE NOTAS DE CREDITO");
                // What the note returned is not offered again for the same invoice.
                Click(list, "cmd_nuevo");
                nc = await Editor("fact_trans_ncs_data");
                await Client(nc, 22, "CLIENTE NOTAS DE CREDITO");
                Click(nc, "cmd_cargarfactura");
                await Ui.Until(() => Ui.Open("fact_trans_ncs_listfact")?.Visible == true, "facturas del cliente");
                pick = Ui.Open("fact_trans_ncs_listfact");
                facts = Ui.Find<C1FlexGrid>(pick, "grid_lista");
                await Ui.Until(() => facts.Rows.Count > facts.Rows.Fixed, "facturas listadas");
                Ui.Find<Button>(pick, "cmd_ok").PerformClick();
                var g = Ui.Find<C1FlexGrid>(nc, "grid_detalle");
                await Ui.Until(() => g.Rows.Count == 3, "líneas de la factura");
                // The first note returned the whole invoice (A1 4, A2 2, total 56), so both lines
                // now offer 0.
                Assert.Equal(new[] { 0m, 0m }, new[] { Mycls.todec(g[1, "cantidad"]), Mycls.todec(g[2, "cantidad"]) });
            });
        }
    }
}
