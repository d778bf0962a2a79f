// Part of the stand-in for the ERP's REST server: lookups and saves that join stored records
// (tasks.lookups.json names them with "handler"): an article with its stock in a warehouse, the
// stock and the physical count loaded into an outflow, series and their movements, an invoice
// made from a proforma, the employee's statement and balances, and the day-wages sheet's own
// periods, rows and settings (the wage computation itself stays refused).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private static readonly Dictionary<string, Handler> m_lookups = new()
        {
            ["art_stock"] = (s, r, d) => s.ArtStock(r, d),
            ["egr_getstock"] = (s, r, d) => s.EgrGetStock(r),
            ["egr_conteo"] = (s, r, d) => s.EgrConteo(r),
            ["series_stock"] = (s, r, d) => s.SeriesStock(r),
            ["series_movs"] = (s, r, d) => s.SeriesMovs(r),
            ["series_importlist"] = (s, r, d) => s.SeriesImport(r, d),
            ["fact_profget"] = (s, r, d) => s.ProfGet(r),
            ["rol_estadocta"] = (s, r, d) => s.RolEstadoCta(r),
            ["rol_saldos"] = (s, r, d) => s.RolSaldos(r),
            ["jor_init"] = (s, r, d) => s.JorConfig(r, d),
            ["jor_setper"] = (s, r, d) => s.JorSetPer(r),
            ["jor_delper"] = (s, r, d) => s.JorDelPer(),
            ["jor_default"] = (s, r, d) => s.JorDefault(r),
            ["jor_getjornal"] = (s, r, d) => s.JorGet(r),
            ["jor_saverow"] = (s, r, d) => s.JorSaveRow(r),
            ["jor_setconfig"] = (s, r, d) => s.JorSetConfig(r),
            ["jor_importverif"] = (s, r, d) => s.JorImportVerif(r),
        };

        private Dictionary<string, decimal> StockEn(int bod) => InvMovimientos().Where(m => bod == 0 || m.bod == bod)
            .GroupBy(m => Store.Str(m.line["dtrn_articulo"]).Trim().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));

        private JsonObject Articulo(string art) => st.Rows("inv_articulos").OfType<JsonObject>().FirstOrDefault(a => Store.Same(Store.Str(a["art_codigo"]).Trim(), art.Trim()));

        // ---------------------------------------------------------------- inventory

        /// <summary>One article by its code ("art"), with its stock in warehouse "bod" as the
        /// document lines read it ("stock_cantidad").</summary>
        private Answer ArtStock(Req r, TaskDef d)
        {
            var a = Articulo(r.P("art")) ?? throw new Refusal(404, "No se encontró el registro indicado.");
            var o = Store.Public(a, d.Hide);
            o["stock_cantidad"] = StockEn((int)Store.Num(JsonValue.Create(r.P("bod")))).GetValueOrDefault(Store.Str(a["art_codigo"]).Trim().ToUpperInvariant());
            return Answer.Json(o);
        }

        /// <summary>Every article with stock in warehouse "bod", to load into an outflow, and the
        /// series in stock of those that take series.</summary>
        private Answer EgrGetStock(Req r)
        {
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            var stock = StockEn(bod);
            var rows = new JsonArray();
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>())
            {
                decimal s = stock.GetValueOrDefault(Store.Str(a["art_codigo"]).Trim().ToUpperInvariant());
                if (s <= 0) continue;
                rows.Add(new JsonObject
                {
                    ["art_codigo"] = Store.Str(a["art_codigo"]).Trim(), ["art_descripcion"] = Store.Str(a["art_descripcion"]), ["art_stock"] = s,
                    ["art_costo"] = Store.Num(a["art_costo"]), ["art_series"] = (int)Store.Num(a["art_series"]), ["art_tiposerie"] = Store.Str(a["art_tiposerie"]),
                    ["art_seriecol2"] = (int)Store.Num(a["art_seriecol2"]),
                });
            }
            return Answer.Json(new JsonObject { ["inv_stock"] = rows, ["inv_stock_series"] = SeriesEn(bod, null) });
        }

        /// <summary>The articles of the physical count of warehouse "bod" on "fecha" that are to be
        /// taken out (an adjustment above 0).</summary>
        private Answer EgrConteo(Req r)
        {
            string dia = (Store.Date(r.P("fecha")) ?? DateTime.Today).ToString("yyyy-MM-dd");
            var rows = st.Rows("inv_conteo").OfType<JsonObject>()
                .Where(c => Store.Same(Store.Str(c["conteo_bodega"]), r.P("bod")) && Store.Str(c["conteo_fecha"]) == dia && Store.Num(c["conteo_ajustar"]) > 0)
                .Select(c => (JsonNode)new JsonObject { ["art_codigo"] = Store.Str(c["conteo_articulo"]), ["art_descripcion"] = Store.Str(c["conteo_descripcion"]), ["art_ajustar"] = Store.Num(c["conteo_ajustar"]) });
            return Answer.Json(new JsonObject { ["inv_conteo"] = new JsonArray(rows.ToArray()) });
        }

        /// <summary>The series lines of the stored transactions not voided, each with its document's head.</summary>
        private IEnumerable<(JsonObject head, JsonObject ser)> SeriesLineas() =>
            st.Rows("inv_transacciones").OfType<JsonObject>().Where(x => x["inv_trnhead"] is JsonObject h && Store.Num(h["htrn_anulado"]) != 1)
                .SelectMany(x => (x["inv_trnd_series"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(s => ((JsonObject)x["inv_trnhead"], s)));

        /// <summary>The series in stock in warehouse "bod" (of article "art", all when null): each
        /// series' inflows less its outflows.</summary>
        private JsonArray SeriesEn(int bod, string art)
        {
            var res = new JsonArray();
            var g = SeriesLineas().Where(x => Store.Num(x.head["htrn_bodega"]) == bod && (art == null || Store.Same(Store.Str(x.ser["dtrnser_articulo"]).Trim(), art.Trim())))
                .GroupBy(x => (Store.Str(x.ser["dtrnser_articulo"]).Trim(), Store.Str(x.ser["dtrnser_id"]), Store.Str(x.ser["dtrnser_id2"])));
            foreach (var s in g)
            {
                decimal n = s.Sum(x => (Store.Str(x.head["htrn_ie"]) == "I" ? 1 : -1) * (Store.Num(x.ser["dtrnser_stock"]) > 0 ? Store.Num(x.ser["dtrnser_stock"]) : 1));
                if (n <= 0) continue;
                var first = s.First().ser;
                res.Add(new JsonObject
                {
                    ["stkserie_codigo"] = s.Key.Item1, ["stkserie_id"] = s.Key.Item2, ["stkserie_id2"] = s.Key.Item3, ["stkserie_bodega"] = bod, ["stkserie_stock"] = n,
                    ["stkserie_f_elabor"] = first["dtrnser_fechaelab"]?.DeepClone(), ["stkserie_f_vence"] = first["dtrnser_fechaexp"]?.DeepClone(),
                });
            }
            return res;
        }

        private Answer SeriesStock(Req r) => Answer.Json(new JsonObject { ["inv_stock_series"] = SeriesEn((int)Store.Num(JsonValue.Create(r.P("bod"))), r.P("prod")) });

        /// <summary>The movements of one series (article "art", "id", "id2") in warehouse "bod" (all when 0).</summary>
        private Answer SeriesMovs(Req r)
        {
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            var rows = SeriesLineas().Where(x => Store.Same(Store.Str(x.ser["dtrnser_articulo"]).Trim(), r.P("art").Trim()) && Store.Same(Store.Str(x.ser["dtrnser_id"]), r.P("id"))
                    && (r.P("id2") == "" || Store.Same(Store.Str(x.ser["dtrnser_id2"]), r.P("id2"))) && (bod == 0 || Store.Num(x.head["htrn_bodega"]) == bod))
                .Select(x =>
                {
                    var o = Store.Public(x.ser);
                    foreach (string f in new[] { "htrn_fecha", "htrn_ie", "htrn_bodega", "htrn_num", "htrn_tipo_ie", "htrn_concepto", "htrn_clprv_nombre" }) o[f] = x.head[f]?.DeepClone();
                    return (JsonNode)o;
                });
            return Answer.Json(new JsonObject { ["inv_trnd_series"] = new JsonArray(rows.ToArray()) });
        }

        /// <summary>Series pasted as text (one a line: id, id2, elaboration and expiry dates, tab
        /// separated) for article "prod": an outflow takes only series in stock in "bod" (the
        /// others come back with id2 "ERROR!!!"); an inflow takes those not already in stock.</summary>
        private Answer SeriesImport(Req r, TaskDef d)
        {
            bool egreso = r.Task.Contains("_egr_");
            var stock = SeriesEn((int)Store.Num(JsonValue.Create(r.P("bod"))), r.P("prod")).OfType<JsonObject>().ToList();
            var rows = new JsonArray();
            foreach (string line in Store.Str(r.Body).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Trim() != ""))
            {
                string[] c = line.Split('\t');
                string id = c[0].Trim(), id2 = c.Length > 1 ? c[1].Trim() : "";
                var hit = stock.FirstOrDefault(s => Store.Same(Store.Str(s["stkserie_id"]), id) && (id2 == "" || Store.Same(Store.Str(s["stkserie_id2"]), id2)));
                bool ok = egreso ? hit != null : hit == null;
                rows.Add(new JsonObject
                {
                    ["id"] = id, ["id2"] = ok ? (hit != null ? Store.Str(hit["stkserie_id2"]) : id2) : "ERROR!!!",
                    ["felaboracion"] = hit?["stkserie_f_elabor"]?.DeepClone() ?? (c.Length > 2 && Store.Date(c[2].Trim()) is DateTime f1 ? f1.ToString("yyyy-MM-dd") : null),
                    ["fexpiracion"] = hit?["stkserie_f_vence"]?.DeepClone() ?? (c.Length > 3 && Store.Date(c[3].Trim()) is DateTime f2 ? f2.ToString("yyyy-MM-dd") : null),
                    ["cantidad"] = ok ? 1 : 0,
                });
            }
            return Answer.Json(new JsonObject { ["series"] = rows });
        }

        // ---------------------------------------------------------------- sales

        /// <summary>A saved proforma ("suc", "num") to make an invoice from: its head and lines, each
        /// line with its article's stock flags and its stock in warehouse "bod".</summary>
        private Answer ProfGet(Req r)
        {
            var doc = st.Rows("fact_trans_proforma").OfType<JsonObject>().FirstOrDefault(x => x["fact_prof_head"] is JsonObject h
                && Store.Same(Store.Str(h["profh_sucursal"]), r.P("suc")) && Store.Same(Store.Str(h["profh_numero"]), r.P("num"))) ?? throw new Refusal(404, "No se encontró la proforma indicada.");
            if (Store.Num(doc["fact_prof_head"]["profh_anulado"]) == 1) throw new Refusal(400, "La proforma está anulada.");
            var stock = StockEn((int)Store.Num(JsonValue.Create(r.P("bod"))));
            var det = new JsonArray();
            foreach (var l in (doc["fact_prof_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                var o = Store.Public(l);
                var a = Articulo(Store.Str(l["profd_articulo"]));
                o["art_manstock"] = (int)Store.Num(a?["art_manstock"]);
                o["art_series"] = (int)Store.Num(a?["art_series"]);
                o["art_tiposerie"] = Store.Str(a?["art_tiposerie"]);
                o["art_idventas"] = Store.Num(a?["art_idventas"]);
                o["stock_cantidad"] = stock.GetValueOrDefault(Store.Str(l["profd_articulo"]).Trim().ToUpperInvariant());
                o["profd_cant_entr"] ??= 0;
                det.Add(o);
            }
            return Answer.Json(new JsonObject { ["fact_prof_head"] = doc["fact_prof_head"].DeepClone(), ["fact_prof_det"] = det });
        }

        // ---------------------------------------------------------------- payroll

        /// <summary>The payroll notes of employee "empleado" not voided (branch "suc" unless 0):
        /// debit notes owed by the employee, credit notes paid to them.</summary>
        private IEnumerable<(JsonObject nota, bool debito)> RolNotas(Req r) =>
            new[] { ("rol_trans_nds", true), ("rol_trans_ncs", false) }
                .SelectMany(k => st.Rows(k.Item1).OfType<JsonObject>().Select(x => (nota: x["rol_nota"] as JsonObject, debito: k.Item2)))
                .Where(x => x.nota != null && Store.Num(x.nota["rnot_anulado"]) != 1 && Store.Same(Store.Str(x.nota["rnot_empleado"]), r.P("empleado"))
                    && (Store.Num(JsonValue.Create(r.P("suc"))) == 0 || Store.Same(Store.Str(x.nota["rnot_sucursal"]), r.P("suc"))))
                .OrderBy(x => Store.Date(Store.Str(x.nota["rnot_fecha"])) ?? DateTime.MinValue);

        private JsonObject Empleado(Req r) => st.Rows("rol_empleados").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["empl_numero"]), r.P("empleado")));

        /// <summary>The employee's statement between "desde" and "hasta": the balance before,
        /// each note with its running balance, and the totals.</summary>
        private Answer RolEstadoCta(Req r)
        {
            DateTime desde = (Store.Date(r.P("desde")) ?? DateTime.MinValue).Date, hasta = (Store.Date(r.P("hasta")) ?? DateTime.MaxValue).Date;
            decimal anterior = 0, debe = 0, haber = 0;
            var rows = new JsonArray();
            foreach (var (n, debito) in RolNotas(r))
            {
                DateTime f = (Store.Date(Store.Str(n["rnot_fecha"])) ?? DateTime.MinValue).Date;
                decimal v = Store.Num(n["rnot_valor"]);
                if (f > hasta) continue;
                if (f < desde) { anterior += debito ? v : -v; continue; }
                if (debito) debe += v; else haber += v;
                rows.Add(new JsonObject
                {
                    ["esttmp_fecha"] = n["rnot_fecha"]?.DeepClone(), ["esttmp_tipo"] = Store.Str(n["rnot_tipo"]), ["esttmp_suc"] = (int)Store.Num(n["rnot_sucursal"]),
                    ["esttmp_doc"] = (long)Store.Num(n["rnot_numero"]), ["esttmp_concepto"] = Store.Str(n["rnot_concepto"]),
                    ["esttmp_debe"] = debito ? v : 0, ["esttmp_haber"] = debito ? 0 : v, ["esttmp_saldo"] = anterior + debe - haber,
                });
            }
            var cfg = new JsonObject
            {
                ["cliente_nombre"] = Store.Str(Empleado(r)?["empl_nombre_comp"]), ["fechacierre"] = ConfigValue(r, "CIERRE_ROLMENSUAL") ?? "2000-01-01T00:00:00",
                ["total_anterior"] = anterior, ["total_debitos"] = debe, ["total_creditos"] = haber, ["total_saldo"] = anterior + debe - haber,
            };
            return Answer.Json(new JsonObject { ["tmp_cxc_estadocta"] = rows, ["config"] = new JsonArray(cfg), ["mant_sucursales"] = UserBranches(r) });
        }

        /// <summary>The employee's open debit notes (as rol_list_deudas answers them) and their totals.</summary>
        private Answer RolSaldos(Req r)
        {
            var o = (JsonObject)JsonNode.Parse(RolDeudas(r).Body);
            var rows = o["tmp_cxc_cartera"].AsArray().OfType<JsonObject>().ToList();
            o["config"] = new JsonArray(new JsonObject
            {
                ["empl_nombre_comp"] = Store.Str(Empleado(r)?["empl_nombre_comp"]), ["fechacierre"] = ConfigValue(r, "CIERRE_ROLMENSUAL") ?? "2000-01-01T00:00:00",
                ["tcartera_valor"] = rows.Sum(x => Store.Num(x["carttmp_valor"])), ["tcartera_abonos"] = rows.Sum(x => Store.Num(x["carttmp_abono"])), ["tcartera_saldo"] = rows.Sum(x => Store.Num(x["carttmp_saldo"])),
            });
            o["mant_sucursales"] = UserBranches(r);
            return Answer.Json(o);
        }

        // ---------------------------------------------------------------- day wages

        /// <summary>The day-wages period in progress ("rol_jornales_periodo", one record), or null.</summary>
        private JsonObject JorPeriodo() => st.Rows("rol_jornales_periodo").OfType<JsonObject>().FirstOrDefault();

        /// <summary>The day-wages screens' config row: the closings (the day wages' own, else the
        /// monthly payroll's), fortnightly cut on day 15 unless stored otherwise, 8 base hours, and
        /// whether a period is in progress (then its cut day).</summary>
        private Answer JorConfig(Req r, TaskDef d)
        {
            var o = InitObject(r, d);
            var cfg = (JsonObject)o[d.ConfigAs ?? "config"][0];
            var per = JorPeriodo();
            cfg["CIERRE_ROLMENSUAL"] = ConfigValue(r, "CIERRE_ROLMENSUAL") ?? "2000-01-01T00:00:00";
            cfg["CIERRE_ROLJORNAL"] = ConfigValue(r, "CIERRE_ROLJORNAL") ?? cfg["CIERRE_ROLMENSUAL"].DeepClone();
            cfg["QUINCENA"] = ConfigValue(r, "QUINCENA") ?? 1;
            cfg["DIA_CORTE"] = per?["diacorte"]?.DeepClone() ?? ConfigValue(r, "DIA_CORTE") ?? 15;
            cfg["HORAS_BASE"] = ConfigValue(r, "HORAS_BASE") ?? 8;
            cfg["EXISTEJORNAL"] = per == null ? 0 : 1;
            return Answer.Json(o);
        }

        private Answer JorSetPer(Req r)
        {
            var rows = st.Rows("rol_jornales_periodo");
            rows.Clear();
            rows.Add(new JsonObject { ["cierrerol"] = r.P("cierrerol"), ["cierrejornal"] = r.P("cierrejornal"), ["fechafinal"] = r.P("fechafinal"), ["diacorte"] = (int)Store.Num(JsonValue.Create(r.P("diacorte"))) });
            st.Save("rol_jornales_periodo");
            return Answer.Text("1");
        }

        /// <summary>Deletes the period in progress with the rows and settings typed into it.</summary>
        private Answer JorDelPer()
        {
            foreach (string c in new[] { "rol_jornales_periodo", "rol_jornales", "rol_jornales_head" }) { st.Rows(c).Clear(); st.Save(c); }
            return Answer.Text("1");
        }

        private (DateTime ini, DateTime fin) JorFechas(Req r)
        {
            var per = JorPeriodo() ?? throw new Refusal(400, "No existe un jornal en proceso.");
            DateTime ini = (Store.Date(Store.Str(per["cierrejornal"])) ?? DateTime.Today).Date.AddDays(1), fin = (Store.Date(Store.Str(per["fechafinal"])) ?? ini).Date;
            return (ini, fin);
        }

        private Answer JorDefault(Req r)
        {
            var (ini, fin) = JorFechas(r);
            return Answer.Json(new JsonObject { ["config"] = new JsonArray(new JsonObject { ["DIAS_BASE"] = ConfigValue(r, "DIAS_BASE") ?? (fin - ini).Days + 1 }) });
        }

        private static string Hora(JsonNode n)
        {
            string s = Store.Str(n).Trim();
            return TimeSpan.TryParse(s, CultureInfo.InvariantCulture, out TimeSpan t) ? t.ToString(@"hh\:mm") : "00:00";
        }

        /// <summary>The employee's settings for the period: stored with setconfig, else from the employee record.</summary>
        private JsonObject JorHead(Req r, bool crear)
        {
            var rows = st.Rows("rol_jornales_head");
            var h = rows.OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["jhead_empleado"]), r.P("empleado")));
            if (h != null || !crear) return h;
            var e = Empleado(r) ?? throw new Refusal(404, "Empleado no encontrado.");
            h = new JsonObject
            {
                ["jhead_empleado"] = (long)Store.Num(e["empl_numero"]), ["jhead_fecha"] = JorFechas(r).fin.ToString("yyyy-MM-dd"), ["jhead_sueldo"] = Store.Num(e["empl_sueldo"]),
                ["jhead_anticprc"] = Store.Num(e["empl_antic_prc"]), ["jhead_horasbase"] = Store.Num(e["empl_horas_lab"]) > 0 ? Store.Num(e["empl_horas_lab"]) : 8,
                ["jhead_sobretiempo"] = 0, ["jhead_dias"] = (JorFechas(r).fin - JorFechas(r).ini).Days + 1,
            };
            rows.Add(h);
            return h;
        }

        /// <summary>The employee's sheet for the period in progress: one row per day (Saturdays,
        /// Sundays and stored holidays marked), with the clock marks imported for the day and what was typed.</summary>
        private Answer JorGet(Req r)
        {
            var (ini, fin) = JorFechas(r);
            var e = Empleado(r) ?? throw new Refusal(404, "Empleado no encontrado.");
            var head = JorHead(r, true);
            st.Save("rol_jornales_head");
            var guardadas = st.Rows("rol_jornales").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["jor_empleado"]), r.P("empleado"))).ToList();
            var feriados = st.Rows("rol_feriados").OfType<JsonObject>().Select(x => Store.Date(Store.Str(x["feri_fecha"]))?.Date).ToHashSet();
            var marcas = st.Rows("rol_jornales_marcaciones").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["memj_id"]), r.P("empleado"))).ToList();
            var dias = new JsonArray();
            for (DateTime f = ini; f <= fin; f = f.AddDays(1))
            {
                var g = guardadas.FirstOrDefault(x => Store.Date(Store.Str(x["jor_fecha"]))?.Date == f);
                var delDia = marcas.Where(x => Store.Date(Store.Str(x["memj_fecha_t"]))?.Date == f).Select(x => Store.Date(Store.Str(x["memj_hora_t"]))).Where(x => x != null).OrderBy(x => x).ToList();
                bool fer = feriados.Contains(f);
                dias.Add(new JsonObject
                {
                    ["jor_indice"] = dias.Count + 1, ["jor_empleado"] = (long)Store.Num(e["empl_numero"]), ["jor_fecha"] = f.ToString("yyyy-MM-dd"), ["jor_feriado"] = fer ? 1 : 0,
                    ["jor_tipodia"] = fer ? "FER" : f.DayOfWeek == DayOfWeek.Saturday ? "SAB" : f.DayOfWeek == DayOfWeek.Sunday ? "DOM" : "",
                    ["jor_turno"] = (int)Store.Num(g?["jor_turno"]), ["jor_cantidad"] = delDia.Count,
                    ["jor_hora_mar_in"] = delDia.Count > 0 ? delDia[0].Value.ToString("HH:mm") : "00:00", ["jor_hora_marc_out"] = delDia.Count > 1 ? delDia[^1].Value.ToString("HH:mm") : "00:00",
                    ["jor_hora_in"] = Hora(g?["jor_hora_in"]), ["jor_hora_out"] = Hora(g?["jor_hora_out"]),
                    ["jor_horas_x1"] = Store.Num(g?["jor_horas_x1"]), ["jor_horas_x1_25"] = Store.Num(g?["jor_horas_x1_25"]), ["jor_horas_x1_5"] = Store.Num(g?["jor_horas_x1_5"]), ["jor_horas_x2"] = Store.Num(g?["jor_horas_x2"]),
                    ["jor_total"] = Store.Num(g?["jor_total"]), ["jor_multa"] = Store.Num(g?["jor_multa"]), ["jor_comentarios"] = Store.Str(g?["jor_comentarios"]),
                });
            }
            return Answer.Json(new JsonObject
            {
                ["fechaini"] = ini.ToString("yyyy-MM-dd"), ["nombreempleado"] = Store.Str(e["empl_nombre_comp"]), ["diaslaborables"] = dias.Count,
                ["jornales"] = dias, ["jornales_head"] = head.DeepClone(),
            });
        }

        /// <summary>A row typed into the sheet (mod_rol_jornales): its times, fine and comment, kept by employee and day.</summary>
        private Answer JorSaveRow(Req r)
        {
            JorFechas(r);
            var n = r.Body as JsonObject ?? throw new Refusal(400, "No se recibieron datos para grabar.");
            var dia = Store.Date(Store.Str(n["jor_fecha"]))?.Date ?? throw new Refusal(400, "La fila no tiene fecha.");
            var rows = st.Rows("rol_jornales");
            var g = rows.OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["jor_empleado"]), Store.Str(n["jor_empleado"])) && Store.Date(Store.Str(x["jor_fecha"]))?.Date == dia);
            if (g == null) rows.Add(g = new JsonObject { ["jor_empleado"] = (long)Store.Num(n["jor_empleado"]), ["jor_fecha"] = dia.ToString("yyyy-MM-dd") });
            g["jor_turno"] = (int)Store.Num(n["jor_turno"]);
            g["jor_hora_in"] = Hora(n["jor_hora_in"]);
            g["jor_hora_out"] = Hora(n["jor_hora_out"]);
            g["jor_multa"] = Store.Num(n["jor_multa"]);
            g["jor_comentarios"] = Store.Str(n["jor_comentarios"]);
            st.Save("rol_jornales");
            return Answer.Text("1");
        }

        private Answer JorSetConfig(Req r)
        {
            JorFechas(r);
            var h = JorHead(r, true);
            h["jhead_dias"] = (int)Store.Num(JsonValue.Create(r.P("diasbase")));
            h["jhead_horasbase"] = Store.Num(JsonValue.Create(r.P("horasbase").Replace(',', '.')));
            h["jhead_sobretiempo"] = r.P("pagarhorasext") == "1" ? 1 : 0;
            st.Save("rol_jornales_head");
            return Answer.Text("1");
        }

        /// <summary>Imported clock marks: each gets the employee whose clock code (or number) is
        /// its "memj_numimp", else the error in "memj_estado".</summary>
        private Answer JorImportVerif(Req r)
        {
            var empl = st.Rows("rol_empleados").OfType<JsonObject>().ToList();
            var res = new JsonArray();
            int errores = 0;
            foreach (var m in (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                var o = (JsonObject)m.DeepClone();
                string num = Store.Str(m["memj_numimp"]).Trim();
                var e = empl.FirstOrDefault(x => Store.Same(Store.Str(x["empl_od_reloj"]).Trim(), num)) ?? empl.FirstOrDefault(x => Store.Same(Store.Str(x["empl_numero"]), num));
                string estado = e == null ? "EMPLEADO NO EXISTE" : Store.Date(Store.Str(m["memj_fecha_t"])) is DateTime f && f.Year > 1900 ? "" : "FECHA NO VÁLIDA";
                o["memj_id"] = e == null ? 0 : (long)Store.Num(e["empl_numero"]);
                o["memj_estado"] = estado;
                if (estado != "") errores++;
                res.Add(o);
            }
            return Answer.Json(new JsonObject { ["cant_errores"] = errores, ["marcaciones"] = res });
        }
    }
}
