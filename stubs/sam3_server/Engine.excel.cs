// Part of the stand-in for the ERP's REST server: the generic rules for Excel exports and for the
// checks and saves of imported rows.
//
// "_xls" / "_bajarxls" (op "xls"): the rows of the screen's own selection, that is the answer of the
// list task of the same stem ("<stem>_lista", "<stem>_list", else "<stem>", or the row's "list")
// asked with the same query (or the query a process "pid" was started with), written as an .xlsx (MiniExcel 1.47.1) and answered as the screens
// read it: { valido, id (the file name), imagen (the file in base64) }. Op "json" answers the same
// rows as JSON text, compressed as the client's UnCompressString reads it.
//
// "_importverif" / "_importsave" (ops "importverif", "importsave"): the posted rows, each answered
// back with its "*_estado" field holding what is wrong with it (empty when nothing is). The row of
// the table names "key" (the field that identifies the stored record, the same in both), "rows"
// (the stored record's part the fields belong to), "mode" (none: the key must not be stored yet;
// "update": it must be; "any": either, a new one checked as "[NUEVO]"), "need" (fields that must not be blank) and "refs"
// ({ "name field": ["coll", "name in coll", "number in coll", "field set on the record", "what it is"] }:
// names that are looked up in another collection, their number written on the record; a blank name
// links nothing). The check fills
// the numbers it finds; the save stores each row whose names are all found (fields ending in
// _estado, _indice and the name fields are not stored) and reports the others.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using MiniExcelLibs;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>The raw table row of a task (for the fields only these rules read).</summary>
        private JsonObject TableRow(string ctl, string task) => (m_table[ctl + "/" + task] ?? m_table[task]) as JsonObject ?? new JsonObject();

        /// <summary>The rows the screen's list task answers for the same query.</summary>
        private JsonArray SelectionRows(Req r, string task)
        {
            var e = TableRow(r.Ctl, task);
            string stem = task.Substring(0, task.LastIndexOf('_'));
            // a list task with a row of the table first, else one that its suffix answers
            var tasks = new[] { stem + "_lista", stem + "_list", stem };
            string list = e["list"] != null ? Store.Str(e["list"])
                : tasks.FirstOrDefault(t => m_table[r.Ctl + "/" + t] != null || m_table[t] != null) ?? tasks.Take(2).FirstOrDefault(t => Def(r.Ctl, t).Op == "list")
                ?? throw new Refusal(501, "No hay una consulta de la que exportar '" + task + "'.");
            var q = new Req { Ctl = r.Ctl, Task = list, Token = r.Token, Q = r.Q, QKeys = r.QKeys, Ses = r.Ses, User = r.User, Cia = r.Cia };
            // the result of a process started before ("pid"): the query it was started with
            if (st.Rows("mant_procesos").OfType<JsonObject>().FirstOrDefault(x => r.P("pid") != "" && Store.Same(Store.Str(x["proc_id"]), r.P("pid")))?["query"] is JsonObject pq)
            {
                q.Q = new Dictionary<string, string>(pq.Select(kv => KeyValuePair.Create(kv.Key, Store.Str(kv.Value))), StringComparer.OrdinalIgnoreCase);
                q.QKeys = pq.Select(kv => kv.Key).ToList();
            }
            var a = Run(q);
            if (a.Status != 200) throw new Refusal(a.Status, a.Body);
            var n = JsonNode.Parse(a.Body);
            if (n is JsonArray arr) return arr;
            var o = n as JsonObject ?? new JsonObject();
            string name = e["as"] != null ? Store.Str(e["as"]) : o.Where(kv => kv.Value is JsonArray && kv.Key != "config" && kv.Key != "mant_sucursales").Select(kv => kv.Key).FirstOrDefault();
            return name == null ? new JsonArray() : o[name] as JsonArray ?? new JsonArray();
        }

        private Answer OpXls(Req r, TaskDef d, bool json)
        {
            var rows = SelectionRows(r, r.Task).OfType<JsonObject>().ToList();
            var cols = rows.SelectMany(x => x.Where(kv => kv.Value is not JsonObject && kv.Value is not JsonArray).Select(kv => kv.Key))
                .Distinct().Where(c => d.Hide == null || !d.Hide.Contains(c)).ToList();
            string id = r.Task.Substring(0, r.Task.LastIndexOf('_')) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
            byte[] file;
            if (json)
            {
                var arr = new JsonArray(rows.Select(x => (JsonNode)new JsonObject(cols.Select(c => KeyValuePair.Create(c, x[c]?.DeepClone())))).ToArray());
                byte[] text = Encoding.Unicode.GetBytes(arr.ToJsonString(Store.JsonOut));
                using var ms = new MemoryStream();
                ms.Write(BitConverter.GetBytes(text.Length));
                using (var zip = new GZipStream(ms, CompressionLevel.Optimal, true)) zip.Write(text);
                file = ms.ToArray();
                id += ".json";
            }
            else
            {
                var data = rows.Select(x => (IDictionary<string, object>)cols.ToDictionary(c => c, c => Cell(x[c]))).ToList();
                using var ms = new MemoryStream();
                if (data.Count > 0) ms.SaveAs(data);
                else ms.SaveAs(new[] { cols.Count == 0 ? new Dictionary<string, object> { ["registros"] = 0 } : cols.ToDictionary(c => c, c => (object)null) });
                file = ms.ToArray();
                id += ".xlsx";
            }
            return Answer.Json(new JsonObject { ["valido"] = 1, ["id"] = id, ["imagen"] = Convert.ToBase64String(file) });
        }

        /// <summary>A stored value as a cell: numbers as numbers, dates as dates, the rest as text.</summary>
        private static object Cell(JsonNode n)
        {
            if (n is not JsonValue v) return null;
            if (v.GetValueKind() == JsonValueKind.Number) return Store.Num(v);
            string s = Store.Str(v);
            if (s.Length >= 10 && s[4] == '-' && s[7] == '-' && Store.Date(s) is DateTime t) return t;
            return s;
        }

        private Answer OpImport(Req r, TaskDef d, bool save)
        {
            var e = TableRow(r.Ctl, r.Task);
            string key = d.Key?[0] ?? throw new Refusal(500, "La tarea " + r.Task + " no indica su campo clave.");
            string mode = Store.Str(e["mode"]);
            var need = (e["need"] as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();
            var refs = (e["refs"] as JsonObject ?? new JsonObject()).ToDictionary(kv => kv.Key, kv => kv.Value.AsArray().Select(Store.Str).ToArray());
            var posted = (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>().ToList();
            var stored = st.Rows(d.Coll);
            JsonObject Part(JsonObject rec) => d.Rows == null ? rec : At(rec, d.Rows) as JsonObject;
            JsonObject Stored(string k) => stored.OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(Part(x)?[key]).Trim(), k));
            var res = new JsonArray();
            foreach (var row in posted)
            {
                var o = (JsonObject)row.DeepClone();
                string estado = o.Select(kv => kv.Key).FirstOrDefault(k => k.EndsWith("_estado")) ?? key.Split('_')[0] + "_estado";
                string k = Store.Str(o[key]).Trim();
                var faltas = new List<string>();
                string Nombre(string f) => f.Substring(f.IndexOf('_') + 1);
                if (Store.IsBlank(o[key]) || k == "0") faltas.Add("falta " + Nombre(key));
                faltas.AddRange(need.Where(f => Store.IsBlank(o[f])).Select(f => "falta " + Nombre(f)));
                if (faltas.Count == 0 && posted.Count(x => Store.Same(Store.Str(x[key]).Trim(), k)) > 1) faltas.Add("código repetido en el archivo");
                if (faltas.Count == 0 && mode == "" && Stored(k) != null) faltas.Add("ya existe");
                if (faltas.Count == 0 && mode == "update" && Stored(k) == null) faltas.Add("no existe");
                var noref = new List<string>();
                foreach (var (campo, rf) in refs)
                {
                    if (Store.IsBlank(o[campo])) continue;
                    var hit = st.Rows(rf[0]).OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x[rf[1]]).Trim(), Store.Str(o[campo]).Trim()));
                    if (hit != null) o[rf[3]] = hit[rf[2]]?.DeepClone();
                    else if (save) noref.Add("no existe " + (rf.Length > 4 ? rf[4] : rf[1]) + " " + Store.Str(o[campo]).Trim());
                }
                if (save && faltas.Count == 0) faltas.AddRange(noref);
                o[estado] = faltas.Count > 0 ? string.Join("; ", faltas).ToUpperInvariant() : save ? "GRABADO" : mode == "any" && Stored(k) == null ? "[NUEVO]" : "";
                if (save && faltas.Count == 0)
                {
                    var rec = new JsonObject(o.Where(kv => !kv.Key.EndsWith("_estado") && !kv.Key.EndsWith("_indice") && !refs.ContainsKey(kv.Key)).Select(kv => KeyValuePair.Create(kv.Key, kv.Value?.DeepClone())));
                    var old = Stored(k);
                    if (old == null) stored.Add(d.Rows == null ? rec : new JsonObject { [d.Rows] = rec });
                    else if (Part(old) is JsonObject part) Merge(part, rec);
                }
                res.Add(o);
            }
            if (save) st.Save(d.Coll);
            return Answer.Json(res);
        }
    }
}
