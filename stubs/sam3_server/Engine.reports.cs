// Part of the stand-in for the ERP's REST server: the report data of the task table. Op "sum"
// selects stored documents (their heads, or their lines joined with their head) by the report's
// filters and lists them, or groups them by fields and sums their amounts; "join" fills the names
// of related records (a line's name, a brand's description) on listed rows. The fields of these
// rows are described at the top of tasks.json; the report rows stand in tasks.reports.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>"join": [{ "coll", "on": {"row field": "field of coll"}, "copy": {"row field":
        /// "field of coll"} }]: a copy of the row with the fields of the related record (blank when
        /// there is none); the row itself when the task has no join.</summary>
        private JsonObject Join(TaskDef d, JsonObject row)
        {
            if (d.Raw?["join"] is not JsonArray joins || row == null) return row;
            row = (JsonObject)row.DeepClone();
            foreach (var j in joins.OfType<JsonObject>())
            {
                var on = j["on"] as JsonObject ?? new JsonObject();
                var rel = st.Rows(Store.Str(j["coll"])).OfType<JsonObject>()
                    .FirstOrDefault(x => on.All(kv => Store.Same(Store.Str(At(row, kv.Key)), Store.Str(At(x, Store.Str(kv.Value))))));
                foreach (var kv in j["copy"] as JsonObject ?? new JsonObject())
                    row[kv.Key] = rel == null ? "" : At(rel, Store.Str(kv.Value))?.DeepClone();
            }
            return row;
        }

        /// <summary>Op "sum": the report's main table under "as" (with the tables of the task rows
        /// named in "tables"), and the config row with the count of rows. With "store" the rows
        /// replace the stored ones of the period instead, and the answer is 1.</summary>
        private Answer OpSum(Req r, TaskDef d)
        {
            var rows = SumRows(r, d);
            var e = d.Raw;
            if (e["store"] is JsonObject store)
            {
                // "store": { "coll", "clear": {"stored field": "query param"} }: the stored rows
                // of the query's period give way to the rows computed.
                var coll = st.Rows(Store.Str(store["coll"]));
                var clear = store["clear"] as JsonObject ?? new JsonObject();
                var stored = coll.OfType<JsonObject>().Where(x => clear.All(kv => Store.Same(Store.Str(x[kv.Key]), r.P(Store.Str(kv.Value))))).ToList();
                if (store["match"] is JsonArray match)
                {
                    // A check instead: each stored row of the period is flagged when no computed row
                    // has its "match" fields and the same sums; computed rows not stored count too.
                    var keys = match.Select(Store.Str).ToList();
                    var sums = Fields(e["sum"])?.Keys.Concat(e["count"] == null ? new string[0] : new[] { Store.Str(e["count"]) }).ToList() ?? new List<string>();
                    bool Same(JsonObject a, JsonObject b, IEnumerable<string> f) => f.All(k => Store.Same(Store.Str(a[k]), Store.Str(b[k])));
                    int errores = rows.OfType<JsonObject>().Count(c => !stored.Any(x => Same(x, c, keys)));
                    foreach (var x in stored)
                    {
                        bool ok = rows.OfType<JsonObject>().Any(c => Same(x, c, keys) && sums.All(k => Store.Num(x[k]) == Store.Num(c[k])));
                        x[Store.Str(store["flag"])] = ok ? 0 : 1;
                        if (!ok) errores++;
                    }
                    st.Save(Store.Str(store["coll"]));
                    return Answer.Text(errores.ToString());
                }
                foreach (var old in stored) coll.Remove(old);
                foreach (var x in rows) coll.Add(x.DeepClone());
                st.Save(Store.Str(store["coll"]));
                return Answer.Text("1");
            }
            var cfg = ConfigRow(r, d.Config);
            cfg["registros"] = rows.Count;
            var o = new JsonObject { [d.As ?? d.Coll] = rows, [d.ConfigAs ?? "config"] = new JsonArray(cfg) };
            foreach (var kv in e["tables"] as JsonObject ?? new JsonObject())
                o[kv.Key] = SumRows(r, Def(r.Ctl, Store.Str(kv.Value)));
            return Answer.Json(o);
        }

        /// <summary>The selected rows, listed or grouped and summed (see tasks.json's head).</summary>
        private JsonArray SumRows(Req r, TaskDef d)
        {
            var e = d.Raw ?? new JsonObject();
            // Only the table's filter narrows a report; other query fields name its options. A
            // date left empty on the screen comes as 0001-01-01 and bounds nothing.
            d.Filter ??= new Dictionary<string, string>();
            if (new[] { "fecha1", "fecha2" }.Any(k => Store.Date(r.P(k))?.Year == 1))
            {
                var q = new Req { Ctl = r.Ctl, Task = r.Task, Ses = r.Ses, User = r.User, Cia = r.Cia, QKeys = r.QKeys.Where(k => Store.Date(r.P(k))?.Year != 1).ToList() };
                foreach (var kv in r.Q) if (q.QKeys.Contains(kv.Key)) q.Q[kv.Key] = kv.Value;
                r = q;
            }
            var sel = Select(r, d).Select(x => (row: x, prev: false)).ToList();
            if (e["previous"] != null && r.P("fechaant1") != "")
            {
                // The comparative reports sum a previous period too, under the fields' names + the suffix.
                var ant = new Req { Ctl = r.Ctl, Task = r.Task, Ses = r.Ses, User = r.User, Cia = r.Cia, QKeys = r.QKeys };
                foreach (var kv in r.Q) ant.Q[kv.Key] = kv.Value;
                ant.Q["fecha1"] = r.P("fechaant1");
                ant.Q["fecha2"] = r.P("fechaant2");
                sel.AddRange(Select(ant, d).Select(x => (row: x, prev: true)));
            }
            var group = Fields(e["group"]);
            var sum = Fields(e["sum"]);
            var res = new List<JsonObject>();
            // "listwhen": {"query param": value or [values]}: the report's detail option lists the rows.
            bool lista = (e["listwhen"] as JsonObject ?? new JsonObject()).Any(kv =>
                (kv.Value is JsonArray vs ? vs.Select(Store.Str) : new[] { Store.Str(kv.Value) }).Any(v => Store.Same(v, r.P(kv.Key))));
            var max = Fields(e["max"]);
            var min = Fields(e["min"]);
            if (lista || (group == null && sum == null))
                res.AddRange(sel.Where(x => !x.prev).Select(x => Store.Public(x.row, d.Hide)));
            else
            {
                string suffix = Store.Str(e["previous"]);
                foreach (var g in sel.GroupBy(x => string.Join("\u0001", (group ?? new()).Select(kv => Store.Str(At(x.row, kv.Value)).Trim().ToUpperInvariant()))))
                {
                    var o = new JsonObject();
                    var first = g.FirstOrDefault(x => !x.prev).row ?? g.First().row;
                    foreach (var kv in group ?? new()) o[kv.Key] = At(first, kv.Value)?.DeepClone();
                    foreach (var kv in sum ?? new())
                    {
                        o[kv.Key] = g.Where(x => !x.prev).Sum(x => Store.Num(At(x.row, kv.Value)));
                        if (e["previous"] != null) o[kv.Key + suffix] = g.Where(x => x.prev).Sum(x => Store.Num(At(x.row, kv.Value)));
                    }
                    foreach (var kv in max ?? new()) o[kv.Key] = g.Where(x => !x.prev).Select(x => Store.Num(At(x.row, kv.Value))).DefaultIfEmpty(0).Max();
                    foreach (var kv in min ?? new()) o[kv.Key] = g.Where(x => !x.prev).Select(x => Store.Num(At(x.row, kv.Value))).DefaultIfEmpty(0).Min();
                    if (e["count"] != null) o[Store.Str(e["count"])] = g.Count(x => !x.prev);
                    res.Add(o);
                }
                // A total without groups is one row, zeros when nothing was selected.
                if (group == null && res.Count == 0)
                    res.Add(new JsonObject((sum ?? new()).Keys.Concat(e["count"] == null ? new string[0] : new[] { Store.Str(e["count"]) }).Select(k => KeyValuePair.Create(k, (JsonNode)0m))));
                if (e["order"] == null) res = res.OrderBy(o => o, new RowOrder((group ?? new()).Keys.ToList())).ToList();
            }
            // "params": {"field": "query param"} puts a value of the query on every row.
            foreach (var kv in e["params"] as JsonObject ?? new JsonObject())
                foreach (var o in res) o[kv.Key] = Value(r.P(Store.Str(kv.Value)));
            if (e["order"] != null) res = res.OrderBy(o => o, new RowOrder(Fields(e["order"]).Values.ToList())).ToList();
            return new JsonArray(res.Select(x => (JsonNode)x).ToArray());
        }

        /// <summary>The rows of the task's collections that the query selects: each stored record's
        /// head (or its part "rows"), or each of its lines when "rows" names an array, the line's
        /// fields over its head's; related names joined in, "calc" fields computed.</summary>
        private IEnumerable<JsonObject> Select(Req r, TaskDef d)
        {
            var e = d.Raw ?? new JsonObject();
            var colls = e["coll"] is JsonArray a ? a.Select(Store.Str).ToList() : new List<string> { d.Coll };
            foreach (string coll in colls)
                foreach (var rec in coll == "inv_movimientos" ? InvMovRecords() : st.Rows(coll).OfType<JsonObject>())
                {
                    var part = d.Rows != null ? At(rec, d.Rows) : rec.First().Value as JsonObject ?? rec;
                    IEnumerable<JsonObject> rows = part is JsonArray lines
                        ? lines.OfType<JsonObject>().Select(l =>
                        {
                            var m = new JsonObject();
                            foreach (var p in rec.Where(p => p.Value is JsonObject).SelectMany(p => (JsonObject)p.Value)) m[p.Key] = p.Value?.DeepClone();
                            foreach (var p in l) m[p.Key] = p.Value?.DeepClone();
                            return m;
                        })
                        : part is JsonObject h ? new[] { h } : Enumerable.Empty<JsonObject>();
                    foreach (var row0 in rows)
                    {
                        var row = Join(d, row0);
                        if (e["calc"] is JsonObject calc)
                        {
                            if (row == row0) row = (JsonObject)row.DeepClone();
                            foreach (var kv in calc)
                                // {"of": field, "value": result, "*": otherwise} maps a field's values.
                                row[kv.Key] = kv.Value is JsonObject map
                                    ? Calc(row, Store.Str(map.FirstOrDefault(c => c.Key != "of" && Store.Same(c.Key, Store.Str(At(row, Store.Str(map["of"]))))).Value ?? map["*"]))
                                    : Calc(row, Store.Str(kv.Value));
                        }
                        // "any": fields of which one at least must be set (a purchase with its retention).
                        bool any = e["any"] is not JsonArray a2 || a2.Any(f => !Store.IsBlank(At(row, Store.Str(f))));
                        if (any && Matches(r, d, row) && When(r, e, row) && InRange(r, e, row)) yield return row;
                    }
                }
        }

        /// <summary>Source "inv_movimientos": each line of the inventory transactions not voided as
        /// the stock handlers count it (Handlers.inventory.cs), with "mov_bodega" (the warehouse it
        /// moves, a transfer's destination too) and "mov_cantidad" (inflows +, outflows -).</summary>
        private IEnumerable<JsonObject> InvMovRecords() => InvMovimientos().Select(m =>
        {
            var l = (JsonObject)m.line.DeepClone();
            l["mov_bodega"] = m.bod;
            l["mov_cantidad"] = m.cant;
            return new JsonObject { ["inv_trnhead"] = m.head.DeepClone(), ["inv_trndet"] = new JsonArray(l) };
        });

        /// <summary>"when": {"query param": {"its value": {"field": value}}}: a value of an option
        /// that stands for equalities (estado=A: voided documents).</summary>
        private static bool When(Req r, JsonObject e, JsonObject row)
        {
            foreach (var kv in e["when"] as JsonObject ?? new JsonObject())
            {
                var cases = kv.Value as JsonObject ?? new JsonObject();
                var eq = cases.FirstOrDefault(c => string.Equals(c.Key, r.P(kv.Key).Trim(), StringComparison.OrdinalIgnoreCase)).Value as JsonObject;
                if (eq != null && eq.Any(f => !Store.Same(Store.Str(At(row, f.Key)), Store.Str(f.Value)))) return false;
            }
            return true;
        }

        /// <summary>"range": {"kind": ["field", "from param", "to param"]}: the field lies between
        /// the two values (a blank or 0 bound is open); the kind is the query's "rango" (LINEA,
        /// DESCRIPCION), "*" always applies.</summary>
        private static bool InRange(Req r, JsonObject e, JsonObject row)
        {
            foreach (var kv in e["range"] as JsonObject ?? new JsonObject())
            {
                if (kv.Key != "*" && !string.Equals(kv.Key, r.P("rango").Trim(), StringComparison.OrdinalIgnoreCase)) continue;
                var spec = (kv.Value as JsonArray ?? new JsonArray()).Select(Store.Str).ToArray();
                if (spec.Length < 3) continue;
                string v = Store.Str(At(row, spec[0])).Trim(), lo = r.P(spec[1]).Trim(), hi = r.P(spec[2]).Trim();
                if (Store.Date(lo) is DateTime dlo && Store.Date(hi) is DateTime dhi && lo.Contains('-'))
                {
                    // Dates: a bound left empty (0001-01-01) is open.
                    DateTime dv = Store.Date(v) ?? DateTime.MinValue;
                    if ((dlo.Year > 1 && dv.Date < dlo.Date) || (dhi.Year > 1 && dv.Date > dhi.Date)) return false;
                    continue;
                }
                if (!Store.IsBlank(JsonValue.Create(lo)) && Compare(v, lo) < 0) return false;
                // A text upper bound takes in what begins with it ("CA" reaches "CASA").
                if (!Store.IsBlank(JsonValue.Create(hi)) && Compare(v.Length > hi.Length && !IsNum(hi) ? v.Substring(0, hi.Length) : v, hi) > 0) return false;
            }
            return true;
        }

        private static bool IsNum(string s) => decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _);

        private static int Compare(string a, string b) =>
            IsNum(a) && IsNum(b) ? decimal.Parse(a, NumberStyles.Float, CultureInfo.InvariantCulture).CompareTo(decimal.Parse(b, NumberStyles.Float, CultureInfo.InvariantCulture))
                : string.Compare(a, b, StringComparison.OrdinalIgnoreCase);

        /// <summary>"calc" value: "a - b", "a + b", "a * b", "a / b" of fields or numbers, a field's
        /// value, or a number.</summary>
        private static JsonNode Calc(JsonObject row, string expr)
        {
            decimal V(string t) => IsNum(t) ? decimal.Parse(t, NumberStyles.Float, CultureInfo.InvariantCulture) : Store.Num(At(row, t));
            var p = expr.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (expr.StartsWith("'")) return expr.Trim('\'');
            // "day field", "month field", "year field": parts of a date, as reports group by them.
            if (p.Length == 2 && Store.Date(Store.Str(At(row, p[1]))) is DateTime f)
                return p[0] switch { "day" => f.ToString("yyyy-MM-dd"), "month" => f.Month, "year" => f.Year, _ => null };
            // "a | b | c": the first of them that is set.
            if (p.Length > 2 && p[1] == "|") return p.Where((t, i) => i % 2 == 0).Select(t => IsNum(t) ? JsonValue.Create(V(t)) : At(row, t)).FirstOrDefault(n => !Store.IsBlank(n))?.DeepClone() ?? 0;
            if (p.Length == 3)
                return p[1] switch
                {
                    "+" => V(p[0]) + V(p[2]),
                    "-" => V(p[0]) - V(p[2]),
                    "*" => V(p[0]) * V(p[2]),
                    "/" => V(p[2]) == 0 ? 0 : Math.Round(V(p[0]) / V(p[2]), 6),
                    _ => null
                };
            return IsNum(expr) ? V(expr) : At(row, expr)?.DeepClone();
        }

        /// <summary>A list of fields ["a", "b"] or a map {"answer field": "stored field"}.</summary>
        private static Dictionary<string, string> Fields(JsonNode n) => n switch
        {
            JsonObject o => o.ToDictionary(p => p.Key, p => Store.Str(p.Value)),
            JsonArray a => a.Select(Store.Str).Distinct().ToDictionary(x => x, x => x),
            JsonValue v => new Dictionary<string, string> { [Store.Str(v)] = Store.Str(v) },
            _ => null
        };

        /// <summary>A query value as a number when it is one, else as text.</summary>
        private static JsonNode Value(string s) =>
            IsNum(s) ? JsonValue.Create(decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture)) : JsonValue.Create(s);

        private class RowOrder : IComparer<JsonObject>
        {
            private readonly List<string> m_fields;
            public RowOrder(List<string> fields) { m_fields = fields; }
            public int Compare(JsonObject x, JsonObject y)
            {
                foreach (string f in m_fields)
                {
                    int c = Server.Compare(Store.Str(At(x, f)).Trim(), Store.Str(At(y, f)).Trim());
                    if (c != 0) return c;
                }
                return 0;
            }
        }
    }
}
