/*
 * Drives the purchases and payables screens the way a user does, then checks what the server
 * stored by reopening each screen from its menu. Menu signs in and keeps the main window in
 * s_main. Reopen, and Menu called with entrar false, click menu items on that window, so each test
 * signs in before either is used. Buttons are clicked through the form's message queue, so modal
 * dialogs can open, and every wait polls with Ui.Until. Ui.Messages collects the boxes the program
 * shows, and most asserts read it. Records that a screen needs beforehand, such as suppliers and
 * note types, are posted straight to the server.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Xunit;
using sam3_api;

namespace sam3_tests
{
    /// <summary>
    /// Purchases and payables: each screen that saves stores a record that is listed again after the
    /// screen is reopened from its menu item; the rules its saving rests on (required fields, totals).
    /// </summary>
    public partial class PurchasesTests
    {
        /// <summary>
        /// The main window of the last sign-in. It is set by Menu when entrar is true, or directly
        /// after Ui.SignIn or SignInAs, and is read by Reopen and by Menu when entrar is false.
        /// </summary>
        private static ctl_mainfrm s_main;

        /// <summary>Opens a screen from its menu item (signing in first when no main window is given).</summary>
        private static async Task<Form> Menu(string item, string form, bool entrar = true)
        {
            // With entrar false the window of an earlier sign-in is reused, as the
            // incomplete-records test does for each of its screens after a single sign-in.
            if (entrar) s_main = await Ui.SignIn();
            Ui.MenuItem(s_main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, form);
            return Ui.Open(form);
        }

        /// <summary>Reopens the screen from its menu item (its earlier window closed).</summary>
        private static async Task<Form> Reopen(Form f, string item)
        {
            // The form's type name is what Ui.Open looks windows up by, so it is taken from the
            // old window and used to find the new one.
            string form = f.GetType().Name;
            f.Close();
            // Waiting for the close to take effect first keeps Ui.Open from returning the old
            // window once the menu item is clicked.
            await Ui.Until(() => f.IsDisposed || !f.Visible, "cerrar " + form);
            Ui.MenuItem(s_main, item).PerformClick();
            // Requiring a window other than f rules out the closing one, which could still be open
            // while hidden.
            await Ui.Until(() => Ui.Open(form) != null && Ui.Open(form) != f, form);
            return Ui.Open(form);
        }

        /// <summary>Waits until the list has read its permissions from the server (m_permiso/m_permisos), so that its buttons act.</summary>
        private static Task Listo(Form f)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance;
            // The list keeps its permissions in a field named m_permiso, or else m_permisos, read
            // from the screen's non-public or public instance fields.
            var campo = f.GetType().GetField("m_permiso", flags) ?? f.GetType().GetField("m_permisos", flags);
            // With neither field present the wait ends at once. Otherwise it lasts until the field
            // holds a non-empty string, so a null or non-string value keeps it waiting until
            // Ui.Until gives up.
            return Ui.Until(() => campo == null || !string.IsNullOrEmpty(campo.GetValue(f) as string), "permisos de " + f.Name);
        }

        /// <summary>Clicks a button whose handler may open a modal window: the click runs after this returns.</summary>
        private static void Click(Form f, string button)
            => f.BeginInvoke(new Action(() => Ui.Find<Button>(f, button).PerformClick()));

        /// <summary>
        /// Waits until the named window is both open and visible, which a modal opened by Click's
        /// queued handler only becomes once that handler shows it.
        /// </summary>
        private static async Task<Form> Dialog(string form)
        {
            await Ui.Until(() => Ui.Open(form) is Form d && d.Visible, form);
            return Ui.Open(form);
        }

        /// <summary>A document list opened from its menu, and its editor opened with New, ready to save.</summary>
        private static async Task<(Form lista, Form doc)> Nuevo(string item, string lista, string doc)
        {
            var f = await Menu(item, lista);
            await Listo(f);
            Click(f, "cmd_nuevo");
            // A purchase goes through a creation dialog first, and its cmd_compra button opens the
            // editor. Every other document opens its editor straight from New.
            if (doc == "comp_trans_compras_data") Ui.Find<Button>(await Dialog("comp_trans_compras_crearm"), "cmd_compra").PerformClick();
            // The editor counts as ready only when both its save button and its detail grid are
            // enabled. Filling it earlier could be undone while it is still loading.
            await Ui.Until(() => Ui.Open(doc) is Form d && Ui.Find<Control>(d, "cmd_grabar").Enabled && Ui.Find<C1FlexGrid>(d, "grid_detalle").Enabled, doc);
            return (f, Ui.Open(doc));
        }

        /// <summary>Sets a box: a combo's index when given an int, an input's Value, else its Text.</summary>
        private static void Set(Form f, string name, object v)
        {
            var c = Ui.Find<Control>(f, name);
            var t = c.GetType();
            // An int goes to SelectedIndex only when the control has that property. For example,
            // Set(f, "txt_numero", 4) on a numeric input with no SelectedIndex falls through to
            // Value.
            if (v is int i && t.GetProperty("SelectedIndex") != null) t.GetProperty("SelectedIndex").SetValue(c, i);
            else if (!(v is string) && t.GetProperty("Value") != null) t.GetProperty("Value").SetValue(c, v);
            else c.Text = Convert.ToString(v);
        }

        private static decimal Val(Form f, string name) => Mycls.todec(Ui.Find<C1.Win.C1Input.C1NumericEdit>(f, name).Value);

        private static bool Listed(Form f, string col, string value)
        {
            // Returns false while the grid lacks the column, as before the list has loaded.
            // Otherwise it checks every row after the fixed ones against the trimmed text of the
            // cell.
            var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
            return g.Cols[col] != null && Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).Any(r => Convert.ToString(g[r, col]).Trim() == value);
        }

        /// <summary>Selects the list's row holding value in col.</summary>
        private static void Fila(Form f, string col, string value)
        {
            var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
            // Starts at row 1, taking one fixed row. First throws when no row matches, so callers
            // wait on Listed before selecting.
            g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => Convert.ToString(g[r, col]).Trim() == value);
        }

        /// <summary>What leaving a box does: its Validating, then its Validated events.</summary>
        private static void Validar(Control c)
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // OnValidating and OnValidated are protected, so they are invoked through reflection.
            // The cancel argument is not read afterwards, so Validated runs whatever the
            // Validating handlers set.
            typeof(Control).GetMethod("OnValidating", flags).Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", flags).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>A supplier stored through the program's own server call; its number.</summary>
        private static async Task<long> Proveedor(string nombre, string ruc)
        {
            // Posts the supplier as new to the local server, and the screen then looks the
            // supplier up by number.
            var resp = await new sam3_apiclass().Api_Post(new SamServer.mod_cxp_proveedores { prov_nombre = nombre, prov_ruc = ruc, prov_tdoc = "R", prov_tipo = "L" }, "srv_cxp", "cxp_mant_proveedores_save", "esnuevo=1", true, e_servidor.local);
            // The server answers with the stored supplier as JSON, and prov_num is the number that
            // txt_proveedor takes.
            return (long)JObject.Parse(resp.content)["prov_num"];
        }

        /// <summary>Clicks Grabar and expects the screen's own message for the mistake.</summary>
        private static async Task Rechazo(Form f, string msg)
        {
            // Clearing first means only a message raised by this click is compared. A test can
            // then call Rechazo repeatedly, fixing one field between calls, to step through the
            // screen's checks in their order.
            Ui.Messages.Clear();
            Click(f, "cmd_grabar");
            await Ui.Until(() => Ui.Messages.Count > 0, msg);
            // Only the first message is compared, and any later ones are ignored.
            Assert.Equal(msg, Ui.Messages[0]);
        }

        /// <summary>A maintenance screen: New, fill (its edit panel, or the dialog New opens), save, listed, reopened, listed.</summary>
        private static void Mant(string item, string form, Action<Form> fill, string col, string value, string dialog = null)
        {
            Ui.Run(async () =>
            {
                var f = await Menu(item, form);
                await Listo(f);
                Click(f, "cmd_nuevo");
                // With no dialog named, New enables the list screen's own edit panel, and that
                // panel is filled.
                var d = dialog == null ? f : await Dialog(dialog);
                // Click only queues New on the form, so this pause lets the handler run before the
                // fields are filled. Without it, the fill could land before New and be reset by
                // it.
                await Task.Delay(300);
                fill(d);
                Click(d, "cmd_grabar");
                // The wait stops at either outcome, so a refusal fails the next assert with the
                // message shown in it instead of timing out.
                await Ui.Until(() => Listed(f, col, value) || Ui.Messages.Count > 0, "registro en la lista");
                Assert.Empty(Ui.Messages);
                // Reopening makes the list read its records again, so the check below sees what
                // was stored rather than a row added to the grid.
                f = await Reopen(f, item);
                await Ui.Until(() => Listed(f, col, value), "registro tras reabrir");
            });
        }

        [Fact]
        public void Retenciones_SavedAndListed() => Mant("mnu_comp_mant_retenciones", "comp_mant_retenciones", f =>
        {
            // Index 0 is the first entry of the type combo. The decimal 1.75 goes to the value
            // input's Value.
            Set(f, "combo_tipo", 0); Set(f, "txt_codigo", "312"); Set(f, "txt_descripcion", "TRANSFERENCIA DE BIENES");
            Set(f, "txt_fecha_validez", new DateTime(2024, 1, 1)); Set(f, "txt_valor", 1.75m);
        }, "ret_codigo", "312");

        [Fact]
        public void Ivas_SavedAndListed() => Mant("mnu_comp_mant_ivas", "comp_mant_ivas", f =>
        {
            Set(f, "txt_numero", 4); Set(f, "txt_descripcion", "IVA QUINCE POR CIENTO"); Set(f, "txt_fecha_validez", new DateTime(2024, 4, 1));
            Set(f, "combo_categoria", 0); Set(f, "combo_accion", 0); Set(f, "txt_valor", 15m); Set(f, "txt_sricodigo", 4);
        }, "iva_descripcion", "IVA QUINCE POR CIENTO");

        [Fact]
        public void EnlacesRetenciones_SavedAndListed() => Mant("comp_mant_retenlaces", "comp_mant_retsenlaces", f =>
        {
            Set(f, "combo_categoria", 0); Set(f, "txt_valor", 30m); Set(f, "txt_cuenta", "2010701");
        }, "retenl_cuenta", "2010701");

        [Fact]
        public void AutorizacionesDocs_SavedAndListed() => Mant("mnu_comp_mant_authdocs", "comp_mant_authdocs", f =>
        {
            Set(f, "combo_documento", 0); Set(f, "combo_tipo", 0); Set(f, "txt_estab", 1); Set(f, "txt_local", 2);
            // The number range is given as longs so they reach the inputs' Value.
            Set(f, "txt_num_ini", 1L); Set(f, "txt_num_fin", 999L);
        }, "auth_local", "2");

        [Fact]
        public void FormasPago_SavedAndListed() => Mant("mnu_provs_mant_formaspago", "cxp_mant_formaspago", f =>
        {
            Set(f, "txt_id", 7); Set(f, "txt_descripcion", "CREDITO 45 DIAS"); Set(f, "txt_dias", 45); Set(f, "txt_pagos", 1);
        }, "cxpfpag_descripcion", "CREDITO 45 DIAS");

        [Fact]
        public void TiposDebito_SavedAndListed() => Mant("mnu_provs_mant_tiposdebitos", "cxp_mant_tiposdebito", f =>
        {
            Set(f, "txt_abreviacion", "INT"); Set(f, "txt_descripcion", "INTERESES POR MORA");
        }, "cxptnot_abreviacion", "INT");

        [Fact]
        public void TiposCredito_SavedAndListed() => Mant("mnu_provs_mant_tiposcreditos", "cxp_mant_tiposcredito", f =>
        {
            Set(f, "txt_abreviacion", "DSC"); Set(f, "txt_descripcion", "DESCUENTO POR PRONTO PAGO");
        }, "cxptnot_abreviacion", "DSC");

        /// <summary>
        /// Here New opens a dialog found by the name Form, and its boxes are named like the list's
        /// columns.
        /// </summary>
        [Fact]
        public void Aranceles_SavedAndListed() => Mant("mnu_comp_mant_aranceles", "comp_mant_aranceles", d =>
        {
            Set(d, "arancel_numero", "8471.30"); Set(d, "arancel_desc_corta", "COMPUTADORAS PORTATILES");
        }, "arancel_numero", "8471.30", "Form");

        /// <summary>
        /// The supplier is entered in the dialog New opens, which needs both a name and a document.
        /// </summary>
        [Fact]
        public void Proveedores_SavedAndListed() => Mant("mnu_provs_mant_proveedores", "cxp_mant_proveedores", d =>
        {
            Set(d, "txt_nombre", "DISTRIBUIDORA ANDINA S.A."); Set(d, "txt_documento", "1790012345001");
        }, "prov_nombre", "DISTRIBUIDORA ANDINA S.A.", "cxp_mant_proveedores_data");

        /// <summary>A supplier and a note type with its account (what the payables notes need).</summary>
        private static async Task<long> Preparar(string tipo, string abrv)
        {
            // Stores a note type whose account is 2010101. The notes' lines name this type by its
            // abbreviation.
            await new sam3_apiclass().Api_Post(new SamServer.mod_cxp_tip_notas { cxptnot_tipo = tipo, cxptnot_abreviacion = abrv, cxptnot_descripcion = "AJUSTE " + abrv, cxptnot_cta = "2010101" }, "srv_cxp", "cxp_mant_tiponotas_save", "esnuevo=1", false, e_servidor.local);
            return await Proveedor("FERRETERIA EL PERNO", "0912345678001");
        }

        private static void Linea(C1FlexGrid g, int row, string tipo, string cuenta, decimal valor)
        {
            while (g.Rows.Count <= row) g.AddItem("");
            // Missing rows are added first, so row 2 can be filled on a grid with only a header
            // and row 1. The description repeats the one Preparar gives the type.
            g[row, "tipo"] = tipo; g[row, "tipodesc"] = "AJUSTE " + tipo; g[row, "cuenta"] = cuenta; g[row, "valor"] = valor;
        }

        /// <summary>A payables note with two lines is saved, listed after reopening, and opens again with its lines and total.</summary>
        private static void Nota(string item, string lista, string data, string tipo)
        {
            Ui.Run(async () =>
            {
                var (f, n) = await Nuevo(item, lista, data);
                // The abbreviation is "AJ" plus the type's first letter: CRE gives AJC, and DEB
                // gives AJD.
                long prov = await Preparar(tipo, "AJ" + tipo[0]);
                Set(n, "txt_proveedor", prov); Set(n, "txt_proveedor_nombre", "FERRETERIA EL PERNO"); Set(n, "txt_concepto", "AJUSTE DE SALDO");
                var g = Ui.Find<C1FlexGrid>(n, "grid_detalle");
                Linea(g, 1, "AJ" + tipo[0], "2010101", 12.50m);
                // The two values add to 12.50 + 7.25 = 19.75, the total checked after reopening.
                Linea(g, 2, "AJ" + tipo[0], "5010101", 7.25m);
                Click(n, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Count > 0, "nota grabada");
                // For example, "Nota CRE-15 grabada." matches; the number is whatever the server
                // assigned.
                Assert.Matches("^Nota " + tipo + "-[0-9]+ grabada.$", Ui.Messages[0]);
                f = await Reopen(f, item);
                await Ui.Until(() => Listed(f, "not_prov_nombre", "FERRETERIA EL PERNO"), "nota en la lista");
                Fila(f, "not_prov_nombre", "FERRETERIA EL PERNO");
                Click(f, "cmd_modificar");
                await Ui.Until(() => Ui.Open(data) is Form d && Ui.Find<Control>(d, "cmd_grabar").Enabled, "nota abierta");
                n = Ui.Open(data);
                Assert.Equal(19.75m, Val(n, "txt_total"));
                // Row 2 still holding the second line's account shows the lines came back in their
                // order.
                Assert.Equal("5010101", Convert.ToString(Ui.Find<C1FlexGrid>(n, "grid_detalle")[2, "cuenta"]));
            });
        }

        [Fact]
        public void NotasCredito_SavedWithLinesAndReopened() => Nota("mnu_provs_trans_ncs", "cxp_trans_ncs", "cxp_trans_ncs_data", "CRE");

        [Fact]
        public void NotasDebito_SavedWithLinesAndReopened() => Nota("mnu_provs_trans_nds", "cxp_trans_nds", "cxp_trans_nds_data", "DEB");

        /// <summary>What a payables note needs before it is sent: supplier, a line with type and value, its account, a concept.</summary>
        [Fact]
        public void Notas_IncompleteNoteIsRefused()
        {
            Ui.Run(async () =>
            {
                var (f, n) = await Nuevo("mnu_provs_trans_ncs", "cxp_trans_ncs", "cxp_trans_ncs_data");
                long prov = await Preparar("CRE", "AJC");
                var g = Ui.Find<C1FlexGrid>(n, "grid_detalle");
                Linea(g, 1, "AJC", "2010101", 5m);
                // A line is already present, yet the supplier is checked first.
                await Rechazo(n, "Seleccione el proveedor.");
                Set(n, "txt_proveedor", prov);
                g[1, "cuenta"] = "";
                await Rechazo(n, "La línea 1 no tiene cuenta contable.");
                // A value of 0 leaves no line with both a type and a value, and that check comes
                // ahead of the concept.
                g[1, "valor"] = 0m;
                await Rechazo(n, "Ingrese al menos una línea con tipo y valor.");
                // The full line is restored, so only the missing concept remains to be refused.
                Linea(g, 1, "AJC", "2010101", 5m);
                await Rechazo(n, "Ingrese el concepto.");
            });
        }

        /// <summary>An order (or import) with two lines is saved, listed after reopening, and opens again
        /// with its totals: subtotal 3 x 10.00 + 2 x 5.50 = 41.00, discount 1.00, VAT 15% of 29.00 = 4.35.</summary>
        private static void Orden(string item, string lista, string data, string tipo)
        {
            Ui.Run(async () =>
            {
                var (f, o) = await Nuevo(item, lista, data);
                // Preparar is called here only for the supplier number it returns.
                Set(o, "txt_proveedor", await Preparar("CRE", "AJC")); Set(o, "txt_proveedor_nombre", "FERRETERIA EL PERNO"); Set(o, "txt_bodega", 1); Set(o, "txt_concepto", "REPOSICION");
                var g = Ui.Find<C1FlexGrid>(o, "grid_detalle");
                while (g.Rows.Count < 3) g.AddItem("");
                g[1, "articulo"] = "TOR-001"; g[1, "descripcion"] = "TORNILLO"; g[1, "cantidad"] = 3m; g[1, "costo"] = 10m; g[1, "descuento"] = 1m; g[1, "prc_iva"] = 15m;
                g[2, "articulo"] = "TUE-002"; g[2, "descripcion"] = "TUERCA"; g[2, "cantidad"] = 2m; g[2, "costo"] = 5.5m; g[2, "prc_iva"] = 0m;
                Click(o, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Count > 0, "orden grabada");
                Assert.Matches("^Transacción " + tipo + "-[0-9]+ grabada.$", Ui.Messages[0]);
                // "Transacción ORD-12 grabada." splits on '-' and ' ' into Transacción, ORD, 12
                // and grabada., so index 2 is the number.
                string num = Ui.Messages[0].Split('-', ' ')[2];
                f = await Reopen(f, item);
                // The list is matched on that number, which keeps an earlier order with the same
                // supplier from being taken.
                await Ui.Until(() => Listed(f, "ordenh_numero", num), "orden en la lista");
                Fila(f, "ordenh_numero", num);
                Click(f, "cmd_modificar");
                await Ui.Until(() => Ui.Open(data) is Form d && Ui.Find<Control>(d, "cmd_grabar").Enabled, "orden abierta");
                o = Ui.Open(data);
                Assert.Equal(new[] { 41m, 1m, 4.35m, 44.35m }, new[] { Val(o, "txt_subtotal"), Val(o, "txt_descuento"), Val(o, "txt_iva"), Val(o, "txt_total") });
            });
        }

        [Fact]
        public void Ordenes_SavedWithLinesAndTotals() => Orden("mnu_comp_trans_ordenes", "comp_trans_ordenes", "comp_trans_ordenes_data", "ORD");

        [Fact]
        public void Importaciones_SavedWithLinesAndTotals() => Orden("mnu_comp_trans_importaciones", "comp_trans_imports", "comp_trans_imports_data", "IMP");

        /// <summary>An order is checked line by line (quantity), then for its supplier, warehouse and at least one item.</summary>
        [Fact]
        public void Ordenes_IncompleteOrderIsRefused()
        {
            Ui.Run(async () =>
            {
                var (f, o) = await Nuevo("mnu_comp_trans_ordenes", "comp_trans_ordenes", "comp_trans_ordenes_data");
                var g = Ui.Find<C1FlexGrid>(o, "grid_detalle");
                // Article and cost are set but the quantity is not, and the screen refuses the
                // line before it looks at the header.
                g[1, "articulo"] = "TOR-001"; g[1, "costo"] = 10m;
                await Rechazo(o, "La línea 1 no tiene cantidad.");
                g[1, "cantidad"] = 2m;
                // Supplier 0 counts as no supplier.
                Set(o, "txt_proveedor", 0L);
                await Rechazo(o, "Seleccione el proveedor.");
                Set(o, "txt_proveedor", await Preparar("CRE", "AJC")); Set(o, "txt_bodega", 0);
                await Rechazo(o, "Seleccione la bodega de destino.");
                // Clearing the only article leaves an order with no item, the last check.
                Set(o, "txt_bodega", 1); g[1, "articulo"] = "";
                await Rechazo(o, "Ingrese al menos un artículo.");
            });
        }

        /// <summary>A purchase document's supplier (with a valid RUC, as the purchase screens check it),
        /// concept and two service lines: 2 x 50.00 at 15% VAT, 1 x 20.00 at 0%.</summary>
        private static async Task Llenar(Form c)
        {
            Set(c, "txt_proveedor", await Proveedor("SERVICIOS TECNICOS PEREZ", "1710034065001"));
            // Validating the box makes the screen look the supplier up and fill in its name. The
            // name is awaited, so the lines are not filled while the lookup is still running.
            Validar(Ui.Find<Control>(c, "txt_proveedor"));
            await Ui.Until(() => Ui.Find<Control>(c, "txt_proveedor_nombre").Text == "SERVICIOS TECNICOS PEREZ", "proveedor");
            Set(c, "txt_concepto", "MANTENIMIENTO DE EQUIPOS");
            var g = Ui.Find<C1FlexGrid>(c, "grid_detalle");
            // Each new row copies every cell of row 1, so row 2 starts with whatever defaults the
            // editor put in row 1 before its own cells are set.
            while (g.Rows.Count < 3) { g.AddItem(""); for (int k = 0; k < g.Cols.Count; k++) g[g.Rows.Count - 1, k] = g[1, k]; }
            g[1, "tipoart"] = "SERV"; g[1, "articulo"] = "5010101"; g[1, "descripcion"] = "MANTENIMIENTO"; g[1, "categoria"] = "SERV"; g[1, "cantidad"] = 2m; g[1, "precio"] = 50m; g[1, "iva_code"] = 4; g[1, "iva_prc"] = 15m;
            // Row 1 gives 2 × 50.00 = 100.00 with 15% VAT, 15.00. Row 2 adds 20.00 with no VAT, so
            // the subtotal is 120.00 and the total 135.00.
            g[2, "tipoart"] = "SERV"; g[2, "articulo"] = "5010102"; g[2, "descripcion"] = "TRANSPORTE"; g[2, "categoria"] = "SERV"; g[2, "cantidad"] = 1m; g[2, "precio"] = 20m; g[2, "iva_code"] = 0; g[2, "iva_prc"] = 0m;
        }

        /// <summary>Saves the document (answering yes to saving and printing), reopens the list and finds it there.</summary>
        private static async Task<Form> Grabar(Form c, Form f, string item, string col, string value)
        {
            Click(c, "cmd_grabar");
            // The editor disposes itself once the save is done. The longer 30 s wait allows for
            // the server round trip.
            await Ui.Until(() => c.IsDisposed, "documento grabado", 30000);
            // The first two messages must be the save and print questions in that order. Anything
            // after them is not checked.
            Assert.Equal(new[] { "Grabar transacción en curso?", "Imprimir transacción?" }, Ui.Messages.Take(2).ToArray());
            f = await Reopen(f, item);
            await Ui.Until(() => Listed(f, col, value), "documento en la lista");
            return f;
        }

        /// <summary>A purchase invoice of two lines is saved, listed, and opened again with its totals:
        /// 2 x 50.00 + 20.00 = 120.00, VAT 15% of 100.00 = 15.00, total 135.00.</summary>
        [Fact]
        public void Compras_SavedWithLinesAndTotals()
        {
            Ui.Run(async () =>
            {
                var (f, c) = await Nuevo("mnu_comp_trans_compras", "comp_trans_compras", "comp_trans_compras_data");
                await Llenar(c);
                f = await Grabar(c, f, "mnu_comp_trans_compras", "comph_concepto", "MANTENIMIENTO DE EQUIPOS");
                // The reopened list reads its permissions anew, and its buttons wait on them.
                await Listo(f);
                Fila(f, "comph_concepto", "MANTENIMIENTO DE EQUIPOS");
                Click(f, "cmd_consultar");
                // The view fills its totals after it opens, so a non-zero total marks it as
                // loaded.
                await Ui.Until(() => Ui.Open("comp_trans_compras_ver") is Form v && Val(v, "txt_total_factura") != 0, "compra abierta");
                var ver = Ui.Open("comp_trans_compras_ver");
                Assert.Equal(new[] { 120m, 15m, 135m }, new[] { Val(ver, "txt_subtotal"), Val(ver, "txt_iva"), Val(ver, "txt_total_factura") });
                // Three rows are the header plus the two lines of Llenar.
                Assert.Equal(3, Ui.Find<C1FlexGrid>(ver, "grid_detalle").Rows.Count);
            });
        }

        /// <summary>A saved purchase opens again in Modificar → Compra with its supplier and lines, and saves again.</summary>
        [Fact]
        public void Compras_ModifiedAndSavedAgain()
        {
            Ui.Run(async () =>
            {
                var (f, c) = await Nuevo("mnu_comp_trans_compras", "comp_trans_compras", "comp_trans_compras_data");
                await Llenar(c);
                Set(c, "txt_concepto", "COMPRA A MODIFICAR");
                f = await Grabar(c, f, "mnu_comp_trans_compras", "comph_concepto", "COMPRA A MODIFICAR");
                await Listo(f);
                Fila(f, "comph_concepto", "COMPRA A MODIFICAR");
                // Messages from the first save are cleared, so only those of the modification are
                // checked.
                Ui.Messages.Clear();
                Click(f, "cmd_modificar");
                Ui.Find<Button>(await Dialog("comp_trans_compras_modmenu"), "cmd_compra").PerformClick();
                // Any message also ends the wait, so a failed load is reported by the assert below
                // instead of timing out.
                await Ui.Until(() => Ui.Open("comp_trans_compras_data") is Form d && Ui.Find<Control>(d, "txt_concepto").Text == "COMPRA A MODIFICAR" || Ui.Messages.Count > 0, "compra abierta para modificar");
                await Ui.Settled();
                Assert.Empty(Ui.Messages);
                c = Ui.Open("comp_trans_compras_data");
                // The total of 135.00 comes back from Llenar's two lines, which shows they were
                // reloaded.
                Assert.Equal(135m, Val(c, "txt_total_factura"));
                Set(c, "txt_concepto", "COMPRA MODIFICADA");
                Click(c, "cmd_grabar");
                await Ui.Until(() => c.IsDisposed, "compra grabada", 30000);
                // Saving a modification asks only the save question, with no print question.
                Assert.Equal(new[] { "Grabar transacción en curso?" }, Ui.Messages);
                f = await Reopen(f, "mnu_comp_trans_compras");
                await Ui.Until(() => Listed(f, "comph_concepto", "COMPRA MODIFICADA"), "compra modificada en la lista");
                // The old concept no longer listed shows the record was updated rather than stored
                // a second time.
                Assert.False(Listed(f, "comph_concepto", "COMPRA A MODIFICAR"));
            });
        }

        [Fact]
        public void Devoluciones_SavedWithLinesAndListed()
        {
            Ui.Run(async () =>
            {
                var (f, c) = await Nuevo("mnu_comp_trans_ncdev", "comp_trans_ncs", "comp_trans_ncs_data");
                await Llenar(c);
                // These fields name the purchase voucher the return modifies. Index 1 is the
                // second entry of the voucher combo.
                Set(c, "combo_mod_comp", 1); Set(c, "txt_mod_auth", "1234567890"); Set(c, "txt_mod_estab", 1); Set(c, "txt_mod_ptoemi", 1); Set(c, "txt_mod_sec", 55L);
                // Returns are listed by their type, DEV, since their concept repeats that of the
                // invoices.
                await Grabar(c, f, "mnu_comp_trans_ncdev", "comph_tipo", "DEV");
            });
        }

        /// <summary>A purchase invoice is checked before it is sent: an authorization needs a voucher type, the
        /// supplier must be chosen and its RUC valid, and each line needs its product type.</summary>
        [Fact]
        public void Compras_DocumentIsCheckedBeforeSaving()
        {
            Ui.Run(async () =>
            {
                var (f, c) = await Nuevo("mnu_comp_trans_compras", "comp_trans_compras", "comp_trans_compras_data");
                Set(c, "txt_autorizacion", "1234567890");
                // An authorization given without a voucher type is refused before anything else is
                // checked.
                await Rechazo(c, "No puede especificar autorización sin especificar comprobante.");
                Set(c, "txt_autorizacion", "");
                await Rechazo(c, "Error, debe seleccionar un proveedor válido.");
                // The screen refuses this supplier's document after the lookup, while the next
                // check accepts Llenar's supplier.
                Set(c, "txt_proveedor", await Proveedor("RUC ERRADO", "1710034065002"));
                Validar(Ui.Find<Control>(c, "txt_proveedor"));
                await Ui.Until(() => Ui.Find<Control>(c, "txt_proveedor_nombre").Text == "RUC ERRADO", "proveedor");
                await Rechazo(c, "Error en el documento del proveedor.");
                await Llenar(c);
                Ui.Find<C1FlexGrid>(c, "grid_detalle")[2, "tipoart"] = "";
                await Rechazo(c, "Debe indicar el tipo de producto en la línea #2");
            });
        }

        /// <summary>Each maintenance screen refuses an incomplete record with its own message.</summary>
        [Fact]
        public void Mantenimientos_IncompleteRecordIsRefused()
        {
            // Each case fills its screen partly and names the message expected for it. The
            // authorization range runs from 100 to 50, with its end before its start.
            var casos = new (string item, string form, Action<Form> fill, string msg)[]
            {
                ("mnu_comp_mant_retenciones", "comp_mant_retenciones", f => { Set(f, "txt_codigo", "303"); Set(f, "txt_descripcion", "HON"); }, "Debe especificar una descripción válida."),
                ("mnu_comp_mant_ivas", "comp_mant_ivas", f => { Set(f, "txt_numero", 5); Set(f, "txt_descripcion", "IVA CINCO"); }, "Debe especificar una fecha de validéz."),
                ("comp_mant_retenlaces", "comp_mant_retsenlaces", f => Set(f, "txt_valor", 10m), "Debe especificar una cuenta válida."),
                ("mnu_comp_mant_authdocs", "comp_mant_authdocs", f => { Set(f, "txt_estab", 1); Set(f, "txt_local", 1); Set(f, "txt_num_ini", 100L); Set(f, "txt_num_fin", 50L); }, "Rango de número inicial y final no es válido."),
                ("mnu_provs_mant_formaspago", "cxp_mant_formaspago", f => Set(f, "txt_descripcion", "CREDITO"), "Debe ingresar una identificación/número."),
                ("mnu_provs_mant_tiposdebitos", "cxp_mant_tiposdebito", f => Set(f, "txt_descripcion", "INTERESES"), "Ingrese una abreviación válida."),
            };
            Ui.Run(async () =>
            {
                // One sign-in serves every case, and the screens are opened with entrar false.
                s_main = await Ui.SignIn();
                foreach (var c in casos)
                {
                    var f = await Menu(c.item, c.form, false);
                    Click(f, "cmd_nuevo");
                    // The pause lets the queued New run before the fill.
                    await Task.Delay(300);
                    c.fill(f);
                    await Rechazo(f, c.msg);
                    // Each screen is closed before the next case, so leftover windows do not pile
                    // up under the same main window.
                    f.Close();
                }
                // Suppliers are refused in the dialog New opens, which gets a name but no
                // document.
                var p = await Menu("mnu_provs_mant_proveedores", "cxp_mant_proveedores", false);
                await Listo(p);
                Click(p, "cmd_nuevo");
                var d = await Dialog("cxp_mant_proveedores_data");
                Set(d, "txt_nombre", "SIN DOCUMENTO");
                await Rechazo(d, "Ingrese el nombre y el documento del proveedor.");
            });
        }

        /// <summary>A rotation analysis is created with its settings and offered again after reopening
        /// (the analysis itself is computed by the server, which the stand-in refuses).</summary>
        [Fact]
        public void AnalisisRotacion_CreatedAndOffered()
        {
            Ui.Run(async () =>
            {
                var f = await Menu("mnu_comp_cons_analisisrotacion", "comp_cons_estad_analisisrot");
                Click(f, "cmd_nuevo");
                var d = await Dialog("comp_cons_estad_analisisrot_conf");
                // The newest analysis comes first: this one is dated after the rotation test's.
                var fecha = new DateTime(DateTime.Today.Year + 2, 1, 31);
                Set(d, "txt_fecha", fecha); Set(d, "txt_id", "ENE"); Set(d, "txt_mesesprom", 6);
                Click(d, "cmd_ok");
                // The combo text joins the date and the id, as in 2026-01-31-ENE for a date with
                // that year.
                await Ui.Until(() => Ui.Find<Control>(f, "combo_periodo").Text == fecha.ToString("yyyy-MM-dd") + "-ENE", "análisis creado");
                f = await Reopen(f, "mnu_comp_cons_analisisrotacion");
                await Ui.Until(() => Ui.Find<Control>(f, "combo_periodo").Text == fecha.ToString("yyyy-MM-dd") + "-ENE", "análisis tras reabrir");
            });
        }

        /// <summary>The payables posting refuses a start date on the accounting close itself: that day is closed.</summary>
        [Fact]
        public void Contabilizacion_StartOnTheCloseDateIsRefused()
        {
            Ui.Run(async () =>
            {
                var f = await Menu("mnu_provs_procs_contabilizacion", "cxp_proc_contabilizacion");
                // The screen finishes loading before the messages are cleared, so only the reply
                // to Procesar is counted.
                await Ui.Settled();
                Ui.Messages.Clear();
                // Any question the screen asks is answered no.
                Ui.AnswerYes = false;
                // The start date is set to the close date read from the screen itself, the first
                // day that must be refused.
                Set(f, "txt_fecha1", Ui.Find<C1.Win.C1Input.C1DateEdit>(f, "txt_cierrecont").Value);
                Ui.Find<Button>(f, "cmd_procesar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                // The refusal must be the only message, with no question shown before it.
                Assert.Equal(new[] { "Fecha inicial debe ser posterior al cierre contable." }, Ui.Messages);
            });
        }

        /// <summary>When the received document cannot be read after the XML dialog, the supplier and the
        /// load button stay usable, so the user can try again or choose another supplier.</summary>
        private static void XmlFallido(string item, string lista, string data)
        {
            Ui.Run(async () =>
            {
                var (f, c) = await Nuevo(item, lista, data);
                Click(c, "cmd_cargarxml");
                var x = await Dialog("comp_trans_compras_loadxml");
                await Ui.Settled();
                Ui.Messages.Clear();
                // As if a document had been chosen in the dialog; the stand-in then has none to give.
                x.DialogResult = DialogResult.OK;
                await Ui.Until(() => Ui.Messages.Count > 0, "respuesta del servidor");
                await Ui.Settled();
                // Both checks run after the screen settles, once it has handled the failed load.
                Assert.True(Ui.Find<Control>(c, "txt_proveedor").Enabled);
                Assert.True(Ui.Find<Control>(c, "cmd_cargarxml").Enabled);
            });
        }

        [Fact]
        public void Devoluciones_FailedXmlLoadLeavesSupplierAndLoadButtonUsable() => XmlFallido("mnu_comp_trans_ncdev", "comp_trans_ncs", "comp_trans_ncs_data");

        [Fact]
        public void Compras_FailedXmlLoadLeavesSupplierAndLoadButtonUsable() => XmlFallido("mnu_comp_trans_compras", "comp_trans_compras", "comp_trans_compras_data");

        /// <summary>A user who may see the suppliers' report but holds no export right prints it: the report is shown without its export.</summary>
        [Fact]
        public void SuppliersReport_PrintedByAUserWithoutTheExportRight_NotExportable()
        {
            Ui.Run(async () =>
            {
                // Signs in with this permission string, under which the suppliers' report may be
                // seen but not exported.
                s_main = await Ui.SignInAs("COMPRAS1", "PR/REPORTES/SSNNSN");
                var f = await Menu("mnu_provs_rep_proveedores", "cxp_rep_proveedores", false);
                // The screen reads its export right into a private field, and printing before it
                // arrives would not use it.
                await Ui.Until(() => (string)f.GetType().GetField("m_permiso_exportreps", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f) != "", "permisos del reporte");
                // The printer is added to the screen's list, as PrintTests.Printer does for a
                // printer on the machine.
                PrintTests.Printer(f, "BODEGA");
                Click(f, "cmd_imprimir");
                // The screen's private client keeps the report request it last built, and that
                // request is inspected.
                var clscom = (sam3_apiclass)f.GetType().GetField("clscom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f);
                // The wait ends once the request names this report, since it is built after the
                // queued click runs.
                await Ui.Until(() => clscom.m_report_req?.tarea == "cxp_rep_proveedores", "reporte pedido");
                Assert.False(clscom.m_report_req.permexportreps);
            });
        }

        /// <summary>A user who may not void payables notes presses Ctrl+F9 (post to accounting) on one: refused as the void is.</summary>
        [Fact]
        public void NotasCredito_PostedByAUserWithoutTheRight_Refused()
        {
            Ui.Run(async () =>
            {
                s_main = await Ui.SignInAs("COMPRAS2", "PR/N/C/SSSSSN");
                long prov = await Proveedor("PROVEEDOR A CONTABILIZAR", "0990022334001");
                var nota = new SamServer.mod_cxp_notas { not_tipo = "CRE", not_proveedor = prov, not_prov_nombre = "PROVEEDOR A CONTABILIZAR", not_fecha = DateTime.Today, not_concepto = "AJUSTE A CONTABILIZAR", not_valor = 5m };
                // The note is stored straight through the server as a new credit note with no
                // cross entries, and the save must succeed.
                Assert.True((await new sam3_apiclass().Api_Post(new SamServer.grp_cxp_notas { cxp_notas = nota, cxp_cruces = new System.Collections.Generic.List<SamServer.mod_cxp_cruces>() }, "srv_cxp", "cxp_trans_ncs_data_save", "esnuevo=1")).valido);
                var f = await Menu("mnu_provs_trans_ncs", "cxp_trans_ncs", false);
                await Listo(f);
                await Ui.Until(() => Listed(f, "not_prov_nombre", "PROVEEDOR A CONTABILIZAR"), "nota en la lista");
                Fila(f, "not_prov_nombre", "PROVEEDOR A CONTABILIZAR");
                // Raises Ctrl+F9 on the list through the protected OnKeyDown, as a key press
                // reaching the form would.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { new KeyEventArgs(Keys.F9 | Keys.Control) });
                await Ui.Until(() => Ui.Messages.Count > 0, "respuesta a Ctrl+F9");
                // The first message is the same refusal the screen gives a user who may not void
                // notes.
                Assert.Equal("Usuario No autorizado.", Ui.Messages[0]);
            });
        }
    }
}
