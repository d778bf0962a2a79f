using System;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>A new company's clients: client 1 is the walk-in customer, so the clients a user creates are
    /// numbered after it, take the first client type and are invoiced under their own name.</summary>
    public partial class ReceivablesTests
    {
        [Fact]
        public void NewClient_NumberedAfterTheWalkInCustomer_OfTypeOne_InvoicedUnderItsName()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long cli = await NewClient(main, "CLIENTE TRAS CONSUMIDOR FINAL");
                Assert.True(cli > 1);
                var get = await new sam3_apiclass().Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=" + cli, true);
                Assert.Equal(1, (int)JObject.Parse(get.content)["cxc_clientes"][0]["cliente_tipo"]);
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                await Ui.Until(() => Ui.Open("fact_trans_facturas_data") is Form x && Mycls.toint(Ui.Find<C1NumericEdit>(x, "txt_bodega").Value) > 0, "factura nueva");
                var f = Ui.Open("fact_trans_facturas_data");
                try
                {
                    // The client's number typed and left (its Validated event): the invoice looks it up.
                    var box = Ui.Find<C1NumericEdit>(f, "txt_cliente");
                    box.Value = cli;
                    typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                    await Ui.Until(() => Ui.Find<Control>(f, "txt_cliente_nombre").Text == "CLIENTE TRAS CONSUMIDOR FINAL", "cliente de la factura");
                }
                finally
                {
                    // the invoice's clock stops when it closes
                    f.Close();
                }
            });
        }
    }
}
