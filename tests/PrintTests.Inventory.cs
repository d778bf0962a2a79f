/*
 * Prints an inventory outflow and then a goods request from their list screens, and checks what
 * each printed preview holds. Articles, an outflow kind, a client, a warehouse and both documents
 * are first stored through the same server calls the screens use, so that each list already shows
 * its document. For each document the test finds its row in the list by a known value and selects
 * it. It then presses the list's print button and reads the preview's text through
 * PrintFromPreview. The outflow's preview has to be closed before the goods request is printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    public partial class PrintTests
    {
        /// <summary>
        /// One scenario covers two documents, each checked on a single printed row that must carry
        /// every related name.
        /// </summary>
        [Fact]
        public void OutflowAndGoodsRequest_PrintedFromTheirLists_RowsCarryTheArticlesWarehousesKindAndClient()
        {
            Ui.Run(async () =>
            {
                // The main window returned by sign-in is the one both lists are opened from.
                var main = await Ui.SignIn();
                var api = new sam3_apiclass();
                // Both articles are used as the lines of the outflow and later of the goods
                // request, so they are stored first.
                foreach (var (code, name) in new[] { ("PEG01", "MARTILLO EGRESADO"), ("PEG02", "SERRUCHO EGRESADO") })
                    await api.Api_Post(new mod_inv_articulos { art_codigo = code, art_descripcion = name, art_unidad = "UNI", art_linea = 1 }, "srv_inv", "inv_mant_productos_save", "esnuevo=0");
                // Kind 32 of outflows (E) gives the description that the printed outflow row is
                // expected to show.
                await api.Api_Post(new mod_inv_tipo_ie { ie_tipo = "E", ie_num = 32, ie_desc = "DESPACHO IMPRESO" }, "srv_inv", "inv_mant_tipoingegr_save", "esnuevo=0");
                // Client 3201's document number is one of the values the printed outflow row must
                // contain.
                await api.Api_Post(new grp_cxc_clientes { cxc_clientes = new mod_cxc_clientes { cliente_num = 3201, cliente_nombre = "CLIENTE EGRESO IMPRESO", cliente_tdoc = "C", cliente_doc = "0932000001", cliente_tipo = 1 } }, "srv_cxc", "cxc_mant_clientes_save", "esnuevo=0");
                // The screen posts the lines of a new outflow with number 0.
                await api.Api_Post(new grp_inv_transacciones
                {
                    inv_trnhead = new mod_inv_trnhead { htrn_ie = "E", htrn_bodega = 1, htrn_tipo_ie = 32, htrn_fecha = DateTime.Today, htrn_cli_prov = 3201, htrn_clprv_nombre = "CLIENTE EGRESO IMPRESO" },
                    inv_trndet = new List<mod_inv_trndet> { new mod_inv_trndet { dtrn_ie = "E", dtrn_bodega = 1, dtrn_articulo = "PEG01", dtrn_cantidad = 1 }, new mod_inv_trndet { dtrn_ie = "E", dtrn_bodega = 1, dtrn_articulo = "PEG02", dtrn_cantidad = 2 } },
                }, "srv_inv", "inv_trans_egresos_data_save", "esnuevo=1");
                // The outflow list is opened only after the outflow is stored, so that its grid
                // can show the new outflow.
                var list = await Open(main, "mnu_inv_trans_egresos", "inv_trans_egresos");
                var g = Ui.Find<C1FlexGrid>(list, "grid_lista");
                int row = 0;
                // Row 0 is the grid's header, so only rows 1 to Count-1 are searched.
                // FirstOrDefault yields 0 when no row matches, which keeps Until waiting, and the
                // assignment keeps the matching row. For example, with three rows, rows 1 and 2
                // are checked.
                await Ui.Until(() => (row = Enumerable.Range(1, g.Rows.Count - 1).FirstOrDefault(r => Convert.ToString(g[r, "htrn_clprv_nombre"]) == "CLIENTE EGRESO IMPRESO")) > 0, "egreso en la lista");
                // Printing acts on the selected row, so the found outflow is made current first.
                g.Row = row;
                // The click is queued with BeginInvoke, so its handler runs after this statement
                // instead of holding the test while the print options are shown.
                list.BeginInvoke(new Action(() => Ui.Find<Button>(list, "cmd_imprimir").PerformClick()));
                await Ui.Until(() => Ui.Open("inv_trans_print") != null, "opciones de impresión");
                // The options window is looked up again by name, and its cmd_imprimirsincosto
                // button is pressed directly.
                Ui.Find<Button>(Ui.Open("inv_trans_print"), "cmd_imprimirsincosto").PerformClick();
                // The preview's text is split at line breaks, so that each assertion below looks
                // at one printed row at a time.
                string[] text = (await PrintFromPreview("inv_trans_egresos_print")).Split('\n');
                // The warehouse name is never posted in this test, so warehouse 1 must already be
                // named BODEGA PRINCIPAL for this row to match.
                Assert.Contains(text, l => l.Contains("PEG01") && l.Contains("MARTILLO EGRESADO") && l.Contains("BODEGA PRINCIPAL") && l.Contains("DESPACHO IMPRESO") && l.Contains("0932000001"));
                Assert.Contains(text, l => l.Contains("PEG02") && l.Contains("SERRUCHO EGRESADO"));
                // The goods request from its list, once the outflow's preview is gone: its rows carry the names of both warehouses.
                Ui.ClosePrintPrograms();
                // X11.Find returning 0 is taken to mean that no "Vista preliminar" window is left
                // before the next print starts.
                await Ui.Until(() => X11.Find("Vista preliminar") == 0, "vista preliminar cerrada");
                // Warehouse 3 is the request's warehouse and warehouse 1 is its destination, so
                // the printed row must name both.
                await api.Api_Post(new mod_inv_bodegas { bod_numero = 3, bod_nombre = "BODEGA SUR", bod_tipo = "L", bod_sucursal = 1 }, "srv_inv", "inv_mant_bodegas_save", "esnuevo=0");
                await api.Api_Post(new grp_inv_pedidos
                {
                    inv_pedidoshead = new mod_inv_pedidoshead { pedh_bodega = 3, pedh_bod_dest = 1, pedh_fecha = DateTime.Today, pedh_concepto = "PEDIDO IMPRESO" },
                    inv_pedidosdet = new List<mod_inv_pedidosdet> { new mod_inv_pedidosdet { pedd_bodega = 3, pedd_articulo = "PEG01", pedd_cantidad = 3 }, new mod_inv_pedidosdet { pedd_bodega = 3, pedd_articulo = "PEG02", pedd_cantidad = 4 } },
                }, "srv_inv", "inv_trans_pedidos_data_save", "esnuevo=1");
                // The same variables are reused for the second list and its grid.
                list = await Open(main, "mnu_inv_trans_pedidos", "inv_trans_pedidos");
                g = Ui.Find<C1FlexGrid>(list, "grid_lista");
                // The request is found in the same way as the outflow, here by its concept.
                await Ui.Until(() => (row = Enumerable.Range(1, g.Rows.Count - 1).FirstOrDefault(r => Convert.ToString(g[r, "pedh_concepto"]) == "PEDIDO IMPRESO")) > 0, "pedido en la lista");
                g.Row = row;
                // This click is made directly, not queued, because no options window is awaited
                // between it and the preview.
                Ui.Find<Button>(list, "cmd_imprimir").PerformClick();
                text = (await PrintFromPreview("inv_trans_pedidos_print")).Split('\n');
                // One printed row must hold the article together with both warehouse names.
                Assert.Contains(text, l => l.Contains("PEG01") && l.Contains("BODEGA SUR") && l.Contains("BODEGA PRINCIPAL"));
            });
        }
    }
}
