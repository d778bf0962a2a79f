// Part of the stand-in for the ERP's REST server: the inventory answers that are computed from
// the stored transactions ("inv_transacciones", one record per document: inv_trnhead + inv_trndet)
// and not just stored and read: the stock of the articles in a warehouse and per warehouse, the
// kardex of one, the physical count sheet of a day.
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

        /// <summary>The articles matching the query (and the row's "range"), each with its stock ("stock",
        /// "art_stock") in warehouse "bod" (every warehouse when 0), at the end of day "fecha" when the
        /// query gives one (the movements dated up to it), and the form's config row.</summary>
        private Answer InvStock(Req r, TaskDef d)
        {
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            DateTime corte = (Store.Date(r.P("fecha")) ?? DateTime.MaxValue).Date;
            var stock = InvMovimientos().Where(m => (bod == 0 || m.bod == bod) && (Store.Date(Store.Str(m.head["htrn_fecha"])) ?? DateTime.MinValue).Date <= corte)
                .GroupBy(m => Store.Str(m.line["dtrn_articulo"]).Trim().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));
            var res = new JsonArray();
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>().Where(a => Matches(r, d, a) && InRange(r, d.Raw, a)))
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

        /// <summary>A document screen's init or stored document with its lookup lists, whose kinds of
        /// movement ("inv_tipo_ie") are those of the screen's direction only: query "ie", I or E.</summary>
        private Answer InvTipos(Req r, TaskDef d)
        {
            var a = d.Op == "get" ? OpGet(r, d, "Registro no encontrado.") : OpInit(r, d);
            if (a.Status != 200 || JsonNode.Parse(a.Body) is not JsonObject o || o["inv_tipo_ie"] is not JsonArray tipos || r.P("ie") == "") return a;
            o["inv_tipo_ie"] = new JsonArray(tipos.OfType<JsonObject>().Where(t => Store.Same(Store.Str(t["ie_tipo"]), r.P("ie"))).Select(t => (JsonNode)t.DeepClone()).ToArray());
            return Answer.Json(o);
        }

        /// <summary>Physical count of warehouse "bodega" on "fecha" ("inv_conteo", one row per article of
        /// line "linea" and brand "marca", 0 = all): each row gets the stock of that day from the
        /// transactions; counts already typed stay.</summary>
        private Answer InvConteoProc(Req r)
        {
            int bod = (int)Store.Num(JsonValue.Create(r.P("bodega"))), linea = (int)Store.Num(JsonValue.Create(r.P("linea"))), marca = (int)Store.Num(JsonValue.Create(r.P("marca")));
            DateTime fecha = (Store.Date(r.P("fecha")) ?? DateTime.Today).Date;
            string dia = fecha.ToString("yyyy-MM-dd");
            var stock = InvMovimientos().Where(m => m.bod == bod && (Store.Date(Store.Str(m.head["htrn_fecha"])) ?? DateTime.MinValue).Date <= fecha)
                .GroupBy(m => Store.Str(m.line["dtrn_articulo"]).Trim().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));
            var rows = st.Rows("inv_conteo");
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>().Where(a => (linea == 0 || Store.Num(a["art_linea"]) == linea) && (marca == 0 || Store.Num(a["art_marca"]) == marca)))
            {
                string art = Store.Str(a["art_codigo"]).Trim();
                var c = rows.OfType<JsonObject>().FirstOrDefault(x => Store.Num(x["conteo_bodega"]) == bod && Store.Str(x["conteo_fecha"]) == dia && Store.Same(Store.Str(x["conteo_articulo"]), art));
                if (c == null) rows.Add(c = new JsonObject { ["conteo_fecha"] = dia, ["conteo_bodega"] = bod, ["conteo_articulo"] = art, ["conteo_conteo"] = 0, ["conteo_ajustar"] = 0, ["conteo_facturar"] = 0, ["conteo_modificado"] = 0 });
                decimal s = stock.GetValueOrDefault(art.ToUpperInvariant());
                c["conteo_descripcion"] = Store.Str(a["art_descripcion"]);
                c["conteo_codigo"] = Store.Str(a["art_codaux"]);
                c["conteo_stock_sald"] = s;
                c["conteo_diferencia"] = s - Store.Num(c["conteo_conteo"]);
            }
            st.Save("inv_conteo");
            return Answer.Json(new JsonObject { ["config"] = new JsonArray(new JsonObject { ["CONTEOBLOQUEADO"] = 0 }) });
        }

        /// <summary>The counts typed (a posted array of conteo rows) stored on the rows of their day, warehouse and article.</summary>
        private Answer InvConteoSave(Req r)
        {
            var rows = st.Rows("inv_conteo");
            foreach (var n in (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                string dia = (Store.Date(Store.Str(n["conteo_fecha"])) ?? DateTime.Today).ToString("yyyy-MM-dd");
                var c = rows.OfType<JsonObject>().FirstOrDefault(x => Store.Num(x["conteo_bodega"]) == Store.Num(n["conteo_bodega"]) && Store.Str(x["conteo_fecha"]) == dia && Store.Same(Store.Str(x["conteo_articulo"]), Store.Str(n["conteo_articulo"])))
                    ?? throw new Refusal(404, "El artículo " + Store.Str(n["conteo_articulo"]) + " no está en el conteo de ese día.");
                foreach (var f in new[] { "conteo_conteo", "conteo_diferencia", "conteo_ajustar" }) c[f] = Store.Num(n[f]);
            }
            st.Save("inv_conteo");
            return Answer.Text("1");
        }

        /// <summary>Stock of each article in every warehouse ("inv_existencias": description, code,
        /// total, then one column per warehouse in the order of "inv_bodegas"), of line "linea"
        /// (0 = all), matching "buscar"; with "solostock" 1 only the articles that have stock.</summary>
        private Answer InvExistDet(Req r, TaskDef d)
        {
            int linea = (int)Store.Num(JsonValue.Create(r.P("linea")));
            // the warehouses the user chose (inv_cons_existenciadet_add), all when none was chosen
            var sel = BodegasUsuario(r);
            var bods = st.Rows("inv_bodegas").OfType<JsonObject>().Where(b => sel.Count == 0 || sel.Contains((int)Store.Num(b["bod_numero"]))).ToList();
            var stock = InvMovimientos().GroupBy(m => (Store.Str(m.line["dtrn_articulo"]).Trim().ToUpperInvariant(), m.bod)).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));
            var rows = new JsonArray();
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>().Where(a => (linea == 0 || Store.Num(a["art_linea"]) == linea) && Matches(r, d, a)))
            {
                string art = Store.Str(a["art_codigo"]).Trim();
                var porbod = bods.Select(b => stock.GetValueOrDefault((art.ToUpperInvariant(), (int)Store.Num(b["bod_numero"])))).ToList();
                if (r.P("solostock") == "1" && porbod.Sum() == 0) continue;
                var o = new JsonObject { ["art_descripcion"] = Store.Str(a["art_descripcion"]), ["art_codigo"] = art, ["stock_total"] = porbod.Sum() };
                for (int i = 0; i < bods.Count; i++) o["stock_bod" + Store.Num(bods[i]["bod_numero"])] = porbod[i];
                rows.Add(o);
            }
            var lista = new JsonArray(bods.Select(b => (JsonNode)new JsonObject { ["bod_numero"] = b["bod_numero"]?.DeepClone(), ["bod_nombre"] = Store.Str(b["bod_nombre"]), ["bodxusr_select"] = 1 }).ToArray());
            return Answer.Json(new JsonObject { ["inv_existencias"] = rows, ["inv_bodegas"] = lista, ["config"] = new JsonArray(new JsonObject { ["registros"] = rows.Count }) });
        }

        /// <summary>Kardex of article "art" in warehouse "bod" between fecha1 and fecha2: the
        /// summary row (previous, in, out, final stock) and one row per movement with its balance, in the order
        /// of their days and, within a day, of their numbers (documents post their day without the time).</summary>
        private Answer InvKardex(Req r)
        {
            string art = r.P("art").Trim();
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            DateTime f1 = Store.Date(r.P("fecha1")) ?? DateTime.MinValue, f2 = Store.Date(r.P("fecha2")) ?? DateTime.MaxValue;
            var movs = InvMovimientos().Where(m => Store.Same(Store.Str(m.line["dtrn_articulo"]), art) && (bod == 0 || m.bod == bod))
                .Select(m => (m, fecha: Store.Date(Store.Str(m.head["htrn_fecha"])) ?? DateTime.MinValue)).OrderBy(x => x.fecha.Date).ThenBy(x => Store.Num(x.m.head["htrn_num"])).ToList();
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
