/*
 * Follows the number a point-of-sale sale takes from its series, and a series whose numbers are
 * used up. A sale posted on a fresh invoice series takes its first number. The invoice screen then
 * proposes the next number for that series. The point-of-sale return finds the sale by that number
 * and saves against a credit-note series of its own. A second test shows that the authorization
 * list refuses a series whose counter has reached its last number and stays open. PickSeries
 * selects a series in a screen's combo; the invoice editor uses the F5 list through Series
 * instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>The number a point-of-sale sale takes from its series, by which it is returned.</summary>
    public partial class SalesDocumentsTests
    {
        // The series of the screen's combo whose authorization is this one.
        private static void PickSeries(Form f, string autorizacion)
        {
            var c = Ui.Find<C1Combo>(f, "combo_autorizacion");
            // The second column of the combo holds the authorization; First throws when no entry
            // has this one, which fails the test.
            c.SelectedIndex = Enumerable.Range(0, c.ListCount).First(i => c.Columns[1].CellValue(i).ToString() == autorizacion);
        }

        // Client 41, the invoice series 0000000041 (point 41) and the credit-note series 0000000042 are this test's own.
        [Fact]
        public void PuntoDeVenta_SaleTakesItsSeriesNextNumber_AndIsReturnedByIt()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                // Each tuple gives authorization, document type and emission point: F for the
                // invoice series at point 41, C for the credit-note series at point 42.
                foreach (var (auth, tipo, local) in new[] { ("0000000041", "F", 41), ("0000000042", "C", 42) })
                    await api.Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = auth, auth_doc = tipo, auth_establecimiento = 1, auth_local = local, auth_inicial = 1, auth_final = 999999, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_sucursal = 1 }, "srv_fact", "fact_mant_authdocs_save", "", false);
                await api.Api_Post(new SamServer.grp_cxc_clientes { cxc_clientes = new SamServer.mod_cxc_clientes { cliente_num = 41, cliente_nombre = "CLIENTE NUMERACION POS", cliente_tdoc = "C", cliente_doc = "1700000043", cliente_tipo = 1 } }, "srv_cxc", "cxc_mant_clientes_save", "", false);

                // the sale posts number 0; the server gives it the series' first number
                var pos = await Open(main, "mnu_fact_trans_puntoventa", "fact_trans_puntovta");
                var g = Ui.Find<C1FlexGrid>(pos, "grid_detalle");
                await Ui.Until(() => g.Enabled, "venta nueva");
                PickSeries(pos, "0000000041");
                var doc = Ui.Find<C1TextBox>(pos, "txt_cliente_doc");
                doc.Text = "1700000043";
                Validated(doc);
                await Ui.Until(() => Ui.Find<Control>(pos, "txt_cliente_nombre").Text == "CLIENTE NUMERACION POS", "cliente de la venta");
                await Lines(pos, ("A2", 2));
                // Two A2 at 5 each make the 10 paid in cash.
                await PaidInCashAndSaved(pos, 10m);

                // the series proposes the next one on the invoice screen
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                var f = await Editor("fact_trans_facturas_data");
                await Series(f, "0000000041");
                // The sale took number 1, so the series now proposes 2.
                Assert.Equal(2, Mycls.tolng(Ui.Find<C1NumericEdit>(f, "txt_doc_secuencial").Value));
                // This invoice was only opened to read the proposed number and is closed unsaved.
                f.Close();

                // the return finds the sale by its number and is saved
                var dev = await Open(main, "mnu_fact_trans_puntodev", "fact_trans_puntodev");
                g = Ui.Find<C1FlexGrid>(dev, "grid_detalle");
                await Ui.Until(() => g.Enabled, "devolución nueva");
                doc = Ui.Find<C1TextBox>(dev, "txt_cliente_doc");
                doc.Text = "1700000043";
                Validated(doc);
                await Ui.Until(() => Ui.Find<Control>(dev, "txt_cliente_nombre").Text == "CLIENTE NUMERACION POS", "cliente de la devolución");
                dev.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", NP).Invoke(dev, new object[] { new KeyEventArgs(Keys.F8) })));
                await Ui.Until(() => Ui.Open("fact_trans_puntodev_listfact")?.Visible == true, "ventas del cliente");
                var pick = Ui.Open("fact_trans_puntodev_listfact");
                var facts = Ui.Find<C1FlexGrid>(pick, "grid_lista");
                await Ui.Until(() => facts.Rows.Count > facts.Rows.Fixed, "venta del cliente");
                Ui.Find<Button>(pick, "cmd_ok").PerformClick();
                // A header row plus the sale's single A2 line, totalling 10.
                await Ui.Until(() => g.Rows.Count == 2 && Num(dev, "txt_total_nc") == 10m, "líneas de la venta");
                // The loaded sale is identified by establishment 1, point 41 and sequential 1, the
                // number it took from its series.
                Assert.Equal((1m, 41m, 1m), (Num(dev, "txt_fact_estab"), Num(dev, "txt_fact_ptoemi"), Num(dev, "txt_fact_secuencial")));
                Edit(g, 1, "cantidad", 1);
                // Returning one of the two A2 leaves 5.
                await Ui.Until(() => Num(dev, "txt_total_nc") == 5m, "total de la devolución");
                Ui.Find<C1Combo>(dev, "combo_motivo").SelectedIndex = 1;
                // The return is saved on the credit-note series, not on the invoice series the
                // sale used.
                PickSeries(dev, "0000000042");
                Click(dev, "cmd_grabar");
                await Ui.Until(() => g.Rows.Count < 2 || (g[1, "articulo"]?.ToString() ?? "") == "", "devolución grabada");
            });
        }

        // The invoice series 0000000043 (point 43) has issued its last number (5 of 1 to 5): the list refuses it and stays open.
        [Fact]
        public void Factura_SeriesAtItsLastNumber_IsRefusedByTheList()
        {
            Run(async main =>
            {
                // A counter of 5 with a final number of 5 leaves no number to issue.
                await new sam3_apiclass().Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = "0000000043", auth_doc = "F", auth_establecimiento = 1, auth_local = 43, auth_inicial = 1, auth_final = 5, auth_contador = 5, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_sucursal = 1 }, "srv_fact", "fact_mant_authdocs_save", "", false);
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                var f = await Editor("fact_trans_facturas_data");
                var box = Ui.Find<C1TextBox>(f, "txt_autorizacion");
                f.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", NP).Invoke(box, new object[] { new KeyEventArgs(Keys.F5) })));
                await Ui.Until(() => Ui.Open("fact_lista_autorizaciones")?.Visible == true, "autorizaciones");
                var pick = Ui.Open("fact_lista_autorizaciones");
                var g = Ui.Find<C1FlexGrid>(pick, "grid_lista");
                await Ui.Until(() => Row(g, "auth_autorizacion", "0000000043") > 0, "serie 0000000043");
                g.Row = Row(g, "auth_autorizacion", "0000000043");
                Ui.Find<Button>(pick, "cmd_ok").PerformClick();
                // OK is clicked and nothing is awaited after it, so the test lets pending UI work
                // finish before checking that the list stayed open.
                await Ui.Settled();
                Assert.True(pick.Visible && !pick.IsDisposed);
                // A refused series must not reach the authorization box.
                Assert.NotEqual("0000000043", box.Text);
                // Cancel closes the list so the test ends without it still open.
                Ui.Find<Button>(pick, "cmd_cancelar").PerformClick();
                await Ui.Until(() => !pick.Visible || pick.IsDisposed, "lista cerrada");
            });
        }
    }
}
