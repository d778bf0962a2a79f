// Part of the stand-in for the ERP's REST server: the data of a document's print ("*_print"), for
// the print program. The stored document is picked by the print's query; each of its parts is
// answered under its own name, its rows carrying the head's fields, as a print reads the head and
// its lines in one table, and the names of the task's "join" (a warehouse's, a client's).
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private Answer OpPrint(Req r, TaskDef d)
        {
            string stem = r.Task.Substring(0, r.Task.Length - "_print".Length);
            // The collection, key and query names of the screen that opens or voids the same document.
            TaskDef src = new[] { "_data_ver", "_data_mod", "_ver", "s_ver", "_get", "_data_anul", "_anul" }.Select(s => Def(r.Ctl, stem + s)).FirstOrDefault(x => x.Key != null && x.Param != null && x.Coll != null);
            JsonObject rec;
            if (src != null) rec = Find(r, src).FirstOrDefault();
            else
            {
                // Else the collection its save stores into, and each query value that names a field
                // of the head (num -> *_numero, suc -> *_sucursal); other values are print options.
                string coll = new[] { stem + "_data_save", stem + "_save" }.Select(t => Def(r.Ctl, t).Coll).FirstOrDefault(c => st.Collections().Contains(c)) ?? d.Coll;
                var rows = st.Rows(coll).OfType<JsonObject>().ToList();
                var pairs = r.QKeys.Select(k => (k, f: rows.Select(x => PrintField(x, k)).FirstOrDefault(f => f != null))).Where(p => p.f != null).ToList();
                rec = pairs.Count == 0 ? null : rows.FirstOrDefault(x => pairs.All(p => Store.Same(Store.Str(At(x, p.f)), r.P(p.k))));
            }
            if (rec == null) throw new Refusal(404, "No se encontró el documento a imprimir.");
            var head = rec.Select(p => p.Value).OfType<JsonObject>().FirstOrDefault();
            if (head == null) return Answer.Json(new JsonArray(Store.Public(rec, d.Hide)));
            var lines = rec.Select(p => p.Value).OfType<JsonArray>().FirstOrDefault(a => a.Any(x => x is JsonObject)) ?? new JsonArray();
            JsonArray Rows(JsonArray part) => new JsonArray((part.Count == 0 ? new JsonArray(new JsonObject()) : part).OfType<JsonObject>().Select(l =>
            {
                var row = Store.Public(head, d.Hide);
                foreach (var kv in l) row[kv.Key] = kv.Value?.DeepClone();
                return (JsonNode)Join(d, row);
            }).ToArray());
            var o = new JsonObject();
            foreach (var kv in rec)
                if (kv.Value is JsonObject) o[kv.Key] = Rows(lines);
                else if (kv.Value is JsonArray a && a.All(x => x is JsonObject)) o[kv.Key] = Rows(a);
            return Answer.Json(o);
        }

        /// <summary>The head field a print's query value names: by name, by its last word's end, or
        /// by the start of the field's last word.</summary>
        private static string PrintField(JsonObject rec, string param)
        {
            var head = rec.FirstOrDefault(p => p.Value is JsonObject);
            if (head.Value is not JsonObject h) return FieldFor(rec, param);
            var f = h.Select(p => p.Key).Where(k => k == param || k.EndsWith("_" + param) || k.Substring(k.LastIndexOf('_') + 1).StartsWith(param, StringComparison.OrdinalIgnoreCase)).ToList();
            return f.Count == 1 ? head.Key + "." + f[0] : null;
        }
    }
}
