/*
 * UI tests for the sales maintenance screens, processes and reports. Each test signs in through
 * Ui.Run and opens its screen with OpenScreen, from a menu item or a handler named "…_Click" on
 * the main form. It fills fields from a "name=value;…" string, saves, and asserts that no message
 * was shown. It then closes the screen, reopens it and polls Listed until the record shows again.
 * Articles and cash accounts a test needs are posted straight to the API. Private handlers that
 * typing would trigger are run by reflection through Call. Click here clicks directly, so a button
 * that opens a modal dialog must go through Dialog instead.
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
    /// Sales maintenance, processes and reports: each screen that saves keeps its record (with its
    /// lines where it takes them) and shows it again when opened anew from its menu entry; the checks
    /// the screens make before saving, and the prices they derive.
    /// </summary>
    public class SalesMaintenanceTests
    {
        // Screens of one table: new record, fields, save; reopened from the menu it is listed again.
        [Theory]
        [InlineData("mnu_fact_mant_iva", "fact_mant_ivas", "txt_codigo=12;txt_descripcion=IVA DOCE;txt_valor=12", "IVA DOCE")]
        [InlineData("mnu_fact_mant_fpagos", "fact_mant_formaspago", "txt_descripcion=CREDITO 30 DIAS;txt_dias=30;txt_num_pagos=1", "CREDITO 30 DIAS")]
        [InlineData("mnu_fact_mant_mensajes", "fact_mant_mensajes", "txt_id=GRACIAS;txt_descripcion=Gracias por su compra", "Gracias por su compra")]
        [InlineData("mnu_fact_mant_authdocs", "fact_mant_authdocs", "txt_doc=FAC;txt_establecimiento=1;txt_local=1;txt_autorizacion=1234567890;txt_inicial=1;txt_final=500", "1234567890")]
        [InlineData("mnu_fact_mant_codigosauth", "fact_mant_codigosauth", "txt_usuario=ADMIN;txt_descripcion=CLAVE DE SUPERVISOR;txt_activo=1", "CLAVE DE SUPERVISOR")]
        [InlineData("mnu_fact_mant_comisiones_castpres", "fact_mant_comisiones_castpres", "txt_descripcion=BAJO PRESUPUESTO;txt_ini=0;txt_fin=50;txt_castigo=10", "BAJO PRESUPUESTO")]
        [InlineData("mnu_fact_mant_descuentos_pos", "fact_mant_descuentos_pos", "txt_sucursal=1;txt_articulo=VM01;txt_descripcion=DESCUENTO CAJA;txt_tipo=P;txt_inicial=1;txt_final=10;txt_prc=5", "DESCUENTO CAJA")]
        [InlineData("mnu_fact_mant_grupos", "fact_mant_grupos", "txt_id=3;txt_descripcion=MAYORISTAS", "MAYORISTAS")]
        [InlineData("mnu_fact_mant_canalesvta", "fact_mant_canalesvta", "txt_id=4;txt_descripcion=TIENDA WEB", "TIENDA WEB")]
        [InlineData("mnu_fact_mant_comisiones_tabla", "fact_mant_comisiones_tabla", "txt_id=1;txt_descripcion=UTILIDAD BAJA;txt_prcutil_ini=0;txt_prcutil_fin=10;txt_prccomision=1.5", "UTILIDAD BAJA")]
        [InlineData("mnu_fact_mant_comisiones_cast", "fact_mant_comisiones_cast", "txt_id=2;txt_descripcion=MORA 60 DIAS;txt_dias_ini=31;txt_dias_fin=60;txt_prccastigo=20", "MORA 60 DIAS")]
        public void Table_NewRecordIsSavedAndListedAgain(string item, string form, string fields, string shown)
        {
            // Ends the wait on either outcome, a message or the record in a grid; the
            // empty-message assert then tells a refusal from a save.
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, item, form);
                Click(f, "cmd_nuevo");
                Fill(f, fields);
                Click(f, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Count > 0 || Listed(f, shown), "registro grabado");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, item, form);
                // The record must be found in the reopened screen, so it came from the server and
                // not from the screen kept in memory.
                await Ui.Until(() => Listed(f, shown), "registro listado al reabrir");
            });
        }

        // Discounts: a discount for an article is saved in its dialog and listed on reopening.
        [Fact]
        public void Discounts_NewDiscountIsSavedListedAndMarkedInThePriceConsultation()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_mant_descuentos", "fact_mant_descuentos");
                // The article is posted after the screen opens and before the dialog looks it up.
                await SaveArticle("VM01", "ARROZ 1KG", 1m);
                var d = await Dialog(f, "cmd_nuevo", "fact_mant_descuentos_data");
                Ui.Find<Control>(d, "txt_articulo").Text = "VM01";
                // The article lookup is run directly rather than waiting on the box to lose focus;
                // the description showing ARROZ 1KG confirms it was found.
                Call(d, "EncontrarArticulo");
                await Ui.Until(() => Ui.Find<Control>(d, "txt_articulo_desc").Text == "ARROZ 1KG", "artículo encontrado");
                ((C1.Win.C1Input.C1TextBox)Ui.Find<Control>(d, "txt_fechafinal")).Value = DateTime.Today.AddDays(30);
                Fill(d, "txt_descuento1=7.5");
                Click(d, "cmd_grabar");
                // The dialog either closes or hides after saving, so either state ends the wait.
                await Ui.Until(() => d.IsDisposed || !d.Visible, "diálogo cerrado");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, "mnu_fact_mant_descuentos", "fact_mant_descuentos");
                // The discount list only shows data after cmd_ver.
                Click(f, "cmd_ver");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Ui.Until(() => Listed(f, "ARROZ 1KG"), "descuento listado al reabrir");
                // The first non-fixed row is assumed to be the new discount.
                Assert.Equal(7.5m, Convert.ToDecimal(g[g.Rows.Fixed, "desc_descuento1"]));
                // the price and stock consultation marks the article with the discount in force
                var p = await OpenScreen(main, "mnu_fact_cons_preciosyexist", "fact_cons_preciosexist_sf");
                var pg = Ui.Find<Control>(p, "grid_lista");
                // The consultation grid's DataSource is read by reflection as a DataTable, finding
                // the VM01 row. The delegate reads it again each time, so the wait sees the rows
                // as they load.
                Func<System.Data.DataRow> row = () => (pg.GetType().GetProperty("DataSource").GetValue(pg) as System.Data.DataTable)?.Rows.Cast<System.Data.DataRow>().FirstOrDefault(x => x["art_codigo"].ToString() == "VM01");
                await Ui.Until(() => row() != null, "artículo en la consulta de precios");
                // The row has tienedescuento 1 and carries the 7.5 % discount.
                Assert.Equal(new object[] { 1, 7.5m }, new object[] { Convert.ToInt32(row()["tienedescuento"]), Convert.ToDecimal(row()["desc_descuento1"]) });
                // No message may start with "[LOCAL]".
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("[LOCAL]"));
            });
        }

        // Prices: #2 sets #1 (+%1), #3 (-%3) and #4 (-%4 of #3), rounded to the configured decimals
        // (none configured: 100 - 5% = 95, 95 - 2% = 93.10 -> 93); the saved prices are listed again.
        [Fact]
        public void Prices_DerivedFromBasePriceAreSavedAndListedAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_mant_precios", "fact_mant_precios");
                await SaveArticle("VM02", "AZUCAR 2KG", 1m);
                // The 10 typed on the list screen is #1's percentage; with base 100 it gives #1 =
                // 110.
                Fill(f, "txt_prcprecio1=10");
                Ui.Find<Control>(f, "txt_buscar").Text = "VM02";
                await Ui.Until(() => Listed(f, "VM02"), "artículo listado");
                var d = await Dialog(f, "cmd_modificar", "fact_mant_precios_data");
                await Ui.Until(() => Ui.Find<Control>(d, "txt_articulo_desc").Text == "AZUCAR 2KG", "precios cargados");
                Fill(d, "txt_prcprecio3=5;txt_prcprecio4=2");
                // The percentages are set and their Validated handler run first, so the base
                // price's handler, run next, derives the other prices from them. Reversing the
                // order would compute with the earlier percentages.
                Call(d, "txt_prcprecio3_Validated", d, EventArgs.Empty);
                Fill(d, "txt_precio2=100");
                Call(d, "txt_precio2_Validated", d, EventArgs.Empty);
                // Rounded to the prices' decimals (DECIMAL_PRECIO_MANT, 2): 95 less 2 % is 93.10.
                Assert.Equal(new[] { 110m, 100m, 95m, 93.1m }, new[] { "txt_precio1", "txt_precio2", "txt_precio3", "txt_precio4" }.Select(n => Value(d, n)));
                Click(d, "cmd_grabar");
                await Ui.Until(() => d.IsDisposed || !d.Visible, "diálogo cerrado");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, "mnu_fact_mant_precios", "fact_mant_precios");
                Ui.Find<Control>(f, "txt_buscar").Text = "VM02";
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // Row 1 is the VM02 row found by the search; its fourth price, 93.1, shows the
                // derived prices were saved.
                await Ui.Until(() => g.Rows.Count > 1 && Convert.ToDecimal(g[1, "art_precio4"]) == 93.1m, "precios guardados listados");
            });
        }

        // Coupon campaigns and promotions: the editor opens beside the list, saves and the record is
        // listed when the list is opened again.
        [Theory]
        [InlineData("mnu_fact_mant_cupones", "fact_mant_cupones", "fact_mant_cupones_data", "txt_campania=NAVIDAD;txt_descripcion=CUPONES DE NAVIDAD;txt_valormin=20", "CUPONES DE NAVIDAD")]
        [InlineData("mnu_fact_mant_promociones", "fact_mant_promociones", "fact_mant_promociones_data", "txt_observaciones=2X1 EN BEBIDAS;txt_montomin1=10;txt_valor1=5", "2X1 EN BEBIDAS")]
        public void Campaign_NewRecordIsSavedAndListedAgain(string item, string form, string editor, string fields, string shown)
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, item, form);
                Click(f, "cmd_nuevo");
                // the editor's defaults are set once its init answer is in (its combos select their first row)
                await Ui.Until(() => Ui.Open(editor) is Form e && Ui.Controls(e).OfType<C1.Win.C1List.C1Combo>().All(c => c.SelectedIndex >= 0), "editor " + editor);
                var d = Ui.Open(editor);
                Fill(d, fields);
                Click(d, "cmd_grabar");
                // A message also ends the wait, so a refused save fails the next assert instead of
                // timing out.
                await Ui.Until(() => d.IsDisposed || !d.Visible || Ui.Messages.Count > 0, "editor cerrado");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, item, form);
                await Ui.Until(() => Listed(f, shown), "registro listado al reabrir");
            });
        }

        // Warranties: a rule for an article is saved and listed again with the article's name.
        [Fact]
        public void Warranty_NewRuleIsSavedAndListedWithItsArticle()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_mant_garantias", "fact_mant_garantias");
                await SaveArticle("VM03", "TELEVISOR 32", 150m);
                Click(f, "cmd_nuevo");
                Fill(f, "txt_articulo=VM03;txt_meses=12;txt_detalle=UN AÑO DE GARANTIA");
                Click(f, "cmd_grabar");
                // After a save the screen shows its list panel again, which ends the wait along
                // with any message.
                await Ui.Until(() => Ui.Messages.Count > 0 || Ui.Find<Control>(f, "panel_lista").Visible, "regla grabada");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, "mnu_fact_mant_garantias", "fact_mant_garantias");
                var grid = Ui.Find<Control>(f, "grid_lista");
                // The grid's DataSource is read by reflection as a list of list_fact_garantias.
                // The rule for VM03 is looked up again on each call.
                Func<SamServer.list_fact_garantias> rule = () => ((System.Collections.IEnumerable)grid.GetType().GetProperty("DataSource").GetValue(grid))?.Cast<SamServer.list_fact_garantias>().FirstOrDefault(g => g.garant_articulo == "VM03");
                await Ui.Until(() => rule() != null, "regla listada al reabrir");
                // The rule's description is the article's name, TELEVISOR 32, not the detail typed
                // in txt_detalle.
                Assert.Equal(("TELEVISOR 32", 12), (rule().garant_descripcion, rule().garant_meses));
            });
        }

        // Sales targets: one salesperson's tiers (two lines) are saved, listed as one row and loaded
        // again for editing.
        [Fact]
        public void Targets_TiersOfASalespersonAreSavedAndLoadedAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_mant_comisiones_metas", "fact_mant_comisiones_metas");
                Click(f, "cmd_nuevo");
                Fill(f, "txt_vendedor=7");
                var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                // Row 1 is the first tier, 0 to 1000 at 1 %. The private Detalle_AgregarLinea then
                // opens row 2 for the second tier, 1000 to 5000 at 2.5 %.
                SetLine(g, 1, 1, "BASICA", 0m, 1000m, 1m);
                Call(f, "Detalle_AgregarLinea", 0);
                SetLine(g, 2, 2, "SUPERIOR", 1000m, 5000m, 2.5m);
                Click(f, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Count > 0 || Ui.Find<Control>(f, "panel_lista").Visible, "metas grabadas");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, "mnu_fact_mant_comisiones_metas", "fact_mant_comisiones_metas");
                await Ui.Until(() => Listed(f, "7"), "vendedor listado al reabrir");
                // Assuming one fixed row, both tiers of salesperson 7 make a single list row.
                Assert.Equal(1, Ui.Find<C1FlexGrid>(f, "grid_lista").Rows.Count - 1);
                Click(f, "cmd_modificar");
                g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                // Three rows are the fixed row plus the two tiers loaded back for editing.
                await Ui.Until(() => g.Rows.Count == 3, "metas cargadas");
                Assert.Equal(new object[] { "SUPERIOR", 5000m, 2.5m }, new object[] { g[2, "meta_descripcion"], Convert.ToDecimal(g[2, "meta_maximo"]), Convert.ToDecimal(g[2, "meta_comision"]) });
            });
        }

        /// <summary>
        /// Writes a tier's cells directly, without the grid's editor, so no edit handler runs; the
        /// save reads whatever the cells hold.
        /// </summary>
        private static void SetLine(C1FlexGrid g, int r, int id, string desc, decimal min, decimal max, decimal prc)
        {
            g[r, "meta_id"] = id; g[r, "meta_descripcion"] = desc; g[r, "meta_minimo"] = min; g[r, "meta_maximo"] = max; g[r, "meta_comision"] = prc;
        }

        // The checks each screen makes before saving or running, with the message it shows.
        [Theory]
        [InlineData("mnu_fact_mant_grupos", "fact_mant_grupos", "cmd_nuevo", "txt_id=5", "Ingrese una descripción válida!")]
        [InlineData("mnu_fact_mant_canalesvta", "fact_mant_canalesvta", "cmd_nuevo", "txt_descripcion=MAYOREO", "ID no es válido!")]
        [InlineData("mnu_fact_mant_comisiones_tabla", "fact_mant_comisiones_tabla", "cmd_nuevo", "txt_descripcion=SIN ID", "ID no es válido.")]
        [InlineData("mnu_fact_mant_comisiones_cast", "fact_mant_comisiones_cast", "cmd_nuevo", "txt_id=3", "Ingrese una descripción válida.")]
        [InlineData("mnu_fact_mant_garantias", "fact_mant_garantias", "cmd_nuevo", "txt_meses=6", "Datos incompletos.")]
        [InlineData("mnu_fact_mant_comisiones_metas", "fact_mant_comisiones_metas", "cmd_nuevo", "txt_vendedor=7", "Las metas deben empezar con el #1.")]
        [InlineData("mnu_fact_mant_precios_auto", "fact_mant_precios_auto", null, "txt_linea1=1", "Debe especificar el rango de líneas.")]
        [InlineData("mnu_fact_mant_precios_auto", "fact_mant_precios_auto", null, "txt_linea1=1;txt_linea2=9", "Debe especificar al menos un % de variación de precio.")]
        public void Check_MistakeIsRefusedWithTheScreensMessage(string item, string form, string first, string fields, string message)
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, item, form);
                // the screen's lists are loaded once its init answer is in (its combos select their first row)
                await Ui.Until(() => Ui.Controls(f).OfType<C1.Win.C1List.C1Combo>().All(c => c.SelectedIndex >= 0), "pantalla cargada");
                // The automatic price screen has no "new" button, so first is null for it and the
                // fields are typed straight away.
                if (first != null) Click(f, first);
                Fill(f, fields);
                // Screens that save have cmd_grabar; the automatic price process has cmd_procesar
                // instead.
                var save = f.Controls.Find("cmd_grabar", true).FirstOrDefault() ?? Ui.Find<Control>(f, "cmd_procesar");
                ((Button)save).PerformClick();
                // The automatic price confirmation does not count as the answer. The wait needs
                // another message, and the last one shown must be the expected check.
                await Ui.Until(() => Ui.Messages.Any(m => m != "Confirme el cambio de precios automático."), "mensaje");
                Assert.Equal(message, Ui.Messages.Last());
            });
        }

        // Editors' own checks: a discount needs an article and an end date; a coupon that includes
        // the client's data must force it.
        [Fact]
        public void Check_DiscountAndCouponEditorsRefuseIncompleteData()
        {
            // The three refusals in the order they must appear. Intersect keeps the order of
            // Ui.Messages, so the final assert also checks that order.
            var expected = new[] { "Ingrese un artículo válido.", "Debe ingresar una fecha de finalización válida.", "Debe seleccionar Forzar datos de cliente para usar esta opción." };
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_mant_descuentos", "fact_mant_descuentos");
                var d = await Dialog(f, "cmd_nuevo", "fact_mant_descuentos_data");
                // the editor enables saving once its init answer is in
                await Ui.Until(() => Ui.Find<Button>(d, "cmd_grabar").Enabled, "editor de descuentos");
                Click(d, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Contains(expected[0]), "mensaje del artículo");
                // With an article typed and the end date cleared, the next save stops at the date
                // check.
                Ui.Find<Control>(d, "txt_articulo").Text = "X1";
                ((C1.Win.C1Input.C1TextBox)Ui.Find<Control>(d, "txt_fechafinal")).Value = DBNull.Value;
                Click(d, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Contains(expected[1]), "mensaje de la fecha");
                d.Close();
                f = await OpenScreen(main, "mnu_fact_mant_cupones", "fact_mant_cupones");
                Click(f, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("fact_mant_cupones_data") is Form e && Ui.Controls(e).OfType<C1.Win.C1List.C1Combo>().All(c => c.SelectedIndex >= 0), "editor de cupones");
                var c2 = Ui.Open("fact_mant_cupones_data");
                Fill(c2, "txt_campania=VERANO;txt_descripcion=VERANO");
                // Including the client's data without forcing it is the case the coupon editor
                // refuses.
                Ui.Find<CheckBox>(c2, "switch_clientincluir").Checked = true;
                Ui.Find<CheckBox>(c2, "switch_clientforzdat").Checked = false;
                Click(c2, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Contains(expected[2]), "mensaje del cupón");
                Assert.Equal(expected, Ui.Messages.Intersect(expected));
            });
        }

        // Cash registers by user: a register typed in a user's row is looked up, assigned and shown
        // again when the branch's users are listed after reopening.
        [Fact]
        public void CashAssignment_RegisterOfAUserIsSavedAndListedAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_proc_asigncajaauth", "fact_proc_asigncajaauth");
                // The register C01 is posted after the screen opens and before listing; it belongs
                // to branch 1.
                await new sam3_apiclass().Api_Post(new SamServer.mod_caja_cuentas { caja_cuenta = "C01", caja_descripcion = "CAJA PRINCIPAL", caja_suc = 1, caja_finicio = new DateTime(2026, 1, 1), caja_ultcierre = new DateTime(2025, 12, 31) }, "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=1");
                Click(f, "cmd_listar");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Ui.Until(() => Listed(f, "ADMIN"), "usuarios listados");
                // The user's row, row 1, is made current before its register is typed, since the
                // edit handler works on the grid's row.
                g.Row = 1;
                g[1, "cxu_caja"] = "C01";
                // Assigning the cell does not fire AfterEdit, so the handler is called directly.
                // It looks up C01 and fills caja_descripcion.
                Call(f, "grid_lista_AfterEdit", g, new RowColEventArgs(1, g.Cols["cxu_caja"].Index));
                // The description appearing shows C01 was found and assigned; a message also ends
                // the wait and fails the next assert.
                await Ui.Until(() => g[1, "caja_descripcion"]?.ToString() == "CAJA PRINCIPAL" || Ui.Messages.Count > 0, "caja asignada");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, "mnu_fact_proc_asigncajaauth", "fact_proc_asigncajaauth");
                Click(f, "cmd_listar");
                await Ui.Until(() => Listed(f, "CAJA PRINCIPAL") && Listed(f, "C01"), "caja listada al reabrir");
            });
        }

        // Prices by branch: a branch is chosen for the screen, its price for an article is edited,
        // saved, and listed again in that branch's column after reopening.
        [Fact]
        public void BranchPrices_PriceOfABranchIsSavedAndListedAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await OpenScreen(main, "mnu_fact_mant_precxsucspos", "fact_mant_precxsucspos");
                await SaveArticle("VM04", "ACEITE 1L", 2m);
                // The branch picker is modal, so it is opened through Dialog.
                var d = await Dialog(f, "cmd_seleccionar", "fact_mant_precxsucspos_add");
                var sg = Ui.Find<C1FlexGrid>(d, "grid_lista");
                await Ui.Until(() => sg.Rows.Count > 1, "sucursales");
                // Row 1 is the first branch, marked for selection. Saving the picker adds that
                // branch's price columns to the main grid, such as presuc_suc01_p1.
                sg[1, "sucxusr_select"] = 1;
                Click(d, "cmd_grabar");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Ui.Until(() => g.Cols["presuc_suc01_p1"] != null, "columnas de la sucursal");
                Ui.Find<Control>(f, "txt_buscar").Text = "VM04";
                Click(f, "cmd_listar");
                await Ui.Until(() => Listed(f, "VM04"), "artículo listado");
                // Row 2 of the grid holds the VM04 price line edited here; AfterEdit is called by
                // hand because a cell assignment does not fire it.
                g[2, "presuc_suc01_p1"] = 3.25m;
                Call(f, "grid_lista_AfterEdit", g, new RowColEventArgs(2, g.Cols["presuc_suc01_p1"].Index));
                Click(f, "cmd_grabar");
                // The screen disables its save button once the prices are saved, so that, or a
                // message, ends the wait.
                await Ui.Until(() => !Ui.Find<Button>(f, "cmd_grabar").Enabled || Ui.Messages.Count > 0, "precios grabados");
                Assert.Empty(Ui.Messages);
                f.Close();
                f = await OpenScreen(main, "mnu_fact_mant_precxsucspos", "fact_mant_precxsucspos");
                Ui.Find<Control>(f, "txt_buscar").Text = "VM04";
                Click(f, "cmd_listar");
                g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // After reopening, the same branch column and row must show 3.25.
                await Ui.Until(() => Listed(f, "VM04") && g.Cols["presuc_suc01_p1"] != null && Convert.ToDecimal(g[2, "presuc_suc01_p1"]) == 3.25m, "precio de la sucursal al reabrir");
            });
        }

        /// <summary>
        /// Posts a new article with only its code, name and cost, as esnuevo=1.
        /// </summary>
        private static Task SaveArticle(string code, string name, decimal cost)
            => new sam3_apiclass().Api_Post(new SamServer.mod_inv_articulos { art_codigo = code, art_descripcion = name, art_costo = cost }, "srv_inv", "inv_mant_productos_save", "esnuevo=1");

        // A dialog that its button opens with ShowDialog: the click runs from the message loop.
        private static async Task<Form> Dialog(Form f, string button, string form)
        {
            // The click is posted to the message loop because ShowDialog would block until the
            // dialog closed. The wait ends once the dialog is open and visible.
            f.BeginInvoke(new Action(() => Click(f, button)));
            await Ui.Until(() => Ui.Open(form) != null && Ui.Open(form).Visible, "diálogo " + form);
            return Ui.Open(form);
        }

        /// <summary>
        /// Finds a public or non-public instance method by name and invokes it. No arguments are
        /// passed as null, for a method without parameters; a missing name gives a null method, and
        /// Invoke then throws.
        /// </summary>
        private static object Call(Form f, string method, params object[] args)
            => f.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(f, args.Length == 0 ? null : args);

        /// <summary>
        /// Reads a C1TextBox's Value as a decimal.
        /// </summary>
        private static decimal Value(Form f, string box) => Convert.ToDecimal(((C1.Win.C1Input.C1TextBox)Ui.Find<Control>(f, box)).Value);

        private static async Task<Form> OpenScreen(Form main, string item, string form)
        {
            // A name ending in "_Click" is run as the main form's own handler, with main as
            // sender; any other name is clicked as a menu item.
            if (item.EndsWith("_Click")) Call((Form)main, item, main, EventArgs.Empty);
            else Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, "pantalla " + form);
            // After the form appears, the test waits for its pending answers so its lists and
            // defaults are in place.
            await Ui.Settled();
            return Ui.Open(form);
        }

        /// <summary>
        /// Clicks in place; a button whose click opens a modal dialog must go through Dialog
        /// instead.
        /// </summary>
        private static void Click(Form f, string button) => Ui.Find<Button>(f, button).PerformClick();

        private static void Fill(Form f, string fields)
        {
            // Each pair is split on '=' and only the first two pieces are used, so names and
            // values may contain neither '=' nor ';'.
            foreach (var pair in fields.Split(';').Select(x => x.Split('=')))
            {
                var c = Ui.Find<Control>(f, pair[0]);
                // Numeric boxes take the value parsed with the invariant culture, so "1.5" reads
                // as 1.5 in any locale; other controls take the text as typed.
                if (c is C1.Win.C1Input.C1NumericEdit n) n.Value = decimal.Parse(pair[1], System.Globalization.CultureInfo.InvariantCulture);
                else c.Text = pair[1];
            }
        }

        /// <summary>
        /// A predicate for Ui.Until, not a wait. It checks every grid on the form, every non-fixed
        /// row and every column, for a cell whose ToString equals the text exactly.
        /// </summary>
        private static bool Listed(Form f, string text)
            => Ui.Controls(f).OfType<C1FlexGrid>().Any(g => Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed)
                .Any(r => Enumerable.Range(0, g.Cols.Count).Any(c => g[r, c]?.ToString() == text)));
    }
}
