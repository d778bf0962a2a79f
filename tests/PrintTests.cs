using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1List;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Printing: a report or a document printed from its screen goes through Report_PrintExt2 to the
    /// print program (melvario_printclient.exe beside the program), which asks the server for the
    /// data and prints it to the named printer: here a text print-out in $SAM3_PRINTOUT.
    /// </summary>
    public partial class PrintTests
    {
        private static string Folder => Environment.GetEnvironmentVariable("SAM3_PRINTOUT") ?? Path.Combine(Path.GetTempPath(), "printout");

        private static async Task<Form> Open(Form main, string item, string form)
        {
            Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, form);
            await Task.Delay(500);
            return Ui.Open(form);
        }

        /// <summary>Picks a printer in the screen's list, as one installed on the machine is listed.</summary>
        internal static void Printer(Form f, string name)
        {
            var combo = Ui.Find<C1Combo>(f, "combo_impresora");
            combo.AddItem(name + ";G");
            combo.SelectedIndex = combo.FindStringExact(name, 0, 0);
        }

        /// <summary>The print-out the print program writes, named by its printer and report.</summary>
        internal static async Task<string> PrintOut(string name)
        {
            string file = null;
            try { await Ui.Until(() => (file = Files(name).FirstOrDefault()) != null, "impresión " + name, 60000); }
            catch (TimeoutException ex) { throw new TimeoutException(ex.Message + Shown(), ex); }
            await Task.Delay(300);
            return File.ReadAllText(file);
        }

        private static IEnumerable<string> Files(string name) => Directory.Exists(Folder)
            ? Directory.GetFiles(Folder, name + "_*").Where(f => File.GetLastWriteTime(f) >= Ui.Started) : Enumerable.Empty<string>();

        /// <summary>A window of the print program, which runs apart from the program, by its text.</summary>
        internal static async Task<uint> Window(string text)
        {
            uint id = 0;
            try { await Ui.Until(() => (id = X11.Find(text)) != 0, "ventana de impresión: " + text, 60000); }
            catch (TimeoutException ex) { throw new TimeoutException(ex.Message + Shown(), ex); }
            return id;
        }

        /// <summary>What the print program showed and did, for a test that waited for it in vain: the windows on the
        /// screen, its processes (melvario_printclient.exe writes its failures to its error output, in the run's log)
        /// and the program's messages.</summary>
        private static string Shown()
            => "\n ventanas: " + X11.Titles()
            + "\n programas de impresión: " + string.Join(", ", Ui.PrintPrograms().Select(p => p.Id + " " + p.State).DefaultIfEmpty("ninguno"))
            + "\n mensajes: " + string.Join(" | ", Ui.Messages);

        /// <summary>The preview's print button (the second of its toolbar), as the user clicks it,
        /// each second until the print-out named so is written: a click is lost while the preview, named
        /// as soon as its window is made, has yet to lay out its toolbar, which a busy machine takes seconds to do.</summary>
        internal static async Task<string> PrintFromPreview(string name)
        {
            uint preview = await Window("Vista preliminar");
            Task<string> printed = PrintOut(name);
            while (!printed.IsCompleted)
            {
                X11.Click(preview, 66, 20);
                await Task.WhenAny(printed, Task.Delay(1000));
            }
            return await printed;
        }

        [Fact]
        public void StockList_PrintedToANamedPrinter_ListsTheArticlesWithTheirStock()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var api = new sam3_apiclass();
                foreach (var (code, name) in new[] { ("PRN01", "CUADERNO IMPRESO"), ("PRN02", "LAPIZ IMPRESO") })
                    await api.Api_Post(new mod_inv_articulos { art_codigo = code, art_descripcion = name, art_unidad = "UNI", art_linea = 1 }, "srv_inv", "inv_mant_productos_save", "esnuevo=0");
                await api.Api_Post(new grp_inv_transacciones
                {
                    inv_trnhead = new mod_inv_trnhead { htrn_ie = "I", htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = DateTime.Today, htrn_concepto = "SALDO INICIAL IMPRESION" },
                    inv_trndet = new List<mod_inv_trndet> { new mod_inv_trndet { dtrn_articulo = "PRN01", dtrn_cantidad = 4 }, new mod_inv_trndet { dtrn_articulo = "PRN02", dtrn_cantidad = 6 } },
                }, "srv_inv", "inv_trans_ingresos_data_save", "esnuevo=1");
                var f = await Open(main, "mnu_inv_reps_listexistencias", "inv_rep_listexitencias");
                Printer(f, "BODEGA");
                Ui.Find<Button>(f, "cmd_imprimir").PerformClick();
                string text = await PrintOut("BODEGA");
                Assert.Contains("inv_reps_listadoexistencia", text);
                Assert.Contains(text.Split('\n'), l => l.Contains("PRN01") && l.Contains("CUADERNO IMPRESO") && l.Contains("\t4"));
                Assert.Contains(text.Split('\n'), l => l.Contains("PRN02") && l.Contains("\t6"));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SettlementNotStored_PrintShowsTheServersMessage_AndPrintsNothing()
        {
            Ui.Run(async () =>
            {
                await Ui.SignIn();
                var f = new fact_trans_comisiones_print(1, 999);
                f.Show();
                await Task.Delay(500);
                Printer(f, "REFUSED");
                Ui.Find<Button>(f, "cmd_imprimir").PerformClick();
                await Window("documento a imprimir");
                Assert.Empty(Files("REFUSED"));
            });
        }
    }
}
