// Part of the stand-in for the ERP's REST server: the period closings of the modules (handler
// "cierre": the *_cerrar and *_reabrir tasks of each module's closing screen, and
// fact_proc_cierreventas). A closing is recorded as the module's new closing date in the records
// the screens already read: a new first row of the module's closings list (the list its _init
// answers, latest first) and the module's FECHACIERRE* values of the stored configuration (group of
// the module); the cash closing also dates each cash box (caja_ultcierre). Reopening takes back the
// last closing, never the starting one. Saving or voiding a document dated on or before its
// module's closing date is refused (Cerrado, called by the save and void operations). A new company's
// starting closings are dated when its data folder is seeded (CierresIniciales).
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>A module's closing: its task stem, closings list, the prefix of that list's
        /// fields, the configuration values that hold its date and their group.</summary>
        private record Modulo(string Tarea, string Lista, string Pref, string[] Claves, string Grupo);

        private static readonly Modulo[] m_cierres =
        {
            new("cxc_proc_cierremensual", "cxc_cierres", "cxccierr_", new[] { "FECHACIERRE_CLIENTES" }, "CLIENTES"),
            new("cxp_proc_cierremensual", "cxp_cierres", "cxpcier_", new[] { "FECHACIERRE_PROVS", "FECHACIERRE_COMPRAS" }, "PROVEEDORES"),
            new("rol_proc_cierrecartera", "rol_cierres", "rolfcierr_", new[] { "FECHACIERRE" }, "ROLES"),
            new("rol_proc_cierresueldomens", "rol_mens_cierre", "mescier_", new[] { "CIERRE_ROLMENSUAL" }, "ROLES"),
            new("cont_proc_cierre", "cont_fcierres", "cierrcont_", new[] { "FECHACIERRE_CONT", "FECHACIERRE_CONTAB", "CIERRE_CONTABLE" }, "CONTABILIDAD"),
            new("caj_proc_cierremensual", "caja_cierres", "cajcierr_", new[] { "FECHACIERRE_CAJAS" }, "CAJA"),
            new("fact_proc_cierreventas", "fact_cierresfec", "facfcierr_", new[] { "FECHACIERRE_VENTAS" }, "VENTAS"),
        };

        /// <summary>The modules' closing dates under the names the accounting closing reads them.</summary>
        private static readonly System.Collections.Generic.Dictionary<string, string> m_cierres_modulos = new()
        {
            ["INVENTARIOS"] = "FECHACIERRE_INV", ["VENTAS"] = "FECHACIERRE_VENTAS", ["CLIENTES"] = "FECHACIERRE_CLIENTES", ["PROVEEDORES"] = "FECHACIERRE_PROVS",
            ["RRHH"] = "FECHACIERRE", ["CAJAS"] = "FECHACIERRE_CAJAS", ["BANCOS"] = "FECHACIERRE_BANCOS",
        };

        /// <summary>The documents each closing date holds: collection prefix, date field, configuration value.</summary>
        private static readonly (string coll, string fecha, string clave)[] m_docs_cierre =
        {
            ("cxc_trans_", "cxc_notas.not_fecha", "FECHACIERRE_CLIENTES"),
            ("cxp_trans_", "cxp_notas.not_fecha", "FECHACIERRE_PROVS"),
            ("comp_trans_", "comp_compra_head.comph_fechareg", "FECHACIERRE_COMPRAS"),
            ("rol_trans_", "rol_nota.rnot_fecha", "FECHACIERRE"),
            ("cont_trans_", "cont_diario_head.diarh_fecha", "FECHACIERRE_CONT"),
            ("caj_trans_", "ban_banco_head.banh_fecha", "FECHACIERRE_CAJAS"),
            ("fact_trans_", "fact_fact_head.facth_fecha", "FECHACIERRE_VENTAS"),
        };

        private static string Dia(DateTime f) => f.ToString("yyyy-MM-ddT00:00:00", CultureInfo.InvariantCulture);

        private Answer Cierre(Req r)
        {
            bool reabrir = r.Task.EndsWith("_reabrir");
            string tarea = r.Task.EndsWith("_cerrar") ? r.Task[..^7] : reabrir ? r.Task[..^8] : r.Task;
            var m = m_cierres.First(x => x.Tarea == tarea);
            var lista = st.Rows(m.Lista);
            var ultimo = lista.OfType<JsonObject>().FirstOrDefault() ?? throw new Refusal(400, "El módulo no tiene su cierre inicial.");
            DateTime actual = Store.Date(Store.Str(ultimo[m.Pref + "fecha"])) ?? DateTime.MinValue;
            // The date the screen shows must still be the last closing (another user may have moved it).
            DateTime? enviada = Store.Date(r.P("cierreactual") != "" ? r.P("cierreactual") : r.P("cierre"));
            if (enviada != null && enviada.Value.Date != actual.Date)
                throw new Refusal(400, "El cierre actual del módulo es " + actual.ToString("dd/MM/yyyy") + "; actualice la pantalla.");
            if (reabrir)
            {
                if (Store.Num(ultimo[m.Pref + "inicial"]) == 1) throw new Refusal(400, "El último cierre es el de arranque del módulo; no puede re-abrirse.");
                lista.Remove(ultimo);
                actual = Store.Date(Store.Str(lista.OfType<JsonObject>().First()[m.Pref + "fecha"])) ?? DateTime.MinValue;
            }
            else
            {
                if (Store.Num(ultimo[m.Pref + "procesado"]) == 0) throw new Refusal(400, "El último cierre no fue procesado; re-ábralo antes de cerrar otro periodo.");
                // The next month's end, unless the screen sends the end of the period (forced closing, sales period).
                DateTime nueva = Store.Date(r.P("cierreforzado") != "" ? r.P("cierreforzado") : r.P("fecha2"))?.Date ?? actual.AddDays(1).AddMonths(1).AddDays(-actual.AddDays(1).Day);
                if (nueva <= actual.Date) throw new Refusal(400, "El módulo ya está cerrado al " + actual.ToString("dd/MM/yyyy") + ".");
                var c = new JsonObject { [m.Pref + "fecha"] = Dia(nueva), [m.Pref + "inicial"] = 0, [m.Pref + "procesado"] = 1, [m.Pref + "anulado"] = 0 };
                if (ultimo.ContainsKey(m.Pref + "numero")) c[m.Pref + "numero"] = lista.OfType<JsonObject>().Max(x => Store.Num(x[m.Pref + "numero"])) + 1;
                if (ultimo.ContainsKey(m.Pref + "anio")) { c[m.Pref + "anio"] = nueva.Year; c[m.Pref + "mes"] = nueva.Month; c[m.Pref + "quincena"] = 0; }
                c[m.Pref + "usuario"] = Store.Str(r.User["user_username"]);
                c[m.Pref + "digitado"] = Store.Now();
                lista.Insert(0, c);
                actual = nueva;
            }
            st.Save(m.Lista);
            FechaCierre(m.Claves, m.Grupo, actual);
            if (m.Lista == "caja_cierres")
            {
                foreach (var caja in st.Rows("caja_cuentas").OfType<JsonObject>()) caja["caja_ultcierre"] = Dia(actual);
                st.Save("caja_cuentas");
            }
            return Answer.Json(new JsonObject { [m.Lista] = new JsonArray(lista.Select(x => x.DeepClone()).ToArray()) });
        }

        /// <summary>Stores a closing date as the module's configuration values (group of the module).</summary>
        private void FechaCierre(string[] claves, string grupo, DateTime fecha)
        {
            var config = st.Rows("mant_config");
            foreach (string k in claves)
            {
                var v = config.OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["config_desc"]), k));
                if (v == null) config.Add(v = new JsonObject { ["config_grupo"] = grupo, ["config_desc"] = k, ["config_num"] = 0, ["config_rango"] = "" });
                v["config_tipo"] = "A";
                v["config_str"] = Dia(fecha);
            }
            st.Save("mant_config");
        }

        /// <summary>A new company's starting closings (and their configuration values, the day wages' too) are
        /// dated at the end of the month before the day it is seeded: its first closing closes one month.</summary>
        private void CierresIniciales()
        {
            DateTime fecha = DateTime.Today.AddDays(-DateTime.Today.Day);
            foreach (var m in m_cierres)
            {
                var inicial = st.Rows(m.Lista).OfType<JsonObject>().FirstOrDefault();
                if (inicial == null) continue;
                inicial[m.Pref + "fecha"] = Dia(fecha);
                if (inicial.ContainsKey(m.Pref + "anio")) { inicial[m.Pref + "anio"] = fecha.Year; inicial[m.Pref + "mes"] = fecha.Month; }
                st.Save(m.Lista);
                FechaCierre(m.Claves, m.Grupo, fecha);
            }
            FechaCierre(new[] { "CIERRE_ROLJORNAL" }, "ROLES", fecha);
        }

        /// <summary>Refuses a document of a closed period: its date on or before its module's closing date.</summary>
        private void Cerrado(TaskDef d, JsonObject rec)
        {
            foreach (var (coll, fecha, clave) in m_docs_cierre.Where(x => (d.Coll ?? "").StartsWith(x.coll)))
            {
                DateTime? doc = Store.Date(Store.Str(At(rec, fecha))), cierre = Store.Date(Store.Str(ConfigValue(null, clave)));
                if (doc != null && cierre != null && doc.Value.Date <= cierre.Value.Date)
                    throw new Refusal(400, "Periodo cerrado: el documento del " + doc.Value.ToString("dd/MM/yyyy") + " cae en un periodo ya cerrado del módulo (cierre al " + cierre.Value.ToString("dd/MM/yyyy") + ").");
            }
        }
    }
}
