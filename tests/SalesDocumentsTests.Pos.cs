/*
 * Point-of-sale and series tests that drive the real screens and use the server only to set up
 * data and to read saved documents back. The client and salesperson boxes are filled in, and
 * leaving each box is imitated through the protected OnValidated, which starts each lookup. The
 * series test stores the branch's series assignment for ADMIN first, opens the quick invoice and
 * the credit notes' "Nuevo", and removes the assignment in a finally block, so later tests are not
 * affected. Open, Editor, Lines, Click, PaidInCashAndSaved, Run and the NP binding flags come from
 * the other SalesDocumentsTests files.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1Input;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>The point of sale finds a client by the identity document typed; the invoice and the credit
    /// note start with the series assigned to the user in the branch.</summary>
    public partial class SalesDocumentsTests
    {
        // What leaving the box does: its Validated event.
        private static void Validated(Control c) => typeof(Control).GetMethod("OnValidated", NP).Invoke(c, new object[] { EventArgs.Empty });

        // The client of document 1712345675 is this test's own.
        [Fact]
        public void PuntoDeVenta_ClientFoundByItsDocument_ANewDocumentStartsANewClient()
        {
            Run(async main =>
            {
                var saved = await new sam3_apiclass().Api_Post(new SamServer.grp_cxc_clientes { cxc_clientes = new SamServer.mod_cxc_clientes { cliente_nombre = "CLIENTE POS POR CEDULA", cliente_tdoc = "C", cliente_doc = "1712345675", cliente_tipo = 1 } },
                    "srv_cxc", "cxc_mant_clientes_save", "esnuevo=1", true);
                var f = await Open(main, "mnu_fact_trans_puntoventa", "fact_trans_puntovta");
                // An enabled grid_detalle marks a new sale as ready, and the client boxes are
                // touched only after that.
                await Ui.Until(() => Ui.Find<Control>(f, "grid_detalle").Enabled, "venta nueva");
                var doc = Ui.Find<C1TextBox>(f, "txt_cliente_doc");
                var num = Ui.Find<C1NumericEdit>(f, "txt_cliente_num");
                doc.Text = "1712345675";
                // Setting Text alone does not start the lookup; the Validated event does.
                Validated(doc);
                await Ui.Until(() => Ui.Find<Control>(f, "txt_cliente_nombre").Text == "CLIENTE POS POR CEDULA", "cliente por su documento");
                Assert.Equal(saved.content, Mycls.toint(num.Value).ToString());
                // A document of no client: nothing to tell, the name is left to type for a new client.
                doc.Text = "1713175071";
                Validated(doc);
                // For an unknown document the number goes back to 0 and the name box is left
                // enabled, so a new client can be typed.
                await Ui.Until(() => Mycls.toint(num.Value) == 0 && Ui.Find<Control>(f, "txt_cliente_nombre").Enabled, "cliente nuevo");
                Assert.Equal("", Ui.Find<Control>(f, "txt_cliente_nombre").Text);
                // An empty message list shows that the unknown document raised no warning.
                Assert.Empty(Ui.Messages);
            });
        }

        // The salesperson "VENTAS POS" is this test's own: the sale's lines are stored with the salesperson of its header.
        [Fact]
        public void PuntoDeVenta_SaleOfAnotherSalesperson_StoresHimOnEachLine()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                var vend = await api.Api_Post(new SamServer.mod_rol_empleados { empl_sucursal = 1, empl_nombres = "VENDEDOR", empl_apellpat = "POS", empl_nombre_comp = "VENTAS POS", empl_tdoc = "C", empl_doc = "1700000019", empl_status = "A", empl_horario = "D" },
                    "srv_rol", "rol_mant_empleados_save", "esnuevo=1", true);
                // The content of the employee save is the new salesperson's code, used both in the
                // box and in the checks on the saved invoice.
                long v = long.Parse(vend.content);
                var f = await Open(main, "mnu_fact_trans_puntoventa", "fact_trans_puntovta");
                await Ui.Until(() => Ui.Find<Control>(f, "grid_detalle").Enabled, "venta nueva");
                var box = Ui.Find<C1NumericEdit>(f, "txt_vendedor");
                box.Value = v;
                Validated(box);
                await Ui.Until(() => Ui.Find<Control>(f, "txt_vendedor_nombre").Text == "VENTAS POS", "vendedor");
                await Lines(f, ("A1", 1), ("A2", 1));
                // A1 is 10 plus 15% VAT (1.5) and A2 is 5 without VAT, so the sale is 16.5.
                await PaidInCashAndSaved(f, 16.5m);
                string hoy = DateTime.Today.ToString("yyyy-MM-dd");
                var heads = Newtonsoft.Json.Linq.JObject.Parse((await api.Api_Get("srv_fact", "fact_trans_facturas_lista", "suc=0&cliente=1&fecha1=" + hoy + "&fecha2=" + hoy, true)).content)["fact_fact_head"];
                // Single picks the one invoice of today with this salesperson in its header and
                // fails if there are none or several.
                var head = heads.Where(h => (long)h["facth_vendedor"] == v).Single();
                var fac = Newtonsoft.Json.Linq.JObject.Parse((await api.Api_Get("srv_fact", "fact_trans_facturas_ver", "tipo=" + head["facth_tipo"] + "&suc=1&num=" + head["facth_numero"], true)).content);
                // Both lines of the sale must carry the header's salesperson, one entry per line
                // typed.
                Assert.Equal(new[] { v, v }, fac["fact_fact_det"].Select(d => (long)d["factd_vendedor"]).ToArray());
            });
        }

        // Series 0000000031 (credit notes, point 3) is this test's own; the assignment is taken back at the end.
        [Fact]
        public void Series_AssignedToTheUser_InvoiceAndCreditNoteStartWithThem()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                await api.Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = "0000000031", auth_doc = "C", auth_establecimiento = 1, auth_local = 3, auth_inicial = 1, auth_final = 999999, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_authelectronica = 0, auth_sucursal = 1, auth_default = 0 }, "srv_fact", "fact_mant_authdocs_save", "", false);
                // What the assignment screen (cash registers and series by user) stores for the series picked there with F5.
                await api.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauth", "suc=1&user=ADMIN&auth=0000000001&doc=F&estb=1&loc=1", true);
                await api.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauthnc", "suc=1&user=ADMIN&auth=0000000031&doc=C&estb=1&loc=3", true);
                try
                {
                    Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                    var f = await Editor("fact_trans_facturas_data");
                    await Ui.Until(() => Ui.Find<C1TextBox>(f, "txt_autorizacion").Text == "0000000001", "serie de facturas");
                    Assert.Equal(1, Mycls.toint(Ui.Find<C1NumericEdit>(f, "txt_doc_ptoemi").Value));
                    var list = await Open(main, "mnu_fact_trans_ncs", "fact_trans_ncs");
                    Click(list, "cmd_nuevo");
                    var nc = await Editor("fact_trans_ncs_data");
                    await Ui.Until(() => Ui.Find<C1TextBox>(nc, "txt_autorizacion").Text == "0000000031", "serie de notas de crédito");
                    Assert.Equal(3, Mycls.toint(Ui.Find<C1NumericEdit>(nc, "txt_doc_ptoemi").Value));
                }
                finally
                {
                    // Deleting the user's assignments for branch 1 runs even when an assertion
                    // fails, so no series assignment leaks into other tests.
                    await api.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_delete", "suc=1&user=ADMIN", true);
                }
            });
        }
    }
}
