using System;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace sam3_tests
{
    /// <summary>The pick lists of the article screen (F5): the chosen line and brand go on the article.</summary>
    public partial class InventoryTests
    {
        /// <summary>F5 in a box opens its pick list; the row whose column holds the value is chosen with Aceptar
        /// and shows in the box's description.</summary>
        private static async Task PickF5(Form f, string box, string list, string col, string value)
        {
            var c = Ui.Find<Control>(f, box);
            // OnKeyDown is protected, so it is called through reflection. The call is posted with
            // BeginInvoke so that a pick list shown as a dialog does not block the awaiting test.
            f.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new KeyEventArgs(Keys.F5) })));
            await Ui.Until(() => Ui.Open(list)?.Visible == true, "lista " + list);
            var pick = Ui.Open(list);
            // Row returns 0 when no data row matches, so "> 0" means the value is in the grid. A
            // list that is merely visible is not enough.
            await Ui.Until(() => Row(pick, "grid_lista", col, value) > 0, value + " en " + list);
            Ui.Find<C1FlexGrid>(pick, "grid_lista").Row = Row(pick, "grid_lista", col, value);
            Click(pick, "cmd_ok");
            // The description box is found by appending "_desc" to the box's name, so it must
            // follow that naming.
            await Ui.Until(() => Ui.Find<Control>(f, box + "_desc").Text == value, value + " en " + box);
        }

        // Line 61 and brand 61 are this test's own.
        [Fact]
        public void Article_LineAndBrandPickedWithF5_SavedOnIt()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Given("inv_mant_lineas_save", new SamServer.mod_inv_lineas { linea_num = 61, linea_nombre = "LINEA ELEGIDA CON F5", linea_tipo = "ME", linea_codigo = "L61" });
                await Given("inv_mant_marcas_save", new SamServer.mod_inv_marcas { marca_num = 61, marca_desc = "MARCA ELEGIDA CON F5", marca_codigo = "M61" });
                var list = await Screen(main, "mnu_inv_mant_articulos", "inv_mant_articulos");
                Later(list, "cmd_nuevo");
                await Ui.Until(() => Ui.Open("inv_mant_articulos_data") != null, "artículo nuevo");
                var f = Ui.Open("inv_mant_articulos_data");
                await Ui.Settled();
                Set(f, "txt_codigo", "F561");
                Set(f, "txt_descripcion", "ARTICULO DE LINEA ELEGIDA");
                await PickF5(f, "txt_linea", "inv_lista_lineas", "linea_nombre", "LINEA ELEGIDA CON F5");
                // The box keeps the line's number (61) in its typed Value while its description
                // holds the name.
                Assert.Equal(61m, Convert.ToDecimal(Prop(f, "txt_linea", "Value")));
                await PickF5(f, "txt_marca", "inv_lista_marcas", "marca_desc", "MARCA ELEGIDA CON F5");
                Click(f, "cmd_grabar");
                // Wait is used instead of Ui.Until so that a time out also reports every message
                // the program showed.
                await Wait(() => Listed(list, "grid_lista", "art_codigo", "F561"), "artículo en la lista");
                int row = Row(list, "grid_lista", "art_codigo", "F561");
                var g = Ui.Find<C1FlexGrid>(list, "grid_lista");
                Assert.Equal("LINEA ELEGIDA CON F5", g[row, "linea_nombre"]);
                Assert.Equal("MARCA ELEGIDA CON F5", g[row, "marca_desc"]);
            });
        }
    }
}
