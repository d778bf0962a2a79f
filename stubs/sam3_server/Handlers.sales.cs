// Part of the stand-in for the ERP's REST server: the price and stock consultation of sales
// (fact_cons_preciosexist), computed from what is stored: each article's stock in all warehouses
// and in the two warehouses the consultation shows (config BODEGA1/BODEGA2), what stands ordered
// from suppliers and is not yet delivered, its line's name and the discount in force today; and
// an invoice taken into a credit note or return with its articles' fields and what its lines
// have had returned.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private Answer PreciosExist(Req r, TaskDef d)
        {
            var res = (JsonObject)JsonNode.Parse(InvStock(r, d).Body);
            var cfg = (JsonObject)res["config"][0];
            var movs = InvMovimientos().ToList();
            decimal Stock(string art, int bod) => bod == 0 ? 0 : movs.Where(m => m.bod == bod && Store.Same(Store.Str(m.line["dtrn_articulo"]).Trim(), art)).Sum(m => m.cant);
            var ordenes = st.Rows("comp_trans_ordenes").OfType<JsonObject>().Where(o => Store.Num(o["comp_ordenhead"]?["ordenh_anulado"]) != 1)
                .SelectMany(o => (o["comp_ordendet"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()).ToList();
            foreach (JsonObject a in res["inv_articulos"].AsArray().OfType<JsonObject>())
            {
                string art = Store.Str(a["art_codigo"]).Trim();
                // the columns of the articles table that the consultation reads, as the table has them for any article
                foreach (string k in new[] { "art_inactivo", "art_linea", "art_artxunid" })
                    a[k] ??= 0;
                for (int i = 1; i <= 4; i++) a["art_precio" + i] = Dec(Store.Num(a["art_precio" + i]));
                a["stock_cantidad1"] = Dec(Stock(art, (int)Store.Num(cfg["BODEGA1"])));
                a["stock_cantidad2"] = Dec(Stock(art, (int)Store.Num(cfg["BODEGA2"])));
                a["art_ordenado"] = Dec(ordenes.Where(l => Store.Same(Store.Str(l["ordend_articulo"]).Trim(), art)).Sum(l => Store.Num(l["ordend_cantidad"]) - Store.Num(l["ordend_cant_entreg"])));
                a["art_descomercial"] = Store.Str(a["art_descomercial"]);
                a["linea_nombre"] = Store.Str(st.Rows("inv_lineas").OfType<JsonObject>().FirstOrDefault(l => Store.Num(l["linea_num"]) == Store.Num(a["art_linea"]))?["linea_nombre"]);
                var desc = st.Rows("fact_descuentos").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["desc_articulo"]).Trim(), art)
                    && (Store.Date(Store.Str(x["desc_finicio"])) ?? DateTime.MinValue).Date <= DateTime.Today && (Store.Date(Store.Str(x["desc_ffin"])) ?? DateTime.MaxValue).Date >= DateTime.Today);
                a["tienedescuento"] = desc == null ? 0 : 1;
                for (int i = 1; i <= 4; i++) a["desc_descuento" + i] = Dec(desc == null ? 0 : Store.Num(desc["desc_descuento" + i]));
            }
            return Answer.Json(res);
        }

        /// <summary>The invoice a credit note or a return is made from, each line with its article's
        /// fields (DocArticulos) and the quantity already returned ("factd_cant_dev") by the stored
        /// credit notes not voided, whose lines name the invoice and its line (factd_prof_tip/_suc/_num/_lin).</summary>
        private Answer FacturaDevuelta(Req r, TaskDef d)
        {
            var res = (JsonObject)JsonNode.Parse(DocArticulos(r, d).Body);
            var devs = st.Rows("fact_trans_ncs").OfType<JsonObject>().Where(n => Store.Num(n["fact_fact_head"]?["facth_anulado"]) != 1)
                .SelectMany(n => (n["fact_fact_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                .Where(l => Store.Same(Store.Str(l["factd_prof_tip"]), r.P("tipo")) && Store.Same(Store.Str(l["factd_prof_suc"]), r.P("suc")) && Store.Same(Store.Str(l["factd_prof_num"]), r.P("num"))).ToList();
            foreach (JsonObject l in res["fact_fact_det"] as JsonArray ?? new JsonArray())
                l["factd_cant_dev"] = Dec(devs.Where(x => Store.Num(x["factd_prof_lin"]) == Store.Num(l["factd_linea"])).Sum(x => Store.Num(x["factd_cantidad"])));
            return Answer.Json(res);
        }

        // Amounts keep their decimals in the text ("0.00"), as a decimal column answers them: the
        // client types its table's columns from the first row.
        private static JsonNode Dec(decimal v) => JsonNode.Parse(v.ToString("0.00####", System.Globalization.CultureInfo.InvariantCulture));
    }
}
