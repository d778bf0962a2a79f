// Part of the stand-in for the ERP's REST server: approving a journal entry (tasks.accounting.json,
// cont_trans_aprobacion_data_aprob) clears its "on hold" flag and records the signed-in user as the
// one who approved it, so it leaves the list of entries awaiting approval. The emitters of the received
// electronic documents of a period (efact_trans_emisores_get, "per" = yyyyMM of the emission date),
// one row each, with the name the documents carry (the documents hold no address).
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private Answer DiarioAprobar(Req r, TaskDef d)
        {
            d.Set = new JsonObject { ["cont_diario_head.diarh_enespera"] = 0, ["cont_diario_head.diarh_aprueba"] = Store.Str(r.User["user_username"]) };
            return OpVoid(r, d);
        }

        private Answer Emisores(Req r, TaskDef d)
        {
            string per = r.P("per").Trim(), buscar = r.P("buscar").Trim();
            var rows = st.Rows(d.Coll).OfType<JsonObject>()
                .Where(x => per == "" || (Store.Date(Store.Str(x["efrec_fechaemi"]))?.ToString("yyyyMM") ?? "") == per)
                .Where(x => buscar == "" || (Store.Str(x["efrec_ruc_emisor"]) + " " + Store.Str(x["efrec_razonsocial"])).Contains(buscar, StringComparison.OrdinalIgnoreCase))
                .GroupBy(x => Store.Str(x["efrec_ruc_emisor"]))
                .Select(g => (JsonNode)new JsonObject { ["efrec_ruc_emisor"] = g.Key, ["razonsocial"] = Store.Str(g.First()["efrec_razonsocial"]), ["direccion"] = "" }).ToArray();
            return Answer.Json(new JsonObject { ["efact_docrecibidos"] = new JsonArray(rows), ["config"] = new JsonArray(new JsonObject { ["registros"] = rows.Length }) });
        }
    }
}
