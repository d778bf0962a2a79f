using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>The ledger from the stored journal entries (an account's movements, the trial balance and
    /// the statements by level) and the accounting period closing.</summary>
    public partial class AccountingTests
    {
        /// <summary>Accounts of the results group only this class posts to: 6 > 601 > 60101, 60102.</summary>
        private static async Task CuentasMayor()
        {
            foreach (var (cta, nombre, nivel, gen) in new[] { ("6", "GASTOS DE PRUEBA", 1, ""), ("601", "GASTOS OPERATIVOS", 2, "6"), ("60101", "ARRIENDOS", 3, "601"), ("60102", "SERVICIOS BASICOS", 3, "601") })
                await Post(new mod_cont_cuentas { cta_codigo = cta, cta_nombre = nombre, cta_auxiliar = nivel == 3 ? "A" : "G", cta_nivel = nivel, cta_ctagen = gen, cta_tipo = "" }, "srv_cont", "cont_mant_cuentas_data_save");
        }

        /// <summary>A journal entry of two lines of branch 1 (60101 to the debit, 60102 to the credit), stored as its
        /// screen posts it; the answer is the program's own, a message when refused.</summary>
        private static Task<mod_apiresp> Asiento(DateTime fecha, string concepto, decimal valor)
        {
            mod_cont_diario_det Det(int n, string cta, decimal debe, decimal haber) => new mod_cont_diario_det { diard_tipo = "DI", diard_linea = n, diard_fecha = fecha, diard_cuenta = cta, diard_sucursal = 1, diard_debito = debe, diard_credito = haber, diard_concepto = concepto };
            return clscom.Api_Post(new grp_cont_diario
            {
                cont_diario_head = new mod_cont_diario_head { diarh_tipo = "DI", diarh_fecha = fecha, diarh_concepto = concepto, diarh_debitos = valor, diarh_creditos = valor, diarh_aprueba = "", diarh_usuario = "ADMIN" },
                cont_diario_det = new List<mod_cont_diario_det> { Det(1, "60101", valor, 0), Det(2, "60102", 0, valor) }
            }, "srv_cont", "cont_trans_diarios_data_save", "esnuevo=1", true);
        }

        /// <summary>Next year, that of the ledger's entries and the annex periods: after the starting closings (the end of last month).</summary>
        private static readonly int Anio = DateTime.Today.Year + 1;

        [Fact]
        public void Ledger_TwoEntriesShowInTheMovementsAndTrialBalance_AVoidedOneLeftOut()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CuentasMayor();
                Assert.True((await Asiento(new DateTime(Anio, 3, 5), "ARRIENDO DE MARZO", 100m)).valido);
                var anulado = await Asiento(new DateTime(Anio, 3, 12), "ASIENTO ANULADO", 999m);
                long num = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(anulado.content).fbres_numero;
                await Post("ERROR DE DIGITACION", "srv_cont", "cont_trans_diarios_data_anul", "tipo=DI&num=" + num);
                Assert.True((await Asiento(new DateTime(Anio, 3, 20), "LUZ Y AGUA", 40.5m)).valido);

                var f = await Open(main, "mnu_cont_cons_movimientos", "cont_cons_movimientos");
                var cuenta = Ui.Find<Control>(f, "txt_cuenta");
                cuenta.Text = "60101";
                typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(cuenta, new object[] { new System.ComponentModel.CancelEventArgs() });
                await Until(() => Ui.Find<Control>(f, "txt_descripcion").Text == "ARRIENDOS", "cuenta");
                Ui.Find<C1DateEdit>(f, "txt_fecha1").Value = new DateTime(Anio, 3, 1);
                Ui.Find<C1DateEdit>(f, "txt_fecha2").Value = new DateTime(Anio, 3, 31);
                Ui.Find<Button>(f, "cmd_actualizar").PerformClick();
                var g = Ui.Find<C1FlexGrid>(f, "grid_movimientos");
                await Until(() => g.Rows.Count == 3, "dos movimientos");
                // The balance runs on from what the account held before March (the closing test's entry of this month).
                decimal inicial = Mycls.todec(Ui.Find<C1NumericEdit>(f, "txt_saldoinicial").Value);
                Assert.Equal(new[] { inicial + 100m, inicial + 140.5m }, new[] { Convert.ToDecimal(g[1, "saldo"]), Convert.ToDecimal(g[2, "saldo"]) });
                Assert.Equal(140.5m, Mycls.todec(Ui.Find<C1NumericEdit>(f, "txt_totaldebe").Value));
                Assert.Equal(0m, Mycls.todec(Ui.Find<C1NumericEdit>(f, "txt_totalhaber").Value));
                Assert.Equal(inicial + 140.5m, Mycls.todec(Ui.Find<C1NumericEdit>(f, "txt_saldofinal").Value));

                // Printed to a named printer (the print program's text print-out): the trial balance of
                // March sums both accounts and their groups; the income statement of the month shows them
                // by level, each group the sum of its accounts.
                var b = await Open(main, "mnu_cont_rep_balancecomprob", "cont_rep_balancecomprob");
                Ui.Find<C1NumericEdit>(b, "txt_anio").Value = Anio;
                Ui.Find<C1.Win.C1List.C1Combo>(b, "combo_periodo1").SelectedIndex = 2;
                Ui.Find<C1.Win.C1List.C1Combo>(b, "combo_periodo2").SelectedIndex = 2;
                Ui.Find<Control>(b, "txt_cuenta1").Text = "6";
                Ui.Find<Control>(b, "txt_cuenta2").Text = "60102";
                PrintTests.Printer(b, "MAYOR");
                Ui.Find<Button>(b, "cmd_imprimir").PerformClick();
                var balance = (await PrintTests.PrintOut("MAYOR")).Split('\n');
                Assert.Contains(balance, l => l.Contains("60101\tARRIENDOS") && l.Contains("\t140.5\t0\t"));
                Assert.Contains(balance, l => l.Contains("60102\tSERVICIOS BASICOS") && l.Contains("\t0\t140.5\t"));
                Assert.Contains(balance, l => l.Contains("601\tGASTOS OPERATIVOS") && l.Contains("\t140.5\t140.5\t"));
                var r = await Open(main, "mnu_cont_rep_estadoresult", "cont_rep_estadoresult");
                Ui.Find<C1NumericEdit>(r, "txt_anio").Value = Anio;
                Ui.Find<C1.Win.C1List.C1Combo>(r, "combo_mes").SelectedIndex = 2;
                Ui.Find<C1.Win.C1List.C1Combo>(r, "combo_tiposaldo").SelectedIndex = 1;
                PrintTests.Printer(r, "RESULTADOS");
                Ui.Find<Button>(r, "cmd_imprimir").PerformClick();
                var resultados = (await PrintTests.PrintOut("RESULTADOS")).Split('\n');
                Assert.Contains(resultados, l => l.Contains("6\tGASTOS DE PRUEBA\t1\t"));
                Assert.Contains(resultados, l => l.Contains("601\tGASTOS OPERATIVOS\t2\t") && l.Contains("\t140.5\t140.5\t0"));
                Assert.Contains(resultados, l => l.Contains("60101\tARRIENDOS\t3\t") && l.EndsWith("\t140.5"));
            });
        }

        /// <summary>Closing the accounting period moves its closing date to the next month's end; an
        /// entry dated in it is refused; reopening takes the closing back and the entry is saved.</summary>
        [Fact]
        public void Closing_RefusesAnEntryOfTheClosedMonth_ReopeningLetsItBeSaved()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CuentasMayor();
                var f = await Open(main, "mnu_cont_proc_cierres", "cont_proc_cierrecontable");
                var actual = Ui.Find<C1DateEdit>(f, "txt_cierreactual");
                await Until(() => Ui.Find<Button>(f, "cmd_cerrarper").Enabled && Mycls.todate(actual.Value).Year > 1900, "cierre actual");
                DateTime antes = Mycls.todate(actual.Value), cierre = Mycls.dateendofmonth(antes.AddDays(1));
                // A new company's starting closing is the end of last month: this month closes in one step.
                Assert.Equal(DateTime.Today.AddDays(-DateTime.Today.Day), antes);
                Ui.Find<Button>(f, "cmd_cerrarper").PerformClick();
                await Until(() => Ui.Messages.Contains("Proceso de cierre ejecutado."), "cierre ejecutado");
                await Until(() => Mycls.todate(actual.Value) == cierre, "nuevo cierre");

                var refused = await Asiento(cierre, "ASIENTO EN PERIODO CERRADO", 10m);
                Assert.False(refused.valido);
                Assert.StartsWith("Periodo cerrado", Ui.Messages.Last());

                await Until(() => Ui.Find<Button>(f, "cmd_reabrir").Enabled, "re-apertura habilitada");
                Ui.Find<Button>(f, "cmd_reabrir").PerformClick();
                await Until(() => Ui.Messages.Contains("Proceso de re-apertura ejecutado."), "re-apertura ejecutada");
                await Until(() => Mycls.todate(actual.Value) == antes, "cierre anterior");
                Assert.True((await Asiento(cierre, "ASIENTO EN PERIODO CERRADO", 10m)).valido);
            });
        }
    }
}
