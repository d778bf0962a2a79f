/*
 * UI tests for the sales documents: each test signs in, loads a fixed company setup, drives the
 * screens through their menu items, buttons and grids, and checks what they show or what the
 * server stores. Run wraps every test body with Company's setup and a cleanup that closes the open
 * child screens. Open and Editor decide when a list or an editor has loaded. Lines and Edit type
 * into the detail grids through the grid's own editing methods, reached by reflection with NP. The
 * worked totals all come from Company's prices: A1 at 10 with 15% VAT and A2 at 5 without VAT.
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
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Sales documents (fact_trans_*): each entry that saves creates its document from its menu item, with
    /// lines, and finds it listed after the screen is reopened; then the totals, taxes and the checks the
    /// screens make before saving.
    /// </summary>
    public partial class SalesDocumentsTests
    {
        /// <summary>
        /// Non-public instance members are reached by reflection with these flags: OnValidated,
        /// OnKeyDown, StartEditing and FinishEditing.
        /// </summary>
        private const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;

        private static async Task<Form> Open(Form main, string item, string form)
        {
            // The screen is opened as a user would, through its menu item, and is then found by
            // its form name.
            Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, form);
            // The screen has loaded once its spinner stops.
            var spin = Ui.Open(form).Controls.Find("loadcircle", true).FirstOrDefault();
            // The spinner reference is taken once, and the pause gives it time to show before its
            // visibility is checked.
            await Task.Delay(300);
            // A screen without a loadcircle control counts as loaded as soon as it is open.
            await Ui.Until(() => spin == null || !spin.Visible, "carga de " + form);
            return Ui.Open(form);
        }

        // An editor opened from a list or the menu is ready once its warehouse is loaded.
        private static async Task<Form> Editor(string form)
        {
            // A form without a txt_bodega box falls back to 1, so for it being open is enough; a
            // form that has the box waits until its warehouse value is above 0.
            await Ui.Until(() => Ui.Open(form) != null && Mycls.toint((Ui.Open(form).Controls.Find("txt_bodega", true).FirstOrDefault() as C1NumericEdit)?.Value ?? 1) > 0, form);
            return Ui.Open(form);
        }

        // Buttons that open a modal dialog are clicked from the message loop, so the test goes on.
        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Button>(f, button).PerformClick()));

        /// <summary>
        /// Reads a numeric box as a decimal, which lets the tests compare totals such as 16.5m
        /// directly.
        /// </summary>
        private static decimal Num(Form f, string name) => Mycls.todec(Ui.Find<C1NumericEdit>(f, name).Value);

        private static async Task Listed(Form list, string col, string text)
        {
            var grid = Ui.Find<C1FlexGrid>(list, "grid_lista");
            // Only rows below the fixed header rows are searched, and the column is checked for
            // null first, so the condition stays false until the grid has that column. A match
            // compares the cell's ToString with the given text, so totals are written as "38" or
            // "39.5".
            await Ui.Until(() => grid.Cols[col] != null && Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Any(r => grid[r, col]?.ToString() == text), text + " en " + list.Name);
        }

        // A cell edited as the user does: the grid's editor opens on it, takes the text and closes.
        private static void Edit(C1FlexGrid g, int row, string col, object text)
        {
            g.Select(row, g.Cols[col].Index);
            // StartEditing opens the grid's editor on the cell, and FinishEditing commits the
            // text, so the grid's edit handling runs on the value.
            typeof(C1FlexGridBase).GetMethod("StartEditing", NP).Invoke(g, new object[] { row, g.Cols[col].Index, null });
            g.Editor.Text = text.ToString();
            typeof(C1FlexGridBase).GetMethod("FinishEditing", NP).Invoke(g, new object[] { false });
        }

        /// <summary>Types the lines (article, quantity) into a document's detail grid; Down opens the next line.</summary>
        private static async Task Lines(Form f, params (string art, decimal qty)[] lines)
        {
            var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
            foreach (var (art, qty) in lines)
            {
                // The last row is the one to type on; when it already holds an article, Down on
                // that row opens a new last row, and the row index is read again.
                int row = g.Rows.Count - 1;
                if ((g[row, "articulo"]?.ToString() ?? "") != "")
                {
                    g.Select(row, g.Cols["articulo"].Index);
                    typeof(Control).GetMethod("OnKeyDown", NP).Invoke(g, new object[] { new KeyEventArgs(Keys.Down) });
                    row = g.Rows.Count - 1;
                }
                Edit(g, row, "articulo", art);
                // The article's description filling in shows that the code was accepted, and only
                // then is the quantity typed on the same row.
                await Ui.Until(() => (g[row, "descripcion"]?.ToString() ?? "") != "", "artículo " + art);
                Edit(g, row, "cantidad", qty);
            }
        }

        /// <summary>Pays a point-of-sale sale of this total in cash and saves it; the saved sale leaves an empty grid.</summary>
        private static async Task PaidInCashAndSaved(Form f, decimal total)
        {
            // Click posts the button press because the cash dialog is modal; the test then finds
            // that dialog and accepts it.
            Click(f, "cmd_pago_addefe");
            await Ui.Until(() => Ui.Open("fact_trans_puntovta_pagefe") != null, "pago en efectivo");
            Ui.Find<Button>(Ui.Open("fact_trans_puntovta_pagefe"), "cmd_aceptar").PerformClick();
            // The payment counts once txt_pagos equals the expected total, for example 16.5 for
            // one A1 and one A2.
            await Ui.Until(() => Num(f, "txt_pagos") == total, "pago registrado");
            Click(f, "cmd_grabar");
            var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
            // A saved sale leaves a single empty row or none, which is the sign that the save
            // finished.
            await Ui.Until(() => g.Rows.Count < 2 || (g[1, "articulo"]?.ToString() ?? "") == "", "venta grabada");
        }

        // What a company sets up before selling: VAT, an authorization, two articles
        // (one taxed), the walk-in and one identified client, and its sales settings.
        private static async Task Company()
        {
            // The setup is posted through the API before each test: VAT code 1 at 15%, the default
            // invoice series 0000000001 at establishment 1 and point 1, articles A1 (taxed, price
            // 10) and A2 (untaxed, price 5), and clients 1 and 2.
            var api = new sam3_apiclass();
            await api.Api_Post(new SamServer.mod_fact_iva { iva_codigo = 1, iva_descripcion = "IVA 15%", iva_fvalidez = new DateTime(2000, 1, 1), iva_valor = 15m, iva_activo = 1 }, "srv_fact", "fact_mant_ivas_save", "", false);
            await api.Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = "0000000001", auth_doc = "F", auth_establecimiento = 1, auth_local = 1, auth_inicial = 1, auth_final = 999999, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_authelectronica = 1, auth_sucursal = 1, auth_default = 1 }, "srv_fact", "fact_mant_authdocs_save", "", false);
            foreach (var (code, name, iva, price) in new[] { ("A1", "ARTICULO CON IVA", 1, 10m), ("A2", "ARTICULO SIN IVA", 0, 5m) })
                await api.Api_Post(new SamServer.mod_inv_articulos { art_codigo = code, art_descripcion = name, art_cobra_iva = iva, art_manstock = 0, art_precio1 = price, art_precio2 = price, art_precio3 = price, art_precio4 = price, art_series = 0, art_tiposerie = "", art_descedit = 0, art_preciovariable = 0 }, "srv_inv", "inv_mant_productos_save", "", false);
            foreach (var (num, name, tdoc, doc) in new[] { (1, "CONSUMIDOR FINAL", "F", "9999999999999"), (2, "CLIENTE DE PRUEBA", "C", "1710034065") })
                await api.Api_Post(new SamServer.grp_cxc_clientes { cxc_clientes = new SamServer.mod_cxc_clientes { cliente_num = num, cliente_nombre = name, cliente_tdoc = tdoc, cliente_doc = doc, cliente_tipo = 1, cliente_inactivo = 0, cliente_vendedor = 0 } }, "srv_cxc", "cxc_mant_clientes_save", "", false);
            // Two decimals for calculations and prices, and a walk-in limit of 200, which the
            // consumer-limit test passes with 20 units of A1.
            foreach (var (desc, num) in new[] { ("DECIMAL_CALCULO", 2), ("DECIMAL_PRECIO_TRN", 2), ("LIMITE_CONSUMIDOR", 200) })
                await api.Api_Post(new SamServer.mod_mant_config { config_grupo = "FACTURACION", config_desc = desc, config_tipo = "N", config_str = "", config_num = num }, "srv_app", "sist_compania_configsave", "", false);
        }

        /// <summary>
        /// Each test body gets the main form after sign-in and after Company, so every test starts
        /// with the same data.
        /// </summary>
        private static void Run(Func<Form, Task> body)
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Company();
                try { await body(main); }
                finally
                {
                    // Documents with a clock stop it when they close, once what they asked the stand-in for is in
                    // (the new document's answer starts the clock).
                    await Ui.Settled();
                    // The child screens are copied to a list before closing, because closing forms
                    // changes Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.IsMdiChild).ToList()) f.Close();
                    // A short pause after closing the screens before Run's body ends.
                    await Task.Delay(300);
                }
            }, 120000);
        }

        /// <summary>
        /// Saves two quotations, one from the list's "Nuevo" and one from the quick-entry menu
        /// item, and then finds both totals after the list is reopened.
        /// </summary>
        [Fact]
        public void Proformas_FromTheListAndTheQuickEntry_AreListed()
        {
            Run(async main =>
            {
                var list = await Open(main, "mnu_fact_trans_proformas", "fact_trans_proformas");
                Click(list, "cmd_nuevo");
                var f = await Editor("fact_trans_proformas_data");
                // 2 × A1 is 20 plus 3 of VAT and 3 × A2 is 15, so the first quotation's total is
                // 38.
                await Lines(f, ("A1", 2), ("A2", 3));
                Click(f, "cmd_grabar");
                // The editor closes itself after a successful save, so its disposal is the sign
                // that the save went through.
                await Ui.Until(() => f.IsDisposed, "proforma grabada");
                Ui.MenuItem(main, "mnu_fact_trans_rapidproforma").PerformClick();
                f = await Editor("fact_trans_proformas_data");
                await Lines(f, ("A2", 1));
                Click(f, "cmd_grabar");
                await Ui.Until(() => f.IsDisposed, "proforma rápida grabada");
                list.Close();
                // The list is closed and opened again so that the totals are read from a fresh
                // load, not from the list as it was before the saves.
                list = await Open(main, "mnu_fact_trans_proformas", "fact_trans_proformas");
                await Listed(list, "profh_total_prof", "38");
                await Listed(list, "profh_total_prof", "5");
            });
        }

        // An invoice loaded from an XML paid in two payment forms keeps each one's amount. Series 0000000049
        // (point 4, whose invoices may be loaded from an XML) is this test's own; the user's series is set back at the end.
        [Fact]
        public void Factura_LoadedFromXml_KeepsTheAmountsOfItsPaymentForms()
        {
            // A second payment form, a series of its own and the user's assignment to it come
            // first; the invoice is then filled from an XML document object set on the dialog,
            // without reading a file.
            Run(async main =>
            {
                var api = new sam3_apiclass();
                await api.Api_Post(new SamServer.mod_fact_formapagos { fpago_numero = 2, fpago_descripcion = "CREDITO 30 DIAS", fpago_num_pagos = 1, fpago_dias = 30 }, "srv_fact", "fact_mant_formaspago_save", "", false);
                await api.Api_Post(new SamServer.mod_fact_autorizaciones { auth_autorizacion = "0000000049", auth_doc = "F", auth_establecimiento = 1, auth_local = 4, auth_inicial = 1, auth_final = 999999, auth_fechaini = new DateTime(2000, 1, 1), auth_fechafin = new DateTime(2099, 12, 31), auth_authelectronica = 1, auth_sucursal = 1, auth_subirxml = 1 }, "srv_fact", "fact_mant_authdocs_save", "", false);
                // The quick invoice takes ADMIN's assigned series, so point 4 and its XML loading
                // apply to the editor opened next.
                await api.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauth", "suc=1&user=ADMIN&auth=0000000049&doc=F&estb=1&loc=4", true);
                try
                {
                    Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                    var f = await Editor("fact_trans_facturas_data");
                    // cmd_cargarxml becomes visible once the editor is on a series that may load
                    // an XML.
                    await Ui.Until(() => Ui.Find<Control>(f, "cmd_cargarxml").Visible, "serie que carga XML");
                    Click(f, "cmd_cargarxml");
                    await Ui.Until(() => Ui.Open("fact_trans_facturas_loadxml") != null, "diálogo del XML");
                    var x = (fact_trans_facturas_loadxml)Ui.Open("fact_trans_facturas_loadxml");
                    // As if the dialog had read an invoice of 38 paid 30 by credit card and 8 otherwise.
                    x.m_return_docimport = new SamServer.grp_efact_docfactstd
                    {
                        efact_docfactstd = new SamServer.mod_efact_docfactstd { inffact_fechaemision = DateTime.Today, facth_cliente = 2, inftrib_establ = 1, inftrib_ptoemi = 4, inftrib_secuencial = 501, inffact_imptotal = 38m },
                        efact_docfactstd_det = new System.Collections.Generic.List<SamServer.mod_efact_docfactstd_det>
                        {
                            new SamServer.mod_efact_docfactstd_det { det_codigoprincipal = "A1", det_descripcion = "ARTICULO CON IVA", det_cantidad = 2, det_preciounit = 10m, det_totalsinimp = 20m, detimp_codigoprc = 1, detimp_tarifa = 15m },
                            new SamServer.mod_efact_docfactstd_det { det_codigoprincipal = "A2", det_descripcion = "ARTICULO SIN IVA", det_cantidad = 3, det_preciounit = 5m, det_totalsinimp = 15m },
                        },
                        efact_docfactstd_fpag = new System.Collections.Generic.List<SamServer.mod_efact_docfactstd_fpag>
                        {
                            new SamServer.mod_efact_docfactstd_fpag { fpago_formapago = 19, fpago_fpagodesc = "TARJETA DE CREDITO", fpago_total = 30m },
                            new SamServer.mod_efact_docfactstd_fpag { fpago_formapago = 20, fpago_fpagodesc = "OTROS CON UTILIZACION DEL SISTEMA FINANCIERO", fpago_total = 8m },
                        },
                        efact_docfactstd_info = new System.Collections.Generic.List<SamServer.mod_efact_docfactstd_info>(),
                    };
                    // Setting DialogResult on the modal dialog closes it, and the invoice then
                    // takes m_return_docimport set just above.
                    x.DialogResult = DialogResult.OK;
                    // The loaded lines give 20 + 3 VAT + 15 = 38, matching inffact_imptotal.
                    await Ui.Until(() => Num(f, "txt_total_factura") == 38m, "factura cargada del XML");
                    await Ui.Settled();
                    // The two payment forms of 30 and 8 must land in the first and second
                    // financing boxes with their own amounts.
                    Assert.Equal((30m, 8m), (Num(f, "txt_fpfinan1_valor"), Num(f, "txt_fpfinan2_valor")));
                }
                finally
                {
                    // ADMIN's invoice series goes back to 0000000001 at point 1, the one Company
                    // sets up, even when the test fails.
                    await api.Api_Post(null, "srv_fact", "fact_proc_asigcajaauth_saveauth", "suc=1&user=ADMIN&auth=0000000001&doc=F&estb=1&loc=1", true);
                }
            });
        }

        [Fact]
        public void Factura_QuickEntryWithCash_IsListedAndPrinted()
        {
            Run(async main =>
            {
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                var f = await Editor("fact_trans_facturas_data");
                // 3 × A1 is 30 plus 4.5 of VAT and one A2 is 5, so the invoice is 39.5, and cash
                // of 50 covers it.
                await Lines(f, ("A1", 3), ("A2", 1));
                Ui.Find<C1NumericEdit>(f, "txt_pagos_efectivo").Value = 50m;
                Click(f, "cmd_grabar");
                await Ui.Until(() => f.IsDisposed, "factura grabada");
                var list = await Open(main, "mnu_fact_trans_emisionfacturas", "fact_trans_facturas");
                await Listed(list, "facth_totalfact", "39.5");
                // Asked to print, the print program previews the invoice; its print button prints the lines.
                string text = await PrintTests.PrintFromPreview("fact_trans_factura_print");
                // Some printed line must hold both the taxed article and the walk-in client's
                // name, which shows the preview used this invoice's data.
                Assert.Contains(text.Split('\n'), l => l.Contains("ARTICULO CON IVA") && l.Contains("CONSUMIDOR FINAL"));
                Assert.Contains(text.Split('\n'), l => l.Contains("ARTICULO SIN IVA"));
            });
        }

        [Fact]
        public void PuntoDeVenta_SalePaidInCash_IsListedWithTheInvoices()
        {
            Run(async main =>
            {
                var f = await Open(main, "mnu_fact_trans_puntoventa", "fact_trans_puntovta");
                await Ui.Until(() => Ui.Find<Control>(f, "grid_detalle").Enabled, "venta nueva");
                await Lines(f, ("A1", 1), ("A2", 1));
                // One A1 (10 + 1.5 VAT) and one A2 (5) make 16.5, which is then looked for among
                // the issued invoices.
                await PaidInCashAndSaved(f, 16.5m);
                var list = await Open(main, "mnu_fact_trans_emisionfacturas", "fact_trans_facturas");
                await Listed(list, "facth_totalfact", "16.5");
            });
        }

        // Documents opened from their list's "Nuevo" for the identified client.
        [Theory]
        [InlineData("mnu_fact_trans_nds", "fact_trans_nds", "fact_trans_nds_data", "facth_totalfact", "44.5")]
        [InlineData("mnu_fact_trans_actas", "fact_trans_actasentg", "fact_trans_actasentg_data", "acth_totalfact", "44.5")]
        public void NotaDeDebitoYActa_ForAClient_AreListed(string item, string list, string editor, string col, string total)
        {
            // Each row of data is a document type opened from its list's "Nuevo" for client 2; 3 ×
            // A1 is 30 + 4.5 and 2 × A2 is 10, so each total is 44.5.
            Run(async main =>
            {
                var l = await Open(main, item, list);
                Click(l, "cmd_nuevo");
                var f = await Editor(editor);
                Ui.Find<C1NumericEdit>(f, "txt_cliente").Value = 2;
                // ValidateChildren fires the client box's validation, which loads the client's
                // name checked on the next line.
                f.ValidateChildren();
                await Ui.Until(() => Ui.Find<Control>(f, "txt_cliente_nombre").Text == "CLIENTE DE PRUEBA", "cliente");
                await Lines(f, ("A1", 3), ("A2", 2));
                Click(f, "cmd_grabar");
                await Ui.Until(() => f.IsDisposed, "documento grabado");
                l.Close();
                l = await Open(main, item, list);
                await Listed(l, col, total);
            });
        }

        [Fact]
        public void Comisiones_SettlementEnteredByHand_IsListed()
        {
            Run(async main =>
            {
                var l = await Open(main, "mnu_fact_trans_liqcomisiones", "fact_trans_comisiones");
                Click(l, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("fact_trans_comisiones_data") != null, "liquidación nueva");
                var f = Ui.Open("fact_trans_comisiones_data");
                // A fixed pause after the editor opens, before the salesperson is set.
                await Task.Delay(500);
                Ui.Find<C1NumericEdit>(f, "txt_vendedor").Value = 1;
                Click(f, "cmd_calcular");
                await Ui.Until(() => Ui.Messages.Count > 0, "cálculo");
                // The calculation answers with this message and fills nothing, so the settlement
                // is saved with its values typed by hand.
                Assert.Equal("Este servidor no calcula comisiones: ingrese los valores de la liquidación.", Ui.Messages[0]);
                Ui.Find<Control>(f, "txt_concepto").Text = "LIQUIDACION DE PRUEBA";
                Click(f, "cmd_grabar");
                await Ui.Until(() => Ui.Open("fact_trans_comisiones_print") != null, "impresión de la liquidación");
                // Saving opens the settlement's print screen first; closing it lets the editor
                // finish and close, which the next line waits for.
                Ui.Open("fact_trans_comisiones_print").Close();
                await Ui.Until(() => f.IsDisposed, "liquidación grabada");
                l.Close();
                l = await Open(main, "mnu_fact_trans_liqcomisiones", "fact_trans_comisiones");
                // A settlement is dated at the end of the month it settles.
                Ui.Find<C1DateEdit>(l, "txt_fecha1").Value = DateTime.Today.AddMonths(-2);
                Click(l, "cmd_actualizar");
                await Listed(l, "liq_numero", "1");
            });
        }

        // A user who may not void settlements presses Ctrl+F9 (post to accounting) on one: refused as the void is.
        [Fact]
        public void Comisiones_PostedByAUserWithoutTheRight_Refused()
        {
            // Uses Ui.Run directly rather than Run, to sign in as VENTAS1 with the permission
            // string given; Company is not called here.
            Ui.Run(async () =>
            {
                // The permission string for FA/COMISIONES has six flags, the last one N.
                var main = await Ui.SignInAs("VENTAS1", "FA/COMISIONES/SSSSSN");
                var liq = new SamServer.mod_fact_liq_comision { liq_sucursal = 1, liq_fecha = DateTime.Today, liq_vendedor = 1, liq_nombre = "VENDEDOR A CONTABILIZAR" };
                // The settlement is saved through the API, so the user needs no right to create
                // it; fbres_numero in the answer is its number.
                var saved = await new sam3_apiclass().Api_Post(new SamServer.grp_fact_liq_comision { fact_liq_comision = liq, fact_liq_com_det = new System.Collections.Generic.List<SamServer.mod_fact_liq_com_det>() }, "srv_fact", "fact_trans_comisiones_data_save", "");
                string num = JObject.Parse(saved.content)["fbres_numero"].ToString();
                var l = await Open(main, "mnu_fact_trans_liqcomisiones", "fact_trans_comisiones");
                await Listed(l, "liq_numero", num);
                var g = Ui.Find<C1FlexGrid>(l, "grid_lista");
                // The grid's current row is moved to the settlement's row, so the key press acts
                // on it.
                g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => g[r, "liq_numero"]?.ToString() == num);
                // Ctrl+F9 is sent to the list form's OnKeyDown, not to the grid.
                typeof(Control).GetMethod("OnKeyDown", NP).Invoke(l, new object[] { new KeyEventArgs(Keys.F9 | Keys.Control) });
                await Ui.Until(() => Ui.Messages.Count > 0, "respuesta a Ctrl+F9");
                Assert.Equal("Usuario No autorizado.", Ui.Messages[0]);
            });
        }

        /// <summary>
        /// Turns a wait that times out into a failure that quotes every message seen, which shows
        /// which check answered instead.
        /// </summary>
        private static async Task Said(string text)
        {
            try { await Ui.Until(() => Ui.Messages.Contains(text), text); }
            catch (TimeoutException) { throw new Exception("Falta el mensaje «" + text + "»; hubo: " + string.Join(" | ", Ui.Messages)); }
        }

        // VAT is charged only on taxed lines, after each line's discount; the totals follow every edit.
        [Fact]
        public void Proforma_TotalsChargeVatOnTaxedLinesAfterTheirDiscount()
        {
            Run(async main =>
            {
                Ui.MenuItem(main, "mnu_fact_trans_rapidproforma").PerformClick();
                var f = await Editor("fact_trans_proformas_data");
                // 2 × A1 is 20 and 3 × A2 is 15, so the subtotal is 35; VAT is 15% of the taxed 20
                // only (3), and the total is 38.
                await Lines(f, ("A1", 2), ("A2", 3));
                Assert.Equal((35m, 0m, 3m, 38m), (Num(f, "txt_subtotal"), Num(f, "txt_descuento"), Num(f, "txt_iva"), Num(f, "txt_total_proforma")));
                Edit(Ui.Find<C1FlexGrid>(f, "grid_detalle"), 1, "prcdesc", 10);
                Assert.Equal((35m, 2m, 2.7m, 35.7m), (Num(f, "txt_subtotal"), Num(f, "txt_descuento"), Num(f, "txt_iva"), Num(f, "txt_total_proforma")));
            });
        }

        // A quotation another user holds open for editing is shown with who is modifying it.
        [Fact]
        public void Proforma_BeingModified_ShowsWhoModifiesIt()
        {
            Run(async main =>
            {
                // The quotation is saved with profh_modificando set to 1 and VENTAS2 as
                // profh_usermod, which the viewer shows in label_estado.
                var prof = new SamServer.grp_fact_proformas
                {
                    fact_prof_head = new SamServer.mod_fact_prof_head { profh_sucursal = 1, profh_bodega = 1, profh_fecha = DateTime.Today, profh_formpago = 1, profh_cliente = 1, profh_clientenombre = "CONSUMIDOR FINAL", profh_iva_paga = "S", profh_modificando = 1, profh_usermod = "VENTAS2" },
                    fact_prof_det = new System.Collections.Generic.List<SamServer.mod_fact_prof_det>(),
                };
                var saved = await new sam3_apiclass().Api_Post(prof, "srv_fact", "fact_trans_proforma_data_save", "esnuevo=1");
                string num = JObject.Parse(saved.content)["fbres_numero"].ToString();
                var list = await Open(main, "mnu_fact_trans_proformas", "fact_trans_proformas");
                await Listed(list, "profh_numero", num);
                var g = Ui.Find<C1FlexGrid>(list, "grid_lista");
                g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => g[r, "profh_numero"]?.ToString() == num);
                Click(list, "cmd_consultar");
                await Ui.Until(() => Ui.Open("fact_trans_proformas_ver") != null, "proforma consultada");
                var v = Ui.Open("fact_trans_proformas_ver");
                // The client name filling in shows the viewer has loaded, and only then is the
                // status label read.
                await Ui.Until(() => Ui.Find<Control>(v, "txt_cliente_nombre").Text == "CONSUMIDOR FINAL", "proforma cargada");
                Assert.Equal("** Transacción en modificación por VENTAS2 **", Ui.Find<Control>(v, "label_estado").Text);
            });
        }

        // Viewing a second quotation while the first one's viewer is open shows only the second one's lines.
        [Fact]
        public void Proforma_ViewedWhileAnotherIsOpen_ShowsOnlyItsLines()
        {
            // Saves two quotations of one line each, A1 and A2, so each viewer load can be
            // recognized by its single description.
            Run(async main =>
            {
                var nums = new System.Collections.Generic.List<string>();
                foreach (var (art, desc) in new[] { ("A1", "ARTICULO CON IVA"), ("A2", "ARTICULO SIN IVA") })
                {
                    var prof = new SamServer.grp_fact_proformas
                    {
                        fact_prof_head = new SamServer.mod_fact_prof_head { profh_sucursal = 1, profh_bodega = 1, profh_fecha = DateTime.Today, profh_formpago = 1, profh_cliente = 1, profh_clientenombre = "CONSUMIDOR FINAL", profh_iva_paga = "S", profh_vendedor = 1 },
                        fact_prof_det = new System.Collections.Generic.List<SamServer.mod_fact_prof_det> { new SamServer.mod_fact_prof_det { profd_sucursal = 1, profd_linea = 1, profd_bodega = 1, profd_articulo = art, profd_descripcion = desc, profd_cantidad = 1, profd_precio = 5m, profd_preciobase = 5m, profd_tipo_precio = 1, profd_parcial = 5m } },
                    };
                    var saved = await new sam3_apiclass().Api_Post(prof, "srv_fact", "fact_trans_proforma_data_save", "esnuevo=1");
                    nums.Add(JObject.Parse(saved.content)["fbres_numero"].ToString());
                }
                var list = await Open(main, "mnu_fact_trans_proformas", "fact_trans_proformas");
                var g = Ui.Find<C1FlexGrid>(list, "grid_lista");
                foreach (var (num, desc) in new[] { (nums[0], "ARTICULO CON IVA"), (nums[1], "ARTICULO SIN IVA") })
                {
                    await Listed(list, "profh_numero", num);
                    g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => g[r, "profh_numero"]?.ToString() == num);
                    Click(list, "cmd_consultar");
                    // The wait ends when the open viewer's grid shows this quotation's
                    // description; with the first viewer still open, the second load arrives in
                    // the same viewer.
                    await Ui.Until(() => Ui.Open("fact_trans_proformas_ver") is Form v && Enumerable.Range(1, Ui.Find<C1FlexGrid>(v, "grid_detalle").Rows.Count - 1).Any(r => Ui.Find<C1FlexGrid>(v, "grid_detalle")[r, "descripcion"]?.ToString() == desc), "proforma " + num + " cargada");
                }
                var d = Ui.Find<C1FlexGrid>(Ui.Open("fact_trans_proformas_ver"), "grid_detalle");
                // Exactly one row with the second article must remain; any first-quotation line
                // left over fails the check.
                Assert.Equal(new[] { "ARTICULO SIN IVA" }, Enumerable.Range(1, d.Rows.Count - 1).Select(r => d[r, "descripcion"]?.ToString()).ToArray());
            });
        }

        // A line added to a quotation opened for editing gets an id after its loaded lines' ids.
        [Fact]
        public void Proforma_LineAddedWhileEditing_GetsANewLineId()
        {
            // Saves a quotation with line ids 1 and 2, opens it for editing directly, adds one
            // line, and expects that line to get id 3.
            Run(async main =>
            {
                var prof = new SamServer.grp_fact_proformas
                {
                    fact_prof_head = new SamServer.mod_fact_prof_head { profh_sucursal = 1, profh_bodega = 1, profh_fecha = DateTime.Today, profh_formpago = 1, profh_cliente = 1, profh_clientenombre = "CONSUMIDOR FINAL", profh_iva_paga = "S", profh_vendedor = 1 },
                    fact_prof_det = new System.Collections.Generic.List<SamServer.mod_fact_prof_det>
                    {
                        new SamServer.mod_fact_prof_det { profd_sucursal = 1, profd_linea = 1, profd_bodega = 1, profd_articulo = "A1", profd_descripcion = "ARTICULO CON IVA", profd_cantidad = 1, profd_precio = 10m, profd_preciobase = 10m, profd_tipo_precio = 1, profd_parcial = 10m },
                        new SamServer.mod_fact_prof_det { profd_sucursal = 1, profd_linea = 2, profd_bodega = 1, profd_articulo = "A2", profd_descripcion = "ARTICULO SIN IVA", profd_cantidad = 1, profd_precio = 5m, profd_preciobase = 5m, profd_tipo_precio = 1, profd_parcial = 5m },
                    },
                };
                var saved = await new sam3_apiclass().Api_Post(prof, "srv_fact", "fact_trans_proforma_data_save", "esnuevo=1");
                long num = Mycls.tolng(JObject.Parse(saved.content)["fbres_numero"]);
                var f = new fact_trans_proformas_data { MdiParent = main };
                // Transacc_Modificar is called before Show, with branch 1 and the saved number, so
                // the editor opens on that quotation.
                f.Transacc_Modificar(1, num, "");
                f.Show();
                var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                // Three rows are the header row plus the two loaded lines.
                await Ui.Until(() => Ui.Find<Control>(f, "txt_cliente_nombre").Text != "" && g.Rows.Count == 3, "proforma cargada");
                await Lines(f, ("A1", 1));
                Assert.Equal(new[] { 1, 2, 3 }, Enumerable.Range(1, g.Rows.Count - 1).Select(r => Mycls.toint(g[r, "lineaid"])).ToArray());
            });
        }

        // A salesperson code the server does not know is refused, and the last accepted one comes back.
        [Fact]
        public void Proforma_UnknownSalespersonIsRefused()
        {
            Run(async main =>
            {
                Ui.MenuItem(main, "mnu_fact_trans_rapidproforma").PerformClick();
                var f = await Editor("fact_trans_proformas_data");
                var v = Ui.Find<C1NumericEdit>(f, "txt_vendedor");
                // Company does not set up salesperson 99, and ValidateChildren makes the editor
                // check it.
                v.Value = 99;
                f.ValidateChildren();
                await Said("Código de vendedor no es válido");
                await Task.Delay(500);
                // After the refusal the box returns to 1, the salesperson it held before.
                Assert.Equal(1L, Mycls.tolng(v.Value));
            });
        }

        // The walk-in client may not pass the configured sale limit; a credit note needs its client; a return
        // without value is saved only when the user confirms it.
        [Fact]
        public void Clientes_ConsumerLimitCreditNoteClientAndEmptyReturnAreChecked()
        {
            Run(async main =>
            {
                Ui.MenuItem(main, "mnu_fact_trans_rapidproforma").PerformClick();
                var f = await Editor("fact_trans_proformas_data");
                // 20 × A1 is 200 plus 30 of VAT, 230, over the walk-in limit of 200, so the save
                // is refused and the editor stays open.
                await Lines(f, ("A1", 20));
                Click(f, "cmd_grabar");
                await Said("Consumidor final sobrepasa el monto máximo de venta...");
                Assert.False(f.IsDisposed);
                var l = await Open(main, "mnu_fact_trans_ncs", "fact_trans_ncs");
                Click(l, "cmd_nuevo");
                var nc = await Editor("fact_trans_ncs_data");
                await Task.Delay(500);
                // A new credit note with no client is saved after a short wait, and the save stops
                // on the client check.
                Click(nc, "cmd_grabar");
                await Said("Error en cliente seleccionado.");
                Assert.False(nc.IsDisposed);
                var dev = await Open(main, "mnu_fact_trans_puntodev", "fact_trans_puntodev");
                await Ui.Until(() => Ui.Find<Control>(dev, "cmd_grabar").Enabled, "devolución nueva");
                // With AnswerYes set to false, the empty return's confirmation question is
                // declined.
                Ui.AnswerYes = false;
                Click(dev, "cmd_grabar");
                await Said("La N/C no tiene valor, confirma su registro?");
                await Task.Delay(500);
                // The question is still the last message, so no message came after the declined
                // save.
                Assert.Equal("La N/C no tiene valor, confirma su registro?", Ui.Messages.Last());
            });
        }

        // A cash sale is not saved until the payments cover its total: quick invoice and point of sale.
        [Fact]
        public void Pagos_CashSaleNeedsPaymentsCoveringTheTotal()
        {
            Run(async main =>
            {
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                var f = await Editor("fact_trans_facturas_data");
                await Lines(f, ("A1", 1));
                // One A1 is 11.5 with VAT, and cash of 11 falls 0.5 short.
                Ui.Find<C1NumericEdit>(f, "txt_pagos_efectivo").Value = 11m;
                Click(f, "cmd_grabar");
                await Said("Monto del pago en caja no es suficiente.");
                Assert.False(f.IsDisposed);
                var pos = await Open(main, "mnu_fact_trans_puntoventa", "fact_trans_puntovta");
                await Ui.Until(() => Ui.Find<Control>(pos, "grid_detalle").Enabled, "venta nueva");
                await Lines(pos, ("A2", 2));
                Click(pos, "cmd_grabar");
                await Said("Monto de pago en caja no es suficiente.");
                // Two A2 make 10 with no payment, and the total still on the screen shows the sale
                // was neither saved nor cleared.
                Assert.Equal(10m, Num(pos, "txt_total_factura"));
            });
        }

        // Paid by card and in cash beyond the total, the cash form keeps the cash less the change:
        // 70.00 paid 30 by card and 50 in cash saves cash 40 and change 10, the forms adding up to the total.
        [Fact]
        public void Pagos_CardAndCashOverTheTotal_SaveTheCashLessTheChange()
        {
            Run(async main =>
            {
                var api = new sam3_apiclass();
                // Payment types are set up for the test: EFE with financial code 1, TCR for the
                // card, plus the bank 90 and card 1 used on the first payment row.
                await api.Api_Post(new SamServer.mod_cxc_tippagos { cxctp_num = 1, cxctp_abrv = "EFE", cxctp_desc = "EFECTIVO", cxctp_permitido = 1, cxctp_codfinan = 1 }, "srv_cxc", "cxc_mant_tipopago_save", "esnuevo=0", false);
                await api.Api_Post(new SamServer.mod_cxc_tippagos { cxctp_num = 2, cxctp_abrv = "TCR", cxctp_desc = "TARJETA DE CREDITO", cxctp_permitido = 1 }, "srv_cxc", "cxc_mant_tipopago_save", "esnuevo=0", false);
                await api.Api_Post(new SamServer.mod_cxc_bancos { ban_tipo = "TCR", ban_numero = 90, ban_descripcion = "BANCO EMISOR" }, "srv_cxc", "cxc_mant_instituciones_save", "", false);
                await api.Api_Post(new SamServer.mod_cxc_tarjetas { tcr_numero = 1, tcr_descripcion = "VISA" }, "srv_cxc", "cxc_mant_tarjetas_save", "", false);
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                var f = await Editor("fact_trans_facturas_data");
                // 14 × A2 at 5 without VAT makes a 70 invoice.
                await Lines(f, ("A2", 14));
                Click(f, "cmd_pagos");
                await Ui.Until(() => Ui.Open("fact_trans_facturas_data_pagos") != null, "pagos");
                var p = Ui.Open("fact_trans_facturas_data_pagos");
                var g = Ui.Find<C1FlexGrid>(p, "grid_pagos");
                foreach (var (col, text) in new[] { ("tipopago", "TCR"), ("codfinanciero", "19"), ("institucion", "90"), ("tarjeta", "1"), ("documento", "501"), ("valor", "30") }) Edit(g, 1, col, text);
                // Down on the payments grid opens row 2 for the cash payment.
                typeof(Control).GetMethod("OnKeyDown", NP).Invoke(g, new object[] { new KeyEventArgs(Keys.Down) });
                Edit(g, 2, "tipopago", "EFE");
                Edit(g, 2, "valor", "50");
                Ui.Find<Button>(p, "cmd_cerrar").PerformClick();
                // The form's payment total is the typed 30 + 50 = 80, before any change is taken
                // off.
                await Ui.Until(() => Num(f, "txt_pagos_total") == 80m, "pagos aceptados");
                Click(f, "cmd_grabar");
                await Ui.Until(() => f.IsDisposed, "factura grabada");
                string hoy = DateTime.Today.ToString("yyyy-MM-dd");
                var heads = JObject.Parse((await api.Api_Get("srv_fact", "fact_trans_facturas_lista", "suc=0&cliente=1&fecha1=" + hoy + "&fecha2=" + hoy, true)).content)["fact_fact_head"];
                // The highest invoice number of today is taken as the one just saved.
                var fac = JObject.Parse((await api.Api_Get("srv_fact", "fact_trans_facturas_ver", "tipo=FAC&suc=1&num=" + heads.Max(h => (long)h["facth_numero"]), true)).content);
                Assert.Equal(70m, (decimal)fac["fact_fact_head"][0]["facth_totalfact"]);
                // The financing forms add up to the invoice's 70: 30 under code 19 for the card
                // and 80 − 30 − 10 = 40 under code 1 for the cash.
                Assert.Equal(new[] { "19 30.00", "1 40.00" }, fac["fact_fact_fpago"].Select(x => x["facact_codfinan"] + " " + ((decimal)x["facact_valor"]).ToString("0.00")));
                // The cashier's payments keep what was handed over: 30 by card and 50 in cash,
                // plus a CAM entry of 10 for the change.
                Assert.Equal(new[] { "TCR 30.00", "EFE 50.00", "CAM 10.00" }, fac["cxc_pagos"].Select(x => x["pag_tippago"] + " " + ((decimal)x["pag_valor"]).ToString("0.00")));
            });
        }
    }
}
