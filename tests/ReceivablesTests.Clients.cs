using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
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

        /// <summary>A client of the final-consumer document type (F), which leaves persona blank, is saved from
        /// the short client form (DATCLIEN_RESUPOS, set back afterwards).</summary>
        [Fact]
        public void NewClient_OfTheFinalConsumerDocumentType_SavedWithoutPersona()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var api = new sam3_apiclass();
                await api.Api_Post(new SamServer.mod_mant_config { config_grupo = "CLIENTES", config_desc = "DATCLIEN_RESUPOS", config_tipo = "N", config_str = "", config_num = 1 }, "srv_app", "sist_compania_configsave", "", false);
                try
                {
                    var f = await Open(main, "mnu_cxc_mant_clientes", "cxc_mant_clientes");
                    Click(f, "cmd_nuevo");
                    await Ui.Until(() => Ui.Open("cxc_mant_clientes_data_res") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "ficha resumida");
                    var d = Ui.Open("cxc_mant_clientes_data_res");
                    var tdoc = Ui.Find<C1.Win.C1List.C1Combo>(d, "combo_documento");
                    tdoc.SelectedIndex = tdoc.FindStringExact("F", 0, 1);
                    Assert.Equal("9999999999999", Ui.Find<Control>(d, "txt_documento").Text);
                    Ui.Find<Control>(d, "txt_nombre").Text = "CONSUMIDOR FINAL";
                    Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                    await Ui.Until(() => d.IsDisposed || !d.Visible || Ui.Messages.Count > 0, "ficha grabada");
                    // A refused save leaves the form open: closed here, its discard question answered.
                    if (d.Visible) d.Close();
                    Assert.Empty(Ui.Messages);
                    // Listed again after the walk-in customer under its own number.
                    var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                    Func<long> cli = () => Enumerable.Range(1, grid.Rows.Count - 1).Where(r => grid[r, "cliente_nombre"]?.ToString() == "CONSUMIDOR FINAL").Select(r => Convert.ToInt64(grid[r, "cliente_num"])).DefaultIfEmpty(0).Max();
                    await Ui.Until(() => cli() > 1, "cliente grabado");
                    var c = JObject.Parse((await api.Api_Get("srv_cxc", "cxc_mant_clientes_get", "id=" + cli(), true)).content)["cxc_clientes"][0];
                    Assert.Equal("F", (string)c["cliente_tdoc"]);
                    Assert.Equal("9999999999999", (string)c["cliente_doc"]);
                    Assert.Equal(0, (int)c["cliente_persona"]);
                }
                finally
                {
                    await api.Api_Post(new SamServer.mod_mant_config { config_grupo = "CLIENTES", config_desc = "DATCLIEN_RESUPOS", config_tipo = "N", config_str = "", config_num = 0 }, "srv_app", "sist_compania_configsave", "", false);
                }
            });
        }

        /// <summary>The clients export, already finished on the server when the screen first asks for its state,
        /// offers its workbook to be saved.</summary>
        [Fact]
        public void ClientsExport_FinishedByTheFirstPoll_OffersTheWorkbook_AWriteThatFailsIsShown()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                Ui.MenuItem(main, "mnu_cxc_rep_exportclient").PerformClick();
                await Ui.Until(() => Ui.Open("cxc_exp_clientes") != null, "exportación de clientes");
                await Ui.Settled();
                Click(Ui.Open("cxc_exp_clientes"), "cmd_exportar");
                Form Dialog() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("DialogForm") && f.Visible);
                await Ui.Until(() => Dialog() != null, "diálogo para grabar el libro");
                Assert.Equal(new[] { "Confirma la exportación de clientes?" }, Ui.Messages);
                // /proc takes no new file: the failure to write the workbook is shown in the screen
                await Ui.FileDialog("/proc/clientes.xlsx");
                await Ui.Until(() => Ui.Messages.Any(m => m.StartsWith("[LOCAL]")), "la falla al grabar el libro");
                Assert.False(Ui.Open("cxc_exp_clientes").IsDisposed);
            });
        }
    }
}
