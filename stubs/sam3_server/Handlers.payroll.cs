// Part of the stand-in for the ERP's REST server (tasks.payroll.json): how many monthly payroll
// records a branch has for a payroll date (rol_trans_pagomensual_revisa), counted from the stored
// rol_trans_pagomensual records that are not void; and an employee's open debts (rol_list_deudas):
// the debit notes not void, less what the stored credit notes that are not void applied to each
// (their rol_kardex lines).
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private Answer RolRevisa(Req r)
        {
            var fecha = Store.Date(r.P("fecha"))?.Date;
            int n = st.Rows("rol_trans_pagomensual").OfType<JsonObject>().Select(x => x["mens_pagos"] as JsonObject)
                .Count(h => h != null && Store.Same(Store.Str(h["mesrol_sucursal"]), r.P("suc")) && Store.Num(h["mesrol_anulado"]) != 1
                    && Store.Date(Store.Str(h["mesrol_fecha"]))?.Date == fecha);
            return Answer.Text(n.ToString(CultureInfo.InvariantCulture));
        }

        private Answer RolDeudas(Req r)
        {
            string Doc(JsonNode tipo, JsonNode suc, JsonNode num) => Store.Str(tipo) + "/" + Store.Str(suc) + "/" + Store.Str(num);
            var aplicado = st.Rows("rol_trans_ncs").OfType<JsonObject>().Where(x => Store.Num((x["rol_nota"] as JsonObject)?["rnot_anulado"]) != 1)
                .SelectMany(x => (x["rol_kardex"] as JsonArray)?.OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
                .GroupBy(k => Doc(k["rkard_cr_doc_tipo"], k["rkard_cr_doc_suc"], k["rkard_cr_doc_num"])).ToDictionary(g => g.Key, g => g.Sum(k => Store.Num(k["rkard_cr_aplicar"])));
            var rows = new JsonArray();
            foreach (var n in st.Rows("rol_trans_nds").OfType<JsonObject>().Select(x => x["rol_nota"] as JsonObject))
            {
                if (n == null || Store.Num(n["rnot_anulado"]) == 1 || !Store.Same(Store.Str(n["rnot_empleado"]), r.P("empleado"))) continue;
                if (Store.Num(JsonValue.Create(r.P("suc"))) != 0 && !Store.Same(Store.Str(n["rnot_sucursal"]), r.P("suc"))) continue;
                decimal valor = Store.Num(n["rnot_valor"]);
                aplicado.TryGetValue(Doc(n["rnot_tipo"], n["rnot_sucursal"], n["rnot_numero"]), out decimal abono);
                if (valor - abono <= 0) continue;
                rows.Add(new JsonObject
                {
                    ["carttmp_suc"] = n["rnot_sucursal"]?.DeepClone(), ["carttmp_tipo"] = n["rnot_tipo"]?.DeepClone(), ["carttmp_doc"] = n["rnot_numero"]?.DeepClone(),
                    ["carttmp_linea"] = 1, ["carttmp_fecha"] = n["rnot_fecha"]?.DeepClone(), ["carttmp_vence"] = n["rnot_venc_vence"]?.DeepClone(),
                    ["carttmp_concepto"] = n["rnot_concepto"]?.DeepClone(), ["carttmp_ref"] = n["rnot_tip_crdb"]?.DeepClone(),
                    ["carttmp_valor"] = valor, ["carttmp_abono"] = abono, ["carttmp_saldo"] = valor - abono,
                });
            }
            return Answer.Json(new JsonObject { ["tmp_cxc_cartera"] = rows });
        }
    }
}
