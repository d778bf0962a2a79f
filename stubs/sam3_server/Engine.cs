// Part of the stand-in for the ERP's REST server: the table-driven answers.
// Each task is looked up in tasks.json ("controller/task" first, then "task"); what the table
// leaves out follows from the task name's suffix (the format is described at the top of
// tasks.json). Named handlers (Handlers.cs) answer what needs more than storing and reading.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public class Req
    {
        public string Ctl, Task, Token;
        public Dictionary<string, string> Q = new(StringComparer.OrdinalIgnoreCase);
        public List<string> QKeys = new();
        public JsonNode Body;
        public JsonObject Ses, User, Cia;
        public string P(string name) => Q.TryGetValue(name, out string v) ? v ?? "" : "";
    }

    public class Answer
    {
        public int Status = 200;
        public string Body, Type = "application/json; charset=utf-8";
        public static Answer Json(JsonNode n) => new() { Body = n == null ? "null" : n.ToJsonString(Store.JsonOut) };
        public static Answer Text(string s) => new() { Body = s, Type = "text/plain; charset=utf-8" };
        public static Answer Fail(int status, string msg) => new() { Status = status, Body = msg, Type = "text/plain; charset=utf-8" };
    }

    /// <summary>One row of the table, completed by the suffix rules.</summary>
    public class TaskDef
    {
        public string Op, Coll, Body, As, Rows, Dates, Handler, Msg, Into, ConfigAs;
        public string[] Key, Param, Search, Hide, Config;
        public Dictionary<string, string> Filter, Lists, Copy;
        public JsonObject Set, Where;
        public JsonNode Answer;
        public JsonObject Raw;  // the table row as written (the report fields of Engine.reports.cs)
    }

    public partial class Server
    {
        private readonly Store st;
        private readonly JsonObject m_table;

        public Server(Store store, string tasksfile)
        {
            st = store;
            // tasks.json and, beside it, one tasks.<module>.json per module, merged into one table.
            m_table = new JsonObject();
            string dir = Path.GetDirectoryName(Path.GetFullPath(tasksfile));
            foreach (string f in new[] { tasksfile }.Concat(Directory.GetFiles(dir, "tasks.*.json").OrderBy(x => x)))
                if (File.Exists(f))
                    foreach (var kv in JsonNode.Parse(File.ReadAllText(f), null, Store.JsonIn).AsObject().ToList())
                        m_table[kv.Key] = kv.Value?.DeepClone();
        }

        public void SeedIfEmpty(string seedfile)
        {
            if (!st.IsEmpty || !File.Exists(seedfile)) return;
            var seed = JsonNode.Parse(File.ReadAllText(seedfile), null, Store.JsonIn).AsObject();
            foreach (var kv in seed)
            {
                var rows = st.Rows(kv.Key);
                foreach (var r in kv.Value.AsArray()) rows.Add(r.DeepClone());
                // A seeded user's clear password is kept only as its hash.
                foreach (var u in rows.OfType<JsonObject>().Where(u => u["user_clave"] != null).ToList())
                {
                    u["user_clavehash"] = HashClave(Store.Str(u["user_clave"]));
                    u.Remove("user_clave");
                }
                st.Save(kv.Key);
            }
            // The starting closings take the day of the seeding (Handlers.closings.cs).
            CierresIniciales();
        }

        // ---------------------------------------------------------------- dispatch

        public Answer Run(Req r)
        {
            if (r.Ctl != "srv_noauthcls" && r.Ctl != "srv_auth") CheckToken(r);
            TaskDef d = Def(r.Ctl, r.Task);
            if (d.Handler != null)
            {
                // the lookups that join records have their own table (Handlers.lookups.cs)
                if (!m_handlers.TryGetValue(d.Handler, out var h) && !m_lookups.TryGetValue(d.Handler, out h)) throw new Refusal(500, "Manejador no definido: " + d.Handler);
                return h(this, r, d);
            }
            switch (d.Op)
            {
                case "list": return OpList(r, d);
                case "get": return OpGet(r, d, "Registro no encontrado.");
                case "search": return OpGet(r, d, "No se encontró el registro indicado.");
                case "save": return OpSave(r, d);
                case "replace": return OpReplace(r, d);
                case "delete": return OpDelete(r, d);
                case "void": return OpVoid(r, d);
                case "init": return OpInit(r, d);
                case "sum": return OpSum(r, d);
                case "print": return OpPrint(r, d);
                case "value": return Out(Template(d.Answer, null, d, r));
                case "none": return Answer.Text("1");
                // Excel exports and imported rows (Engine.excel.cs)
                case "xls": return OpXls(r, d, false);
                case "json": return OpXls(r, d, true);
                case "importverif": return OpImport(r, d, false);
                case "importsave": return OpImport(r, d, true);
                case "refuse": return Answer.Fail(501, d.Msg ?? "Esta tarea no está disponible en este servidor.");
                default: return Answer.Fail(501, "La tarea '" + r.Ctl + "/" + r.Task + "' no está disponible en este servidor.");
            }
        }

        /// <summary>The table row for a task, with what it leaves out taken from the suffix.</summary>
        public TaskDef Def(string ctl, string task)
        {
            JsonObject e = (m_table[ctl + "/" + task] ?? m_table[task]) as JsonObject ?? new JsonObject();
            string[] Arr(string k) => e[k] == null ? null : e[k] is JsonArray a ? a.Select(Store.Str).ToArray() : new[] { Store.Str(e[k]) };
            Dictionary<string, string> Map(string k) => e[k] switch
            {
                JsonObject o => o.ToDictionary(p => p.Key, p => Store.Str(p.Value)),
                JsonArray a => a.Select(Store.Str).ToDictionary(x => x, x => x),
                _ => null
            };
            var d = new TaskDef
            {
                Op = e["op"] == null ? null : Store.Str(e["op"]),
                Coll = e["coll"] == null ? null : Store.Str(e["coll"]),
                Body = e["body"] == null ? null : Store.Str(e["body"]),
                Into = e["into"] == null ? null : Store.Str(e["into"]),
                ConfigAs = e["configas"] == null ? null : Store.Str(e["configas"]),
                As = e["as"] == null ? null : Store.Str(e["as"]),
                Rows = e["rows"] == null ? null : Store.Str(e["rows"]),
                Dates = e["dates"] == null ? null : Store.Str(e["dates"]),
                Handler = e["handler"] == null ? null : Store.Str(e["handler"]),
                Msg = e["msg"] == null ? null : Store.Str(e["msg"]),
                Key = Arr("key"), Param = Arr("param"), Search = Arr("search"), Hide = Arr("hide"), Config = Arr("config"),
                Filter = Map("filter"), Lists = Map("lists"), Copy = Map("copy"),
                Set = e["set"] as JsonObject, Where = e["where"] as JsonObject, Answer = e["answer"], Raw = e
            };
            string t = task.ToLowerInvariant(), stem = null;
            (string op, string[] marks)[] rules =
            {
                ("init", new[] { "_init" }),
                ("search", new[] { "_search" }),
                ("list", new[] { "_lista", "_list" }),
                ("get", new[] { "_get", "_ver" }),
                ("save", new[] { "_save", "_crear", "_grabar", "_guardar" }),
                ("delete", new[] { "_delete", "_del", "_eliminar", "_borrar" }),
                ("void", new[] { "_anul", "_anular" }),
                ("print", new[] { "_print" }),
                // "_data_cancel" releases a document the form had open for editing; nothing is
                // locked here, so it only answers 1.
                ("none", new[] { "_cancel", "_cancelar" }),
                ("xls", new[] { "_xls", "_bajarxls" }),
                ("importverif", new[] { "_importverif" }),
                ("importsave", new[] { "_importsave" }),
            };
            foreach (var (op, marks) in rules)
            {
                foreach (string m in marks)
                {
                    // "xxx_lista" at the end; only list and search also stand in the middle ("xxx_list_yyy").
                    if (t.EndsWith(m)) stem = task.Substring(0, task.Length - m.Length);
                    else if ((op == "list" || op == "search") && t.Contains(m + "_")) { int i = t.IndexOf(m + "_"); stem = task.Substring(0, i) + task.Substring(i + m.Length); }
                    else continue;
                    d.Op ??= op;
                    break;
                }
                if (stem != null) break;
            }
            if (d.Coll == null && stem != null)
            {
                // sist_mant_usuarios -> mant_usuarios, inv_mant_bodegas -> inv_bodegas,
                // ban_trans_egresos_data -> ban_trans_egresos; a singular
                // name (inv_search_bodega) takes the stored plural when there is one.
                string c = stem.StartsWith("sist_") ? stem.Substring(5) : stem.Replace("_mant_", "_");
                if (c.EndsWith("_data")) c = c.Substring(0, c.Length - 5);
                foreach (string x in new[] { c, c + "s", c + "es" })
                    if (st.Collections().Contains(x)) { c = x; break; }
                d.Coll = c;
            }
            return d;
        }

        // ---------------------------------------------------------------- generic operations

        private Answer OpList(Req r, TaskDef d)
        {
            var res = new JsonArray();
            foreach (var rec in st.Rows(d.Coll).OfType<JsonObject>())
            {
                // A document stored as { head: {...}, lines: [...] } is listed by its head.
                var row = Join(d, d.Rows != null ? At(rec, d.Rows) as JsonObject : rec.First().Value as JsonObject ?? rec);
                if (row == null || !Matches(r, d, row)) continue;
                // "copy": { "answer field": "stored field" } adds fields under the names the list form reads.
                var pub = Store.Public(row, d.Hide);
                foreach (var kv in d.Copy ?? new Dictionary<string, string>()) pub[kv.Key] = At(row, kv.Value)?.DeepClone();
                res.Add(pub);
            }
            // Many lists also read the row count from "config" (a DataSet takes it as one more table).
            // With "config" the row count comes in the form's config row (permission, dates).
            var cfg = d.Config == null ? new JsonObject() : ConfigRow(r, d.Config);
            cfg["registros"] = res.Count;
            var o = new JsonObject { [d.As ?? d.Coll] = res, ["config"] = new JsonArray(cfg) };
            // "lists": lookup lists the list form fills its combos from, answered beside the rows.
            foreach (var kv in d.Lists ?? new Dictionary<string, string>())
                o[kv.Key] = new JsonArray(st.Rows(kv.Value).OfType<JsonObject>().Select(x => (JsonNode)Store.Public(x, d.Hide)).ToArray());
            return Answer.Json(o);
        }

        private Answer OpGet(Req r, TaskDef d, string notfound)
        {
            // "join" puts the names of related records on the one answered (an employee's department), on
            // the head of a document stored as { head, lines } (an outflow's warehouse and client).
            var rec = Find(r, d).FirstOrDefault();
            if (d.Raw?["join"] != null && rec?.FirstOrDefault() is { Value: JsonObject head } part) { rec = (JsonObject)rec.DeepClone(); rec[part.Key] = Join(d, head); }
            else rec = Join(d, rec);
            // With "lists" or "config" the record comes inside the form's init answer, as a form
            // that opens one record reads both at once; a blank key (a new record) gives the init part only.
            if ((d.Lists != null || d.Config != null) && (rec != null || !(d.Param ?? r.QKeys.ToArray()).Any(p => !Store.IsBlank(JsonValue.Create(r.P(p))))))
            {
                var init = InitObject(r, d);
                JsonNode a = rec == null ? null : d.Answer != null ? Template(d.Answer, rec, d, r) : d.As != null ? new JsonObject { [d.As] = Store.Public(rec, d.Hide) } : Store.Public(rec, d.Hide);
                if (a is JsonObject ao) foreach (var kv in ao.ToList()) { ao.Remove(kv.Key); init[kv.Key] = kv.Value; }
                return Answer.Json(init);
            }
            if (rec == null) throw new Refusal(404, notfound);
            JsonNode o = Store.Public(rec, d.Hide);
            if (d.Answer != null) return Out(Template(d.Answer, rec, d, r));
            return Answer.Json(d.As == null ? o : new JsonObject { [d.As] = o });
        }

        private Answer OpSave(Req r, TaskDef d)
        {
            JsonNode body = d.Body == null ? r.Body : At(r.Body, d.Body);
            var recs = body is JsonArray a ? a.OfType<JsonObject>().ToList() : body is JsonObject o ? new List<JsonObject> { o } : throw new Refusal(400, "No se recibieron datos para grabar.");
            var rows = st.Rows(d.Coll);
            JsonObject last = null;
            foreach (var posted in recs)
            {
                // "into": what is posted is the stored record's part at that path (its head), and
                // is merged into that part field by field.
                var rec = d.Into == null ? posted : new JsonObject { [d.Into] = posted.DeepClone() };
                string[] keys = d.Key ?? new[] { DefaultKey(rec) };
                // "fields": a screen that posts a whole model with defaults changes only these.
                if (d.Raw["fields"] is JsonArray only) foreach (var p in rec.ToList()) if (!keys.Contains(p.Key) && !only.Any(f => Store.Str(f) == p.Key)) rec.Remove(p.Key);
                if (keys.Length == 1 && Store.IsBlank(At(rec, keys[0])))
                    SetAt(rec, keys[0], JsonValue.Create(rows.OfType<JsonObject>().Select(x => Store.Num(At(x, keys[0]))).DefaultIfEmpty(0).Max() + 1));
                var old = rows.OfType<JsonObject>().FirstOrDefault(x => keys.All(k => Store.Same(Store.Str(At(x, k)), Store.Str(At(rec, k)))));
                // A document of a closed period is neither saved nor moved out of it (Handlers.closings.cs).
                Cerrado(d, rec);
                if (old != null) Cerrado(d, old);
                if (old != null && r.P("esnuevo") == "1") throw new Refusal(400, "El registro ya existe: " + string.Join(" ", keys.Select(k => Store.Str(At(rec, k)))));
                // A sales document posted without its number takes its series' next one (Handlers.numbering.cs).
                Talonario(d, rec);
                if (old != null && d.Into != null && old[d.Into] is JsonObject part) Merge(part, (JsonObject)rec[d.Into]);
                else if (old != null) Merge(old, rec); else { old = (JsonObject)rec.DeepClone(); rows.Add(old); }
                if (d.Set != null) foreach (var kv in d.Set) SetAt(old, kv.Key, kv.Value?.DeepClone());
                // "stock": the document moves stock through an inventory transaction (Handlers.stock.cs).
                if (d.Raw?["stock"] != null) MueveStock(d, old);
                last = old;
            }
            st.Save(d.Coll);
            return d.Answer != null ? Out(Template(d.Answer, last, d, r)) : Answer.Json(last == null ? new JsonArray() : Store.Public(last, d.Hide));
        }

        private Answer OpReplace(Req r, TaskDef d)
        {
            JsonNode body = d.Body == null ? r.Body : At(r.Body, d.Body);
            var rows = st.Rows(d.Coll);
            rows.Clear();
            foreach (var rec in (body as JsonArray ?? new JsonArray()).OfType<JsonObject>()) rows.Add(rec.DeepClone());
            st.Save(d.Coll);
            return Out(d.Answer != null ? Template(d.Answer, null, d, r) : JsonValue.Create(1));
        }

        private Answer OpDelete(Req r, TaskDef d)
        {
            var found = Find(r, d).ToList();
            if (found.Count == 0) throw new Refusal(404, "Registro no encontrado.");
            if (found.Count > 1 && d.Param == null) throw new Refusal(400, "Los datos enviados no identifican un solo registro; no se modificó nada.");
            var rows = st.Rows(d.Coll);
            foreach (var x in found) rows.Remove(x);
            st.Save(d.Coll);
            return Out(d.Answer != null ? Template(d.Answer, found[0], d, r) : JsonValue.Create(1));
        }

        private Answer OpVoid(Req r, TaskDef d)
        {
            var found = Find(r, d).ToList();
            if (found.Count == 0) throw new Refusal(404, "Registro no encontrado.");
            if (found.Count > 1 && d.Param == null) throw new Refusal(400, "Los datos enviados no identifican un solo registro; no se modificó nada.");
            foreach (var x in found) Cerrado(d, x);
            foreach (var x in found)
            {
                // Default: the record's own *_anulado / *_anulada flags (else "anulado") become 1,
                // and a posted text is kept as the reason.
                var set = d.Set ?? new JsonObject();
                if (d.Set == null)
                {
                    foreach (string f in x.SelectMany(p => p.Value is JsonObject o ? o.Select(q => p.Key + "." + q.Key) : new[] { p.Key }).Where(f => f.EndsWith("_anulado") || f.EndsWith("_anulada")))
                        set[f] = 1;
                    if (set.Count == 0) set["anulado"] = 1;
                    if (r.Body is JsonValue) set["anulado_motivo"] = Store.Str(r.Body);
                }
                foreach (var kv in set) SetAt(x, kv.Key, kv.Value?.DeepClone());
                if (d.Raw?["stock"] != null) MueveStock(d, x);
            }
            st.Save(d.Coll);
            return Out(d.Answer != null ? Template(d.Answer, found[0], d, r) : JsonValue.Create(1));
        }

        /// <summary>The lookup lists a form reads when it opens, its "config" row, and the
        /// branches the user may work in.</summary>
        private Answer OpInit(Req r, TaskDef d) => Answer.Json(InitObject(r, d));

        private JsonObject InitObject(Req r, TaskDef d)
        {
            // "configas": the name under which the form reads the config row (default "config").
            var cfg = ConfigRow(r, d.Config);
            var o = new JsonObject { [d.ConfigAs ?? "config"] = new JsonArray(cfg), ["mant_sucursales"] = UserBranches(r, d.Raw?["series"] == null ? null : Store.Str(d.Raw["series"])) };
            // "listwhere": { "answer name": { "field": value or [values] } } keeps the rows of a list that
            // the screen names (the session's branch and document types: "$SUCURSAL_DEFAULT" is the config row's).
            bool Keep(JsonObject x, JsonObject w) => w == null || w.All(f => (f.Value as JsonArray ?? new JsonArray(f.Value?.DeepClone())).Any(v => Store.Same(Store.Str(x[f.Key]), Store.Str(v).StartsWith("$") ? Store.Str(cfg[Store.Str(v).Substring(1)]) : Store.Str(v))));
            foreach (var kv in d.Lists ?? new Dictionary<string, string>())
                o[kv.Key] = new JsonArray(st.Rows(kv.Value).OfType<JsonObject>().Where(x => Keep(x, d.Raw?["listwhere"]?[kv.Key] as JsonObject)).Select(x => (JsonNode)Store.Public(x, d.Hide)).ToArray());
            return o;
        }

        // ---------------------------------------------------------------- helpers

        /// <summary>Records picked by the query: by the table's "param" list, else by query fields
        /// that the records have, else by the first query value against the key.</summary>
        private IEnumerable<JsonObject> Find(Req r, TaskDef d)
        {
            var rows = st.Rows(d.Coll).OfType<JsonObject>().ToList();
            var pairs = new List<(string field, string value)>();
            string[] keys = d.Key ?? (rows.Count > 0 ? new[] { DefaultKey(rows[0]) } : new string[0]);
            if (d.Param != null)
                for (int i = 0; i < d.Param.Length && i < keys.Length; i++) pairs.Add((keys[i], r.P(d.Param[i])));
            else
            {
                foreach (string k in r.QKeys.Where(k => !m_skipvalues.Contains(r.P(k).Trim().ToUpperInvariant())))
                {
                    string f = rows.Select(x => FieldFor(x, k)).FirstOrDefault(f => f != null);
                    if (f != null) pairs.Add((f, r.P(k)));
                }
                if (pairs.Count == 0 && r.QKeys.Count > 0 && keys.Length > 0) pairs.Add((keys[0], r.P(r.QKeys[0])));
                if (pairs.Count == 0 && r.Body is JsonValue && keys.Length > 0) pairs.Add((keys[0], Store.Str(r.Body)));
            }
            if (pairs.Count == 0) return Enumerable.Empty<JsonObject>();
            return rows.Where(x => pairs.All(p => Store.Same(Store.Str(At(x, p.field)), p.value)));
        }

        private static readonly string[] m_skipvalues = { "", "0", "TODOS", "TODAS", "T", "*" };

        /// <summary>List filter: "buscar" is looked for in the search fields, the table's filter
        /// (or else any query field that the row has, or has as a suffix) must be equal, and
        /// fecha1/fecha2 bound the date field.</summary>
        private static bool Matches(Req r, TaskDef d, JsonObject row)
        {
            // "where": fixed equalities of the table row (the kind of the records listed).
            if (d.Where != null && d.Where.Any(kv => !Store.Same(Store.Str(At(row, kv.Key)), Store.Str(kv.Value)))) return false;
            string buscar = r.P("buscar").Trim();
            if (buscar != "")
            {
                var fields = d.Search ?? row.Where(p => p.Value is JsonValue v && v.GetValueKind() == JsonValueKind.String).Select(p => p.Key).ToArray();
                if (!fields.Any(f => Store.Str(row[f]).Contains(buscar, StringComparison.OrdinalIgnoreCase))) return false;
            }
            foreach (string k in r.QKeys)
            {
                string v = r.P(k).Trim();
                // A "fecha..." parameter bounds the dates below, unless the table's filter names it (a day).
                bool dia = k.StartsWith("fecha", StringComparison.OrdinalIgnoreCase);
                if (m_skipvalues.Contains(v.ToUpperInvariant()) || k.Equals("buscar", StringComparison.OrdinalIgnoreCase) || (dia && d.Filter?.ContainsKey(k) != true)) continue;
                string field;
                if (d.Filter != null) { if (!d.Filter.TryGetValue(k, out field)) continue; }
                else if ((field = FieldFor(row, k)) == null) continue;
                if (!Store.Same(Store.Str(At(row, field)), v) && !(dia && Store.Date(Store.Str(At(row, field)))?.Date == Store.Date(v)?.Date)) return false;
            }
            DateTime? f1 = Store.Date(r.P("fecha1")), f2 = Store.Date(r.P("fecha2"));
            if (f1 != null || f2 != null)
            {
                string df = d.Dates ?? row.Select(p => p.Key).FirstOrDefault(k => k.Contains("fecha") && Store.Date(Store.Str(row[k])) != null);
                DateTime? v = df == null ? null : Store.Date(Store.Str(At(row, df)));
                if (v != null && ((f1 != null && v.Value.Date < f1.Value.Date) || (f2 != null && v.Value.Date > f2.Value.Date))) return false;
            }
            return true;
        }

        /// <summary>The field a query parameter names: the field of that name, else the one field
        /// ending in "_name"; fields of nested objects count too ("head.fact_numero").</summary>
        private static string FieldFor(JsonObject row, string param)
        {
            var all = row.SelectMany(p => p.Value is JsonObject o ? o.Select(q => p.Key + "." + q.Key) : new[] { p.Key }).ToList();
            string Leaf(string f) => f.Substring(f.LastIndexOf('.') + 1);
            var exact = all.Where(f => Leaf(f) == param).ToList();
            if (exact.Count == 1) return exact[0];
            var ends = all.Where(f => Leaf(f).EndsWith("_" + param)).ToList();
            return exact.Count == 0 && ends.Count == 1 ? ends[0] : null;
        }

        /// <summary>Without a "key" in the table: the first field named *_numero or *_num (also
        /// inside a nested head object), else the record's first field.</summary>
        private static string DefaultKey(JsonObject rec) =>
            rec.SelectMany(p => p.Value is JsonObject o ? o.Select(q => p.Key + "." + q.Key) : new[] { p.Key })
               .FirstOrDefault(f => f.EndsWith("_numero") || f.EndsWith("_num")) ?? rec.First().Key;

        /// <summary>Posted fields replace stored ones; fields posted as null leave them.</summary>
        private static void Merge(JsonObject old, JsonObject rec)
        {
            foreach (var kv in rec.ToList())
                if (kv.Value != null) old[kv.Key] = kv.Value.DeepClone();
        }

        public static JsonNode At(JsonNode n, string path)
        {
            foreach (string p in path.Split('.'))
            {
                if (n is not JsonObject o) return null;
                n = o[p];
            }
            return n;
        }

        public static void SetAt(JsonObject o, string path, JsonNode v)
        {
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                if (o[parts[i]] is not JsonObject c) { c = new JsonObject(); o[parts[i]] = c; }
                o = c;
            }
            o[parts[^1]] = v;
        }

        /// <summary>The table's "answer": strings "$key", "$record", "$now" or "$a.b" (a field of
        /// the record) are replaced; objects and arrays are filled in the same way.</summary>
        private JsonNode Template(JsonNode t, JsonObject rec, TaskDef d, Req r)
        {
            switch (t)
            {
                case JsonObject o: return new JsonObject(o.Select(kv => KeyValuePair.Create(kv.Key, Template(kv.Value, rec, d, r))));
                case JsonArray a: return new JsonArray(a.Select(x => Template(x, rec, d, r)).ToArray());
                case JsonValue v when v.TryGetValue(out string s) && s.StartsWith("$"):
                    if (s == "$now") return Store.Now();
                    if (rec == null) return null;
                    if (s == "$record") return Store.Public(rec, d.Hide);
                    string path = s == "$key" ? (d.Key?[0] ?? DefaultKey(rec)) : s.Substring(1);
                    return At(rec, path)?.DeepClone();
                default: return t?.DeepClone();
            }
        }

        /// <summary>A text value goes out as plain text, anything else as JSON.</summary>
        private static Answer Out(JsonNode n) =>
            n is JsonValue v && v.TryGetValue(out string s) ? Answer.Text(s) : Answer.Json(n);
    }
}
