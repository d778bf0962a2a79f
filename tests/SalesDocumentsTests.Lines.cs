/*
 * Covers two sales screens whose lines carry their article's fields. The point-of-sale return
 * loads a saved invoice by F8, takes a returned quantity typed on each line, and is then found in
 * the credit-note list with the returned total. The invoice test checks that a line of a stocked
 * article shows that article's stock and keeps the price's decimals. Row is the grid lookup both
 * this part and the series tests use. Each test posts its own client, article and stock inflow
 * straight to the server before it drives any screen.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>Sales lines that carry their article's fields: the point-of-sale return of a saved invoice takes a
    /// returned quantity typed on its lines; an invoice line shows its article's stock and its price's decimals.</summary>
    public partial class SalesDocumentsTests
    {
        /// <summary>
        /// Looks only at rows below the fixed header and returns the first one whose cell text
        /// matches exactly; when nothing matches, FirstOrDefault yields 0, so callers test for a
        /// result above 0.
        /// </summary>
        private static int Row(C1FlexGrid g, string col, string text)
            => Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).FirstOrDefault(r => g[r, col]?.ToString() == text);

        // Client 26, its salesperson, article LN2 and the invoice are this test's own. The lines are untaxed: the return
        // shows a taxed invoice line's price with its VAT, which is split out again only where DESGLOCE_IVA is 1.
        [Fact]
        public void DevolucionPos_OfASavedInvoice_QuantityTypedOnEachLine_IsSavedAndListed()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                var vend = await api.Api_Post(new SamServer.mod_rol_empleados { empl_sucursal = 1, empl_nombres = "VENDEDOR", empl_apellpat = "DEVOLUCIONES", empl_nombre_comp = "DEVOLUCIONES VENDEDOR", empl_tdoc = "C", empl_doc = "1700000001", empl_status = "A", empl_horario = "D" },
                    "srv_rol", "rol_mant_empleados_save", "esnuevo=1", true);
                await api.Api_Post(new SamServer.grp_cxc_clientes { cxc_clientes = new SamServer.mod_cxc_clientes { cliente_num = 26, cliente_nombre = "CLIENTE DEVOLUCION POS", cliente_tdoc = "C", cliente_doc = "1700000001", cliente_tipo = 1, cliente_inactivo = 0, cliente_vendedor = long.Parse(vend.content) } }, "srv_cxc", "cxc_mant_clientes_save", "", false);
                await api.Api_Post(new SamServer.mod_inv_articulos { art_codigo = "LN2", art_descripcion = "ARTICULO DEVUELTO", art_cobra_iva = 0, art_manstock = 0, art_precio1 = 4m, art_precio2 = 4m, art_precio3 = 4m, art_precio4 = 4m, art_series = 0, art_tiposerie = "" }, "srv_inv", "inv_mant_productos_save", "", false);
                // its invoice: A2 x2 (10) and LN2 x3 (12), paid in cash
                await InvoiceForClient(main, 26, "CLIENTE DEVOLUCION POS", 22m, ("A2", 2), ("LN2", 3));

                var f = await Open(main, "mnu_fact_trans_puntodev", "fact_trans_puntodev");
                var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                // A new return enables its grid once it is ready for input.
                await Ui.Until(() => g.Enabled, "devolución nueva");
                // the client by its document, then F8 looks for its invoice (the screen previews the keys)
                var doc = Ui.Find<C1TextBox>(f, "txt_cliente_doc");
                doc.Text = "1700000001";
                // Validation of the document box looks the client up; the name filling in confirms
                // it.
                Validated(doc);
                await Ui.Until(() => Ui.Find<Control>(f, "txt_cliente_nombre").Text == "CLIENTE DEVOLUCION POS", "cliente por su documento");
                f.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", NP).Invoke(f, new object[] { new KeyEventArgs(Keys.F8) })));
                await Ui.Until(() => Ui.Open("fact_trans_puntodev_listfact")?.Visible == true, "facturas del cliente");
                var pick = Ui.Open("fact_trans_puntodev_listfact");
                var facts = Ui.Find<C1FlexGrid>(pick, "grid_lista");
                await Ui.Until(() => facts.Rows.Count > facts.Rows.Fixed, "factura del cliente");
                Ui.Find<Button>(pick, "cmd_ok").PerformClick();
                // At A2 5 each and LN2 4 each, the invoice's 2 and 3 units give 10 + 12 = 22,
                // shown beside the header row and two lines.
                await Ui.Until(() => g.Rows.Count == 3 && Num(f, "txt_total_nc") == 22m, "líneas de la factura");
                // one of each line goes back: 5 + 4
                Edit(g, 1, "cantidad", 1);
                Edit(g, 2, "cantidad", 1);
                // One A2 at 5 plus one LN2 at 4 gives 9.
                await Ui.Until(() => Num(f, "txt_total_nc") == 9m, "total de la devolución");
                Ui.Find<C1Combo>(f, "combo_motivo").SelectedIndex = 1;
                Click(f, "cmd_grabar");
                // After saving, the screen empties its grid for the next return, so either no line
                // rows or a blank first article means it was saved.
                await Ui.Until(() => g.Rows.Count < 2 || (g[1, "articulo"]?.ToString() ?? "") == "", "devolución grabada");
                var list = await Open(main, "mnu_fact_trans_ncs", "fact_trans_ncs");
                await Listed(list, "facth_clientnombre", "CLIENTE DEVOLUCION POS");
                var lg = Ui.Find<C1FlexGrid>(list, "grid_lista");
                // The listed note carries the return's 9, not the invoice's 22.
                Assert.Equal(9m, Mycls.todec(lg[Row(lg, "facth_clientnombre", "CLIENTE DEVOLUCION POS"), "facth_totalfact"]));
            });
        }

        // Article LN1 and its inflow are this test's own.
        [Fact]
        public void Factura_LineOfAnArticleWithStock_ShowsItsStockAndItsPriceWithDecimals()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                await api.Api_Post(new SamServer.mod_inv_articulos { art_codigo = "LN1", art_descripcion = "ARTICULO CON STOCK", art_cobra_iva = 0, art_manstock = 1, art_precio1 = 2.5m, art_precio2 = 2.5m, art_precio3 = 2.5m, art_precio4 = 2.5m, art_series = 0, art_tiposerie = "" }, "srv_inv", "inv_mant_productos_save", "", false);
                // An inflow of 10 units dated yesterday gives LN1 stock before today's invoice
                // line reads it.
                await api.Api_Post(new SamServer.grp_inv_transacciones
                {
                    inv_trnhead = new SamServer.mod_inv_trnhead { htrn_ie = "I", htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = DateTime.Today.AddDays(-1), htrn_concepto = "SALDO INICIAL LN1", htrn_tcantidad = 10m },
                    inv_trndet = new List<SamServer.mod_inv_trndet> { new SamServer.mod_inv_trndet { dtrn_articulo = "LN1", dtrn_cantidad = 10m, dtrn_costo = 1m } },
                }, "srv_inv", "inv_trans_ingresos_data_save", "esnuevo=0", true);
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                var f = await Editor("fact_trans_facturas_data");
                // The invoice is never saved, so the editor is closed in finally even when the
                // assertion fails.
                try
                {
                    await Lines(f, ("LN1", 3));
                    var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                    // Stock 10 is the inflow, 2.5 is the article's price with its decimals kept,
                    // and the quantity cell carries the style named here.
                    Assert.Equal((10m, 2.5m, "NewStyle_white"), (Mycls.todec(g[1, "stock"]), Mycls.todec(g[1, "precio"]), g.GetCellStyle(1, "cantidad")?.Name));
                }
                finally
                {
                    f.Close();
                    // The short pause gives the closing editor time before the test ends.
                    await Task.Delay(300);
                }
            });
        }
    }
}
