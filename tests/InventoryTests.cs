/*
 * Drives the inventory screens through their real Windows Forms controls from xUnit tests. Each
 * test signs in, stores the records a screen needs straight through the server API, and opens the
 * screen from its main-menu item. It usually makes one deliberate mistake and waits for the
 * screen's own message, then saves and checks the record in the list after closing and reopening
 * it. The helpers find controls by name and use reflection for members that no shared base type
 * exposes, such as combo lookups, PerformClick and C1FlexGrid's non-public
 * StartEditing/FinishEditing. Buttons that open modal dialogs are pressed through BeginInvoke, and
 * the messages the program shows gather in Ui.Messages, which the tests clear once each checked
 * message is seen.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace sam3_tests
{
    /// <summary>Inventory: each maintenance and document screen saves what it takes and shows it
    /// again when reopened from its menu item; its own messages for mistakes.</summary>
    public partial class InventoryTests
    {
        /// <summary>Opens a screen from its main-menu item, as the main window does.</summary>
        private static async Task<Form> Screen(Form main, string item, string form)
        {
            // PerformClick runs the menu handler as a user click would; the form is looked up by
            // name afterwards because the click does not return it.
            Ui.MenuItem(main, item).PerformClick();
            // The text names what was awaited, so a time out says which screen never opened.
            await Ui.Until(() => Ui.Open(form) != null, "pantalla " + form);
            var f = Ui.Open(form);
            // Lets the screen finish its load handling before the caller reads or sets its
            // controls.
            await Ui.Settled();
            return f;
        }

        /// <summary>Sets a box: its typed Value where it has one and a number is given, else its text.</summary>
        private static void Set(Form f, string name, object v)
        {
            // Ui.Find looks the control up by name inside the form.
            var c = Ui.Find<Control>(f, name);
            // Value is looked up by reflection because numeric boxes and plain text boxes share no
            // type that has it; a control without Value falls back to Text.
            var p = c.GetType().GetProperty("Value");
            // A string always goes to Text, so Set(f, "txt_cuenta", "") clears the box even on a
            // control with Value. Anything else goes to Value as is, so its type must be
            // assignable to the property's; without Value, 5m becomes the text "5".
            if (p != null && p.CanWrite && !(v is string)) p.SetValue(c, v); else c.Text = v.ToString();
        }

        /// <summary>
        /// GetProperty returns null for an unknown name, so a misspelt property fails here with a
        /// NullReferenceException rather than an assertion.
        /// </summary>
        private static object Prop(Form f, string control, string prop) { var c = Ui.Find<Control>(f, control); return c.GetType().GetProperty(prop).GetValue(c); }

        /// <summary>
        /// Calls the combo's FindStringExact overload that takes a string and two ints, with 0 for
        /// both; the boxed result is the item's index, and Has treats a negative one as not found.
        /// </summary>
        private static object Find(Form f, string combo, string text) { var c = Ui.Find<Control>(f, combo); return c.GetType().GetMethod("FindStringExact", new[] { typeof(string), typeof(int), typeof(int) }).Invoke(c, new object[] { text, 0, 0 }); }

        /// <summary>
        /// Used both ways: to check that a kind is offered and that the other direction's kind is
        /// not.
        /// </summary>
        private static bool Has(Form f, string combo, string text) => (int)Find(f, combo, text) >= 0;

        /// <summary>
        /// The index is passed as is; the transfer test passes -1 so that no destination is picked.
        /// </summary>
        private static void Pick(Form f, string combo, int index) { var c = Ui.Find<Control>(f, combo); c.GetType().GetProperty("SelectedIndex").SetValue(c, index); }

        /// <summary>
        /// The handler runs before Click returns, so a button whose handler shows a modal dialog
        /// goes through Later instead.
        /// </summary>
        private static void Click(Form f, string button) => Ui.Find<Control>(f, button).GetType().GetMethod("PerformClick").Invoke(Ui.Find<Control>(f, button), null);

        private static int Row(Form f, string grid, string col, string val)
        {
            // Searches only the rows below the fixed header rows.
            var g = Ui.Find<C1FlexGrid>(f, grid);
            // FirstOrDefault gives 0 when nothing matches, and row 0 is a fixed row, so callers
            // read Row(...) > 0 as "found". With Fixed = 1 and Count = 4, rows 1 to 3 are checked;
            // trimming lets padded codes match.
            return Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).FirstOrDefault(r => Convert.ToString(g[r, col]).Trim() == val);
        }

        private static bool Listed(Form f, string grid, string col, string val)
        {
            // With no grid name, the list is a DataGridView inside the control named grid_lista; a
            // match in any cell counts, so col is ignored there.
            if (grid == null) // the lines' list (a data grid view inside the grid control)
                return f.Controls.Find("grid_lista", true).First().Controls.OfType<DataGridView>().SelectMany(d => d.Rows.Cast<DataGridViewRow>())
                    .Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value).Trim() == val));
            // Same scan as Row, but only tells whether some row matches, so no 0 sentinel is
            // needed.
            var g = Ui.Find<C1FlexGrid>(f, grid);
            // Cells are compared as trimmed text, so a number column is matched by its display, as
            // "8" for the inflow total.
            return Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).Any(r => Convert.ToString(g[r, col]).Trim() == val);
        }

        /// <summary>Waits; on time out tells what the program said meanwhile.</summary>
        private static async Task Wait(Func<bool> condition, string what)
        {
            // Replaces a bare time out with one that lists every message shown meanwhile, joined
            // by " | ", so a failed save shows the screen's refusal.
            try { await Ui.Until(condition, what); }
            catch (TimeoutException) { throw new TimeoutException("Esperando: " + what + "; mensajes: " + string.Join(" | ", Ui.Messages)); }
        }

        /// <summary>The screen's own message (after a confirmation question, where it asks one first).</summary>
        private static async Task Message(string text)
        {
            // On time out, Assert.Equal of the expected text against all messages joined fails
            // with both in view, which is clearer than a time out.
            try { await Ui.Until(() => Ui.Messages.Contains(text), "mensaje: " + text, 10000); }
            catch (TimeoutException) { Assert.Equal(text, string.Join(" | ", Ui.Messages)); }
            // Clearing after each checked message keeps it out of later checks, such as the
            // Assert.Empty after a good save.
            Ui.Messages.Clear();
        }

        /// <summary>A code table: new record, first its own message for a mistake, then saved,
        /// and listed again when the screen is opened anew.</summary>
        private static void CodeTable(string item, string form, string grid, string col, Action<Form> mistake, string message, Action<Form> fill, string listed)
        {
            // Fixed order: new record, a save with one mistake, the expected message, the missing
            // field filled, a save again, then the list checked before and after reopening.
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, item, form);
                // The mistake is made on a new record, so the first save is refused as a creation.
                Click(f, "cmd_nuevo");
                mistake(f);
                // This save must be refused; Message fails if the expected text never shows.
                Click(f, "cmd_grabar");
                await Message(message);
                // Fill only adds what was missing; the values the mistake set stay in the form and
                // go with the second save.
                fill(f);
                Click(f, "cmd_grabar");
                // Wait, not Ui.Until, so a refused second save shows its message in the failure.
                await Wait(() => Listed(f, grid, col, listed), "registro en la lista");
                // A good save must leave no message behind, since the mistake's message was
                // cleared when it was checked.
                Assert.Empty(Ui.Messages);
                // Closing and opening the screen again makes the listing come from a fresh load
                // rather than from the open form.
                f.Close();
                f = await Screen(main, item, form);
                await Ui.Until(() => Listed(f, grid, col, listed), "registro en la lista reabierta");
            });
        }

        /// <summary>Types a cell as the user does: the grid's editor opens, takes the text and closes (StartEdit/AfterEdit).</summary>
        private static void Type(C1FlexGrid g, int row, string col, string text)
        {
            // StartEditing and FinishEditing are non-public instance methods of C1FlexGridBase,
            // reached here so the grid's own edit events run as for a user.
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // A missing column throws with its name instead of a null reference.
            int c = g.Cols[col]?.Index ?? throw new Exception("sin columna " + col);
            // The cell is selected first, as a user would select it before typing.
            g.Select(row, c);
            // Fails at once if the method is not found, naming it.
            var start = typeof(C1FlexGridBase).GetMethod("StartEditing", flags) ?? throw new Exception("sin StartEditing");
            // StartEditing returns false when the grid refuses the cell; the read-only count test
            // expects this exception and its "celda no editable" text.
            if (!(bool)start.Invoke(g, new object[] { row, c, null })) throw new Exception("celda no editable: " + col);
            // Puts the text into the open editor as typed text.
            g.Editor.Text = text;
            // Closes the editor with false as its one argument; the count test shows that this
            // keeps the value and runs the grid's after-edit work, which computes the difference.
            typeof(C1FlexGridBase).GetMethod("FinishEditing", flags).Invoke(g, new object[] { false });
        }

        /// <summary>Records a screen needs that other screens make (articles, kinds of movement), stored as those screens store them.</summary>
        private static async Task Given(string task, object record)
        {
            // Posts the record to srv_inv under the given task, with the arguments shown, the same
            // way the screens store such records.
            var r = await new sam3_api.sam3_apiclass().Api_Post(record, "srv_inv", task, "esnuevo=0", true);
            // The task name is the assertion message, so a refused record names its task.
            Assert.True(r.valido, task);
        }

        /// <summary>
        /// Stores two articles and one inflow and one outflow kind, both numbered 1, so the screens
        /// must tell the kinds apart by direction.
        /// </summary>
        private static async Task Articles()
        {
            await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "A001", art_descripcion = "TORNILLO 1/4", art_unidad = "UNI", art_linea = 1, art_costo = 0.25m });
            await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "A002", art_descripcion = "TUERCA 1/4", art_unidad = "UNI", art_linea = 1, art_costo = 0.10m });
            // Inflow kind 1 with default account 1.1.03, the account the inflow test types back in
            // after clearing it.
            await Given("inv_mant_tipoingegr_save", new SamServer.mod_inv_tipo_ie { ie_tipo = "I", ie_num = 1, ie_desc = "COMPRA LOCAL", ie_lista = "S", ie_ctadef = "1.1.03" });
            // Outflow kind 1 with account 5.1.01, which the outflow test uses and which then asks
            // for a branch.
            await Given("inv_mant_tipoingegr_save", new SamServer.mod_inv_tipo_ie { ie_tipo = "E", ie_num = 1, ie_desc = "CONSUMO", ie_lista = "C", ie_ctadef = "5.1.01" });
        }

        /// <summary>A stored inflow (I) or outflow (E) of warehouse 1, one line.</summary>
        private static SamServer.grp_inv_transacciones Doc(string ie, DateTime fecha, string art, decimal cant, int anulado = 0) => new SamServer.grp_inv_transacciones
        {
            inv_trnhead = new SamServer.mod_inv_trnhead { htrn_ie = ie, htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = fecha, htrn_concepto = "SALDO " + ie + cant, htrn_tcantidad = cant, htrn_anulado = anulado },
            inv_trndet = new System.Collections.Generic.List<SamServer.mod_inv_trndet> { new SamServer.mod_inv_trndet { dtrn_articulo = art, dtrn_cantidad = cant, dtrn_costo = 1m } },
        };

        /// <summary>Opens a modal step (a button whose handler shows a dialog) without blocking the test.</summary>
        private static void Later(Form f, string button) => f.BeginInvoke(new Action(() => Click(f, button)));

        /// <summary>The lines of a document: article code and quantity typed, the article looked up by the screen.</summary>
        private static async Task Lines(Form f, params (string art, decimal cant)[] lines)
        {
            // The lines are typed into the screen's detail grid one row at a time.
            var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
            for (int i = 0; i < lines.Length; i++)
            {
                // Line i sits at row Fixed + i; with one fixed row, the first line is row 1.
                int row = g.Rows.Fixed + i;
                // Waits for the row to exist, since the screen adds rows itself.
                await Ui.Until(() => g.Rows.Count > row, "línea " + (i + 1));
                // Only the code is typed; description and checks come from the screen's lookup.
                Type(g, row, "articulo", lines[i].art);
                // The hidden "valido" column turns "1" once the screen has found the article, so
                // the quantity is typed only after that.
                await Ui.Until(() => Convert.ToString(g[row, "valido"]) == "1", "artículo " + lines[i].art);
                // Formatted in the current culture so the editor parses the decimal separator it
                // expects; 5m gives "5".
                Type(g, row, "cantidad", lines[i].cant.ToString(System.Globalization.CultureInfo.CurrentCulture));
                // the next line, as the screen adds it (its own Detalle_AgregarLinea) when the user moves past the last one
                if (i + 1 < lines.Length && g.Rows.Count <= row + 1) f.GetType().GetMethod("Detalle_AgregarLinea").Invoke(f, new object[] { 0 });
            }
        }

        /// <summary>
        /// The article form is a dialog opened from the list, which stays open and should show the
        /// new code once it is saved.
        /// </summary>
        [Fact]
        public void Articles_SavedAndListed_LineRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var list = await Screen(main, "mnu_inv_mant_articulos", "inv_mant_articulos");
                // Later, because cmd_nuevo shows the data form as a modal dialog.
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_mant_articulos_data") != null, "artículo nuevo");
                var f = Ui.Open("inv_mant_articulos_data");
                await Ui.Settled();
                // Code and description are set but no line/category, so the first save is refused.
                Set(f, "txt_codigo", "B100");
                Set(f, "txt_descripcion", "CLAVO DE 2 PULGADAS");
                Click(f, "cmd_grabar");
                await Message("Debe seleccionar una línea/categoría.");
                // A number, not a string, so it goes to the box's Value.
                Set(f, "txt_linea", 5m);
                Click(f, "cmd_grabar");
                // The open list is polled: it must show B100 after the dialog saves.
                await Ui.Until(() => Listed(list, "grid_lista", "art_codigo", "B100"), "artículo en la lista");
                list.Close();
                list = await Screen(main, "mnu_inv_mant_articulos", "inv_mant_articulos");
                // After reopening, the check uses the description, so the stored text is checked
                // too.
                await Ui.Until(() => Listed(list, "grid_lista", "art_descripcion", "CLAVO DE 2 PULGADAS"), "artículo en la lista reabierta");
            });
        }

        /// <summary>
        /// The inflow screen opens from a menu of inflow kinds, offers only inflow kinds, and
        /// refuses to save without an account.
        /// </summary>
        [Fact]
        public void Inflow_TwoLinesSavedAndListed_AccountRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Stores the articles and both kinds numbered 1.
                await Articles();
                var list = await Screen(main, "mnu_inv_trans_ingresos", "inv_trans_ingresos");
                // Later: cmd_nuevo shows the menu of kinds modally.
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_trans_ingcrearmenu") != null, "menú de ingresos");
                // The general inflow is picked from that menu.
                Click(Ui.Open("inv_trans_ingcrearmenu"), "cmd_ingresogeneral");
                await Ui.Until(() => Ui.Open("inv_trans_ingresos_data") != null, "ingreso nuevo");
                var f = Ui.Open("inv_trans_ingresos_data");
                // ListCount greater than 0 shows the kinds have started to arrive in the combo.
                await Ui.Until(() => (int)Prop(f, "combo_tipoingreso", "ListCount") > 0, "tipos cargados");
                await Task.Delay(300);
                // Both kinds display as "01 - ...", so only the description shows that the outflow
                // kind is left out.
                Assert.True(Has(f, "combo_tipoingreso", "01 - COMPRA LOCAL") && !Has(f, "combo_tipoingreso", "01 - CONSUMO")); // the inflow kinds only
                // Picks by the index FindStringExact returned.
                Pick(f, "combo_tipoingreso", (int)Find(f, "combo_tipoingreso", "01 - COMPRA LOCAL"));
                Set(f, "txt_proveedor_nombre", "BODEGUERO DE TURNO");
                // 5 + 3 = 8 units, the total the list shows later.
                await Lines(f, ("A001", 5m), ("A002", 3m));
                // An empty string goes to Text and clears the account, so the first save asks for
                // one.
                Set(f, "txt_cuenta", "");
                Click(f, "cmd_grabar");
                await Message("Debe especificar una cuenta contable.");
                Set(f, "txt_cuenta", "1.1.03");
                // Set before the save that should go through, so a confirmation question it asks
                // is answered yes.
                Ui.AnswerYes = true;
                Click(f, "cmd_grabar");
                // Either a closed or a hidden data form counts as saved; Wait lists the messages
                // if neither happens.
                await Wait(() => f.IsDisposed || !f.Visible, "ingreso grabado");
                // htrn_tcantidad is the document total: 5 + 3 = 8.
                await Ui.Until(() => Listed(list, "grid_lista", "htrn_tcantidad", "8"), "ingreso en la lista");
                list.Close();
                list = await Screen(main, "mnu_inv_trans_ingresos", "inv_trans_ingresos");
                // After reopening, the document is found by its supplier name.
                await Ui.Until(() => Listed(list, "grid_lista", "htrn_clprv_nombre", "BODEGUERO DE TURNO"), "ingreso en la lista reabierta");
            });
        }

        /// <summary>
        /// An outflow of 4 from 10 units stored the day before; a result account needs a branch,
        /// and the stock query shows 6 afterwards.
        /// </summary>
        [Fact]
        public void Outflow_SavedAndListed_ResultAccountNeedsBranch_StockAndKardexFollow()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Articles();
                // S001 gets its own stock so the check below depends only on this test's
                // movements.
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "S001", art_descripcion = "CABLE No 12", art_unidad = "UNI", art_linea = 1, art_costo = 1.5m });
                // 10 units in, warehouse 1, dated yesterday, so they come before today's outflow.
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today.AddDays(-1), "S001", 10m));
                var list = await Screen(main, "mnu_inv_trans_egresos", "inv_trans_egresos");
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_trans_egrcrearmenu") != null, "menú de egresos");
                Click(Ui.Open("inv_trans_egrcrearmenu"), "cmd_egresogeneral");
                await Ui.Until(() => Ui.Open("inv_trans_egresos_data") != null, "egreso nuevo");
                var f = Ui.Open("inv_trans_egresos_data");
                // Waits for the outflow kinds to arrive in the combo.
                await Ui.Until(() => (int)Prop(f, "combo_tipoegreso", "ListCount") > 0, "tipos cargados");
                await Task.Delay(300);
                // The mirror of the inflow check: only the outflow kind is offered.
                Assert.True(Has(f, "combo_tipoegreso", "01 - CONSUMO") && !Has(f, "combo_tipoegreso", "01 - COMPRA LOCAL")); // the outflow kinds only
                Pick(f, "combo_tipoegreso", (int)Find(f, "combo_tipoegreso", "01 - CONSUMO"));
                Set(f, "txt_cliente_nombre", "TALLER DE MANTENIMIENTO");
                // S001 gives the stock figure checked below; A002 is a second line.
                await Lines(f, ("S001", 4m), ("A002", 1m));
                // 5.1.01 is the account whose save then asks for a branch.
                Set(f, "txt_cuenta", "5.1.01");
                Click(f, "cmd_grabar");
                await Message("Cuando la cuenta es de resultados, debe seleccionar sucursal en la referencia.");
                // Branch 1 as a number, so it goes to the box's Value.
                Set(f, "txt_ref_suc", 1m);
                Click(f, "cmd_grabar");
                // The form closing or hiding marks the save.
                await Wait(() => f.IsDisposed || !f.Visible, "egreso grabado");
                list.Close();
                list = await Screen(main, "mnu_inv_trans_egresos", "inv_trans_egresos");
                await Ui.Until(() => Listed(list, "grid_lista", "htrn_clprv_nombre", "TALLER DE MANTENIMIENTO"), "egreso en la lista reabierta");
                // the stock of the article: 10 in, 4 out
                var stock = await Screen(main, "mnu_inv_cons_existencias", "inv_cons_existencias");
                // Waits for the stock query to list S001.
                await Ui.Until(() => Row(stock, "grid_lista", "art_codigo", "S001") > 0, "existencias");
                // 10 in minus 4 out leaves 6.
                Assert.Equal(6m, Convert.ToDecimal(Ui.Find<C1FlexGrid>(stock, "grid_lista")[Row(stock, "grid_lista", "art_codigo", "S001"), "stock"]));
            });
        }

        /// <summary>
        /// A transfer of 4 from warehouse 1 to warehouse 3 needs a destination; the detailed stock
        /// query then splits 10 into 6 and 4.
        /// </summary>
        [Fact]
        public void Transfer_SavedAndListed_DestinationRequired_StockMovesToDestination()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "T001", art_descripcion = "TUBO PVC 1/2", art_unidad = "UNI", art_linea = 1, art_costo = 2m });
                // Transfers use an outflow kind of their own, number 90.
                await Given("inv_mant_tipoingegr_save", new SamServer.mod_inv_tipo_ie { ie_tipo = "E", ie_num = 90, ie_desc = "TRANSFERENCIA", ie_lista = "S", ie_ctadef = "1.1.03" });
                // Warehouse 3, the destination.
                await Given("inv_mant_bodegas_save", new SamServer.mod_inv_bodegas { bod_numero = 3, bod_nombre = "BODEGA SUR", bod_tipo = "L", bod_sucursal = 1 });
                // 10 units in warehouse 1, as Doc always uses.
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today.AddDays(-1), "T001", 10m));
                var list = await Screen(main, "mnu_inv_trans_egresos", "inv_trans_egresos");
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_trans_egrcrearmenu") != null, "menú de egresos");
                // The transfer entry of the outflow menu opens its own data form.
                Click(Ui.Open("inv_trans_egrcrearmenu"), "cmd_egresotransfer");
                await Ui.Until(() => Ui.Open("inv_trans_egresostransf_data") != null, "transferencia nueva");
                var f = Ui.Open("inv_trans_egresostransf_data");
                // Waits for the destinations to load.
                await Ui.Until(() => (int)Prop(f, "combo_destino", "ListCount") > 0, "bodegas cargadas");
                await Task.Delay(300);
                // The display joins a two-digit number and the description, like "01 - CONSUMO".
                Pick(f, "combo_tipoegreso", (int)Find(f, "combo_tipoegreso", "90 - TRANSFERENCIA"));
                Pick(f, "combo_bodega", (int)Find(f, "combo_bodega", "01 - BODEGA PRINCIPAL"));
                // The observation shows up as the document's concept in the list, where the
                // reopened list is searched.
                Set(f, "txt_observacion", "REPOSICION BODEGA SUR");
                // One line, 4 units.
                await Lines(f, ("T001", 4m));
                // -1 leaves no destination, so the first save is refused.
                Pick(f, "combo_destino", -1);
                Click(f, "cmd_grabar");
                await Message("Debe seleccionar una bodega de destino.");
                // Warehouse 3 as destination.
                Pick(f, "combo_destino", (int)Find(f, "combo_destino", "03 - BODEGA SUR"));
                Click(f, "cmd_grabar");
                await Wait(() => f.IsDisposed || !f.Visible, "transferencia grabada");
                list.Close();
                list = await Screen(main, "mnu_inv_trans_egresos", "inv_trans_egresos");
                // Found by its concept, the observation typed above.
                await Wait(() => Listed(list, "grid_lista", "htrn_concepto", "REPOSICION BODEGA SUR"), "transferencia en la lista reabierta");
                // 4 left the main warehouse and entered the south one; the total stays
                var d = await Screen(main, "mnu_inv_cons_existenciadet", "inv_cons_existsdetalle");
                // The detailed query lists only when asked.
                Click(d, "cmd_listar");
                await Wait(() => Row(d, "grid_lista", "art_codigo", "T001") > 0, "existencia detallada");
                var g = Ui.Find<C1FlexGrid>(d, "grid_lista");
                int row = Row(d, "grid_lista", "art_codigo", "T001");
                // The total stays 10: 10 - 4 = 6 stay in warehouse 1 and 4 are now in warehouse 3.
                Assert.Equal(new[] { 10m, 6m, 4m }, new[] { "stock_total", "stock_bod1", "stock_bod3" }.Select(c => Convert.ToDecimal(g[row, c])).ToArray());
            });
        }

        /// <summary>
        /// Voiding an inflow needs a reason; the voided units leave the stock, and a second void is
        /// refused with a message.
        /// </summary>
        [Fact]
        public void InflowVoid_ReasonRequired_VoidedNotInStock_NotVoidedTwice()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "V001", art_descripcion = "VALVULA 1/2", art_unidad = "UNI", art_linea = 1, art_costo = 3m });
                // Doc names the concept "SALDO " + ie + cant, so 12 units in give "SALDO I12", the
                // text used to find the row.
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today.AddDays(-1), "V001", 12m));
                var list = await Screen(main, "mnu_inv_trans_ingresos", "inv_trans_ingresos");
                await Wait(() => Row(list, "grid_lista", "htrn_concepto", "SALDO I12") > 0, "ingreso en la lista");
                var g = Ui.Find<C1FlexGrid>(list, "grid_lista");
                // Making the row current is what tells cmd_anular which document to void.
                g.Row = Row(list, "grid_lista", "htrn_concepto", "SALDO I12");
                // Later: the void dialog is modal.
                Later(list, "cmd_anular");
                await Ui.Until(() => Ui.Open("inv_trans_ingresos_anul") != null, "anulación");
                var a = Ui.Open("inv_trans_ingresos_anul");
                // A three-letter reason is refused.
                Set(a, "txt_motivo", "ERR");
                Click(a, "cmd_grabar");
                await Message("Debe ingresar el motivo de anulación");
                // A full reason is accepted and the dialog closes.
                Set(a, "txt_motivo", "DIGITADO DOS VECES");
                Click(a, "cmd_grabar");
                await Wait(() => a.IsDisposed || !a.Visible, "anulado");
                // The row is searched again on each check, as the list refreshes; its htrn_anulado
                // column turns "1".
                await Wait(() => Convert.ToString(g[Row(list, "grid_lista", "htrn_concepto", "SALDO I12"), "htrn_anulado"]) == "1", "anulado en la lista");
                // Made current again after the refresh, before the second void.
                g.Row = Row(list, "grid_lista", "htrn_concepto", "SALDO I12");
                // Cleared so that only the second void's answer is read.
                Ui.Messages.Clear();
                // Plain Click: this time the screen answers with a message and no dialog.
                Click(list, "cmd_anular");
                await Message("Transacción ya se encuentra anulada.");
                var stock = await Screen(main, "mnu_inv_cons_existencias", "inv_cons_existencias");
                await Wait(() => Row(stock, "grid_lista", "art_codigo", "V001") > 0, "existencias");
                // The 12 units were voided, so the article has no stock.
                Assert.Equal(0m, Convert.ToDecimal(Ui.Find<C1FlexGrid>(stock, "grid_lista")[Row(stock, "grid_lista", "art_codigo", "V001"), "stock"]));
            });
        }

        /// <summary>
        /// A goods request with two lines needs a destination warehouse and is listed again after
        /// reopening.
        /// </summary>
        [Fact]
        public void GoodsRequest_TwoLinesSavedAndListed_DestinationRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Articles();
                // Warehouse 3 ensures at least one destination to pick.
                await Given("inv_mant_bodegas_save", new SamServer.mod_inv_bodegas { bod_numero = 3, bod_nombre = "BODEGA SUR", bod_tipo = "L", bod_sucursal = 1 });
                var list = await Screen(main, "mnu_inv_trans_pedidos", "inv_trans_pedidos");
                // Plain Click here: the test goes on to wait for the data form, so this handler
                // returns without a modal loop.
                Click(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_trans_pedidos_data") != null, "pedido nuevo");
                var f = Ui.Open("inv_trans_pedidos_data");
                // Waits for the destinations to load.
                await Ui.Until(() => (int)Prop(f, "combo_destino", "ListCount") > 0, "bodegas cargadas");
                await Task.Delay(300);
                Set(f, "txt_contacto", "JEFE DE OBRA");
                Set(f, "txt_observacion", "MATERIAL PARA OBRA SUR");
                // 12 and 6 units of the two articles.
                await Lines(f, ("A001", 12m), ("A002", 6m));
                // No destination picked yet, so this save is refused.
                Click(f, "cmd_grabar");
                await Message("Debe seleccionar una bodega de destino.");
                // Picks the last entry, whichever warehouse that is.
                Pick(f, "combo_destino", (int)Prop(f, "combo_destino", "ListCount") - 1);
                Click(f, "cmd_grabar");
                await Wait(() => f.IsDisposed || !f.Visible, "pedido grabado");
                list.Close();
                list = await Screen(main, "mnu_inv_trans_pedidos", "inv_trans_pedidos");
                // Found after reopening by the observation, stored as the request's concept.
                await Wait(() => Listed(list, "grid_lista", "pedh_concepto", "MATERIAL PARA OBRA SUR"), "pedido en la lista reabierta");
            });
        }

        /// <summary>
        /// A transport guide with two lines needs a destination; its reason follows its origin.
        /// </summary>
        [Fact]
        public void TransportGuide_TwoLinesSavedAndListed_DestinationRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Articles();
                var list = await Screen(main, "mnu_inv_trans_guias", "inv_trans_guias");
                // Fills a new guide with everything it needs; the caller then clears the
                // destination to provoke the message.
                async Task<Form> NewGuide()
                {
                    // Plain Click, then the invoice list that a new guide offers is awaited.
                    Click(list, "cmd_nuevo");
                    // a new guide starts on origin "1 VENTA" and offers the invoices to send: none is picked
                    await Ui.Until(() => Ui.Open("inv_lista_factsxguia") != null, "facturas por guía");
                    // Closing it leaves no invoice picked.
                    Ui.Open("inv_lista_factsxguia").Close();
                    // The guide form itself stays open after the invoice list closes.
                    var g = Ui.Open("inv_guia_transporte");
                    // Index 3 is the origin the assertion below ties to the reason OTROS.
                    Pick(g, "combo_origen", 3);
                    // The client number is a number, so it goes to Value; the other fields are
                    // strings.
                    Set(g, "txt_cliente", 2m); Set(g, "txt_cliente_tdoc", "C"); Set(g, "txt_cliente_doc", "1710034065"); Set(g, "txt_cliente_nombre", "FERRETERIA EL CLAVO");
                    Pick(g, "combo_transport_tdoc", 1); Set(g, "txt_transport_doc", "1710034065001"); Set(g, "txt_transport_nombre", "TRANSPORTES ANDINOS");
                    Set(g, "txt_destino", "AV. DEL EJERCITO 200"); Set(g, "txt_partida", "AV. PRINCIPAL 100");
                    // The authorization is given as a string, so it goes to Text; the box count is
                    // a number.
                    Set(g, "txt_guia_autorizacion", "0000000000"); Set(g, "txt_vehiculo_placa", "PBA1234"); Set(g, "txt_total_cajas", 2m);
                    // 2 and 1 units.
                    await Lines(g, ("A001", 2m), ("A002", 1m));
                    return g;
                }
                var f = await NewGuide();
                // Picking that origin set the reason combo's text to OTROS.
                Assert.Equal("OTROS", Ui.Find<Control>(f, "combo_motivotraslado").Text); // the reason follows the origin "9 OTROS"
                // Clearing the destination makes the next save refuse.
                Set(f, "txt_destino", "");
                Click(f, "cmd_grabar");
                await Message("Debe indicar el destino de la mercadería.");
                Set(f, "txt_destino", "AV. DEL EJERCITO 200");
                // Cleared so that Wait's failure shows only what this save said.
                Ui.Messages.Clear();
                Click(f, "cmd_grabar");
                // The guide form closing or hiding marks the save.
                await Wait(() => f.IsDisposed || !f.Visible, "guía grabada");
                list.Close();
                list = await Screen(main, "mnu_inv_trans_guias", "inv_trans_guias");
                await Wait(() => Listed(list, "grid_lista", "guiah_clientnombre", "FERRETERIA EL CLAVO"), "guía en la lista reabierta");
            });
        }

        /// <summary>
        /// A physical count of 7 against a stock of 10 leaves 3 to adjust; after saving, the
        /// reopened sheet shows the count again.
        /// </summary>
        [Fact]
        public void PhysicalCount_CountSavedAndShownAgain_DifferenceToAdjust()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Articles();
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "C001", art_descripcion = "CINTA AISLANTE", art_unidad = "UNI", art_linea = 1, art_costo = 0.8m });
                // 10 units in the day before give the sheet's stock figure.
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today.AddDays(-1), "C001", 10m));
                var f = await Screen(main, "mnu_inv_procs_tomafisicainv", "inv_proc_tomafisicainv");
                // The screen fills in its warehouse description on load; processing waits for it.
                await Ui.Until(() => Ui.Find<Control>(f, "txt_bodega_desc").Text != "", "bodega");
                // Builds the count sheet.
                Click(f, "cmd_procesar");
                await Wait(() => Row(f, "grid_lista", "conteo_articulo", "C001") > 0, "hoja de conteo");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                int row = Row(f, "grid_lista", "conteo_articulo", "C001");
                // The sheet's stock is the 10 stored.
                Assert.Equal(10m, Convert.ToDecimal(g[row, "conteo_stock_sald"]));
                // Typed through the grid's editor so the after-edit handling runs.
                Type(g, row, "conteo_conteo", "7");
                // 3 missing: that is what is left to adjust
                Assert.Equal(3m, Convert.ToDecimal(g[row, "conteo_diferencia"]));
                // The adjustment follows the difference: 10 - 7 = 3.
                Assert.Equal(3m, Convert.ToDecimal(g[row, "conteo_ajustar"]));
                Click(f, "cmd_grabar");
                // The save answers with its own message, which Message checks and clears.
                await Message("Conteo actualizado.");
                // Set before closing, so a confirmation question on close is answered yes.
                Ui.AnswerYes = true;
                f.Close();
                f = await Screen(main, "mnu_inv_procs_tomafisicainv", "inv_proc_tomafisicainv");
                await Ui.Until(() => Ui.Find<Control>(f, "txt_bodega_desc").Text != "", "bodega");
                // Processing again shows the stored sheet.
                Click(f, "cmd_procesar");
                await Wait(() => Row(f, "grid_lista", "conteo_articulo", "C001") > 0, "hoja de conteo reabierta");
                g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                row = Row(f, "grid_lista", "conteo_articulo", "C001");
                // The count typed before is back, with its difference of 3.
                Assert.Equal(7m, Convert.ToDecimal(g[row, "conteo_conteo"]));
                Assert.Equal(3m, Convert.ToDecimal(g[row, "conteo_diferencia"]));
            });
        }

        /// <summary>
        /// Kardex of one article: 10 before the month, 5 in and 4 out this month, and a voided
        /// outflow of 2 left out; the detailed query gives the same 11 for warehouse 1.
        /// </summary>
        [Fact]
        public void Kardex_PreviousBalanceMovementsAndFinal_VoidedNotCounted_StockPerWarehouse()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "K001", art_descripcion = "FOCO LED", art_unidad = "UNI", art_linea = 1, art_costo = 1m });
                // The period starts on the first day of this month; an entry dated the day before
                // falls into the previous balance, even on the 1st.
                var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // 10 in before the period: the previous balance.
                await Given("inv_trans_ingresos_data_save", Doc("I", first.AddDays(-1), "K001", 10m));
                // 5 in today.
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today, "K001", 5m));
                // 4 out today.
                await Given("inv_trans_egresos_data_save", Doc("E", DateTime.Today, "K001", 4m));
                // A voided outflow of 2 must not count.
                await Given("inv_trans_egresos_data_save", Doc("E", DateTime.Today, "K001", 2m, anulado: 1));
                var f = await Screen(main, "mnu_inv_cons_kardexstock", "inv_cons_kardexstock");
                await Wait(() => Row(f, "grid_lista", "art_codigo", "K001") > 0, "artículo en la lista");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The current row is the article whose movements are shown.
                g.Row = Row(f, "grid_lista", "art_codigo", "K001");
                // 10 + 5 - 4 = 11; the voided 2 are left out.
                Assert.Equal(11m, Convert.ToDecimal(g[g.Row, "stock"]));
                // Both buttons are pressed in turn to get the movements.
                Click(f, "cmd_movimientos");
                Click(f, "cmd_vermovs");
                // Waits for the final balance to appear.
                await Wait(() => Convert.ToDecimal(Prop(f, "txt_saldofinal", "Value")) == 11m, "saldo final");
                Assert.Equal(10m, Convert.ToDecimal(Prop(f, "txt_saldoanterior", "Value")));
                Assert.Equal(5m, Convert.ToDecimal(Prop(f, "txt_ingresos", "Value")));
                Assert.Equal(4m, Convert.ToDecimal(Prop(f, "txt_egresos", "Value")));
                var m = Ui.Find<C1FlexGrid>(f, "grid_movimientos");
                // Running balances of the two movements that count, in order: 10 + 5 = 15, then 15
                // - 4 = 11; the voided one adds no row.
                Assert.Equal(new[] { 15m, 11m }, Enumerable.Range(m.Rows.Fixed, m.Rows.Count - m.Rows.Fixed).Select(r => Convert.ToDecimal(m[r, "tmpkard_stocksald"])).ToArray());
                // the same stock per warehouse (detailed stock query)
                var d = await Screen(main, "mnu_inv_cons_existenciadet", "inv_cons_existsdetalle");
                // The detailed query lists only when asked.
                Click(d, "cmd_listar");
                await Wait(() => Row(d, "grid_lista", "art_codigo", "K001") > 0, "existencia detallada");
                var dg = Ui.Find<C1FlexGrid>(d, "grid_lista");
                // Columns read by index, with 2 before 3; both are 11 since all stock is in one
                // warehouse.
                Assert.Equal(11m, Convert.ToDecimal(dg[Row(d, "grid_lista", "art_codigo", "K001"), 2]));
                Assert.Equal(11m, Convert.ToDecimal(dg[Row(d, "grid_lista", "art_codigo", "K001"), 3]));
                // Column 3 is the main warehouse's, by its caption.
                Assert.Equal("BODEGA PRINCIPAL", dg.Cols[3].Caption);
            });
        }

        /// <summary>F5 on a serialised line's quantity opens its series dialog (inv_trans_egresos_series) without blocking the test.</summary>
        private static async Task<Form> SeriesF5(Form f, C1FlexGrid g, int row)
        {
            // The cell must be the line's quantity for F5 to open the series.
            g.Select(row, g.Cols["cantidad"].Index);
            // OnKeyDown is protected, so it is invoked by reflection; BeginInvoke keeps the series
            // dialog's modal loop from blocking the test.
            f.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new KeyEventArgs(Keys.F5) })));
            // Waits until the dialog is on screen, not just created.
            await Ui.Until(() => Ui.Open("inv_trans_egresos_series")?.Visible == true, "series de la línea " + row);
            return Ui.Open("inv_trans_egresos_series");
        }

        // Articles X001 (serialised) and X002, series XS-1 and export 71 are this test's own.
        [Fact]
        public void ExportInflow_ExportLoaded_LinesReplacedLeaveNoSeries_PickerCancelledKeepsLines()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // X001 is serialised through art_series and art_tiposerie; X002 is not.
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "X001", art_descripcion = "MOTOR CON SERIE", art_unidad = "UNI", art_linea = 1, art_costo = 20m, art_series = 1, art_tiposerie = "S" });
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "X002", art_descripcion = "CAJA DE CARTON", art_unidad = "UNI", art_linea = 1, art_costo = 1m });
                // One unit of X001 comes in the day before, with series XS-1 in stock.
                var serie = Doc("I", DateTime.Today.AddDays(-1), "X001", 1m);
                // The series list goes on the document's only line, as Doc builds one line.
                serie.inv_trndet[0].inv_trnd_series = new System.Collections.Generic.List<SamServer.mod_inv_trnd_series> { new SamServer.mod_inv_trnd_series { dtrnser_articulo = "X001", dtrnser_id = "XS-1", dtrnser_id2 = "", dtrnser_stock = 1m } };
                await Given("inv_trans_ingresos_data_save", serie);
                // Export 71 has one line of 2 units of X002.
                var export = new { fact_export_head = new SamServer.mod_fact_export_head { exph_numero = 71, exph_cliente = 1, exph_observacion = "CONTENEDOR 71" },
                    fact_export_det = new[] { new SamServer.mod_fact_export_det { expd_numero = 71, expd_linea = 1, expd_articulo = "X002", art_descripcion = "CAJA DE CARTON", expd_cantidad = 2m, expd_manej_stock = 1 } } };
                // Stored through srv_export, a task other than the inventory ones.
                Assert.True((await new sam3_api.sam3_apiclass().Api_Post(export, "srv_export", "fact_export_save", "esnuevo=1", true)).valido);
                // The list screen is built and shown directly in the main window, not from a menu
                // item.
                var list = new sam3_api.inv_trans_ingresosexport { MdiParent = main };
                list.Show();
                await Ui.Settled();
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_trans_ingresosexport_data") != null, "ingreso nuevo");
                var f = Ui.Open("inv_trans_ingresosexport_data");
                // The export button being enabled marks the screen ready.
                await Ui.Until(() => Ui.Find<Control>(f, "cmd_exportacion").Enabled, "ingreso listo");
                var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                // line 1 a box, line 2 the motor with its series taken from stock (F10 in its dialog)
                Type(g, 1, "articulo", "X002");
                // Checked by the description the lookup fills in.
                await Ui.Until(() => Convert.ToString(g[1, "descripcion"]) == "CAJA DE CARTON", "artículo X002");
                Type(g, 1, "cantidad", "1");
                // The second line is added only if the screen did not add it itself.
                if (g.Rows.Count <= 2) f.GetType().GetMethod("Detalle_AgregarLinea").Invoke(f, new object[] { 0 });
                Type(g, 2, "articulo", "X001");
                // The "series" column turns "1" once X001 is found to be serialised.
                await Ui.Until(() => Convert.ToString(g[2, "series"]) == "1", "artículo X001");
                var s = await SeriesF5(f, g, 2);
                // Lists the series in stock for the line.
                Click(s, "cmd_stock");
                // XS-1 must be listed before the dialog closes and takes it.
                await Ui.Until(() => Row(s, "grid_detalle", "id", "XS-1") > 0, "serie en existencia");
                Click(s, "cmd_cerrar");
                await Wait(() => s.IsDisposed || !s.Visible, "series tomadas");
                // The quantity follows the series taken: one series, one unit.
                await Ui.Until(() => Convert.ToDecimal(g[2, "cantidad"]) == 1m, "cantidad de la serie");
                // the export replaces both lines with its own, then the motor is added again by hand
                Later(f, "cmd_exportacion");
                await Ui.Until(() => Ui.Open("fact_lista_exportaciones")?.Visible == true, "lista de exportaciones");
                var pick = Ui.Open("fact_lista_exportaciones");
                await Ui.Until(() => Row(pick, "grid_lista", "exph_numero", "71") > 0, "exportación 71");
                Ui.Find<C1FlexGrid>(pick, "grid_lista").Row = Row(pick, "grid_lista", "exph_numero", "71");
                // Confirms export 71 as the pick.
                Click(pick, "cmd_ok");
                // Two rows in all mean one fixed row and one line: both typed lines were replaced
                // by the export's X002 with 2 units.
                await Ui.Until(() => g.Rows.Count == 2 && Convert.ToString(g[1, "articulo"]).Trim() == "X002" && Convert.ToDecimal(g[1, "cantidad"]) == 2m, "líneas de la exportación");
                // A line is added by hand for the motor.
                f.GetType().GetMethod("Detalle_AgregarLinea").Invoke(f, new object[] { 0 });
                Type(g, 2, "articulo", "X001");
                await Ui.Until(() => Convert.ToString(g[2, "series"]) == "1", "artículo X001 de nuevo");
                s = await SeriesF5(f, g, 2);
                // The new line holds no series: XS-1, taken by the replaced line, is not carried
                // over (Row gives 0 when not found).
                Assert.Equal(0, Row(s, "grid_detalle", "id", "XS-1"));
                Click(s, "cmd_cerrar");
                await Wait(() => s.IsDisposed || !s.Visible, "series cerradas");
                // the export picker opened again and cancelled leaves the lines as they are
                Later(f, "cmd_exportacion");
                await Ui.Until(() => Ui.Open("fact_lista_exportaciones")?.Visible == true, "lista de exportaciones otra vez");
                // Cancelling the picker must not touch the lines.
                Click(Ui.Open("fact_lista_exportaciones"), "cmd_cancelar");
                await Ui.Settled();
                // The last line is still the motor added by hand.
                Assert.Equal("X001", Convert.ToString(g[g.Rows.Count - 1, "articulo"]).Trim());
            });
        }

        // Export 72 is this test's own: stored with its head and no lines.
        [Fact]
        public void ExportInflow_ExportWithoutLines_FailureShownInTheScreen()
        {
            // Export 72 is stored with only its head; picking it shows a failure and leaves the
            // screen open.
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // The anonymous object has no fact_export_det at all.
                var export = new { fact_export_head = new SamServer.mod_fact_export_head { exph_numero = 72, exph_cliente = 1, exph_observacion = "CONTENEDOR 72" } };
                Assert.True((await new sam3_api.sam3_apiclass().Api_Post(export, "srv_export", "fact_export_save", "esnuevo=1", true)).valido);
                var list = new sam3_api.inv_trans_ingresosexport { MdiParent = main };
                list.Show();
                await Ui.Settled();
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_trans_ingresosexport_data") != null, "ingreso nuevo");
                var f = Ui.Open("inv_trans_ingresosexport_data");
                await Ui.Until(() => Ui.Find<Control>(f, "cmd_exportacion").Enabled, "ingreso listo");
                // Later: the export list is modal.
                Later(f, "cmd_exportacion");
                await Ui.Until(() => Ui.Open("fact_lista_exportaciones")?.Visible == true, "lista de exportaciones");
                var pick = Ui.Open("fact_lista_exportaciones");
                await Ui.Until(() => Row(pick, "grid_lista", "exph_numero", "72") > 0, "exportación 72");
                Ui.Find<C1FlexGrid>(pick, "grid_lista").Row = Row(pick, "grid_lista", "exph_numero", "72");
                Click(pick, "cmd_ok");
                // The failure arrives as a message starting with "[LOCAL]".
                await Wait(() => Ui.Messages.Any(m => m.StartsWith("[LOCAL]")), "la falla mostrada");
                // The data form is still there after the failure.
                Assert.False(f.IsDisposed);
            });
        }

        /// <summary>
        /// Lines list in a DataGridView, hence no grid name; a description and a kind with no ID
        /// are refused until ID 5 is set.
        /// </summary>
        [Fact]
        public void Lines_SavedAndListed_ZeroIdRefused()
            => CodeTable("mnu_inv_mant_lineas", "inv_mant_lineas", null, null,
                f => { Set(f, "txt_descripcion", "HERRAMIENTAS"); Pick(f, "combo_tipo", 0); }, "ID no es válido.", f => Set(f, "txt_id", 5m), "HERRAMIENTAS");

        /// <summary>
        /// A warehouse number without a name is refused; the name BODEGA NORTE is then listed.
        /// </summary>
        [Fact]
        public void Warehouses_SavedAndListed_EmptyNameRefused()
            => CodeTable("mnu_inv_mant_bodegas", "inv_mant_bodegas", "grid_lista", "bod_nombre",
                f => Set(f, "txt_id", 2m), "Ingrese una descripción válida.", f => Set(f, "txt_descripcion", "BODEGA NORTE"), "BODEGA NORTE");

        /// <summary>
        /// A brand without an ID is refused until it gets ID 7.
        /// </summary>
        [Fact]
        public void Brands_SavedAndListed_ZeroIdRefused()
            => CodeTable("mnu_inv_mant_marcas", "inv_mant_marcas", "grid_lista", "marca_desc",
                f => Set(f, "txt_descripcion", "ACME"), "ID no es válido.", f => Set(f, "txt_id", 7m), "ACME");

        /// <summary>
        /// An outflow kind numbered 20 without a description is refused; the grid here is named
        /// GridLista.
        /// </summary>
        [Fact]
        public void OutflowKinds_SavedAndListed_EmptyNameRefused()
            => CodeTable("mnu_inv_mant_tipoegr", "inv_mant_tipoegresos", "GridLista", "ie_desc",
                f => Set(f, "txt_id", 20m), "Ingrese una descripción válida.", f => { Set(f, "txt_descripcion", "CONSUMO INTERNO"); Pick(f, "combo_tipo", 2); }, "CONSUMO INTERNO");

        /// <summary>
        /// An inflow kind saved from its own screen must not show among the outflow kinds.
        /// </summary>
        [Fact]
        public void InflowKinds_SavedAndListed_NotAmongOutflows()
        {
            // Runs the usual save-and-list sequence, then a second session checks the other
            // screen.
            CodeTable("mnu_inv_mant_tipoing", "inv_mant_tipoingresos", "GridLista", "ie_desc",
                f => Set(f, "txt_id", 30m), "Ingrese una descripción válida.", f => { Set(f, "txt_descripcion", "DONACION"); Pick(f, "combo_tipo", 0); }, "DONACION");
            Ui.Run(async () =>
            {
                // A new run signs in again before opening the outflow kinds.
                var f = await Screen(await Ui.SignIn(), "mnu_inv_mant_tipoegr", "inv_mant_tipoegresos");
                // DONACION is an inflow kind, so it must not be listed here.
                Assert.False(Listed(f, "GridLista", "ie_desc", "DONACION"));
            });
        }

        /// <summary>
        /// A carrier with the document ending in 002 is refused, the same with 001 is accepted.
        /// </summary>
        [Fact]
        public void Carriers_SavedAndListed_InvalidDocumentRefused()
            => CodeTable("mnu_inv_mant_transportistas", "inv_mant_transportistas", "GridLista", "trans_razonsocial",
                f => { Set(f, "txt_nombre", "TRANSPORTES ANDINOS"); Pick(f, "combo_documento", 0); Set(f, "txt_documento", "1710034065002"); }, "Documento no es válido.",
                f => Set(f, "txt_documento", "1710034065001"), "TRANSPORTES ANDINOS");

        /// <summary>
        /// A vehicle type with no plate is refused; the plate then shows in the list.
        /// </summary>
        [Fact]
        public void Vehicles_SavedAndListed_EmptyPlateRefused()
            => CodeTable("mnu_inv_mant_vehiculos", "inv_mant_vehiculos", "grid_lista", "tran_placa",
                f => Set(f, "txt_tran_tipo", "CAMION"), "Ingrese placa.", f => Set(f, "txt_tran_placa", "PBA1234"), "PBA1234");

        /// <summary>
        /// A label with a description but no code is refused.
        /// </summary>
        [Fact]
        public void Labels_SavedAndListed_EmptyCodeRefused()
            => CodeTable("mnu_inv_mant_labels", "inv_mant_labels", "grid_lista", "label_codigo",
                f => Set(f, "txt_label_descripcion", "ETIQUETA 50X30"), "Ingrese código.", f => Set(f, "txt_label_codigo", "E5030"), "E5030");

        /// <summary>
        /// A range whose start and end are both 100 is refused. An end of 900 and branch 1 make it
        /// valid, and the list shows the establishment 1 set in the first step.
        /// </summary>
        [Fact]
        public void GuideAuthorizations_SavedAndListed_BadRangeRefused()
            => CodeTable("mnu_inv_mant_authguias", "inv_mant_authguias", "grid_lista", "auth_establecimiento",
                f => { Pick(f, "combo_tipo", 0); Set(f, "txt_estab", 1m); Set(f, "txt_local", 2m); Set(f, "txt_num_ini", 100m); Set(f, "txt_num_fin", 100m); }, "Rango de número inicial y final no es válido.",
                f => { Set(f, "txt_num_fin", 900m); Set(f, "txt_sucursal", 1m); }, "1");

        // A user who may see the count but not modify it: the adjustment stays as the count leaves it.
        [Fact]
        public void PhysicalCount_UserWhoMayOnlySeeIt_CannotEditTheAdjustment()
        {
            // The user signs in with the rights shown, which allow the count to be seen.
            Ui.Run(async () =>
            {
                var main = await Ui.SignInAs("CONTADOR", "IN/CONTEO FISICO/SSNNNN");
                // C002 is stored without a cost.
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "C002", art_descripcion = "CINTA METRICA", art_unidad = "UNI", art_linea = 1 });
                // 5 units in the day before.
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today.AddDays(-1), "C002", 5m));
                var f = await Screen(main, "mnu_inv_procs_tomafisicainv", "inv_proc_tomafisicainv");
                await Ui.Until(() => Ui.Find<Control>(f, "txt_bodega_desc").Text != "", "bodega");
                // Builds the count sheet.
                Click(f, "cmd_procesar");
                await Wait(() => Row(f, "grid_lista", "conteo_articulo", "C002") > 0, "hoja de conteo");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                int row = Row(f, "grid_lista", "conteo_articulo", "C002");
                // The sheet is built as usual for this user.
                Assert.Equal(5m, Convert.ToDecimal(g[row, "conteo_stock_sald"]));
                // Type throws when StartEditing refuses the cell, so the adjustment cannot be
                // typed.
                Assert.StartsWith("celda no editable", Assert.Throws<Exception>(() => Type(g, row, "conteo_ajustar", "1")).Message);
            });
        }

        // A user who may modify movements but not their dates opens a transfer, an outflow and an inflow: the date and time stay as stored.
        [Fact]
        public void Movements_ModifiedByAUserWithoutTheDatesRight_DateAndTimeLocked()
        {
            // The user signs in with three sets of rights; the stored transfer, outflow and inflow
            // are each opened to modify, and date and time must stay locked.
            Ui.Run(async () =>
            {
                var main = await Ui.SignInAs("BODEGUERO", "IN/EGRESOS/SSSSSN", "IN/INGRESOS/SSSSSN", "IN/FECHAS/NNNNNN");
                await Articles();
                await Given("inv_mant_productos_save", new SamServer.mod_inv_articulos { art_codigo = "F001", art_descripcion = "FLEXOMETRO 5M", art_unidad = "UNI", art_linea = 1 });
                await Given("inv_mant_tipoingegr_save", new SamServer.mod_inv_tipo_ie { ie_tipo = "E", ie_num = 90, ie_desc = "TRANSFERENCIA", ie_lista = "S", ie_ctadef = "1.1.03" });
                // 20 in yesterday; 2 and 3 out today.
                var (inflow, outflow, transfer) = (Doc("I", DateTime.Today.AddDays(-1), "F001", 20m), Doc("E", DateTime.Today, "F001", 2m), Doc("E", DateTime.Today, "F001", 3m));
                (inflow.inv_trnhead.htrn_concepto, outflow.inv_trnhead.htrn_concepto, transfer.inv_trnhead.htrn_concepto) = ("FECHAS INGRESO", "FECHAS EGRESO", "FECHAS TRANSFERENCIA");
                // The transfer uses kind 90, stored just above.
                transfer.inv_trnhead.htrn_tipo_ie = 90;
                // Destination warehouse 1.
                transfer.inv_trnhead.htrn_bod_dest = 1;
                await Given("inv_trans_ingresos_data_save", inflow);
                await Given("inv_trans_egresos_data_save", outflow);
                // The transfer is stored through its own task.
                await Given("inv_trans_egrtransfer_data_save", transfer);
                // Each entry gives the menu item, the list form, the concept to find and the data
                // form it opens; the transfer and the plain outflow share the outflow list but
                // open different data forms.
                foreach (var (item, list, concepto, data) in new[] { ("mnu_inv_trans_egresos", "inv_trans_egresos", "FECHAS TRANSFERENCIA", "inv_trans_egresostransf_data"),
                    ("mnu_inv_trans_egresos", "inv_trans_egresos", "FECHAS EGRESO", "inv_trans_egresos_data"), ("mnu_inv_trans_ingresos", "inv_trans_ingresos", "FECHAS INGRESO", "inv_trans_ingresos_data") })
                {
                    // The list is opened anew for each document.
                    var l = await Screen(main, item, list);
                    await Wait(() => Row(l, "grid_lista", "htrn_concepto", concepto) > 0, concepto + " en la lista");
                    Ui.Find<C1FlexGrid>(l, "grid_lista").Row = Row(l, "grid_lista", "htrn_concepto", concepto);
                    // Later: the modify form is modal.
                    Later(l, "cmd_modificar");
                    // The document is in once its lines are offered (with its date and time).
                    await Wait(() => Ui.Open(data) is Form d && Ui.Find<Control>(d, "grid_detalle").Enabled, data);
                    var f = Ui.Open(data);
                    // The form name is the assertion message, so a failure names the document
                    // kind.
                    Assert.False(Ui.Find<Control>(f, "txt_fecha").Enabled, data);
                    Assert.False(Ui.Find<Control>(f, "txt_hora").Enabled, data);
                    f.Close();
                    // Waits for the form to close, so the next pass finds its own new form.
                    await Wait(() => Ui.Open(data) == null, "cerrar " + data);
                    l.Close();
                    // The list is closed too before the next pass opens one.
                    await Wait(() => Ui.Open(list) == null, "cerrar " + list);
                }
            });
        }
    }
}
