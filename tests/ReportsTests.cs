/*
 * Drives the desktop program's report screens end to end from xUnit and checks what they print.
 * Each test signs in, seeds records through the server API with `Given` or `Factura`, opens a
 * screen from its menu with `Open`, and sets dates and combos with `Set` and `Fechas`. It then
 * prints with `Print` and compares parsed cells with amounts worked out from the seeded values.
 * `Click` posts button presses to the form's UI thread instead of running them inline. `Print`
 * rebuilds one named table of the printed output as a list of column-to-value dictionaries.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Report data (tasks.reports.json): a summary report of each module printed through the program's
    /// print path to a named printer, read from the print-out; the names of related records in lists.
    /// Records of this class use codes of their own (line 61, brand 62, article RP*).
    /// </summary>
    public class ReportsTests
    {
        private static async Task<Form> Open(Form main, string item, string form)
        {
            // Clicks the menu entry, waits for the form to exist, then waits for its loading
            // spinner to hide; a missing spinner (`spin == null`) satisfies the wait at once.
            Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, form);
            var spin = Ui.Open(form).Controls.Find("loadcircle", true).FirstOrDefault();
            // The short pause gives a spinner the chance to become visible first, so the
            // hidden-spinner check below does not pass before loading has begun.
            await Task.Delay(300);
            await Ui.Until(() => spin == null || !spin.Visible, "carga de " + form);
            // A report screen has loaded once its printers are listed (after its init answer).
            var printers = Ui.Open(form).Controls.Find("combo_impresora", true).FirstOrDefault() as C1.Win.C1List.C1Combo;
            // A screen without a printer combo passes this wait at once; one with it waits until
            // at least one printer is listed.
            await Ui.Until(() => printers == null || printers.ListCount > 0, "impresoras de " + form);
            return Ui.Open(form);
        }

        /// <summary>
        /// Writes `v` to the control's `Value` property when it has a writable one and `v` is not a
        /// string, as with the dates in `Fechas` or `61m` for a line code; strings always go to
        /// `Text`.
        /// </summary>
        private static void Set(Form f, string name, object v)
        {
            var c = Ui.Find<Control>(f, name);
            var p = c.GetType().GetProperty("Value");
            // A non-string value on a control without a writable `Value` falls back to
            // `ToString()`, so a date would be written in the current culture's format.
            if (p != null && p.CanWrite && !(v is string)) p.SetValue(c, v); else c.Text = v.ToString();
        }

        /// <summary>
        /// Presses a button by invoking its `PerformClick` through reflection, so any control type
        /// that has that method works. `BeginInvoke` queues the press on the form's thread and
        /// returns at once, so the test keeps running while the handler runs or opens another form.
        /// </summary>
        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Control>(f, button).GetType().GetMethod("PerformClick").Invoke(Ui.Find<Control>(f, button), null)));

        /// <summary>A record another screen makes, posted in the program's own model.</summary>
        private static async Task Given(object record, string ctl, string task)
        {
            // Fails the test with the task name as its message when the server answer is not
            // `valido`, so later steps never run on missing data.
            var r = await new sam3_apiclass().Api_Post(record, ctl, task, "esnuevo=0", true);
            Assert.True(r.valido, task);
        }

        /// <summary>
        /// A fixed date shared by several tests; the 1 to 31 March ranges they print bracket it.
        /// </summary>
        private static readonly DateTime Dia = new DateTime(2031, 3, 14);

        /// <summary>Prints the report as the user does to an installed printer of its own name (a row
        /// "name;G" of the printer combo, as the program lists one) and answers the print-out's table
        /// "table": one row per line, its values by column name.</summary>
        private static async Task<System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, string>>> Print(Form f, string printer, string table, string button = "cmd_imprimir")
        {
            // Selects the printer first and then clicks, so the output is sent to that printer
            // name and `PrintOut` can read it back.
            PrintTests.Printer(f, printer);
            Click(f, button);
            // The print-out: the printer, the report and its parameters, then each table under its
            // name, its columns and rows separated by tabs, a blank line after it.
            var lines = (await PrintTests.PrintOut(printer)).Replace("\r", "").Split('\n').ToList();
            // Matches a whole line equal to the table name. `IndexOf` gives -1 when it is absent,
            // and index 0 holds the printer line, so any result of 0 or less fails and prints the
            // full output.
            int at = lines.IndexOf(table);
            Assert.True(at > 0, "sin tabla " + table + " en la impresión:\n" + string.Join("\n", lines));
            var cols = lines[at + 1].Split('\t');
            // The line after the name holds the column names, and the rows run until the first
            // blank line. `Zip` pairs values with columns and stops at the shorter list. For
            // example, the lines "t", "a\tb", "1\t2", "" give one row {a:"1", b:"2"}.
            return lines.Skip(at + 2).TakeWhile(l => l != "").Select(l => cols.Zip(l.Split('\t'), (c, v) => (c, v)).ToDictionary(x => x.c, x => x.v)).ToList();
        }

        /// <summary>
        /// Parses with the current culture, so the printed numbers must use the same decimal
        /// separator as the machine running the tests.
        /// </summary>
        private static decimal Num(System.Collections.Generic.Dictionary<string, string> row, string col) => decimal.Parse(row[col], System.Globalization.CultureInfo.CurrentCulture);

        private static void Fechas(Form f, DateTime desde, DateTime hasta)
        {
            // Sets the from and to dates through `Set`; a `DateTime` goes to `Value` when the date
            // control has a writable one.
            Set(f, "txt_fecha1", desde);
            Set(f, "txt_fecha2", hasta);
        }

        /// <summary>An invoice of a client with a taxed line (15 %) and a zero-rated one.</summary>
        private static Task Factura(DateTime fecha, long cliente, string nombre, string ruc, decimal gravado, decimal cero, string articulo = "RP1") => Given(new SamServer.grp_fact_facturas
        {
            fact_fact_head = new SamServer.mod_fact_fact_head
            {
                facth_sucursal = 1, facth_tipo = "FAC", facth_fecha = fecha, facth_bodega = 1, facth_grupo = 1, facth_formpago = 1, facth_tipoemi = "F",
                facth_cliente = cliente, facth_clientnombre = nombre, facth_clientid = ruc, facth_client_tid = "R",
                facth_sub_10 = gravado, facth_sub_0 = cero, facth_subtotal = gravado + cero, facth_iva_prc = 15, facth_iva = gravado * 0.15m, facth_totalfact = gravado * 1.15m + cero, facth_pago_caja = gravado * 1.15m + cero,
            },
            fact_fact_det = new System.Collections.Generic.List<SamServer.mod_fact_fact_det>
            {
                new SamServer.mod_fact_fact_det { factd_linea = 1, factd_articulo = articulo, factd_descripcion = "ARTICULO GRAVADO", factd_cobra_iva = 1, factd_iva_prc = 15, factd_cantidad = 1, factd_precio = gravado, factd_parcial = gravado, factd_sub_12 = gravado, factd_parcial_iva = gravado * 0.15m },
                new SamServer.mod_fact_fact_det { factd_linea = 2, factd_articulo = "RP2", factd_descripcion = "ARTICULO TARIFA CERO", factd_cobra_iva = 0, factd_iva_prc = 0, factd_cantidad = 1, factd_precio = cero, factd_parcial = cero, factd_sub_0 = cero },
            },
        }, "srv_fact", "fact_trans_factura_data_save");

        [Fact]
        public void ArticleList_ShowsTheNamesOfItsLineAndBrand()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Given(new SamServer.mod_inv_lineas { linea_num = 61, linea_nombre = "LINEA DE REPORTES", linea_tipo = "M" }, "srv_inv", "inv_mant_lineas_save");
                await Given(new SamServer.mod_inv_marcas { marca_num = 62, marca_desc = "MARCA DE REPORTES" }, "srv_inv", "inv_mant_marcas_save");
                var list = await Open(main, "mnu_inv_mant_articulos", "inv_mant_articulos");
                Click(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_mant_articulos_data") != null, "artículo nuevo");
                var f = Ui.Open("inv_mant_articulos_data");
                // A fixed wait for the data form to finish loading before its fields are filled.
                await Task.Delay(1500);
                Set(f, "txt_codigo", "RP100");
                Set(f, "txt_descripcion", "CABLE DE REPORTES");
                Set(f, "txt_linea", 61m);
                Set(f, "txt_marca", 62m);
                Click(f, "cmd_grabar");
                var grid = Ui.Find<C1FlexGrid>(list, "grid_lista");
                // Scans only the non-fixed rows for the code. `FirstOrDefault` yields 0 when it is
                // absent, which the wait below treats as not yet listed because row 0 is a fixed
                // row. The search runs again on each call, so it follows the grid as it refreshes.
                int Row() => Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).FirstOrDefault(r => Convert.ToString(grid[r, "art_codigo"]).Trim() == "RP100");
                await Ui.Until(() => Row() > 0, "artículo en la lista");
                Assert.Equal("LINEA DE REPORTES", Convert.ToString(grid[Row(), "linea_nombre"]));
                Assert.Equal("MARCA DE REPORTES", Convert.ToString(grid[Row(), "marca_desc"]));
            });
        }

        [Fact]
        public void Sales_VatSummaryOfTheMonthSplitsTaxedAndZeroRated()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Taxed bases 100 + 60 = 160 with VAT 15 + 9 = 24, and zero-rated bases 20 + 30 =
                // 50; these are the sums asserted below.
                await Factura(Dia, 9201, "RP CLIENTE UNO", "0990000921001", 100m, 20m);
                await Factura(Dia, 9202, "RP CLIENTE DOS", "0990000922001", 60m, 30m);
                var f = await Open(main, "mnu_fact_reps_ventas_res", "fact_rep_ventas_res");
                // Selects the report by its position in the combo, so the assertions depend on
                // that order of entries.
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_reporte").SelectedIndex = 2;   // RESUMEN DE IVA
                Fechas(f, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
                var rows = await Print(f, "RP VENTAS", "fact_fact_det");
                // One row per rate: 15 % with its taxed base 160 and VAT 24, 0 % with its base 50.
                var gravado = rows.Single(r => Num(r, "factd_iva_prc") == 15);
                Assert.Equal(160m, Num(gravado, "factd_sub_12"));
                Assert.Equal(24m, Num(gravado, "factd_parcial_iva"));
                var cero = rows.Single(r => Num(r, "factd_iva_prc") == 0);
                Assert.Equal(50m, Num(cero, "factd_sub_0"));
                Assert.Equal(0m, Num(cero, "factd_parcial_iva"));
            });
        }

        [Fact]
        public void Sales_SummaryByPaymentForm_WhenThatReportIsChosen()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var julio = new DateTime(2031, 7, 8);
                // The first invoice totals 100 × 1.15 + 20 = 135 and the second 40 × 1.15 = 46, so
                // their single row totals 181.
                await Factura(julio, 9231, "RP CLIENTE CONTADO", "0990000926001", 100m, 20m);
                await Factura(julio, 9232, "RP CLIENTE CONTADO DOS", "0990000927001", 40m, 0m);
                var f = await Open(main, "mnu_fact_reps_resfacturacion", "fact_rep_resfacturacion");
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_reporte").SelectedIndex = 1;   // FORMAS DE PAGO
                // Both ends of the range are the same day, so only these two July invoices fall in
                // it.
                Fechas(f, julio, julio);
                // One row per payment form (both invoices in cash, the seeded CONTADO) with their total.
                var contado = (await Print(f, "RP FORMAS DE PAGO", "fact_fact_head")).Single();
                Assert.Equal("CONTADO", contado["fpago_descripcion"]);
                Assert.Equal(181m, Num(contado, "facth_totalfact"));
            });
        }

        [Fact]
        public void Purchases_SummaryBySupplierOfTheMonth()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Totals per supplier: 200 × 1.15 + 50 = 280 and 80 × 1.15 = 92. The detail unit
                // cost repeats each header's subtotal.
                foreach (var (prov, nombre, gravado, cero) in new[] { (9301L, "RP PROVEEDOR UNO", 200m, 50m), (9302L, "RP PROVEEDOR DOS", 80m, 0m) })
                    await Given(new SamServer.grp_comp_compras
                    {
                        comp_compra_head = new SamServer.mod_comp_compra_head
                        {
                            comph_tipo = "FAC", comph_sucursal = 1, comph_bodega = 1, comph_fechareg = Dia, comph_fechaemi = Dia, comph_proveedor = prov, comph_prov_nom = nombre,
                            comph_sub_iva = gravado, comph_sub_cero = cero, comph_subtotal = gravado + cero, comph_iva_total = gravado * 0.15m, comph_total_compra = gravado * 1.15m + cero,
                        },
                        comp_compra_det = new System.Collections.Generic.List<SamServer.mod_comp_compra_det> { new SamServer.mod_comp_compra_det { compd_tipo = "FAC", compd_linea = 1, compd_articulo = "RP1", compd_cantidad = 1, compd_costo_unit = gravado + cero } },
                    }, "srv_comp", "comp_trans_compras_data_save");
                var f = await Open(main, "mnu_comp_reps_comprasgrav", "comp_rep_compras_grav");
                Fechas(f, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
                var rows = await Print(f, "RP COMPRAS", "comp_compras");
                // RESUMEN: one row per supplier with its totals.
                Assert.Equal(280m, Num(rows.Single(r => r["comph_prov_nom"] == "RP PROVEEDOR UNO"), "comph_total_compra"));
                Assert.Equal(92m, Num(rows.Single(r => r["comph_prov_nom"] == "RP PROVEEDOR DOS"), "comph_total_compra"));
            });
        }

        [Fact]
        public void Inventory_MonthlySummaryOfTheInflowsOfAWarehouse()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Two inflows into warehouse 1 at unit cost 2: RP1 × 7 (total cost 14) and RP2 × 5
                // (total cost 10). Each is asserted by its own row.
                foreach (var (art, cant) in new[] { ("RP1", 7m), ("RP2", 5m) })
                    await Given(new SamServer.grp_inv_transacciones
                    {
                        inv_trnhead = new SamServer.mod_inv_trnhead { htrn_ie = "I", htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = Dia, htrn_concepto = "RP INGRESO", htrn_tcantidad = cant },
                        inv_trndet = new System.Collections.Generic.List<SamServer.mod_inv_trndet> { new SamServer.mod_inv_trndet { dtrn_ie = "I", dtrn_bodega = 1, dtrn_linea = 1, dtrn_articulo = art, dtrn_cantidad = cant, dtrn_costo = 2, dtrn_tcosto = cant * 2 } },
                    }, "srv_inv", "inv_trans_ingresos_data_save");
                var f = await Open(main, "mnu_inv_reps_resumenmensmovs", "inv_rep_resumenmensmovs");
                Fechas(f, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
                var rows = await Print(f, "RP INVENTARIO", "inv_trndet");
                Assert.Equal(7m, Num(rows.Single(r => r["dtrn_articulo"] == "RP1"), "dtrn_cantidad"));
                Assert.Equal(5m, Num(rows.Single(r => r["dtrn_articulo"] == "RP2"), "dtrn_cantidad"));
            });
        }

        [Fact]
        public void Cash_CloseOfADaySumsItsOutflowsAndInflows()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Posts one outflow (EG, 45.5) and one inflow (IN, 30.25) to cash account RP01,
                // each with an empty detail list.
                foreach (var (tipo, task, valor, quien) in new[] { ("EG", "caj_trans_egresos_data_save", 45.5m, "RP BENEFICIARIO"), ("IN", "caj_trans_ingresos_data_save", 30.25m, "RP DEPOSITANTE") })
                    await Given(new SamServer.grp_ban_bancos
                    {
                        ban_banco_head = new SamServer.mod_ban_banco_head { banh_tipo = tipo, banh_sucursal = 1, banh_fecha = Dia, banh_cta_banco = "RP01", banh_beneficiario = quien, banh_concepto = "RP " + tipo, banh_valor = valor },
                        ban_banco_det = new System.Collections.Generic.List<SamServer.mod_ban_banco_det>(),
                    }, "srv_caj", task);
                var f = await Open(main, "mnu_caj_reps_cuadrecaja", "caj_rep_cuadrecaja");
                Fechas(f, Dia, Dia);
                // The account filter is typed straight into `Text`, so the close covers only the
                // RP01 postings.
                Ui.Find<Control>(f, "txt_cuenta").Text = "RP01";
                var resumen = (await Print(f, "RP CAJA", "caja_resumen")).Single();
                Assert.Equal(45.5m, Num(resumen, "tmpcuadr_egresos"));
                Assert.Equal(30.25m, Num(resumen, "tmpcuadr_11_otrosingcaja"));
            });
        }

        [Fact]
        public void Payroll_ProvisionsSummaryOfTheStoredMonthlyPayroll()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // The provision column is salary / 12 rounded to two places: 850 / 12 = 70.8333…
                // gives 70.83, and 1200 / 12 = 100.
                foreach (var (num, nombre, sueldo) in new[] { (9401L, "RP EMPLEADO UNO", 850m), (9402L, "RP EMPLEADO DOS", 1200m) })
                    await Given(new SamServer.grp_rol_mens_pagos
                    {
                        mens_pagos = new SamServer.mod_rol_mens_pagos
                        {
                            mesrol_tiporol = "M", mesrol_sucursal = 1, mesrol_numero = num, mesrol_anio = 2031, mesrol_mes = 3, mesrol_quincena = 2, mesrol_empleado = num, mesrol_fecha = Dia,
                            mesrol_nombre = nombre, mesrol_sueldo = sueldo, mesrol_prov_13 = Math.Round(sueldo / 12, 2), mesrol_val_recibir = sueldo,
                        },
                    }, "srv_rol", "rol_trans_pagomensual_save");
                var f = await Open(main, "mnu_rol_reps_resprovisiones", "rol_rep_resprovisiones");
                Fechas(f, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
                var rows = await Print(f, "RP NOMINA", "rol_provisiones");
                Assert.Equal(70.83m, Num(rows.Single(r => r["mesrol_nombre"] == "RP EMPLEADO UNO"), "mesrol_prov_13"));
                Assert.Equal(100m, Num(rows.Single(r => r["mesrol_nombre"] == "RP EMPLEADO DOS"), "mesrol_prov_13"));
            });
        }

        [Fact]
        public void Tax_SalesAnnexBuiltFromTheMonthsInvoices_BookletSummaryCountsThem()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var abril = new DateTime(2031, 4, 10);
                // Creates the April period first, so the annex screen can list it in its period
                // combo.
                await Given(new SamServer.mod_sri_periodos { per_anio = 2031, per_mes = 4 }, "srv_sri", "sri_trans_periodos_save");
                await Factura(abril, 9501, "RP CLIENTE ANEXO UNO", "0990000951001", 100m, 0m);
                await Factura(abril, 9502, "RP CLIENTE ANEXO DOS", "0990000952001", 40m, 10m);
                var f = await Open(main, "mnu_sri_trans_ventasloc", "sri_trans_ventas");
                var periodo = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_periodo");
                // Picks the combo entry whose second and third columns read year "2031" and month
                // "4"; `First` throws if no entry matches.
                periodo.SelectedIndex = Enumerable.Range(0, periodo.ListCount).First(i => periodo.Columns[1].CellValue(i).ToString() == "2031" && periodo.Columns[2].CellValue(i).ToString() == "4");
                Click(f, "cmd_importar");
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // Returns 0 while the grid has no `ven_idcliente` column yet, so the wait can poll
                // before the import has filled the grid without indexing a missing column.
                int Row(string id) => grid.Cols["ven_idcliente"] == null ? 0 : Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).FirstOrDefault(r => Convert.ToString(grid[r, "ven_idcliente"]) == id);
                await Ui.Until(() => Row("0990000952001") > 0, "anexo importado");
                Assert.Equal(40m, Mycls.todec(grid[Row("0990000952001"), "ven_baseimpgrav"]));
                // Invoice 9502 has taxed base 40, so its VAT is 40 × 0.15 = 6; its zero-rated 10
                // is not part of this column.
                Assert.Equal(6m, Mycls.todec(grid[Row("0990000952001"), "ven_montoiva"]));
                Assert.Equal(100m, Mycls.todec(grid[Row("0990000951001"), "ven_baseimpgrav"]));
                var t = await Open(main, "mnu_sri_rep_talonario", "sri_rep_ats_talonario");
                var p2 = Ui.Find<C1.Win.C1List.C1Combo>(t, "combo_periodo");
                p2.SelectedIndex = Enumerable.Range(0, p2.ListCount).First(i => p2.Columns[1].CellValue(i).ToString() == "2031" && p2.Columns[2].CellValue(i).ToString() == "4");
                // Both April invoices are of type FAC, so the booklet row counts 2 issued and 2
                // valid.
                var fac = (await Print(t, "RP SRI", "sri_talonario")).Single(r => r["facth_tipo"] == "FAC");
                Assert.Equal(2m, Num(fac, "emitidos"));
                Assert.Equal(2m, Num(fac, "validos"));
            });
        }

        [Fact]
        public void Sales_ByClient_TwoInvoicesOfTwoClientsWithTheirTotals_TheVoidedOneOnlyWhenAsked()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var mayo = new DateTime(2031, 5, 20);
                await Factura(mayo, 9211, "RP CLIENTE TRES", "0990000923001", 100m, 0m);
                await Factura(mayo, 9212, "RP CLIENTE CUATRO", "0990000924001", 40m, 10m);
                // Client 9212 gets a second invoice: 70 × 1.15 = 80.5. The earlier ones total 100
                // × 1.15 = 115 and 40 × 1.15 + 10 = 56.
                await Factura(mayo, 9212, "RP CLIENTE CUATRO", "0990000924001", 70m, 0m);
                // the last one voided as its list voids it: by its type, branch and number, with a reason
                var ultima = await new sam3_apiclass().Api_Get("srv_fact", "fact_trans_facturas_lista", "suc=0&cliente=9212&fecha1=2031-05-01&fecha2=2031-05-31", true);
                // Takes the highest `facth_numero` among client 9212's May invoices as the invoice
                // to void.
                long num = Newtonsoft.Json.Linq.JObject.Parse(ultima.content)["fact_fact_head"].Max(h => (long)h["facth_numero"]);
                // The posted body is the reason string, and the query names type, branch and
                // number.
                Assert.True((await new sam3_apiclass().Api_Post("FACTURA DE PRUEBA", "srv_fact", "fact_trans_factura_data_anul", "tipo=FAC&suc=1&num=" + num, true)).valido);
                var f = await Open(main, "mnu_fact_reps_xclient_facturacion", "fact_rep_xclient_facturacion");
                Fechas(f, new DateTime(2031, 5, 1), new DateTime(2031, 5, 31));
                var rows = await Print(f, "RP CLIENTES VALIDAS", "fact_fact_head");
                // With the void left out, one row per client remains, in the order CUATRO then
                // TRES; the third invoice's 80.5 is not in CUATRO's 56.
                Assert.Equal(new[] { "RP CLIENTE CUATRO", "RP CLIENTE TRES" }, rows.Select(r => r["facth_clientnombre"]));
                Assert.Equal(56m, Num(rows[0], "facth_totalfact"));
                Assert.Equal(115m, Num(rows[1], "facth_totalfact"));
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_estado").SelectedIndex = 1;   // ANULADAS
                // With the voided state selected, only the 80.5 invoice is listed.
                rows = await Print(f, "RP CLIENTES ANULADAS", "fact_fact_head");
                Assert.Equal(80.5m, Num(rows.Single(), "facth_totalfact"));
            });
        }

        [Fact]
        public void Sales_MarginByArticle_TakesTheCostHeldOnTheArticle()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // The article carries a base cost of 12, which the margin report reads instead of
                // any purchase cost.
                await Given(new SamServer.mod_inv_articulos { art_codigo = "RPC1", art_descripcion = "ARTICULO CON COSTO", art_unidad = "UNI", art_linea = 61, art_costo_base = 12m }, "srv_inv", "inv_mant_productos_save");
                await Factura(new DateTime(2031, 6, 5), 9221, "RP CLIENTE MARGEN", "0990000925001", 30m, 0m, articulo: "RPC1");
                var f = await Open(main, "mnu_fact_reps_costo_vtaresart", "fact_rep_costo_vtaresart");
                Fechas(f, new DateTime(2031, 6, 1), new DateTime(2031, 6, 30));
                // The only line on RPC1 is a taxed sale of 30, so margin = 30 − 12 = 18. The
                // zero-rated line of amount 0 is on RP2, and `Single` skips it by filtering on the
                // article.
                var row = (await Print(f, "RP MARGEN", "fact_fact_det")).Single(r => r["factd_articulo"] == "RPC1");
                Assert.Equal(30m, Num(row, "venta"));
                Assert.Equal(12m, Num(row, "costo"));
                Assert.Equal(18m, Num(row, "utilidad"));
            });
        }
    }
}
