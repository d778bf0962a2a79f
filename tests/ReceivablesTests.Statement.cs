/*
 * Checks a client's statement of account from end to end. A client, an invoice of 130 and a
 * receipt of 50 against that invoice are set up first. The client is then picked in the clients
 * query and its movements are opened. The statement's grid must show one row per movement with
 * today's date, its debit, its credit and the running balance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Xunit;

namespace sam3_tests
{
    /// <summary>A client's statement as its screen's grid shows it.</summary>
    public partial class ReceivablesTests
    {
        [Fact]
        public void Statement_RowsCarryEachMovementsDateDebitAndCredit()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cliente(1805, "CLIENTE ESTADO CINCO");
                long fac = await Factura(1805, "CLIENTE ESTADO CINCO", 130m);
                await Cobro(1805, (fac, 50m));
                var c = await Open(main, "mnu_cxc_cons_consultaclientes", "cxc_cons_clientes");
                var cg = Ui.Find<C1FlexGrid>(c, "grid_lista");
                await Ui.Until(() => Listed(cg, "cliente_nombre", "CLIENTE ESTADO CINCO"), "cliente en la consulta");
                // The query's current row is set to the client's row before cmd_movimientos is
                // pressed, so the movements opened belong to this client.
                cg.Row = Enumerable.Range(1, cg.Rows.Count - 1).First(r => cg[r, "cliente_nombre"]?.ToString() == "CLIENTE ESTADO CINCO");
                Ui.Find<Button>(c, "cmd_movimientos").PerformClick();
                // The statement is read only once its debit total shows the invoice's 130, so the
                // rows are compared after they have loaded.
                await Ui.Until(() => Ui.Open("cxc_cons_clientes_estadocta") is Form e && Dec(Ui.Find<C1NumericEdit>(e, "txt_total_debe").Value) == 130m, "estado de cuenta");
                var g = Ui.Find<C1FlexGrid>(Ui.Open("cxc_cons_clientes_estadocta"), "grid_lista");
                string hoy = DateTime.Today.ToString("dd/MM/yyyy");
                // Each data row from row 1, past the header row, becomes "date debit credit
                // balance". The invoice debits 130, leaving 130; the receipt credits 50, leaving
                // 130 − 50 = 80.
                Assert.Equal(new[] { hoy + " 130.00 0.00 130.00", hoy + " 0.00 50.00 80.00" }, Enumerable.Range(1, g.Rows.Count - 1).Select(r =>
                    Convert.ToDateTime(g[r, "esttmp_fecha"]).ToString("dd/MM/yyyy") + " " + string.Join(" ", new[] { "esttmp_debe", "esttmp_haber", "esttmp_saldo" }.Select(k => Dec(g[r, k]).ToString("0.00")))));
            });
        }
    }
}
