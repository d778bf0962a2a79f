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
    }
}
