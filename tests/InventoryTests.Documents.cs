using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>Stock moved by the documents that move it: an invoice that dispatches itself takes its stock lines out,
    /// a credit note puts them back, a purchase puts its merchandise in; a voided invoice moves nothing.</summary>
    public partial class InventoryTests
    {
        // Article DOC01 and its documents are this test's own.
        [Fact]
        public void Stock_AfterAnInvoiceAReturnAndAPurchase_VoidedInvoiceLeftOut()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var api = new sam3_apiclass();
                await Given("inv_mant_productos_save", new mod_inv_articulos { art_codigo = "DOC01", art_descripcion = "ARTICULO DE DOCUMENTOS", art_unidad = "UNI", art_linea = 1, art_manstock = 1 });
                await Given("inv_trans_ingresos_data_save", Doc("I", DateTime.Today.AddDays(-1), "DOC01", 10m));
                // as the invoice and credit note screens post them: warehouse 1, dispatched by the document itself ("A")
                grp_fact_facturas Venta(decimal cant) => new grp_fact_facturas
                {
                    fact_fact_head = new mod_fact_fact_head { facth_sucursal = 1, facth_tipo = "FAC", facth_fecha = DateTime.Today, facth_bodega = 1, tipo_egreso = "A", facth_cliente = 1, facth_clientnombre = "CONSUMIDOR FINAL" },
                    fact_fact_det = new List<mod_fact_fact_det> { new mod_fact_fact_det { factd_linea = 1, factd_articulo = "DOC01", factd_cantidad = cant, factd_manej_stock = 1, factd_bodega = 1 } },
                };
                await api.Api_Post(Venta(3m), "srv_fact", "fact_trans_factura_data_save", "");
                var anulada = await api.Api_Post(Venta(5m), "srv_fact", "fact_trans_factura_data_save", "");
                string num = Newtonsoft.Json.Linq.JObject.Parse(anulada.content)["fbres_numero"].ToString();
                Assert.True((await api.Api_Post("ERROR DE DIGITACION", "srv_fact", "fact_trans_factura_data_anul", "tipo=FAC&suc=1&num=" + num)).valido);
                var nc = Venta(1m);
                nc.fact_fact_head.facth_tipo = "NCR";
                await api.Api_Post(new grp_fact_ncs { fact_fact_head = nc.fact_fact_head, fact_fact_det = nc.fact_fact_det }, "srv_fact", "fact_trans_ncs_data_save", "");
                // a purchase of merchandise (M) and of a service (S): only the merchandise enters
                await api.Api_Post(new grp_comp_compras
                {
                    comp_compra_head = new mod_comp_compra_head { comph_tipo = "FAC", comph_sucursal = 1, comph_bodega = 1, comph_fechareg = DateTime.Today, comph_prov_nom = "PROVEEDOR DE DOCUMENTOS" },
                    comp_compra_det = new List<mod_comp_compra_det> { new mod_comp_compra_det { compd_linea = 1, compd_tip_art = "M", compd_articulo = "DOC01", compd_cantidad = 4m, compd_bodega = 1 },
                        new mod_comp_compra_det { compd_linea = 2, compd_tip_art = "S", compd_articulo = "DOC01", compd_cantidad = 7m, compd_bodega = 1 } },
                }, "srv_comp", "comp_trans_compras_data_save", "esnuevo=1");
                // 10 - 3 + 1 + 4
                var stock = await Screen(main, "mnu_inv_cons_existencias", "inv_cons_existencias");
                await Ui.Until(() => Row(stock, "grid_lista", "art_codigo", "DOC01") > 0, "existencias");
                Assert.Equal(12m, Convert.ToDecimal(Ui.Find<C1FlexGrid>(stock, "grid_lista")[Row(stock, "grid_lista", "art_codigo", "DOC01"), "stock"]));
            });
        }
    }
}
