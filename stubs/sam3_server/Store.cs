// Part of the stand-in for the ERP's REST server: the records, kept as JSON, one file per
// collection ({data folder}/{collection}.json, an array of objects).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace sam3_server
{
    public class Store
    {
        private readonly string m_dir;
        private readonly Dictionary<string, JsonArray> m_cache = new();

        public static readonly JsonSerializerOptions JsonOut = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
        public static readonly JsonDocumentOptions JsonIn = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

        public Store(string dir)
        {
            m_dir = dir;
            Directory.CreateDirectory(dir);
        }

        public bool IsEmpty => !Directory.EnumerateFiles(m_dir, "*.json").Any();

        /// <summary>Rows of a collection (an empty one when no file exists yet).</summary>
        public JsonArray Rows(string coll)
        {
            if (!Regex.IsMatch(coll ?? "", "^[A-Za-z0-9_]+$")) throw new Refusal(400, "Colección no válida: " + coll);
            if (!m_cache.TryGetValue(coll, out JsonArray rows))
            {
                string file = Path.Combine(m_dir, coll + ".json");
                rows = File.Exists(file) ? (JsonNode.Parse(File.ReadAllText(file), null, JsonIn) as JsonArray ?? new JsonArray()) : new JsonArray();
                m_cache[coll] = rows;
            }
            return rows;
        }

        public void Save(string coll)
        {
            string file = Path.Combine(m_dir, coll + ".json");
            File.WriteAllText(file + ".tmp", Rows(coll).ToJsonString(new JsonSerializerOptions(JsonOut) { WriteIndented = true }));
            File.Move(file + ".tmp", file, true);
        }

        public IEnumerable<string> Collections() =>
            Directory.EnumerateFiles(m_dir, "*.json").Select(Path.GetFileNameWithoutExtension).Union(m_cache.Keys).Distinct().OrderBy(x => x);

        // ---------------- value helpers shared by the server ----------------

        /// <summary>A value as text: strings as they are, numbers as written, true/false as 1/0.</summary>
        public static string Str(JsonNode n)
        {
            if (n == null) return "";
            if (n is JsonValue v)
            {
                if (v.TryGetValue(out string s)) return s;
                if (v.TryGetValue(out bool b)) return b ? "1" : "0";
                return v.ToJsonString();
            }
            return n.ToJsonString();
        }

        public static decimal Num(JsonNode n) =>
            decimal.TryParse(Str(n).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d) ? d : 0;

        public static bool IsBlank(JsonNode n)
        {
            string s = Str(n).Trim();
            return s == "" || (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal d) && d == 0);
        }

        /// <summary>Equality as a person means it: "01" equals 1, and case does not matter.</summary>
        public static bool Same(string a, string b)
        {
            a = (a ?? "").Trim(); b = (b ?? "").Trim();
            if (decimal.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal x) &&
                decimal.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal y)) return x == y;
            // A date sent as yyyy-MM-dd equals the same date stored with its time (2024-01-01T00:00:00).
            if (a.Length >= 10 && b.Length >= 10 && a[4] == '-' && b[4] == '-' && Date(a) is DateTime p && Date(b) is DateTime q) return p == q;
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        public static DateTime? Date(string s) =>
            DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : null;

        public static string Now() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>A copy of a record without the fields that must never leave the server.</summary>
        public static JsonObject Public(JsonObject o, IEnumerable<string> hide = null)
        {
            var c = (JsonObject)o.DeepClone();
            foreach (var k in c.Select(p => p.Key).ToList())
                if (k.EndsWith("_clavehash") || k.EndsWith("_token") || k == "user_clave" || (hide != null && hide.Contains(k))) c.Remove(k);
            return c;
        }
    }

    /// <summary>A refusal answered with a status code and a Spanish message as the body.</summary>
    public class Refusal : Exception
    {
        public int Status { get; }
        public Refusal(int status, string msg) : base(msg) { Status = status; }
    }
}
