// Part of the stand-in for the ERP's REST server: the number a sales document takes from its series
// (task-row option "talonario", read by the save operation). The invoice, point-of-sale sale and
// return, credit and debit note post their series on their head (facth_autorizacion, facth_tal_doc,
// facth_tal_estab, facth_tal_local: a stored fact_autorizaciones row). The point of sale, its return
// and the electronic series 0000000000 post number 0 and read the number given in fbres_talonario;
// it is the series' next one as fact_lista_autorizaciones.cs proposes it (auth_contador + 1, or
// auth_inicial while nothing was issued, up to auth_final). A typed number moves the counter up to
// it, so that the series proposes the one after. The series 9999999999 carries no number.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private void Talonario(TaskDef d, JsonObject rec)
        {
            if (d.Raw["talonario"] == null || rec["fact_fact_head"] is not JsonObject h || Store.Same(Store.Str(h["facth_autorizacion"]), "9999999999")) return;
            var auth = st.Rows("fact_autorizaciones").OfType<JsonObject>().FirstOrDefault(a => Store.Same(Store.Str(a["auth_doc"]), Store.Str(h["facth_tal_doc"]))
                && Store.Same(Store.Str(a["auth_establecimiento"]), Store.Str(h["facth_tal_estab"])) && Store.Same(Store.Str(a["auth_local"]), Store.Str(h["facth_tal_local"]))
                && Store.Same(Store.Str(a["auth_autorizacion"]), Store.Str(h["facth_autorizacion"])));
            // a document of no stored series keeps the number it was posted with
            if (auth == null) return;
            decimal num = Store.Num(h["facth_talonario"]), contador = Store.Num(auth["auth_contador"]), inicial = Store.Num(auth["auth_inicial"]), final = Store.Num(auth["auth_final"]);
            if (num == 0)
            {
                if (contador >= final)
                    throw new Refusal(400, "La autorización " + Store.Str(auth["auth_autorizacion"]) + " no tiene más números disponibles (final " + final + ").");
                num = contador >= inicial ? contador + 1 : inicial;
                h["facth_talonario"] = (long)num;
            }
            if (num > contador)
            {
                auth["auth_contador"] = (long)num;
                st.Save("fact_autorizaciones");
            }
        }
    }
}
