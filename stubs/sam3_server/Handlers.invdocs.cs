// Part of the stand-in for the ERP's REST server: an inventory document (inflow, outflow, transfer,
// goods request, transport guide) as its screens and its print read it: its lines with their
// article's fields, its head with the names of the related records, and the lines' document number.
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>The stored document as its get answers it (with the kinds of movement of its
        /// direction, InvTipos, and on its head the names of "join": warehouse, kind of movement,
        /// client or supplier) or its print (OpPrint, whose rows carry the head's fields and the
        /// names of "join"): each line with its article's fields (DocArticulos) and with
        /// its document's number, as the screens post the lines of a new document with number 0
        /// and the save numbers its head.</summary>
        private Answer InvDoc(Req r, TaskDef d)
        {
            var a = DocArticulos(r, d, d.Op == "print" ? OpPrint(r, d) : InvTipos(r, d));
            if (a.Status != 200 || JsonNode.Parse(a.Body) is not JsonObject res) return a;
            // The head is answered under the name of the stored record's head ("inv_trnhead.htrn_num").
            string part = d.Key?[0].Split('.')[0];
            var head = part == null ? null : res[part] as JsonObject ?? (res[part] as JsonArray)?.FirstOrDefault() as JsonObject;
            foreach (var l in res.Select(p => p.Value).OfType<JsonArray>().SelectMany(x => x.OfType<JsonObject>()))
                foreach (var (line, num) in new[] { ("dtrn_num", "htrn_num"), ("pedd_num", "pedh_num"), ("guiad_numero", "guiah_numero") })
                    if (l.ContainsKey(line) && Store.Num(l[line]) == 0) l[line] = (head ?? l)[num]?.DeepClone();
            return Answer.Json(res);
        }
    }
}
