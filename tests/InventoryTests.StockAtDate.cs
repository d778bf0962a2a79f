using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>The stock list at a date: the movements dated up to it that are not void, of the articles in
    /// the range asked.</summary>
    public partial class InventoryTests
    {
        // Articles FEC01 (line 71) and FEC02 (line 72) are this test's own.
        [Fact]
        public void StockAtADate_PrintedToANamedPrinter_CountsTheMovementsUpToIt()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var api = new sam3_apiclass();
                // Articles are posted with "esnuevo=0" and the movements below with "esnuevo=1".
                foreach (var (code, line) in new[] { ("FEC01", 71), ("FEC02", 72) })
                    await api.Api_Post(new mod_inv_articulos { art_codigo = code, art_descripcion = "ARTICULO A LA FECHA " + line, art_unidad = "UNI", art_linea = line }, "srv_inv", "inv_mant_productos_save", "esnuevo=0");
                // 5 in ten days ago and 3 today; 7 ten days ago voided.
                foreach (var (dias, cant, anulado) in new[] { (-10, 5m, 0), (0, 3m, 0), (-10, 7m, 1) })
                    await api.Api_Post(new grp_inv_transacciones
                    {
                        inv_trnhead = new mod_inv_trnhead { htrn_ie = "I", htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = DateTime.Today.AddDays(dias), htrn_concepto = "EXISTENCIA A LA FECHA", htrn_anulado = anulado },
                        inv_trndet = new List<mod_inv_trndet> { new mod_inv_trndet { dtrn_articulo = "FEC01", dtrn_cantidad = cant }, new mod_inv_trndet { dtrn_articulo = "FEC02", dtrn_cantidad = cant } },
                    }, "srv_inv", "inv_trans_ingresos_data_save", "esnuevo=1");
                var f = await Screen(main, "mnu_inv_reps_listexistxfecha", "inv_rep_listexistxfecha");
                await Ui.Until(() => Ui.Find<Button>(f, "cmd_imprimir").Enabled, "fecha del servidor");
                // With a cut-off five days back, only the 5 from ten days ago counts. Today's 3
                // falls after the cut-off and the voided 7 is excluded, so FEC01 must show 5.
                Set(f, "txt_fechacorte", DateTime.Today.AddDays(-5));
                Set(f, "txt_rango1", 71m);
                Set(f, "txt_rango2", 71m);
                PrintTests.Printer(f, "ALAFECHA");
                Click(f, "cmd_imprimir");
                string[] text = (await PrintTests.PrintOut("ALAFECHA")).Split('\n');
                // The quantity is matched as a tab-delimited field, "\t5\t", so that a 5 inside
                // another number does not count.
                Assert.Contains(text, l => l.Contains("FEC01") && l.Contains("\t5\t"));
                Assert.DoesNotContain(text, l => l.Contains("FEC02"));
            });
        }
    }
}
