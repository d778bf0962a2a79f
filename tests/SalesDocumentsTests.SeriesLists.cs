using System;
using System.Linq;
using System.Threading.Tasks;
using C1.Win.C1List;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>The point of sale offers the invoice and order series of its branch, its return the
    /// credit notes' only.</summary>
    public partial class SalesDocumentsTests
    {
        // Series 0000000041 (credit notes) and 0000000042 (invoices of branch 2) are this test's own.
        [Fact]
        public void PuntoDeVenta_AndItsReturn_OfferTheSeriesOfTheirDocumentAndBranch()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                foreach (var (auth, doc, suc) in new[] { ("0000000041", "C", 1), ("0000000042", "F", 2) })
                    await api.Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = auth, auth_doc = doc, auth_establecimiento = suc, auth_local = 4, auth_inicial = 1, auth_final = 999999, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_sucursal = suc }, "srv_fact", "fact_mant_authdocs_save", "", false);
                // Columns 1 and 2 of the series combo: the authorization and the document type.
                async Task<(string auth, string doc)[]> Series(string item, string form)
                {
                    var c = Ui.Find<C1Combo>(await Open(main, item, form), "combo_autorizacion");
                    await Ui.Until(() => c.ListCount > 0, "series de " + form);
                    return Enumerable.Range(0, c.ListCount).Select(i => (c.Columns[1].CellValue(i).ToString(), c.Columns[2].CellValue(i).ToString())).ToArray();
                }
                var pos = await Series("mnu_fact_trans_puntoventa", "fact_trans_puntovta");
                Assert.All(pos, s => Assert.Contains(s.doc, new[] { "F", "O" }));
                Assert.DoesNotContain(pos, s => s.auth == "0000000042");
                var dev = await Series("mnu_fact_trans_puntodev", "fact_trans_puntodev");
                Assert.All(dev, s => Assert.Equal("C", s.doc));
                Assert.Contains(dev, s => s.auth == "0000000041");
            });
        }
    }
}
