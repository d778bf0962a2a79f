/*
 * End-to-end UI tests: each fact runs inside Ui.Run, signs in, and stores its own records directly
 * through the API client clscom (articles, inflows, proformas, employees, payroll notes, product
 * lines). It then drives the real forms by clicking menu items and buttons, waiting with Until for
 * the expected form, grid row or message. Field and cell input goes through Set and Type, which
 * call non-public Control and grid methods by reflection so the forms' own validation and edit
 * handlers run. Two facts also use EPPlus workbooks in the temp folder: one reads back an export,
 * the other writes a sheet to import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using OfficeOpenXml;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Lookups that join stored records and the Excel exports and imports: an article's stock on an
    /// outflow line, an invoice made from a proforma, the employee's statement, the day-wages sheet's
    /// rows, an export read back and an import of articles. Records of their own: codes LK*.
    /// </summary>
    public class LookupsTests
    {
        /// <summary>
        /// Selects non-public instance members; Set and Type need it to reach OnValidating,
        /// OnValidated, StartEditing and FinishEditing, none of which can be called from outside
        /// the control.
        /// </summary>
        private const BindingFlags NP = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// One static API client shared by every fact and helper, so records are stored and
        /// searched without going through any form.
        /// </summary>
        private static readonly sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Wraps Ui.Until so a timeout names what was awaited and appends every message in
        /// Ui.Messages, which shows why a form never appeared; other exceptions pass through
        /// untouched, and the default wait is 20 seconds.
        /// </summary>
        private static async Task Until(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            try { await Ui.Until(condition, what, timeoutMs); }
            catch (TimeoutException) { throw new TimeoutException("Esperando: " + what + " | mensajes: " + string.Join(" / ", Ui.Messages)); }
        }

        /// <summary>
        /// Clicks the menu item, waits until a form of that name is open and visible, lets pending
        /// work settle, then looks the form up again and returns it.
        /// </summary>
        private static async Task<Form> Open(Form main, string item, string form)
        {
            Ui.MenuItem(main, item).PerformClick();
            await Until(() => Ui.Open(form) is Form f && f.Visible, form);
            await Ui.Settled();
            return Ui.Open(form);
        }

        // Buttons that open a modal dialog are clicked from the message loop, so the test goes on.
        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Button>(f, button).PerformClick()));

        /// <summary>Fills a field and leaves it as the keyboard does: its Validating and Validated handlers run.</summary>
        private static void Set(Form f, string name, object value)
        {
            // A C1NumericEdit receives the raw value so its numeric type is kept; any other
            // control receives the value's text.
            var c = Ui.Find<Control>(f, name);
            if (c is C1NumericEdit n) n.Value = value; else c.Text = value.ToString();
            // Validating then Validated run in the order focus loss raises them; the Cancel flag
            // is not read, so Validated runs whatever the handlers set.
            typeof(Control).GetMethod("OnValidating", NP).Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", NP).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Types a cell as the user does: the grid's editor opens, takes the text and closes.</summary>
        private static void Type(C1FlexGrid g, int row, string col, string text)
        {
            // Selecting first makes the cell the grid's current cell, as a click would, before the
            // editor opens on it.
            g.Select(row, g.Cols[col].Index);
            // StartEditing returns false when the grid opens no editor on that cell; the test then
            // stops with the column name instead of writing nowhere.
            if (!(bool)typeof(C1FlexGridBase).GetMethod("StartEditing", NP).Invoke(g, new object[] { row, g.Cols[col].Index, null })) throw new Exception("celda no editable: " + col);
            // The text goes into the open editor, not straight into the cell, so the grid's own
            // commit path handles it.
            g.Editor.Text = text;
            typeof(C1FlexGridBase).GetMethod("FinishEditing", NP).Invoke(g, new object[] { false });
        }

        /// <summary>
        /// Returns the first row after the fixed rows whose cell in col, trimmed, equals text; when
        /// none matches FirstOrDefault gives 0, which is why callers test "&gt; 0". Example: with
        /// one fixed row and "LK10" in row 2, the result is 2.
        /// </summary>
        private static int Row(C1FlexGrid g, string col, string text)
            => Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).FirstOrDefault(r => Convert.ToString(g[r, col]).Trim() == text);

        /// <summary>
        /// Passes esnuevo=0 and ignores the response content, unlike the proforma and employee
        /// saves, which pass esnuevo=1 and read the content back; an invalid response fails the
        /// test with the task name.
        /// </summary>
        private static async Task Post(object record, string srv, string task)
            => Assert.True((await clscom.Api_Post(record, srv, task, "esnuevo=0", true)).valido, task);

        /// <summary>
        /// Every price equals price, cost is half of it (price 4 gives cost 2), and art_linea and
        /// art_manstock are 1.
        /// </summary>
        private static SamServer.mod_inv_articulos Articulo(string code, string name, decimal price) => new SamServer.mod_inv_articulos
        {
            art_codigo = code, art_descripcion = name, art_unidad = "UNI", art_linea = 1, art_manstock = 1, art_cobra_iva = 0,
            art_precio1 = price, art_precio2 = price, art_precio3 = price, art_precio4 = price, art_costo = price / 2,
        };

        /// <summary>A stored inflow of warehouse 1: one line of the article.</summary>
        private static SamServer.grp_inv_transacciones Ingreso(string art, decimal cant) => new SamServer.grp_inv_transacciones
        {
            inv_trnhead = new SamServer.mod_inv_trnhead { htrn_ie = "I", htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = DateTime.Today.AddDays(-1), htrn_concepto = "SALDO INICIAL " + art, htrn_tcantidad = cant },
            inv_trndet = new List<SamServer.mod_inv_trndet> { new SamServer.mod_inv_trndet { dtrn_articulo = art, dtrn_cantidad = cant, dtrn_costo = 1m } },
        };

        [Fact]
        public void Outflow_ArticleTypedIntoALine_ShowsItsStockInTheWarehouse()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Post(Articulo("LK10", "ROLLO DE CINTA", 4m), "srv_inv", "inv_mant_productos_save");
                // Article, outflow type and a 7-unit inflow dated yesterday in warehouse 1 are
                // stored before the form opens, so the line's lookup has stock to find.
                await Post(new SamServer.mod_inv_tipo_ie { ie_tipo = "E", ie_num = 1, ie_desc = "CONSUMO", ie_lista = "C", ie_ctadef = "5.1.01" }, "srv_inv", "inv_mant_tipoingegr_save");
                await Post(Ingreso("LK10", 7m), "srv_inv", "inv_trans_ingresos_data_save");
                var list = await Open(main, "mnu_inv_trans_egresos", "inv_trans_egresos");
                // cmd_nuevo opens a modal menu, so the click is posted and the test goes on to
                // press the button inside that menu.
                Click(list, "cmd_nuevo");
                await Until(() => Ui.Open("inv_trans_egrcrearmenu") != null, "menú de egresos");
                Ui.Find<Button>(Ui.Open("inv_trans_egrcrearmenu"), "cmd_egresogeneral").PerformClick();
                await Until(() => Ui.Open("inv_trans_egresos_data") != null, "egreso nuevo");
                var f = Ui.Open("inv_trans_egresos_data");
                var bodegas = Ui.Find<Control>(f, "combo_bodega");
                // combo_bodega is found only as Control, so ListCount is read by reflection; the
                // wait ensures the warehouses are loaded before an article is typed.
                await Until(() => (int)bodegas.GetType().GetProperty("ListCount").GetValue(bodegas) > 0, "bodegas del egreso");
                var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                await Until(() => g.Rows.Count > 1, "línea del egreso");
                Type(g, 1, "articulo", "LK10");
                // Waiting for valido to read "1" keeps the stock from being read before the
                // article lookup has answered.
                await Until(() => Convert.ToString(g[1, "valido"]) == "1", "artículo del egreso");
                // 7 is the quantity of the inflow stored above.
                Assert.Equal(7m, Convert.ToDecimal(g[1, "stock"]));
                f.Close();
            });
        }

        [Fact]
        public void Invoice_FromASavedProforma_TakesItsTwoLinesWithWhatIsPending()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // LK20 gets 5 units in stock; LK21 gets none.
                await Post(Articulo("LK20", "SILLA PLEGABLE", 10m), "srv_inv", "inv_mant_productos_save");
                await Post(Articulo("LK21", "MESA PLEGABLE", 30m), "srv_inv", "inv_mant_productos_save");
                await Post(Ingreso("LK20", 5m), "srv_inv", "inv_trans_ingresos_data_save");
                Ui.MenuItem(main, "mnu_fact_trans_rapidfactura").PerformClick();
                // The wait on txt_bodega above 0 means the new invoice's defaults are loaded,
                // including txt_cliente, which the proforma below copies.
                await Until(() => Ui.Open("fact_trans_facturas_data") is Form x && Mycls.toint(Ui.Find<C1NumericEdit>(x, "txt_bodega").Value) > 0, "factura nueva");
                var f = Ui.Open("fact_trans_facturas_data");
                // a proforma made for the client the invoice is for
                var prof = new SamServer.grp_fact_proformas
                {
                    fact_prof_head = new SamServer.mod_fact_prof_head { profh_sucursal = 1, profh_bodega = 1, profh_fecha = DateTime.Today, profh_formpago = 1, profh_cliente = Mycls.tolng(Ui.Find<C1NumericEdit>(f, "txt_cliente").Value), profh_clientenombre = "EVENTOS LK", profh_subtotal = 80m, profh_total_prof = 80m },
                    fact_prof_det = new List<SamServer.mod_fact_prof_det>
                    {
                        new SamServer.mod_fact_prof_det { profd_sucursal = 1, profd_linea = 1, profd_bodega = 1, profd_articulo = "LK20", profd_descripcion = "SILLA PLEGABLE", profd_cantidad = 5, profd_cant_entr = 3, profd_precio = 10m, profd_preciobase = 10m, profd_tipo_precio = 1, profd_parcial = 50m },
                        new SamServer.mod_fact_prof_det { profd_sucursal = 1, profd_linea = 2, profd_bodega = 1, profd_articulo = "LK21", profd_descripcion = "MESA PLEGABLE", profd_cantidad = 1, profd_precio = 30m, profd_preciobase = 30m, profd_tipo_precio = 1, profd_parcial = 30m },
                    },
                };
                // The response content is JSON whose fbres_numero is the new proforma's number,
                // the key used to find it in the list.
                var saved = await clscom.Api_Post(prof, "srv_fact", "fact_trans_proforma_data_save", "esnuevo=1", true);
                string num = Newtonsoft.Json.Linq.JObject.Parse(saved.content)["fbres_numero"].ToString();
                // The finally block closes the invoice even when an assertion fails.
                try
                {
                    // cmd_proforma opens the list modally, so the click is posted from the message
                    // loop.
                    Click(f, "cmd_proforma");
                    await Until(() => Ui.Open("fact_lista_proformas") is Form l && Row(Ui.Find<C1FlexGrid>(l, "grid_lista"), "profh_numero", num) > 0, "proforma en la lista");
                    var lista = Ui.Open("fact_lista_proformas");
                    var lg = Ui.Find<C1FlexGrid>(lista, "grid_lista");
                    // Making the proforma's row current before cmd_ok is how the list knows which
                    // proforma to bring.
                    lg.Row = Row(lg, "profh_numero", num);
                    Ui.Find<Button>(lista, "cmd_ok").PerformClick();
                    var g = Ui.Find<C1FlexGrid>(f, "grid_detalle");
                    await Until(() => Row(g, "articulo", "LK21") > 0, "líneas de la proforma en la factura");
                    // Three rows: the header row plus the two proforma lines.
                    Assert.Equal(3, g.Rows.Count);
                    // 5 ordered less 3 delivered; its stock in the warehouse comes along
                    Assert.Equal((2m, 5m), (Convert.ToDecimal(g[Row(g, "articulo", "LK20"), "cantidad"]), Convert.ToDecimal(g[Row(g, "articulo", "LK20"), "stock"])));
                    // 1 table at 30 gives a parcial of 30, carried over from the proforma line.
                    Assert.Equal(30m, Convert.ToDecimal(g[Row(g, "articulo", "LK21"), "parcial"]));
                }
                finally
                {
                    // the invoice's clock stops when it closes
                    f.Close();
                    await Task.Delay(300);
                }
            });
        }

        /// <summary>
        /// Creates an employee with esnuevo=1 and returns the id parsed from the response content;
        /// every call uses the same document number, so employees differ only by name, and a
        /// non-numeric content makes long.Parse throw.
        /// </summary>
        private static async Task<long> Empleado(string nombre)
        {
            var x = await clscom.Api_Post(new SamServer.mod_rol_empleados { empl_sucursal = 1, empl_nombres = nombre, empl_apellpat = "LK", empl_nombre_comp = "LK " + nombre, empl_tdoc = "C", empl_doc = "1710034065", empl_status = "A", empl_horario = "D", empl_sueldo = 480m },
                "srv_rol", "rol_mant_empleados_save", "esnuevo=1", true);
            Assert.True(x.valido);
            return long.Parse(x.content);
        }

        /// <summary>
        /// Stores one payroll note with an empty payments list; task picks the save endpoint, and
        /// anulado is passed as rnot_anulado, 0 unless given.
        /// </summary>
        private static async Task Nota(string task, long empl, string tipo, decimal valor, string concepto, DateTime fecha, int anulado = 0)
            => await Post(new SamServer.grp_rol_notas
            {
                rol_nota = new SamServer.mod_rol_notas { rnot_sucursal = 1, rnot_tipo = tipo, rnot_fecha = fecha, rnot_empleado = empl, rnot_empl_nom = "LK", rnot_concepto = concepto, rnot_valor = valor, rnot_anulado = anulado },
                rol_pagos = new List<SamServer.mod_rol_pagos>(),
            }, "srv_rol", task);

        [Fact]
        public void EmployeeStatement_ListsTheNotesOfTheEmployee_BalanceBeforeAndVoidedLeftOut()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long e = await Empleado("MARIO");
                long otro = await Empleado("OTRO");
                // Next month, after the starting closing (the end of last month): its first day is before the statement.
                var mes = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(1);
                // This 40 debit, dated the day before mes, is what makes up the balance before.
                await Nota("rol_trans_nds_data_save", e, "DEB", 40m, "ANTICIPO ANTERIOR", mes.AddDays(-1));
                await Nota("rol_trans_nds_data_save", e, "DEB", 100m, "PRESTAMO LK", mes);
                // The 999 note is stored with anulado 1 and must be absent from the statement.
                await Nota("rol_trans_nds_data_save", e, "DEB", 999m, "ANULADA LK", mes, 1);
                await Nota("rol_trans_ncs_data_save", e, "CRE", 25m, "ABONO LK", mes);
                // The other employee's 77 debit must not appear on MARIO's statement.
                await Nota("rol_trans_nds_data_save", otro, "DEB", 77m, "DE OTRO LK", mes);
                var list = await Open(main, "mnu_rol_cons_consempleados", "rol_cons_empleados");
                var lg = Ui.Find<C1FlexGrid>(list, "grid_lista");
                // Setting the search box's Text filters the list; the wait gives the list time to
                // refresh before the row is picked.
                Ui.Find<Control>(list, "txt_buscar").Text = "LK MARIO";
                await Until(() => Row(lg, "empl_nombre_comp", "LK MARIO") > 0, "empleado en la consulta");
                lg.Row = Row(lg, "empl_nombre_comp", "LK MARIO");
                Ui.Find<Button>(list, "cmd_movimientos").PerformClick();
                await Until(() => Ui.Open("rol_cons_empleados_estadocta") is Form x && Ui.Find<Control>(x, "txt_empleado_nombre").Text == "LK MARIO", "estado de cuenta");
                var f = Ui.Open("rol_cons_empleados_estadocta");
                Ui.Find<C1DateEdit>(f, "txt_fechadesde").Value = mes;
                Ui.Find<C1DateEdit>(f, "txt_fechahasta").Value = mes.AddMonths(1);
                Ui.Find<Button>(f, "cmd_vermovs").PerformClick();
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Until(() => g.Rows.Count > 1, "movimientos del mes");
                // Exactly two movements in order, the 100 debit and the 25 credit; the voided 999,
                // the earlier 40 and the other employee's 77 are absent.
                Assert.Equal(new[] { "DEB", "CRE" }, Enumerable.Range(1, g.Rows.Count - 1).Select(r => Convert.ToString(g[r, "esttmp_tipo"])).ToArray());
                Assert.Equal("LK MARIO", Ui.Find<Control>(f, "txt_empleado_nombre").Text);
                decimal N(string box) => Mycls.todec(Ui.Find<C1NumericEdit>(f, box).Value);
                // Balance before is 40, debits 100, credits 25, so the total is 40 + 100 − 25 =
                // 115.
                Assert.Equal((40m, 100m, 25m, 115m), (N("txt_saldoant"), N("txt_total_debe"), N("txt_total_haber"), N("txt_total_saldo")));
            });
        }

        [Fact]
        public void DayWages_RowTypedIntoTheSheet_IsThereAfterReopening()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long e = await Empleado("JORNAL");
                var f = await Open(main, "mnu_rol_trans_jornalfun", "rol_trans_jornales");
                // The period dialog is modal, so its opening button is clicked from the message
                // loop.
                Click(f, "cmd_jornalprocesar");
                await Until(() => Ui.Open("rol_trans_jornales_proc") is Form p && p.Visible, "período del jornal");
                await Ui.Settled();
                Ui.Find<Button>(Ui.Open("rol_trans_jornales_proc"), "cmd_procesar").PerformClick();
                // panel_jornal becoming visible marks the period as being processed.
                await Until(() => Ui.Find<Control>(f, "panel_jornal").Visible, "jornal en proceso");
                // Set runs the employee box's validation, which loads that employee's days into
                // the grid.
                Set(f, "txt_empleado", e);
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // More than three rows guarantees that rows 2 and 3, both used below, exist.
                await Until(() => g.Rows.Count > 3, "días del empleado");
                Type(g, 2, "jor_hora_in", "08:00");
                Type(g, 2, "jor_hora_out", "16:30");
                Type(g, 2, "jor_comentarios", "LLEGO A TIEMPO");
                // The selection leaves row 2 and pending work settles before the form closes; the
                // reopen then shows whether row 2 was kept.
                g.Select(3, g.Cols["jor_hora_in"].Index);
                await Ui.Settled();
                f.Close();

                // Second pass on a fresh form, so the values can only come from what was stored.
                f = await Open(main, "mnu_rol_trans_jornalfun", "rol_trans_jornales");
                Click(f, "cmd_jornalprocesar"); // a period in progress opens straight away
                await Until(() => Ui.Find<Control>(f, "panel_jornal").Visible, "jornal en proceso al reabrir");
                Set(f, "txt_empleado", e);
                g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Until(() => g.Rows.Count > 3, "días del empleado al reabrir");
                Assert.Equal(("08:00", "16:30", "LLEGO A TIEMPO"), (Convert.ToString(g[2, "jor_hora_in"]), Convert.ToString(g[2, "jor_hora_out"]), Convert.ToString(g[2, "jor_comentarios"])));
                // Row 3 was never typed and must stay empty, showing the comment did not spread to
                // other rows.
                Assert.Equal("", Convert.ToString(g[3, "jor_comentarios"]));
            });
        }

        [Fact]
        public void RotationIndicesExport_WritesTheRowsOfTheList()
        {
            // A unique name per run keeps runs from colliding over the same temp file.
            string path = Path.Combine(Path.GetTempPath(), "lk_rotacion_" + Guid.NewGuid().ToString("N") + ".xlsx");
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Post(Articulo("LK30", "ESCALERA DE ALUMINIO", 60m), "srv_inv", "inv_mant_productos_save");
                var f = await Open(main, "inv_indic_rotacion", "inv_cons_indic_rotacion");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Until(() => Row(g, "art_codigo", "LK30") > 0, "artículo en los índices");
                // Data rows of the grid, counting one fixed row.
                int filas = g.Rows.Count - 1;
                Click(f, "cmd_exportar");
                // Ui.FileDialog answers the save dialog opened by cmd_exportar with this path.
                await Ui.FileDialog(path);
                await Until(() => Ui.Messages.Contains("Archivo Excel ha sido exportado..."), "archivo exportado");
                using (var x = new ExcelPackage(new FileInfo(path)))
                {
                    var ws = x.Workbook.Worksheets[1];
                    // Maps each header text in row 1 to its column number, so cells are found by
                    // field name whatever the column order; a repeated header would make
                    // ToDictionary throw.
                    var cols = Enumerable.Range(1, ws.Dimension.End.Column).ToDictionary(c => ws.Cells[1, c].Text, c => c);
                    // The last used row equals the header row plus every grid row, so the export
                    // wrote the whole list.
                    Assert.Equal(filas + 1, ws.Dimension.End.Row);
                    // Single fails if LK30 is missing from the sheet or appears twice.
                    int r = Enumerable.Range(2, filas).Single(i => ws.Cells[i, cols["art_codigo"]].Text == "LK30");
                    Assert.Equal("ESCALERA DE ALUMINIO", ws.Cells[r, cols["art_descripcion"]].Text);
                }
            });
            File.Delete(path);
        }

        [Fact]
        public void ArticlesImport_RowWithAnUnknownLineIsReported_TheOtherIsSaved()
        {
            string path = Path.Combine(Path.GetTempPath(), "lk_import_" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var x = new ExcelPackage())
            {
                var ws = x.Workbook.Worksheets.Add("ARTICULOS");
                // A header row, LK40 under the line LK PINTURAS, which is created below, and LK41
                // under a line that is never created.
                string[][] rows = { new[] { "CODIGO", "DESCRIPCION", "LINEA", "PRECIO1" }, new[] { "LK40", "BROCHA DE 2", "LK PINTURAS", "3.5" }, new[] { "LK41", "RODILLO", "LK SIN LINEA", "6" } };
                // EPPlus cells start at 1, hence r + 1 and c + 1.
                for (int r = 0; r < rows.Length; r++) for (int c = 0; c < rows[r].Length; c++) ws.Cells[r + 1, c + 1].Value = rows[r][c];
                x.SaveAs(new FileInfo(path));
            }
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Post(new SamServer.mod_inv_lineas { linea_num = 40, linea_nombre = "LK PINTURAS", linea_tipo = "P" }, "srv_inv", "inv_mant_lineas_save");
                var list = await Open(main, "mnu_inv_mant_articulos", "inv_mant_articulos");
                Click(list, "cmd_importar");
                await Until(() => Ui.Open("inv_mant_articulos_import") is Form i && i.Visible, "importación de artículos");
                var f = Ui.Open("inv_mant_articulos_import");
                Click(f, "cmd_pegardata");
                await Ui.FileDialog(path);
                // The message starting "Carga finalizada" marks the sheet as loaded and checked,
                // before anything is saved.
                await Until(() => Ui.Messages.Any(m => m.StartsWith("Carga finalizada")), "carga verificada");
                Click(f, "cmd_grabar");
                // the program's own message box once the rows are sent
                await Until(() => Application.OpenForms.Cast<Form>().Any(m => m.GetType().Name == "MessageBoxForm"), "importación terminada");
                Application.OpenForms.Cast<Form>().First(m => m.GetType().Name == "MessageBoxForm").Close();
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                Assert.Equal("GRABADO", Convert.ToString(g[Row(g, "codigo", "LK40"), "estado"]));
                Assert.Equal("NO EXISTE LA LÍNEA LK SIN LINEA", Convert.ToString(g[Row(g, "codigo", "LK41"), "estado"]));
                // The API lookup confirms LK40 was stored with art_linea 40, the line found by its
                // name.
                var a = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=LK40&bod=1", false);
                Assert.Contains("\"art_linea\":40", a.content);
                // An invalid response for LK41 shows the row with the unknown line was not stored.
                Assert.False((await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=LK41&bod=1", false)).valido);
            });
            File.Delete(path);
        }
    }
}
