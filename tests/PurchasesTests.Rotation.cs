using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>The purchase rotation analysis: the articles of the lines added to it, with their stock,
    /// monthly sales, last purchase and what is ordered at the analysis' date; a reorder typed is kept.</summary>
    public partial class PurchasesTests
    {
        // Line 81, article ROT01 and the analysis of June 30 next year (after the starting closings) are this test's own.
        private static readonly DateTime Fecha = new DateTime(DateTime.Today.Year + 1, 6, 30);

        private static async Task RotationRecords()
        {
            var api = new sam3_apiclass();
            DateTime hoy = Fecha;
            await api.Api_Post(new mod_inv_lineas { linea_num = 81, linea_nombre = "LINEA DE ROTACION", linea_tipo = "M" }, "srv_inv", "inv_mant_lineas_save", "esnuevo=0");
            await api.Api_Post(new mod_inv_articulos { art_codigo = "ROT01", art_descripcion = "SACO DE ROTACION", art_unidad = "UNI", art_linea = 81, art_artpeso = 25 }, "srv_inv", "inv_mant_productos_save", "esnuevo=0");
            await api.Api_Post(new grp_inv_transacciones
            {
                inv_trnhead = new mod_inv_trnhead { htrn_ie = "I", htrn_bodega = 1, htrn_tipo_ie = 1, htrn_fecha = hoy.AddDays(-20), htrn_concepto = "SALDO DE ROTACION" },
                inv_trndet = new List<mod_inv_trndet> { new mod_inv_trndet { dtrn_articulo = "ROT01", dtrn_cantidad = 300 } },
            }, "srv_inv", "inv_trans_ingresos_data_save", "esnuevo=1");
            // Sold 250 and 150 in the last two months; the 1000 of three months ago are out of the average.
            foreach (var (dias, cant) in new[] { (-10, 250m), (-40, 150m), (-90, 1000m) })
                await api.Api_Post(new grp_fact_facturas
                {
                    fact_fact_head = new mod_fact_fact_head { facth_sucursal = 1, facth_tipo = "FAC", facth_fecha = hoy.AddDays(dias), facth_bodega = 1, facth_cliente = 1, facth_clientnombre = "CONSUMIDOR FINAL" },
                    fact_fact_det = new List<mod_fact_fact_det> { new mod_fact_fact_det { factd_linea = 1, factd_articulo = "ROT01", factd_descripcion = "SACO DE ROTACION", factd_cantidad = cant } },
                }, "srv_fact", "fact_trans_factura_data_save", "esnuevo=1");
            await api.Api_Post(new grp_comp_compras
            {
                comp_compra_head = new mod_comp_compra_head { comph_tipo = "FAC", comph_sucursal = 1, comph_bodega = 1, comph_fechareg = hoy.AddDays(-20), comph_fechaemi = hoy.AddDays(-20), comph_prov_nom = "PROVEEDOR DE ROTACION" },
                comp_compra_det = new List<mod_comp_compra_det> { new mod_comp_compra_det { compd_tipo = "FAC", compd_linea = 1, compd_articulo = "ROT01", compd_cantidad = 100 } },
            }, "srv_comp", "comp_trans_compras_data_save", "esnuevo=1");
            // Ordered 150, 50 received: 100 still to come.
            await api.Api_Post(new grp_comp_ordenes
            {
                comp_ordenhead = new mod_comp_ordenhead { ordenh_tipo = "ORD", ordenh_fecha = hoy.AddDays(-5), ordenh_prov_nombre = "PROVEEDOR DE ROTACION" },
                comp_ordendet = new List<mod_comp_ordendet> { new mod_comp_ordendet { ordend_tipo = "ORD", ordend_linea = 1, ordend_articulo = "ROT01", ordend_cantidad = 150, ordend_cant_entreg = 50 } },
            }, "srv_comp", "comp_trans_ordenes_data_save", "esnuevo=1");
        }

        [Fact]
        public void AnalisisRotacion_LineAdded_ArticleWithItsStockSalesPurchasesAndOrders_ReorderKept()
        {
            Ui.Run(async () =>
            {
                var f = await Menu("mnu_comp_cons_analisisrotacion", "comp_cons_estad_analisisrot");
                await RotationRecords();
                Click(f, "cmd_nuevo");
                var d = await Dialog("comp_cons_estad_analisisrot_conf");
                // 2 months averaged, minimum 50 %, maximum 3 times, safety stock 10 %, warehouse 1.
                Set(d, "txt_fecha", Fecha); Set(d, "txt_id", "ROT"); Set(d, "txt_mesesprom", 2); Set(d, "txt_prcminimo", 50);
                Set(d, "txt_factormaximo", 3); Set(d, "txt_inventsegur", 10); Set(d, "txt_bodegas", "1");
                Click(d, "cmd_ok");
                // Picked in the list of analyses (the newest comes first).
                var ids = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_periodo");
                await Ui.Until(() => ids.FindStringExact(Fecha.ToString("yyyy-MM-dd") + "-ROT", 0, 0) >= 0, "análisis creado");
                ids.SelectedIndex = ids.FindStringExact(Fecha.ToString("yyyy-MM-dd") + "-ROT", 0, 0);
                Click(f, "cmd_agregar");
                var add = await Dialog("comp_cons_estad_analisisrot_add");
                var lineas = Ui.Find<C1FlexGrid>(add, "Grid_Lista");
                int L() => Enumerable.Range(1, lineas.Rows.Count - 1).FirstOrDefault(r => Mycls.toint(lineas[r, "linea_num"]) == 81);
                await Ui.Until(() => lineas.Cols.Count == 3 && L() > 0, "líneas para agregar");
                lineas[L(), "marcado"] = true;
                Click(add, "cmd_ok");
                var g = Ui.Find<C1FlexGrid>(f, "Grid_Lista");
                int R() => Enumerable.Range(0, g.Rows.Count).FirstOrDefault(r => g.Cols.Count > 20 && Convert.ToString(g[r, 0]) == "ROT01");
                await Ui.Until(() => R() > 0, "artículo en el análisis");
                decimal C(int col) => Mycls.todec(g[R(), col]);
                // Stock 300 (its warehouse 300); sold 400 in 2 months: 200 a month, minimum 100, maximum 600,
                // safety 20, estimated 220; (300 + 100 ordered) / 220 = 1.82 months; last purchase 100.
                Assert.Equal(new[] { 300m, 300m, 200m, 100m, 600m, 20m, 220m, 1.82m, 100m, 100m }, new[] { 5, 6, 7, 9, 10, 11, 13, 15, 16, 19 }.Select(C).ToArray());
                Assert.Equal(7.5m, C(4));   // 300 sacks of 25 kg: 7.5 tonnes
                // A reorder of 200 units typed: new coverage (300 + 100 + 200) / 220, kept when listed again.
                g.Select(R(), 22);
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                typeof(C1FlexGridBase).GetMethod("StartEditing", flags).Invoke(g, new object[] { R(), 22, null });
                g.Editor.Text = "200";
                typeof(C1FlexGridBase).GetMethod("FinishEditing", flags).Invoke(g, new object[] { false });
                await Ui.Until(() => C(23) == 2.73m && Ui.Find<Control>(f, "label_registros").Text == "OK", "cobertura nueva grabada");
                f = await Reopen(f, "mnu_comp_cons_analisisrotacion");
                ids = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_periodo");
                await Ui.Until(() => ids.FindStringExact(Fecha.ToString("yyyy-MM-dd") + "-ROT", 0, 0) >= 0, "análisis tras reabrir");
                ids.SelectedIndex = ids.FindStringExact(Fecha.ToString("yyyy-MM-dd") + "-ROT", 0, 0);
                // The analysis' lines fill the line filter first (a request of its own), which Actualizar reads.
                await Ui.Settled();
                g = Ui.Find<C1FlexGrid>(f, "Grid_Lista");
                Click(f, "cmd_actualizar");
                await Ui.Until(() => R() > 0 && C(22) == 200m && C(23) == 2.73m, "reposición guardada");
            });
        }
    }
}
