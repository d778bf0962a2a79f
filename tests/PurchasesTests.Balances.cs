/*
 * Drives a partial payment to a supplier from end to end. A 200.00 credit purchase, a cash box and
 * a payables account are stored through server calls, and the account is set as the suppliers'
 * accounting link on its own screen. A cash outflow then takes the purchase as a document to pay,
 * first refuses 250 and then accepts 80. The supplier query must then show 120 as the balance, and
 * the statement 80 against 200. Finally, the purchase can no longer be modified. F5 and Editar
 * reach the grid's non-public key and edit methods through reflection, so the test behaves as a
 * typing user would.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>Payables balances: a cash payment to a supplier, to the payables account of the accounting
    /// links, pays part of a purchase, as the supplier's balances and statement show it.</summary>
    public partial class PurchasesTests
    {
        /// <summary>
        /// F5 is queued on the grid's form with BeginInvoke, because the key opens the list of
        /// pending documents, and that call must return before the test waits for the list.
        /// </summary>
        private static void F5(C1FlexGrid g, int row, string col) => g.FindForm().BeginInvoke((Action)(() =>
        {
            // The cell is selected first, so that the key acts on that line and column.
            g.Select(row, g.Cols[col].Index);
            // OnKeyDown is not public, so it is called through reflection with an F5 KeyEventArgs,
            // which raises the grid's key handling as a real key press would.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new KeyEventArgs(Keys.F5) });
        }));

        /// <summary>
        /// Edits a cell through the grid's own edit cycle: StartEditing, then the editor's text,
        /// then FinishEditing. The grid's checks therefore run on the typed value, unlike a direct
        /// assignment such as g[row, col] = value. This runs synchronously, not queued.
        /// </summary>
        private static void Editar(C1FlexGrid g, int row, string col, string text)
        {
            var t = typeof(C1FlexGridBase);
            g.Select(row, g.Cols[col].Index);
            t.GetMethod("StartEditing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { row, g.Cols[col].Index, null });
            g.Editor.Text = text;
            // Finishing the edit is the step that makes the screen check the text. In the test,
            // 250 is refused at this point.
            t.GetMethod("FinishEditing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { false });
        }

        [Fact]
        public void SupplierPayment_PaysPartOfAPurchase_AsTheSuppliersBalanceAndStatementShow()
        {
            Ui.Run(async () =>
            {
                // s_main is set here so that the later Menu(..., false) calls open their screens
                // without signing in again.
                s_main = await Ui.SignIn();
                var api = new sam3_apiclass();
                long prov = await Proveedor("PROVEEDOR CARTERA", "0990018801001");
                // A purchase of 200.00 left on credit, stored as the purchases screen posts it.
                var h = new mod_comp_compra_head { comph_tipo = "COM", comph_sucursal = 1, comph_fechareg = DateTime.Today, comph_fvence = DateTime.Today.AddDays(30), comph_proveedor = prov, comph_prov_nom = "PROVEEDOR CARTERA",
                    comph_doc_estb = 1, comph_doc_loc = 1, comph_doc_fact = "1801", comph_concepto = "COMPRA A CREDITO", comph_total_compra = 200m, comph_valorcxp = 200m };
                // The trailing true is passed as in the other direct posts of this class. The
                // response's valido must be true before its content is read.
                var r = await api.Api_Post(new grp_comp_compras { comp_compra_head = h }, "srv_comp", "comp_trans_compras_data_save", "esnuevo=1", true);
                Assert.True(r.valido);
                // The server's answer carries the purchase's number in fbres_numero, and the debts
                // list must show that same number.
                long compra = (long)JObject.Parse(r.content)["fbres_numero"];
                // The cash box, and the payables account the payment's lines go to: in the chart, and set as
                // the suppliers' link in Sistema → Enlaces contables.
                Assert.True((await api.Api_Post(new mod_caja_cuentas { caja_cuenta = "11802", caja_descripcion = "CAJA PAGOS", caja_suc = 1, caja_finicio = new DateTime(2026, 1, 1), caja_ultcierre = new DateTime(2025, 12, 31) }, "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                // Account 21101 is stored under 211, so that the payment's detail line can name
                // it.
                Assert.True((await api.Api_Post(new mod_cont_cuentas { cta_codigo = "21101", cta_nombre = "PROVEEDORES LOCALES", cta_auxiliar = "A", cta_nivel = 3, cta_ctagen = "211", cta_tipo = "" }, "srv_cont", "cont_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                var en = await Menu("mnu_sist_mantenlaces", "sist_enlacescontables", false);
                await Ui.Settled();
                // The payables link is typed into the links screen and saved. The screen closing
                // (being disposed) is taken as the sign that it was saved.
                Set(en, "txt_enl_cxp_proveedores", "21101");
                Click(en, "cmd_grabar");
                await Ui.Until(() => en.IsDisposed, "enlaces grabados");
                var l = await Menu("mnu_cajas_trans_egresos", "caj_trans_egresos", false);
                await Listo(l);
                Click(l, "cmd_nuevo");
                // The new outflow is ready only once its save button is enabled, so the boxes are
                // not filled any earlier.
                await Ui.Until(() => Ui.Open("caj_trans_egresos_data") is Form x && Ui.Find<Control>(x, "cmd_grabar").Enabled, "egreso nuevo");
                var d = Ui.Open("caj_trans_egresos_data");
                Set(d, "txt_caja", "11802");
                // Validar runs the box's leave events, so the screen reacts to the typed cash box
                // as it would after a user's Tab.
                Validar(Ui.Find<Control>(d, "txt_caja"));
                Set(d, "txt_concepto", "ABONO A COMPRA");
                Set(d, "combo_tipopago", 1);
                // The supplier number is given as a decimal, so Set writes it to the box's Value
                // instead of its Text.
                Set(d, "txt_proveedor", (decimal)prov);
                Validar(Ui.Find<Control>(d, "txt_proveedor"));
                // The name box is filled by the screen after the supplier number is validated,
                // which shows the supplier was found.
                await Ui.Until(() => Ui.Find<Control>(d, "txt_proveedor_nombre").Text == "PROVEEDOR CARTERA", "proveedor");
                // Payments to the supplier: F5 on a line lists its documents still to pay.
                Click(d, "cmd_pagos");
                var p = await Dialog("ban_trans_egresos_data_pagos");
                var g = Ui.Find<C1FlexGrid>(p, "grid_pagos");
                // F5 on the first payment line, in column numerosam, asks for the supplier's
                // documents still to pay.
                F5(g, 1, "numerosam");
                var lista = await Dialog("cxp_lista_deudas");
                var lg = Ui.Find<C1FlexGrid>(lista, "grid_lista");
                await Ui.Until(() => lg.Rows.Count > 1, "documentos por pagar");
                // Exactly one document is expected: the purchase with its whole 200.00 pending.
                // For example, purchase number 17 reads "COM 17 200.00".
                Assert.Equal(new[] { "COM " + compra + " 200.00" }, Enumerable.Range(1, lg.Rows.Count - 1).Select(x => lg[x, "comph_tipo"] + " " + lg[x, "comph_numero"] + " " + Mycls.todec(lg[x, "comph_valorcxp"]).ToString("0.00")));
                lg.Row = 1;
                Ui.Find<Button>(lista, "cmd_ok").PerformClick();
                // Taking the document fills apagar with the full pending value of 200.
                await Ui.Until(() => Mycls.todec(g[1, "apagar"]) == 200m, "documento tomado");
                // Messages are cleared, so that index 0 below can only be the answer to this edit.
                Ui.Messages.Clear();
                // 250 is more than the 200 owed, so the grid refuses it.
                Editar(g, 1, "apagar", "250");
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Valor de abono no es correcto.", Ui.Messages[0]);
                Editar(g, 1, "apagar", "80");
                Ui.Find<Button>(p, "cmd_cerrar").PerformClick();
                // After the payments dialog closes, the outflow's value becomes the 80 chosen to
                // pay.
                await Ui.Until(() => Val(d, "txt_valor") == 80m, "valor del egreso");
                var det = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // The first detail line debits the linked payables account with the 80 paid.
                Assert.Equal("21101 PROVEEDORES LOCALES 80.00", string.Join(" ", det[1, "cuenta"], det[1, "descripcion"], Mycls.todec(det[1, "debito"]).ToString("0.00")));
                Ui.Messages.Clear();
                Click(d, "cmd_grabar");
                await Ui.Until(() => d.IsDisposed || !d.Visible, "egreso grabado");
                // The supplier's balances and statement.
                var c = await Menu("mnu_provs_cons_proveedores", "cxp_cons_proveedores", false);
                // The query is polled until the new supplier appears, and only then is its row
                // selected.
                await Ui.Until(() => Listed(c, "prov_num", prov.ToString()), "proveedor en la consulta");
                Fila(c, "prov_num", prov.ToString());
                Ui.Find<Button>(c, "cmd_consultar").PerformClick();
                await Ui.Until(() => Ui.Open("cxp_cons_proveedores_saldos") is Form s && Val(s, "txt_total_saldo") != 0, "saldos del proveedor");
                // 200 - 80 = 120 is left to pay.
                Assert.Equal(120m, Val(Ui.Open("cxp_cons_proveedores_saldos"), "txt_total_saldo"));
                Ui.Find<Button>(c, "cmd_movimientos").PerformClick();
                await Ui.Until(() => Ui.Open("cxp_cons_proveedores_estadocta") is Form e && Val(e, "txt_total_haber") != 0, "estado de cuenta del proveedor");
                var est = Ui.Open("cxp_cons_proveedores_estadocta");
                // In the statement, the payment is in debe (80), the purchase in haber (200), and
                // the balance 120 = 200 - 80.
                Assert.Equal("80.00 200.00 120.00", string.Join(" ", new[] { "txt_total_debe", "txt_total_haber", "txt_total_saldo" }.Select(t => Val(est, t).ToString("0.00"))));
                // A purchase with a payment applied can't be modified any more.
                var compras = await Menu("mnu_comp_trans_compras", "comp_trans_compras", false);
                await Listo(compras);
                await Ui.Until(() => Listed(compras, "comph_concepto", "COMPRA A CREDITO"), "compra en la lista");
                Fila(compras, "comph_concepto", "COMPRA A CREDITO");
                Ui.Messages.Clear();
                Click(compras, "cmd_modificar");
                // Modificar first asks what to modify, and Compra is the choice that hits the
                // payment check.
                Ui.Find<Button>(await Dialog("comp_trans_compras_modmenu"), "cmd_compra").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "compra con abonos");
                Assert.Equal("Transacción contiene abonos, no puede ser modificada.", Ui.Messages[0]);
            });
        }
    }
}
