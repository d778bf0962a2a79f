// Part of the stand-in for the ERP's REST server: what the receivables screens need beyond the table
// (tasks.receivables.json): cheque banks (CHE) and card issuers (TCR) share one collection, each kind
// numbered on its own.
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>A bank or card issuer: a blank number takes the next one of its kind; the record is
        /// then stored under its kind and number (the row's "key").</summary>
        private Answer BancoSave(Req r, TaskDef d)
        {
            if (r.Body is JsonObject b && Store.IsBlank(b["ban_numero"]))
                b["ban_numero"] = st.Rows(d.Coll).OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["ban_tipo"]), Store.Str(b["ban_tipo"])))
                    .Select(x => Store.Num(x["ban_numero"])).DefaultIfEmpty(0).Max() + 1;
            return OpSave(r, d);
        }
    }
}
