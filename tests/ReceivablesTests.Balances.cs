/*
 * These tests drive the receivables screens end to end. Helpers post clients, credit invoices,
 * cash receipts, a cash box and the cash payment type straight to the server through one shared
 * API client. The tests then open the receipts, credit note, consultation and report screens and
 * check the balances those screens show. A typical path seeds data, opens a new receipt or note,
 * presses F5 on its first line to pick a pending document, edits the amounts, saves, and reads the
 * result back from a later screen. Each test uses its own client number (1801 to 1804) so that one
 * test's documents never show up in another's lists.
 */
using System;
using System.Linq;
using System.Reflection;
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
    /// <summary>
    /// Receivables balances: what receipts and credit notes apply to a client's documents, as the
    /// screens that pick the documents, and the client's statement and balances, show it.
    /// </summary>
    public partial class ReceivablesTests
    {
        /// <summary>
        /// One API client serves every helper and test here; being static, it lives as long as the
        /// test class.
        /// </summary>
        private static readonly sam3_apiclass s_api = new sam3_apiclass();

        /// <summary>A client of this class's own numbers (1801..), stored as the client screen posts it.</summary>
        private static async Task Cliente(long num, string nombre) =>
            Assert.True((await s_api.Api_Post(new grp_cxc_clientes { cxc_clientes = new mod_cxc_clientes { cliente_num = num, cliente_nombre = nombre, cliente_tdoc = "C", cliente_doc = "1710034065", cliente_tipo = 1 } },
                "srv_cxc", "cxc_mant_clientes_save", "esnuevo=0", true)).valido);

        /// <summary>A sales invoice on credit (payment form 2, nothing paid at the till), stored as the invoice screen posts it; its number.</summary>
        private static async Task<long> Factura(long cli, string nombre, decimal total)
        {
            // Only a header is posted, with no item lines: subtotal and total are the same amount,
            // due 30 days from today, at branch 1.
            var h = new mod_fact_fact_head { facth_sucursal = 1, facth_tipo = "FAC", facth_fecha = DateTime.Today, facth_vencimiento = DateTime.Today.AddDays(30), facth_formpago = 2, facth_cliente = cli, facth_clientnombre = nombre, facth_subtotal = total, facth_totalfact = total };
            var r = await s_api.Api_Post(new grp_fact_facturas { fact_fact_head = h }, "srv_fact", "fact_trans_factura_data_save", "esnuevo=1", true);
            Assert.True(r.valido);
            // The server answers with JSON whose fbres_numero is the number given to the new
            // document; the tests use it to find that invoice in the lists.
            return (long)JObject.Parse(r.content)["fbres_numero"];
        }

        /// <summary>A cash receipt applying an amount to each invoice given, stored as the receipts screen posts it; its number.</summary>
        private static async Task<long> Cobro(long cli, params (long factura, decimal valor)[] aplica)
        {
            // Every header total is the sum of the applications, so (fac, 40) gives 40 as
            // payments, as invoices applied and as the single cash line, and the receipt balances.
            decimal total = aplica.Sum(a => a.valor);
            var x = new grp_cxc_notas
            {
                cxc_notas = new mod_cxc_notas { not_sucursal = 1, not_tipo = "PAG", not_cliente = cli, not_fecha = DateTime.Today, not_pagos = total, not_facturas = total, not_pagado = 1, not_concepto = "COBRO" },
                cxc_notas_det = aplica.Select((a, i) => new mod_cxc_notas_det { notd_doc_suc = 1, notd_doc_tipo = "PAG", notd_doc_linea = i + 1, notd_cliente = cli, notd_tipodoc = "D", notd_cr_doc_suc = 1, notd_cr_doc_tipo = "FAC", notd_cr_doc_num = a.factura, notd_cr_doc_linea = 1, notd_cr_aplicar = a.valor, notd_abonos = a.valor }).ToList(),
                cxc_pagos = new System.Collections.Generic.List<mod_cxc_pagos> { new mod_cxc_pagos { pag_sucursal = 1, pag_tipo = "PAG", pag_linea = 1, pag_cliente = cli, pag_tippago = "EFE", pag_valor = total, pag_abonos = total } }
            };
            var r = await s_api.Api_Post(x, "srv_cxc", "cxc_trans_cobros_data_save", "esnuevo=1", true);
            Assert.True(r.valido);
            return (long)JObject.Parse(r.content)["fbres_numero"];
        }

        /// <summary>
        /// Seeds cash box 11801 "CAJA COBRANZAS" at branch 1 and payment type EFE. NuevoCobro types
        /// that box and waits for that description, so this must run before a receipt screen is
        /// opened.
        /// </summary>
        private static async Task CajaYEfectivo()
        {
            Assert.True((await s_api.Api_Post(new mod_caja_cuentas { caja_cuenta = "11801", caja_descripcion = "CAJA COBRANZAS", caja_suc = 1, caja_finicio = new DateTime(2026, 1, 1), caja_ultcierre = new DateTime(2025, 12, 31) }, "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=0", true)).valido);
            Assert.True((await s_api.Api_Post(new mod_cxc_tippagos { cxctp_num = 1, cxctp_abrv = "EFE", cxctp_desc = "EFECTIVO", cxctp_permitido = 1 }, "srv_cxc", "cxc_mant_tipopago_save", "esnuevo=0", true)).valido);
        }

        /// <summary>
        /// Grid cells and numeric edits hand back object; converting with the invariant culture
        /// keeps string values parsing the same on any machine culture.
        /// </summary>
        private static decimal Dec(object v) => Convert.ToDecimal(v, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>F5 on the document column of a note's first line opens the client's pending documents;
        /// answers that list once it has loaded.</summary>
        private static async Task<Form> Pendientes(Form d)
        {
            // Row 1 is the first data row, because row 0 of these grids is the header.
            var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
            // The selection and key press are queued to the form's thread with BeginInvoke, so
            // this method can go straight on to waiting for the list.
            d.BeginInvoke((Action)(() =>
            {
                g.Select(1, g.Cols["numerosam"].Index);
                // OnKeyDown is protected, so reflection raises F5 as if the user had pressed it in
                // the grid.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new KeyEventArgs(Keys.F5) });
            }));
            // The list counts as loaded only once its record label mentions documents; reading the
            // grid earlier could find it empty.
            await Ui.Until(() => Ui.Open("cxc_lista_deudas") is Form l && Ui.Find<Control>(l, "label_registros").Text.Contains("document"), "documentos pendientes");
            return Ui.Open("cxc_lista_deudas");
        }

        /// <summary>A new receipt from the receipts list, on the cash box, for the client.</summary>
        private static async Task<Form> NuevoCobro(Form main, long cli, string nombre)
        {
            // Opens the receipts list from its menu entry; a new receipt is started from that
            // list.
            var f = await Open(main, "mnu_cxc_trans_cobros", "cxc_trans_cobros");
            Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
            // The new receipt is ready when save is enabled and the screen has shown a message.
            // Clearing the messages makes Ui.Messages[0] after saving the save prompt.
            await Ui.Until(() => Ui.Open("cxc_trans_cobros_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled && Ui.Messages.Count > 0, "cobro nuevo");
            Ui.Messages.Clear();
            var d = Ui.Open("cxc_trans_cobros_data");
            var caja = Ui.Find<Control>(d, "txt_caja");
            d.Activate();
            // Focus returns false until the just-opened form can take it, so it is retried until
            // it succeeds.
            await Ui.Until(() => caja.Focus(), "caja");
            caja.Text = "11801";
            await Client(d, cli, nombre);
            // The box description appears only after the typed code has been looked up, which
            // shows the box was accepted.
            await Ui.Until(() => Ui.Find<Control>(d, "txt_caja_desc").Text == "CAJA COBRANZAS", "caja buscada");
            return d;
        }

        /// <summary>
        /// One 115.00 credit invoice and a 40.00 receipt; the pending list, the statement and the
        /// balances must all show 75.00 left.
        /// </summary>
        [Fact]
        public void Receipt_AppliedToACreditInvoice_LeavesTheRestOwed_InStatementAndBalance()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYEfectivo();
                await Cliente(1801, "CLIENTE CARTERA UNO");
                long fac = await Factura(1801, "CLIENTE CARTERA UNO", 115m);
                var d = await NuevoCobro(main, 1801, "CLIENTE CARTERA UNO");
                var l = await Pendientes(d);
                var lg = Ui.Find<C1FlexGrid>(l, "grid_lista");
                // The client has exactly one pending document, the new invoice, with its full
                // 115.00 still owed.
                Assert.Equal(new[] { "FAC " + fac + " 115.00" }, Enumerable.Range(1, lg.Rows.Count - 1).Select(r => lg[r, "carttmp_tipo"] + " " + lg[r, "carttmp_doc"] + " " + Dec(lg[r, "carttmp_saldo"]).ToString("0.00")));
                Ui.Find<Button>(l, "cmd_ok").PerformClick();
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // Taking a document fills its amount to pay with the whole balance.
                await Ui.Until(() => Dec(g[1, "apagar"]) == 115m, "documento tomado");
                // More than the balance is refused by the screen, which puts the amount back.
                Edit(g, 1, "apagar", "200");
                Assert.Equal("Valor de abono no es correcto.", await Message());
                Ui.Messages.Clear();
                // A partial payment of 40 out of the 115.00 owed.
                Edit(g, 1, "apagar", "40");
                var p = Ui.Find<C1FlexGrid>(d, "grid_pagos");
                p.Focus();
                // A cash line for the same 40 as applied, so the receipt's payments match its
                // applications.
                Edit(p, 1, "tipopago", "EFE");
                Edit(p, 1, "valor", "40");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // Saving closes the data form, which marks the end of the save.
                await Ui.Until(() => d.IsDisposed, "cobro grabado");
                Assert.Equal("Grabar Nota de cobro?", Ui.Messages[0]);
                // A new receipt for the client finds the invoice with what is left.
                var d2 = await NuevoCobro(main, 1801, "CLIENTE CARTERA UNO");
                var l2 = Ui.Find<C1FlexGrid>(await Pendientes(d2), "grid_lista");
                // Value, paid and balance on the invoice: 115.00 - 40.00 = 75.00.
                Assert.Equal(new[] { "115.00 40.00 75.00" }, Enumerable.Range(1, l2.Rows.Count - 1).Select(r => Dec(l2[r, "carttmp_valor"]).ToString("0.00") + " " + Dec(l2[r, "carttmp_abono"]).ToString("0.00") + " " + Dec(l2[r, "carttmp_saldo"]).ToString("0.00")));
                // Cancel closes the list without taking the document, leaving the second receipt
                // unsaved.
                Ui.Find<Button>(Ui.Open("cxc_lista_deudas"), "cmd_cancelar").PerformClick();
                // The client's statement and balances, from the consultation of clients.
                var c = await Open(main, "mnu_cxc_cons_consultaclientes", "cxc_cons_clientes");
                var cg = Ui.Find<C1FlexGrid>(c, "grid_lista");
                await Ui.Until(() => Listed(cg, "cliente_nombre", "CLIENTE CARTERA UNO"), "cliente en la consulta");
                // Selects the client's row, since the consultation lists other clients too.
                cg.Row = Enumerable.Range(1, cg.Rows.Count - 1).First(r => cg[r, "cliente_nombre"]?.ToString() == "CLIENTE CARTERA UNO");
                Ui.Find<Button>(c, "cmd_movimientos").PerformClick();
                // The statement is read only once its debit total is filled in.
                await Ui.Until(() => Ui.Open("cxc_cons_clientes_estadocta") is Form e && Dec(Ui.Find<C1NumericEdit>(e, "txt_total_debe").Value) > 0, "estado de cuenta");
                var est = Ui.Open("cxc_cons_clientes_estadocta");
                // Debit 115.00 (the invoice), credit 40.00 (the receipt), balance 75.00.
                Assert.Equal("115.00 40.00 75.00", string.Join(" ", new[] { "txt_total_debe", "txt_total_haber", "txt_total_saldo" }.Select(t => Dec(Ui.Find<C1NumericEdit>(est, t).Value).ToString("0.00"))));
                // The same consultation screen opens the balances for the selected row.
                Ui.Find<Button>(c, "cmd_consultar").PerformClick();
                await Ui.Until(() => Ui.Open("cxc_cons_clientes_saldos") is Form s && Dec(Ui.Find<C1NumericEdit>(s, "txt_total_valor").Value) > 0, "saldos");
                var sal = Ui.Open("cxc_cons_clientes_saldos");
                Assert.Equal("115.00 40.00 75.00", string.Join(" ", new[] { "txt_total_valor", "txt_total_abonos", "txt_total_saldo" }.Select(t => Dec(Ui.Find<C1NumericEdit>(sal, t).Value).ToString("0.00"))));
            });
        }

        /// <summary>
        /// Invoice 115, receipt 40 posted directly, then a credit note of 15 entered on screen; 60
        /// must remain.
        /// </summary>
        [Fact]
        public void CreditNote_AppliedToAnInvoice_LowersItsBalance()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cliente(1802, "CLIENTE CARTERA DOS");
                // Account 21090 is the one the note's line is booked against.
                await Account("21090", "OTROS PASIVOS");
                long fac = await Factura(1802, "CLIENTE CARTERA DOS", 115m);
                // After this receipt the invoice has 75.00 pending, which the note's list must
                // show.
                await Cobro(1802, (fac, 40m));
                var f = await Open(main, "mnu_cxc_trans_ncs", "cxc_trans_ncs");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                await Ui.Until(() => Ui.Open("cxc_trans_ncs_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "nota nueva");
                var d = Ui.Open("cxc_trans_ncs_data");
                var tipo = Ui.Find<Control>(d, "txt_tiponota");
                tipo.Focus();
                // Focus moves to the concept field next so that the typed note type is looked up,
                // giving its description.
                tipo.Text = "OTR";
                Ui.Find<Control>(d, "txt_concepto").Focus();
                await Ui.Until(() => Ui.Find<Control>(d, "txt_tiponota_desc").Text == "OTROS CREDITOS", "tipo de nota");
                await Client(d, 1802, "CLIENTE CARTERA DOS");
                var l = Ui.Find<C1FlexGrid>(await Pendientes(d), "grid_lista");
                Assert.Equal(75m, Dec(l[1, "carttmp_saldo"]));
                Ui.Find<Button>(Ui.Open("cxc_lista_deudas"), "cmd_ok").PerformClick();
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                await Ui.Until(() => Dec(g[1, "apagar"]) == 75m, "documento tomado");
                // The note applies 15 of the 75.00 pending.
                Edit(g, 1, "apagar", "15");
                var p = Ui.Find<C1FlexGrid>(d, "grid_pagos");
                p.Focus();
                // The note's line must name an account, and the test waits for its description
                // before entering the value.
                Edit(p, 1, "cuenta", "21090");
                await Ui.Until(() => p[1, "cuentadesc"]?.ToString() == "OTROS PASIVOS", "cuenta");
                Edit(p, 1, "valor", "15");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => d.IsDisposed, "nota grabada");
                Assert.Equal("Grabar Nota de crédito?", Ui.Messages[0]);
                // The receipts screen now finds 60.00 left on the invoice.
                await CajaYEfectivo();
                var c = await NuevoCobro(main, 1802, "CLIENTE CARTERA DOS");
                var l2 = Ui.Find<C1FlexGrid>(await Pendientes(c), "grid_lista");
                // 115 - 40 - 15 = 60 left. The amount paid, 55 = 40 + 15, counts the receipt and
                // the credit note together.
                Assert.Equal(60m, Dec(l2[1, "carttmp_saldo"]));
                Assert.Equal(55m, Dec(l2[1, "carttmp_abono"]));
            });
        }

        /// <summary>
        /// Invoice 80 with 30 paid; the printed report must list the invoice with 50 owed.
        /// </summary>
        [Fact]
        public void PortfolioReport_PrintedToANamedPrinter_ListsTheClientsOpenDocumentWithItsBalance()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cliente(1804, "CLIENTE CARTERA CUATRO");
                long fac = await Factura(1804, "CLIENTE CARTERA CUATRO", 80m);
                await Cobro(1804, (fac, 30m));
                Ui.MenuItem(main, "mnu_cxc_rep_cartera_client").PerformClick();
                // The form is ready once its report-type combo has its three entries.
                await Ui.Until(() => Ui.Open("cxc_rep_cartera_indiv") is Form x && Ui.Find<C1.Win.C1List.C1Combo>(x, "combo_tiporeporte").ListCount == 3, "cartera individual");
                var f = Ui.Open("cxc_rep_cartera_indiv");
                // Index 2 picks the third report type.
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_tiporeporte").SelectedIndex = 2;
                Ui.Find<C1NumericEdit>(f, "txt_cliente").Value = 1804;
                // Sends the printout to a printer named CARTERA18, whose output is read back
                // below.
                PrintTests.Printer(f, "CARTERA18");
                Ui.Find<Button>(f, "cmd_imprimir").PerformClick();
                var lineas = (await PrintTests.PrintOut("CARTERA18")).Split('\n');
                // The printout is tab-separated; "\t50" matches a field starting with 50, the
                // invoice's 80 - 30.
                Assert.Contains(lineas, l => l.Contains("\tFAC\t" + fac + "\t") && l.Contains("CLIENTE CARTERA CUATRO") && l.Contains("\t50"));
            });
        }

        /// <summary>
        /// Three invoices and two receipts, one of each voided, then the client's balances are
        /// checked.
        /// </summary>
        [Fact]
        public void Balances_LeaveOutVoidedDocuments_SubtractPartialPayments_AddUpTheClientsDocuments()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cliente(1803, "CLIENTE CARTERA TRES");
                // Invoices of 100, 50 and 30; the 30 one is voided below.
                long a = await Factura(1803, "CLIENTE CARTERA TRES", 100m), b = await Factura(1803, "CLIENTE CARTERA TRES", 50m), anulada = await Factura(1803, "CLIENTE CARTERA TRES", 30m);
                await Cobro(1803, (a, 20m));
                // This receipt pays invoice b in full, and is voided below, so b is owed again.
                long otro = await Cobro(1803, (b, 50m));
                // Both voids go straight to the API by type, branch and number.
                Assert.True((await s_api.Api_Post("ERROR", "srv_fact", "fact_trans_factura_data_anul", "tipo=FAC&suc=1&num=" + anulada, true)).valido);
                Assert.True((await s_api.Api_Post("ERROR", "srv_cxc", "cxc_trans_cobros_data_anul", "tipo=PAG&suc=1&num=" + otro, true)).valido);
                var c = await Open(main, "mnu_cxc_cons_consultaclientes", "cxc_cons_clientes");
                var cg = Ui.Find<C1FlexGrid>(c, "grid_lista");
                await Ui.Until(() => Listed(cg, "cliente_nombre", "CLIENTE CARTERA TRES"), "cliente en la consulta");
                cg.Row = Enumerable.Range(1, cg.Rows.Count - 1).First(r => cg[r, "cliente_nombre"]?.ToString() == "CLIENTE CARTERA TRES");
                Ui.Find<Button>(c, "cmd_consultar").PerformClick();
                await Ui.Until(() => Ui.Open("cxc_cons_clientes_saldos") is Form s && Dec(Ui.Find<C1NumericEdit>(s, "txt_total_valor").Value) > 0, "saldos");
                var sal = Ui.Open("cxc_cons_clientes_saldos");
                var g = Ui.Find<C1FlexGrid>(sal, "grid_lista");
                // The voided invoice is not listed; the voided receipt leaves the second invoice owed in full.
                Assert.Equal(new[] { a, b }, Enumerable.Range(1, g.Rows.Count - 1).Select(r => Convert.ToInt64(g[r, "carttmp_doc"])));
                // Value 150 = 100 + 50, payments 20 (the voided receipt no longer counts), balance
                // 130.
                Assert.Equal("150.00 20.00 130.00", string.Join(" ", new[] { "txt_total_valor", "txt_total_abonos", "txt_total_saldo" }.Select(t => Dec(Ui.Find<C1NumericEdit>(sal, t).Value).ToString("0.00"))));
            });
        }
    }
}
