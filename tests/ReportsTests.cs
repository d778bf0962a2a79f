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
            Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, form);
            var spin = Ui.Open(form).Controls.Find("loadcircle", true).FirstOrDefault();
            await Task.Delay(300);
            await Ui.Until(() => spin == null || !spin.Visible, "carga de " + form);
            return Ui.Open(form);
        }

        private static void Set(Form f, string name, object v)
        {
            var c = Ui.Find<Control>(f, name);
            var p = c.GetType().GetProperty("Value");
            if (p != null && p.CanWrite && !(v is string)) p.SetValue(c, v); else c.Text = v.ToString();
        }

        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Control>(f, button).GetType().GetMethod("PerformClick").Invoke(Ui.Find<Control>(f, button), null)));

        /// <summary>A record another screen makes, posted in the program's own model.</summary>
        private static async Task Given(object record, string ctl, string task)
        {
            var r = await new sam3_apiclass().Api_Post(record, ctl, task, "esnuevo=0", true);
            Assert.True(r.valido, task);
        }

        private static readonly DateTime Dia = new DateTime(2031, 3, 14);

        /// <summary>Prints the report as the user does to an installed printer (a row "name;G" of the
        /// printer combo, as App_CargarImpresoras adds one) and answers the text the print program wrote.</summary>
        private static async Task<string> Print(Form f, string button = "cmd_imprimir")
        {
            string dir = Environment.GetEnvironmentVariable("SAM3_PRINTOUT") ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "printout");
            var before = System.IO.Directory.Exists(dir) ? System.IO.Directory.GetFiles(dir) : new string[0];
            var combo = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_impresora");
            combo.AddItem("IMPRESORA REPORTES;G");
            combo.SelectedIndex = combo.ListCount - 1;
            Click(f, button);
            string file = null;
            await Ui.Until(() => (file = System.IO.Directory.Exists(dir) ? System.IO.Directory.GetFiles(dir).Except(before).FirstOrDefault() : null) != null, "impresión de " + f.Name + " " + string.Join(" | ", Ui.Messages), 30000);
            await Task.Delay(500);
            return System.IO.File.ReadAllText(file);
        }

        private static void Fechas(Form f, DateTime desde, DateTime hasta)
        {
            Set(f, "txt_fecha1", desde);
            Set(f, "txt_fecha2", hasta);
        }

        /// <summary>An invoice of a client with a taxed line (15 %) and a zero-rated one.</summary>
        private static Task Factura(DateTime fecha, long cliente, string nombre, string ruc, decimal gravado, decimal cero) => Given(new SamServer.grp_fact_facturas
        {
            fact_fact_head = new SamServer.mod_fact_fact_head
            {
                facth_sucursal = 1, facth_tipo = "FAC", facth_fecha = fecha, facth_bodega = 1, facth_grupo = 1, facth_formpago = 1, facth_tipoemi = "F",
                facth_cliente = cliente, facth_clientnombre = nombre, facth_clientid = ruc, facth_client_tid = "R",
                facth_sub_10 = gravado, facth_sub_0 = cero, facth_subtotal = gravado + cero, facth_iva_prc = 15, facth_iva = gravado * 0.15m, facth_totalfact = gravado * 1.15m + cero, facth_pago_caja = gravado * 1.15m + cero,
            },
            fact_fact_det = new System.Collections.Generic.List<SamServer.mod_fact_fact_det>
            {
                new SamServer.mod_fact_fact_det { factd_linea = 1, factd_articulo = "RP1", factd_descripcion = "ARTICULO GRAVADO", factd_cobra_iva = 1, factd_iva_prc = 15, factd_cantidad = 1, factd_precio = gravado, factd_parcial = gravado, factd_sub_12 = gravado, factd_parcial_iva = gravado * 0.15m },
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
                await Task.Delay(1500);
                Set(f, "txt_codigo", "RP100");
                Set(f, "txt_descripcion", "CABLE DE REPORTES");
                Set(f, "txt_linea", 61m);
                Set(f, "txt_marca", 62m);
                Click(f, "cmd_grabar");
                var grid = Ui.Find<C1FlexGrid>(list, "grid_lista");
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
                await Factura(Dia, 9201, "RP CLIENTE UNO", "0990000921001", 100m, 20m);
                await Factura(Dia, 9202, "RP CLIENTE DOS", "0990000922001", 60m, 30m);
                var f = await Open(main, "mnu_fact_reps_ventas_res", "fact_rep_ventas_res");
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_reporte").SelectedIndex = 2;   // RESUMEN DE IVA
                Fechas(f, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31));
                string text = await Print(f);
                // One row per rate: 15 % with its taxed base 160 and VAT 24, 0 % with its base 50.
                Assert.Contains("fact_rep_ventas_resxiva", text);
                Assert.Contains("160", text);
                Assert.Contains("24", text);
                Assert.Contains("50", text);
            });
        }
    }
}
