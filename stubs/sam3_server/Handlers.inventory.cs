// Part of the stand-in for the ERP's REST server: the inventory answers that are computed from
// the stored transactions ("inv_transacciones", one record per document: inv_trnhead + inv_trndet)
// and not just stored and read: the stock of the articles in a warehouse and the kardex of one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>Each line of the transactions not voided: date, warehouse and signed quantity
        /// (inflows +, outflows -); a transfer (type 90) also enters its destination warehouse.</summary>
        private IEnumerable<(JsonObject head, JsonObject line, int bod, decimal cant)> InvMovimientos()
        {
            foreach (var doc in st.Rows("inv_transacciones").OfType<JsonObject>())
            {
                if (doc["inv_trnhead"] is not JsonObject h || Store.Num(h["htrn_anulado"]) == 1) continue;
                bool ingreso = Store.Str(h["htrn_ie"]) == "I";
                int bod = (int)Store.Num(h["htrn_bodega"]), dest = (int)Store.Num(h["htrn_bod_dest"]);
                foreach (var l in (doc["inv_trndet"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    decimal c = Store.Num(l["dtrn_cantidad"]);
                    yield return (h, l, bod, ingreso ? c : -c);
                    if (!ingreso && Store.Num(h["htrn_tipo_ie"]) == 90 && dest > 0) yield return (h, l, dest, c);
                }
            }
        }

        /// <summary>The articles matching the query, each with its stock ("stock", "art_stock") in
        /// warehouse "bod" (every warehouse when 0), and the form's config row.</summary>
        private Answer InvStock(Req r, TaskDef d)
        {
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            var stock = InvMovimientos().Where(m => bod == 0 || m.bod == bod)
                .GroupBy(m => Store.Str(m.line["dtrn_articulo"]).Trim().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));
            var res = new JsonArray();
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>().Where(a => Matches(r, d, a)))
            {
                var o = Store.Public(a, d.Hide);
                decimal s = stock.GetValueOrDefault(Store.Str(a["art_codigo"]).Trim().ToUpperInvariant());
                o["stock"] = s;
                o["art_stock"] = s;
                res.Add(o);
            }
            var cfg = ConfigRow(r, d.Config);
            cfg["registros"] = res.Count;
            return Answer.Json(new JsonObject { ["inv_articulos"] = res, ["config"] = new JsonArray(cfg) });
        }

        /// <summary>Kardex of article "art" in warehouse "bod" between fecha1 and fecha2: the
        /// summary row (previous, in, out, final stock) and one row per movement with its balance.</summary>
        private Answer InvKardex(Req r)
        {
            string art = r.P("art").Trim();
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            DateTime f1 = Store.Date(r.P("fecha1")) ?? DateTime.MinValue, f2 = Store.Date(r.P("fecha2")) ?? DateTime.MaxValue;
            var movs = InvMovimientos().Where(m => Store.Same(Store.Str(m.line["dtrn_articulo"]), art) && (bod == 0 || m.bod == bod))
                .Select(m => (m, fecha: Store.Date(Store.Str(m.head["htrn_fecha"])) ?? DateTime.MinValue)).OrderBy(x => x.fecha).ToList();
            decimal anterior = movs.Where(x => x.fecha.Date < f1.Date).Sum(x => x.m.cant), saldo = anterior, ing = 0, egr = 0;
            var det = new JsonArray();
            foreach (var (m, fecha) in movs.Where(x => x.fecha.Date >= f1.Date && x.fecha.Date <= f2.Date))
            {
                saldo += m.cant;
                if (m.cant >= 0) ing += m.cant; else egr -= m.cant;
                det.Add(new JsonObject
                {
                    ["tmpkard_fecha"] = Store.Str(m.head["htrn_fecha"]), ["tmpkard_ie"] = Store.Str(m.head["htrn_ie"]),
                    ["tmpkard_bodega"] = (int)Store.Num(m.head["htrn_bodega"]), ["tmpkard_numero"] = (long)Store.Num(m.head["htrn_num"]),
                    ["tmpkard_tipo_ie"] = (int)Store.Num(m.head["htrn_tipo_ie"]), ["tmpkard_concepto"] = Store.Str(m.head["htrn_concepto"]),
                    ["tmpkard_ingreso"] = m.cant >= 0 ? m.cant : 0, ["tmpkard_egreso"] = m.cant < 0 ? -m.cant : 0,
                    ["tmpkard_stocksald"] = saldo, ["tmpkard_modificando"] = (int)Store.Num(m.head["htrn_modificando"]),
                });
            }
            var res = new JsonObject
            {
                ["tmpkard_referencia"] = det.Count + " movimientos", ["tmpkard_fecha1"] = f1 == DateTime.MinValue ? null : f1.ToString("yyyy-MM-dd"),
                ["tmpkard_stk_eg_otros"] = 0, ["tmpkard_stockant"] = anterior, ["tmpkard_stocking"] = ing, ["tmpkard_stockegr"] = egr, ["tmpkard_stockact"] = saldo,
            };
            return Answer.Json(new JsonObject { ["tmp_inv_kardex"] = new JsonArray(res), ["tmp_inv_kardexdet"] = det });
        }
    }
}
