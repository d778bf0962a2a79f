// Part of the stand-in for the ERP's REST server: approving a journal entry (tasks.accounting.json,
// cont_trans_aprobacion_data_aprob) clears its "on hold" flag and records the signed-in user as the
// one who approved it, so it leaves the list of entries awaiting approval. The emitters of the received
// electronic documents of a period (efact_trans_emisores_get, "per" = yyyyMM of the emission date),
// one row each, with the name the documents carry (the documents hold no address).
// The ledger: an account's movements and balance are the lines of the stored journal entries that
// are not voided (Mayor); the trial balance and the statements sum them up the levels of the chart
// of accounts, an account taking the lines of every account whose code begins with its own (the
// chart's codes extend their parent's: 1, 101, 10101). The financial statement holds the groups 1 to 3
// (assets, liabilities, equity), the income statement the others. Amounts are debits less credits.
using System;
using System.Collections.Generic;
using System.Globalization;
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

        private record Linea(JsonObject Head, JsonObject Det, DateTime Fecha, string Cuenta, decimal Debe, decimal Haber, int Suc);

        /// <summary>An amount with its two decimals, as the client types a table from its first row.</summary>
        private static decimal D(decimal v) => decimal.Round(v, 2) + 0.00m;

        private static DateTime? Fecha(Req r, string p) => Store.Date(r.P(p))?.Date;

        /// <summary>The lines of the stored journal entries that are not voided, oldest first.</summary>
        private List<Linea> Mayor() =>
            st.Rows("cont_trans_diarios").OfType<JsonObject>()
                .Where(x => x["cont_diario_head"] is JsonObject h && Store.Num(h["diarh_anulada"]) != 1)
                .SelectMany(x => (x["cont_diario_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(l => Store.Num(l["diard_anulada"]) != 1)
                    .Select(l => { var h = (JsonObject)x["cont_diario_head"]; return new Linea(h, l, (Store.Date(Store.Str(h["diarh_fecha"])) ?? DateTime.MinValue).Date, Store.Str(l["diard_cuenta"]).Trim(), Store.Num(l["diard_debito"]), Store.Num(l["diard_credito"]), (int)Store.Num(l["diard_sucursal"])); }))
                .OrderBy(l => l.Fecha).ThenBy(l => Store.Num(l.Head["diarh_numero"])).ThenBy(l => Store.Num(l.Det["diard_linea"])).ToList();

        /// <summary>A journal line as the movement lists show it, with the balance after it.</summary>
        private static JsonObject Movimiento(Linea l, decimal saldo) => new()
        {
            ["diard_tipo"] = Store.Str(l.Head["diarh_tipo"]), ["diard_numero"] = (long)Store.Num(l.Head["diarh_numero"]), ["diard_linea"] = (int)Store.Num(l.Det["diard_linea"]),
            ["diard_fecha"] = Dia(l.Fecha), ["diard_cuenta"] = l.Cuenta, ["cta_nombre"] = Store.Str(l.Det["cta_nombre"]), ["diard_sucursal"] = l.Suc,
            ["diard_anx_num"] = (long)Store.Num(l.Det["diard_anx_num"]), ["diard_concepto"] = Store.Str(l.Det["diard_concepto"]) is string c && c != "" ? c : Store.Str(l.Head["diarh_concepto"]),
            ["diard_debito"] = D(l.Debe), ["diard_credito"] = D(l.Haber), ["saldo"] = D(saldo),
            ["diarh_clasificacion"] = (int)Store.Num(l.Head["diarh_clasificacion"]), ["diarh_tipo_refer"] = (int)Store.Num(l.Head["diarh_tipo_refer"]), ["diarh_referencia"] = (long)Store.Num(l.Head["diarh_referencia"])
        };

        /// <summary>One account's movements between two dates (cont_cons_movimientos): its lines, of one
        /// branch and one linked record when asked, the balance before them and after each.</summary>
        private Answer CuentaMovimientos(Req r)
        {
            string cta = r.P("cta").Trim(), anexo = r.P("anexo").Trim();
            int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
            DateTime f1 = Fecha(r, "fecha1") ?? DateTime.MinValue, f2 = Fecha(r, "fecha2") ?? DateTime.MaxValue;
            var lineas = Mayor().Where(l => Store.Same(l.Cuenta, cta) && (suc == 0 || l.Suc == suc) && (anexo == "" || Store.Same(Store.Str(l.Det["diard_anx_num"]), anexo))).ToList();
            decimal inicial = lineas.Where(l => l.Fecha < f1).Sum(l => l.Debe - l.Haber), saldo = inicial;
            var rows = new JsonArray();
            foreach (var l in lineas.Where(l => l.Fecha >= f1 && l.Fecha <= f2)) rows.Add(Movimiento(l, saldo += l.Debe - l.Haber));
            decimal debe = lineas.Where(l => l.Fecha >= f1 && l.Fecha <= f2).Sum(l => l.Debe), haber = lineas.Where(l => l.Fecha >= f1 && l.Fecha <= f2).Sum(l => l.Haber);
            var cfg = new JsonObject { ["SALDO_INICIAL"] = D(inicial), ["TOTAL_DEBE"] = D(debe), ["TOTAL_HABER"] = D(haber), ["SALDO_FINAL"] = D(saldo), ["registros"] = rows.Count };
            return Answer.Json(new JsonObject { ["cont_diario_det"] = rows, ["config"] = new JsonArray(cfg) });
        }

        /// <summary>The movements of the accounts from cta1 to cta2 (report cont_rep_movimientos_*), each
        /// account's lines after its opening balance.</summary>
        private JsonArray MovimientosRango(Req r)
        {
            DateTime f1 = Fecha(r, "fecha1") ?? DateTime.MinValue, f2 = Fecha(r, "fecha2") ?? DateTime.MaxValue;
            int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
            var rows = new JsonArray();
            foreach (var g in Mayor().Where(l => EnRango(l.Cuenta, r.P("cta1"), r.P("cta2")) && (suc == 0 || l.Suc == suc)).GroupBy(l => l.Cuenta).OrderBy(g => g.Key, StringComparer.Ordinal))
            {
                decimal saldo = g.Where(l => l.Fecha < f1).Sum(l => l.Debe - l.Haber);
                foreach (var l in g.Where(l => l.Fecha >= f1 && l.Fecha <= f2)) rows.Add(Movimiento(l, saldo += l.Debe - l.Haber));
            }
            return rows;
        }

        private static bool EnRango(string cta, string desde, string hasta) =>
            (desde.Trim() == "" || string.CompareOrdinal(cta, desde.Trim()) >= 0) && (hasta.Trim() == "" || string.CompareOrdinal(cta, hasta.Trim()) <= 0 || cta.StartsWith(hasta.Trim()));

        /// <summary>The movements report runs at once: the request is kept as a finished process under
        /// the report's session, and its end reads the movements for it.</summary>
        private Answer MovimientosProceso(Req r)
        {
            var procs = st.Rows("mant_procesos");
            if (r.Task.EndsWith("_runasync"))
            {
                long id = (long)procs.OfType<JsonObject>().Select(x => Store.Num(x["proc_id"])).DefaultIfEmpty(0).Max() + 1;
                procs.Add(new JsonObject
                {
                    ["proc_id"] = id, ["proc_proceso"] = r.Task, ["proc_usuario"] = Store.Str(r.User["user_username"]), ["proc_sesion"] = r.P("sesion"),
                    ["proc_parametros"] = string.Join("&", r.QKeys.Select(k => k + "=" + r.P(k))), ["proc_estado1"] = "", ["proc_estado2"] = "", ["proc_porcentaje"] = 100,
                    ["proc_fechaini"] = Store.Now(), ["proc_fechafin"] = Store.Now(), ["proc_observacion"] = "", ["proc_finalizado"] = 1, ["proc_xcancelar"] = 0, ["proc_error"] = 0
                });
                st.Save("mant_procesos");
                return Answer.Text(id.ToString(CultureInfo.InvariantCulture));
            }
            var p = procs.OfType<JsonObject>().FirstOrDefault(x => r.Task.EndsWith("_estado") ? Store.Same(Store.Str(x["proc_id"]), r.P("pid")) : Store.Same(Store.Str(x["proc_sesion"]), r.P("sesion")))
                ?? throw new Refusal(404, "Proceso no encontrado.");
            if (r.Task.EndsWith("_estado")) return Answer.Json(Store.Public(p));
            var q = new Req { Ctl = r.Ctl, Task = r.Task, User = r.User };
            foreach (string kv in Store.Str(p["proc_parametros"]).Split('&', StringSplitOptions.RemoveEmptyEntries)) { int i = kv.IndexOf('='); q.Q[kv[..i]] = kv[(i + 1)..]; q.QKeys.Add(kv[..i]); }
            return Answer.Json(new JsonObject { ["cont_diario_det"] = MovimientosRango(q) });
        }

        /// <summary>Balances of the chart's accounts up to a level: the lines before "desde" (the previous
        /// balance, counted in the balance when "acumula"), the debits and credits up to "hasta".</summary>
        private List<JsonObject> SaldosCuentas(List<Linea> lineas, DateTime? desde, DateTime hasta, int nivel, Func<string, bool> cuentas, bool acumula)
        {
            var res = new List<JsonObject>();
            foreach (var c in st.Rows("cont_cuentas").OfType<JsonObject>().OrderBy(x => Store.Str(x["cta_codigo"]), StringComparer.Ordinal))
            {
                string cod = Store.Str(c["cta_codigo"]).Trim();
                if (cod == "" || (nivel > 0 && Store.Num(c["cta_nivel"]) > nivel) || !cuentas(cod)) continue;
                var mias = lineas.Where(l => l.Cuenta.StartsWith(cod) && l.Fecha <= hasta).ToList();
                decimal ant = mias.Where(l => desde != null && l.Fecha < desde).Sum(l => l.Debe - l.Haber);
                var rango = mias.Where(l => desde == null || l.Fecha >= desde).ToList();
                decimal debe = rango.Sum(l => l.Debe), haber = rango.Sum(l => l.Haber);
                if (ant == 0 && debe == 0 && haber == 0) continue;
                res.Add(new JsonObject
                {
                    ["sald_cuenta"] = cod, ["cta_nombre"] = Store.Str(c["cta_nombre"]), ["cta_nivel"] = (int)Store.Num(c["cta_nivel"]), ["cta_auxiliar"] = Store.Str(c["cta_auxiliar"]),
                    ["sald_anterior"] = D(acumula ? ant : 0), ["sald_debitos"] = D(debe), ["sald_creditos"] = D(haber), ["sald_saldo"] = D((acumula ? ant : 0) + debe - haber)
                });
            }
            return res;
        }

        /// <summary>The dates a statement covers: the month of "fecha", or with "acumulado" everything up to it
        /// (the income statement from the start of its year).</summary>
        private static DateTime? Desde(DateTime fecha, bool acumulado, bool resultados) =>
            !acumulado ? new DateTime(fecha.Year, fecha.Month, 1) : resultados ? new DateTime(fecha.Year, 1, 1) : null;

        private static bool Resultados(string cod) => cod != "" && cod[0] > '3';

        /// <summary>The trial balance and the statements (tmp_cont_saldos), by the task that asks.</summary>
        private Answer ContSaldos(Req r)
        {
            var lineas = Mayor();
            bool acum = r.P("acumulado") == "1", res = !r.Task.Contains("estadofinanciero");
            int nivel = (int)Store.Num(JsonValue.Create(r.P("nivel")));
            Func<string, bool> grupo = c => Resultados(c) == res;
            DateTime fecha = Fecha(r, "fecha") ?? DateTime.Today;
            var cfg = new JsonObject { ["cierre"] = Store.Str(st.Rows("cont_fcierres").OfType<JsonObject>().FirstOrDefault()?["cierrcont_fecha"]), ["info"] = Store.Str(r.Cia["cia_nombre"]) };
            List<JsonObject> rows;
            if (r.Task == "cont_rep_balancecomprob")
                rows = SaldosCuentas(lineas, Fecha(r, "fecha1"), Fecha(r, "fecha2") ?? DateTime.MaxValue, 0, c => EnRango(c, r.P("cta1"), r.P("cta2")), true);
            else if (r.Task.EndsWith("_comp"))
            {
                // Two periods side by side: the year (or the month) of fecha1 and of fecha2.
                DateTime f1 = Fecha(r, "fecha1") ?? fecha, f2 = Fecha(r, "fecha2") ?? fecha;
                var p1 = SaldosCuentas(lineas, Desde(f1, acum, res), f1, nivel, grupo, false);
                var p2 = SaldosCuentas(lineas, Desde(f2, acum, res), f2, nivel, grupo, false);
                rows = p1.Concat(p2).GroupBy(x => Store.Str(x["sald_cuenta"])).OrderBy(g => g.Key, StringComparer.Ordinal).Select(g =>
                {
                    var o = (JsonObject)g.First().DeepClone();
                    o["sald_saldo1"] = D(p1.Where(x => Store.Str(x["sald_cuenta"]) == g.Key).Sum(x => Store.Num(x["sald_saldo"])));
                    o["sald_saldo2"] = D(p2.Where(x => Store.Str(x["sald_cuenta"]) == g.Key).Sum(x => Store.Num(x["sald_saldo"])));
                    o["sald_variacion"] = D(Store.Num(o["sald_saldo2"]) - Store.Num(o["sald_saldo1"]));
                    return o;
                }).ToList();
            }
            else if (r.Task.EndsWith("_centro"))
            {
                // One column per branch (saldo_01 … saldo_12, their names in the config row's head_01 … head_12).
                int ini = (int)Store.Num(JsonValue.Create(r.P("sucini"))), fin = (int)Store.Num(JsonValue.Create(r.P("sucfin")));
                var sucs = st.Rows("mant_sucursales").OfType<JsonObject>().Select(x => ((int)Store.Num(x["suc_numero"]), Store.Str(x["suc_descripcion"])))
                    .Where(x => (ini == 0 || x.Item1 >= ini) && (fin == 0 || x.Item1 <= fin)).OrderBy(x => x.Item1).Take(12).ToList();
                rows = SaldosCuentas(lineas.Where(l => sucs.Any(s => s.Item1 == l.Suc)).ToList(), Desde(fecha, acum, true), fecha, 0, grupo, false);
                for (int i = 0; i < 12; i++)
                {
                    cfg["head_" + (i + 1).ToString("00")] = i < sucs.Count ? sucs[i].Item2 : "";
                    foreach (var o in rows)
                        o["saldo_" + (i + 1).ToString("00")] = D(i < sucs.Count ? SaldosCuentas(lineas.Where(l => l.Suc == sucs[i].Item1).ToList(), Desde(fecha, acum, true), fecha, 0, c => c == Store.Str(o["sald_cuenta"]), false).Sum(x => Store.Num(x["sald_saldo"])) : 0);
                }
            }
            else if (r.Task.EndsWith("_tab"))
            {
                // The months of the year up to "mes", one column each (sald_m01 …), of one branch when asked.
                int anio = (int)Store.Num(JsonValue.Create(r.P("anio"))), mes = Math.Clamp((int)Store.Num(JsonValue.Create(r.P("mes"))), 1, 12), suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
                var propias = lineas.Where(l => suc == 0 || l.Suc == suc).ToList();
                DateTime fin = new DateTime(anio, mes, 1).AddMonths(1).AddDays(-1);
                rows = SaldosCuentas(propias, new DateTime(anio, 1, 1), fin, nivel, grupo, false);
                foreach (var o in rows)
                    for (int m = 1; m <= 12; m++)
                        o["sald_m" + m.ToString("00")] = D(m > mes ? 0 : propias.Where(l => l.Cuenta.StartsWith(Store.Str(o["sald_cuenta"])) && l.Fecha.Year == anio && l.Fecha.Month == m).Sum(l => l.Debe - l.Haber));
            }
            else
                rows = SaldosCuentas(lineas, Desde(fecha, acum, res), fecha, nivel, grupo, false);
            return Answer.Json(new JsonObject { ["tmp_cont_saldos"] = new JsonArray(rows.Cast<JsonNode>().ToArray()), ["config"] = new JsonArray(cfg) });
        }

        /// <summary>The chart's accounts: from cta1 to cta2 (cont_rep_listcuentas), or those with lines
        /// between two dates, with their sums (cont_rep_cuentasutilizadas).</summary>
        private Answer ContCuentas(Req r)
        {
            var lineas = Mayor();
            DateTime f1 = Fecha(r, "fecha1") ?? DateTime.MinValue, f2 = Fecha(r, "fecha2") ?? DateTime.MaxValue;
            bool usadas = r.Task.EndsWith("cuentasutilizadas");
            var rows = new JsonArray();
            foreach (var c in st.Rows("cont_cuentas").OfType<JsonObject>().OrderBy(x => Store.Str(x["cta_codigo"]), StringComparer.Ordinal))
            {
                string cod = Store.Str(c["cta_codigo"]).Trim();
                var o = Store.Public(c);
                if (usadas)
                {
                    var mias = lineas.Where(l => l.Cuenta == cod && l.Fecha >= f1 && l.Fecha <= f2).ToList();
                    if (mias.Count == 0) continue;
                    o["movimientos"] = mias.Count; o["debitos"] = D(mias.Sum(l => l.Debe)); o["creditos"] = D(mias.Sum(l => l.Haber));
                }
                else if (!EnRango(cod, r.P("cta1"), r.P("cta2"))) continue;
                rows.Add(o);
            }
            return Answer.Json(new JsonObject { ["cont_cuentas"] = rows });
        }

        /// <summary>The journal entries of a period with their lines (cont_rep_listdiarios).</summary>
        private Answer ListDiarios(Req r)
        {
            DateTime f1 = Fecha(r, "fecha1") ?? DateTime.MinValue, f2 = Fecha(r, "fecha2") ?? DateTime.MaxValue;
            JsonArray heads = new(), dets = new();
            foreach (var x in st.Rows("cont_trans_diarios").OfType<JsonObject>().Where(x => x["cont_diario_head"] is JsonObject h && (Store.Date(Store.Str(h["diarh_fecha"]))?.Date ?? DateTime.MinValue) is DateTime f && f >= f1 && f <= f2)
                         .OrderBy(x => Store.Str(x["cont_diario_head"]["diarh_fecha"])).ThenBy(x => Store.Num(x["cont_diario_head"]["diarh_numero"])))
            {
                var h = (JsonObject)x["cont_diario_head"];
                heads.Add(Store.Public(h));
                foreach (var l in (x["cont_diario_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    var o = Store.Public(l);
                    o["diard_tipo"] = Store.Str(h["diarh_tipo"]); o["diard_numero"] = (long)Store.Num(h["diarh_numero"]);
                    dets.Add(o);
                }
            }
            return Answer.Json(new JsonObject { ["cont_diario_head"] = heads, ["cont_diario_det"] = dets });
        }

        /// <summary>The unbalanced journal entries of a period and classification (cont_cons_comperroneos):
        /// not voided, whose lines' debits and credits differ, or differ from the totals on their head.
        /// Processing marks them (diarh_erroneo) on the stored entries.</summary>
        private Answer CompErroneos(Req r)
        {
            DateTime f1 = Fecha(r, "fecha1") ?? DateTime.MinValue, f2 = Fecha(r, "fecha2") ?? DateTime.MaxValue;
            int clasif = (int)Store.Num(JsonValue.Create(r.P("clasif")));
            var rows = new JsonArray();
            foreach (var x in st.Rows("cont_trans_diarios").OfType<JsonObject>())
            {
                if (x["cont_diario_head"] is not JsonObject h || Store.Num(h["diarh_anulada"]) == 1) continue;
                DateTime f = Store.Date(Store.Str(h["diarh_fecha"]))?.Date ?? DateTime.MinValue;
                if (f < f1 || f > f2 || (clasif != 0 && Store.Num(h["diarh_clasificacion"]) != clasif)) continue;
                var det = (x["cont_diario_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(l => Store.Num(l["diard_anulada"]) != 1).ToList();
                decimal debe = det.Sum(l => Store.Num(l["diard_debito"])), haber = det.Sum(l => Store.Num(l["diard_credito"]));
                bool erroneo = debe != haber || debe != Store.Num(h["diarh_debitos"]) || haber != Store.Num(h["diarh_creditos"]);
                if (r.Task.EndsWith("_proc")) h["diarh_erroneo"] = erroneo ? 1 : 0;
                if (!erroneo) continue;
                var o = Store.Public(h);
                o["diard_debitos"] = D(debe); o["diard_creditos"] = D(haber); o["diferencia"] = D(debe - haber);
                rows.Add(o);
            }
            if (r.Task.EndsWith("_proc")) { st.Save("cont_trans_diarios"); return Answer.Text("1"); }
            return Answer.Json(new JsonObject { ["cont_diario_head"] = rows, ["config"] = new JsonArray(new JsonObject { ["registros"] = rows.Count }) });
        }
    }
}
