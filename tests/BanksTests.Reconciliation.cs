/*
 * Drives the bank reconciliation screens from end to end. BanDoc stores a deposit and a cheque for
 * account 11008 through the same server call the document screens use. The first test opens the
 * reconciliation list, starts a reconciliation at a statement date and bank balance, marks one
 * movement in a modal dialog, closes it and consults it again. The second test edits an account
 * that already has a last-reconciliation date and reads it back from the server. Both use helpers
 * shared with the other half of the partial class (clscom, Cuentas, Listed, Row).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>The bank reconciliation: an account's stored movements up to the statement date, the
    /// marked ones saved as reconciled, its balances computed from them.</summary>
    public partial class BanksTests
    {
        /// <summary>
        /// Account code used by the reconciliation test alone, apart from the 11001–11006 codes the
        /// other tests use. This is why the reconciliation grid holds only the two documents stored
        /// here.
        /// </summary>
        private const string BancoConc = "11008";

        /// <summary>A bank document of the account, stored as its screen posts it.</summary>
        private static async Task BanDoc(string task, string tipo, string cheque, decimal valor)
            => Assert.True((await clscom.Api_Post(new grp_ban_bancos
            {
                ban_banco_head = new mod_ban_banco_head { banh_tipo = tipo, banh_fecha = new DateTime(2026, 2, 10), banh_cta_banco = BancoConc, banh_cheque = cheque, banh_valor = valor, banh_beneficiario = "PROVEEDORA ANDINA", banh_concepto = "PRUEBA DE CONCILIACION", banh_sucursal = 1 },
                ban_banco_det = new List<mod_ban_banco_det>(), ban_transpagos = new List<mem_ban_transpagos>()
            }, "srv_ban", task, "esnuevo=1", true)).valido);

        // A button that opens a modal dialog is clicked from the message loop, so the test goes on.
        private static void Pulsar(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Button>(f, button).PerformClick()));

        /// <summary>
        /// The account's last reconciliation is 31 January and both documents are dated 10
        /// February, so both fall inside the period that closes at the 28 February statement date.
        /// </summary>
        [Fact]
        public void Reconciliation_DepositAndCheque_TheMarkedOneSavedAsReconciledAndShownAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cuentas();
                // Posted with esnuevo=0, the same flag the other account saves use. The account
                // therefore exists with its 31 January reconciliation before the documents refer
                // to it.
                Assert.True((await clscom.Api_Post(new mod_ban_bancoctas { bancta_cuenta = BancoConc, bancta_descripcion = "BANCO CONCILIADO", bancta_fecha_inicio = new DateTime(2026, 1, 1), bancta_ult_conciliacion = new DateTime(2026, 1, 31), bancta_activo = 1 },
                    "srv_ban", "ban_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                // A deposit of 500, type DP, stored through the income save.
                await BanDoc("ban_trans_ingresos_data_save", "DP", "PAP-77", 500m);
                // A cheque of 200, type CH, stored through the expense save. Books: 500 − 200 =
                // 300.
                await BanDoc("ban_trans_egresos_data_save", "CH", "1001", 200m);

                var l = await Listed(main, "mnu_ban_procs_conciliacion", "ban_proc_conciliacion", "bancon_cuenta", BancoConc);
                var lista = Ui.Find<C1FlexGrid>(l, "grid_lista");
                // cmd_conciliar acts on the list's current row, so the account's row is selected
                // first.
                lista.Row = Row(lista, "bancon_cuenta", BancoConc);
                Ui.Find<Button>(l, "cmd_conciliar").PerformClick();
                // The new window fills txt_nombre from the selected account. Waiting for the
                // account's description ensures the window is working on 11008 before its fields
                // are set.
                await Ui.Until(() => Ui.Open("ban_proc_conciliacion_conc") is Form x && Ui.Find<Control>(x, "txt_nombre").Text == "BANCO CONCILIADO", "conciliación nueva");
                var c = Ui.Open("ban_proc_conciliacion_conc");
                // Statement date and bank balance are both entered before cmd_crearconciliacion,
                // which reads them to build the movement list.
                Ui.Find<C1DateEdit>(c, "txt_fechaconc").Value = new DateTime(2026, 2, 28);
                Ui.Find<C1NumericEdit>(c, "txt_saldobanco").Value = 500m;
                Ui.Find<Button>(c, "cmd_crearconciliacion").PerformClick();
                var g = Ui.Find<C1FlexGrid>(c, "grid_lista");
                // Rows.Count includes the grid's fixed row, so 3 means exactly the deposit and the
                // cheque.
                await Ui.Until(() => g.Rows.Count == 3, "depósito y cheque");

                // The deposit is marked as reconciled; the cheque stays pending: 300 in the books + 200 = 500.
                Pulsar(c, "cmd_marcar");
                // Pulsar clicked cmd_marcar from the message loop. The test waits here for the
                // marking dialog to appear instead of being blocked by it.
                await Ui.Until(() => Ui.Open("ban_proc_conciliacion_marcar") != null, "marcar");
                var m = Ui.Open("ban_proc_conciliacion_marcar");
                // The two combo choices select the marking option and the document. The
                // consultation at the end confirms it was the DP row that got marked.
                Ui.Find<C1.Win.C1List.C1Combo>(m, "combo_opcion").SelectedIndex = 0;
                Ui.Find<C1.Win.C1List.C1Combo>(m, "combo_documento").SelectedIndex = 2;
                Ui.Find<Button>(m, "cmd_grabar").PerformClick();
                // Waiting on the parent window's field shows that the dialog's save reached the
                // reconciliation.
                await Ui.Until(() => Mycls.todec(Ui.Find<C1NumericEdit>(c, "txt_saldo_conciliado").Value) == 500m, "saldo conciliado");
                // Closing the reconciliation opens a modal print window, so Pulsar is used again.
                Pulsar(c, "cmd_cerrarconc");
                await Ui.Until(() => Ui.Open("ban_proc_conciliacion_print") != null, "impresión");
                Ui.Find<Button>(Ui.Open("ban_proc_conciliacion_print"), "cmd_cerrar").PerformClick();
                // The reconciliation window is gone only after the print window has been closed.
                await Ui.Until(() => Ui.Open("ban_proc_conciliacion_conc") == null, "conciliación cerrada");

                // Listed with its date, and consulted it shows both movements, the deposit marked.
                await Ui.Until(() => Convert.ToDateTime(lista[Row(lista, "bancon_cuenta", BancoConc), "bancon_cierre"]) == new DateTime(2026, 2, 28), "fecha de la conciliación");
                // The row is looked up again by account code, because the list now also shows the
                // new reconciliation date.
                lista.Row = Row(lista, "bancon_cuenta", BancoConc);
                Ui.Find<Button>(l, "cmd_consultar").PerformClick();
                // The consult window is ready once its grid holds the two stored movements plus
                // the fixed row.
                await Ui.Until(() => Ui.Open("ban_proc_conciliacion_ver") is Form v && Ui.Find<C1FlexGrid>(v, "grid_lista").Rows.Count == 3, "conciliación consultada");
                var vg = Ui.Find<C1FlexGrid>(Ui.Open("ban_proc_conciliacion_ver"), "grid_lista");
                // bancond_marcado holds "1" for the marked deposit.
                Assert.Equal("1", Convert.ToString(vg[Row(vg, "bancond_tipomov", "DP"), "bancond_marcado"]));
                // The cheque left pending keeps "0".
                Assert.Equal("0", Convert.ToString(vg[Row(vg, "bancond_tipomov", "CH"), "bancond_marcado"]));
                // The stored reconciliation still gives 500, the value reached while marking.
                Assert.Equal(500m, Mycls.todec(Ui.Find<C1NumericEdit>(Ui.Open("ban_proc_conciliacion_ver"), "txt_saldo_conciliado").Value));
            });
        }

        /// <summary>An account whose last reconciliation is recorded after its start (the stand-in keeps it on the
        /// account as stored): editing its description on its screen keeps that date.</summary>
        [Fact]
        public void BankAccount_EditedAfterItsLastReconciliation_KeepsThatDate()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Account 11009 starts on 1 January with a last reconciliation of 28 February and
                // a balance of 700 on both balance fields.
                Assert.True((await clscom.Api_Post(new mod_ban_bancoctas { bancta_cuenta = "11009", bancta_descripcion = "BANCO YA CONCILIADO", bancta_tipocuenta = "C", bancta_saldo_anterior = 700m, bancta_saldo_actual = 700m, bancta_fecha_inicio = new DateTime(2026, 1, 1), bancta_ult_conciliacion = new DateTime(2026, 2, 28), bancta_activo = 1 },
                    "srv_ban", "ban_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                var f = await Listed(main, "mnu_ban_mant_cuentas", "ban_mant_cuentas", "bancta_cuenta", "11009");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                g.Row = Row(g, "bancta_cuenta", "11009");
                Ui.Find<Button>(f, "cmd_modificar").PerformClick();
                await Ui.Until(() => Ui.Find<Control>(f, "txt_descripcion").Text == "BANCO YA CONCILIADO", "cuenta abierta");
                // On an account that is already reconciled, the start-date field can't be edited.
                Assert.False(Ui.Find<Control>(f, "txt_fechaarranque").Enabled);
                Ui.Find<Control>(f, "txt_descripcion").Text = "BANCO CONCILIADO EDITADO";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // A row with the new description shows that the save finished and the list
                // reloaded.
                await Ui.Until(() => Row(g, "bancta_descripcion", "BANCO CONCILIADO EDITADO") > 0, "cuenta grabada");
                // The stored date is read back through the server call rather than from the
                // screen, so the check covers what was saved.
                var get = await clscom.Api_Get("srv_ban", "ban_mant_cuentas_data_get", "cuenta=11009", true);
                // The answer is JSON: an array ban_bancoctas whose first element holds the account
                // fields.
                Assert.Equal(new DateTime(2026, 2, 28), (DateTime)JObject.Parse(get.content)["ban_bancoctas"][0]["bancta_ult_conciliacion"]);
                // Editing raised no message box at all.
                Assert.Empty(Ui.Messages);
            });
        }
    }
}
