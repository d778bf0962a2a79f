// Part of the stand-in for the ERP's REST server: lookups and saves that join stored records
// (tasks.lookups.json names them with "handler"): an article with its stock in a warehouse, a
// document's lines with their articles' fields and stock, the stock and the physical count loaded
// into an outflow, series and their movements, an invoice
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
            ["series_linea"] = (s, r, d) => s.SeriesLinea(r),
            ["series_importlist"] = (s, r, d) => s.SeriesImport(r, d),
            ["fact_profget"] = (s, r, d) => s.ProfGet(r),
            ["fact_doc_articulos"] = (s, r, d) => s.DocArticulos(r, d),
            ["inv_doc"] = (s, r, d) => s.InvDoc(r, d),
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
            ["existdet_init"] = (s, r, d) => s.ExistDetInit(r, d),
            ["existdet_add"] = (s, r, d) => s.ExistDetAdd(r),
            ["ing_refssave"] = (s, r, d) => s.IngRefsSave(r),
            ["costos_compras"] = (s, r, d) => s.CostosCompras(r),
            ["fact_preciosbod"] = (s, r, d) => s.PreciosBod(r),
            ["fact_actasget"] = (s, r, d) => s.ActasGet(r),
            ["fact_suscripget"] = (s, r, d) => s.SuscripGet(r),
            ["fact_estadistica"] = (s, r, d) => s.Estadistica(r),
            ["fact_dashboard"] = (s, r, d) => s.Dashboard(r),
            ["fact_cierre_save"] = (s, r, d) => s.CierreDiario(r, true),
            ["fact_cierre_ult"] = (s, r, d) => s.CierreDiario(r, false),
            ["fact_descuentos_reval"] = (s, r, d) => s.DescuentosReval(r),
            ["fact_datoscredit_export"] = (s, r, d) => s.DatosCreditExport(r),
            ["caja_cuadre"] = (s, r, d) => s.CuadreCaja(r),
            ["auth_codigo"] = (s, r, d) => s.AuthCodigo(r),
            ["proceso"] = (s, r, d) => s.ProcesoGuardar(r),
            ["precios_auto"] = (s, r, d) => s.PreciosAuto(r),
            ["analisis_lineas"] = (s, r, d) => s.AnalisisLineas(r),
            ["analisis_ordenes"] = (s, r, d) => s.AnalisisOrdenes(r),
        };

        private Dictionary<string, decimal> StockEn(int bod) => InvMovimientos().Where(m => bod == 0 || m.bod == bod)
            .GroupBy(m => Store.Str(m.line["dtrn_articulo"]).Trim().ToUpperInvariant()).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));

        private JsonObject Articulo(string art) => st.Rows("inv_articulos").OfType<JsonObject>().FirstOrDefault(a => Store.Same(Store.Str(a["art_codigo"]).Trim(), art.Trim()));

        /// <summary>Puts on a document line the fields of its article "art" that the screens read from a
        /// line (from the article record: 0 or blank when there is none) and the article's stock in
        /// "stock" ("stock_cantidad").</summary>
        private void ConArticulo(JsonObject l, string art, Dictionary<string, decimal> stock)
        {
            var a = Articulo(art);
            foreach (string k in new[] { "art_cobra_iva", "art_manstock", "art_series", "art_idventas" }) l[k] = (int)Store.Num(a?[k]);
            foreach (string k in new[] { "art_artxunid", "art_precio1", "art_precio2", "art_precio3", "art_precio4" }) l[k] = Store.Num(a?[k]);
            foreach (string k in new[] { "art_descripcion", "art_tiposerie" }) l[k] = Store.Str(a?[k]);
            l["stock_cantidad"] = stock.GetValueOrDefault(art.Trim().ToUpperInvariant());
        }

        /// <summary>A stored document as its row's get answers it (or as answer "a" gives it), each of its
        /// lines (the rows of its arrays that name an article, "*_articulo") with its article's fields
        /// and stock (ConArticulo) in warehouse "bod", else in the line's own ("*_bodega").</summary>
        private Answer DocArticulos(Req r, TaskDef d, Answer a = null)
        {
            a ??= OpGet(r, d, "Registro no encontrado.");
            if (a.Status != 200 || JsonNode.Parse(a.Body) is not JsonObject res) return a;
            int bod = (int)Store.Num(JsonValue.Create(r.P("bod")));
            foreach (var l in res.Select(p => p.Value).OfType<JsonArray>().SelectMany(x => x.OfType<JsonObject>()).ToList())
            {
                string art = l.Where(p => p.Key.EndsWith("_articulo")).Select(p => Store.Str(p.Value)).FirstOrDefault();
                if (art != null) ConArticulo(l, art, StockEn(bod != 0 ? bod : (int)Store.Num(l.FirstOrDefault(p => p.Key.EndsWith("_bodega")).Value)));
            }
            return Answer.Json(res);
        }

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

        /// <summary>The series of the stored transactions not voided (posted on each of their lines), each with its document's head.</summary>
        private IEnumerable<(JsonObject head, JsonObject ser)> SeriesLineas() =>
            st.Rows("inv_transacciones").OfType<JsonObject>().Where(x => x["inv_trnhead"] is JsonObject h && Store.Num(h["htrn_anulado"]) != 1)
                .SelectMany(x => (x["inv_trndet"] as JsonArray ?? new JsonArray()).SelectMany(l => l?["inv_trnd_series"] as JsonArray ?? new JsonArray())
                    .OfType<JsonObject>().Select(s => ((JsonObject)x["inv_trnhead"], s)));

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

        private Answer SeriesStock(Req r)
        {
            var series = SeriesEn((int)Store.Num(JsonValue.Create(r.P("bod"))), r.P("prod"));
            return Answer.Json(new JsonObject { ["inv_stock_series"] = series, ["config"] = new JsonArray(new JsonObject { ["registros"] = series.Count }) });
        }

        /// <summary>The series of one line ("linea") of the inventory transaction "tipo" (I/E), "bod", "num".</summary>
        private Answer SeriesLinea(Req r) => Answer.Json(new JsonObject
        {
            ["inv_trnd_series"] = new JsonArray(SeriesLineas().Where(x => Store.Same(Store.Str(x.head["htrn_ie"]), r.P("tipo")) && Store.Same(Store.Str(x.head["htrn_bodega"]), r.P("bod"))
                && Store.Same(Store.Str(x.head["htrn_num"]), r.P("num")) && Store.Same(Store.Str(x.ser["dtrnser_linea"]), r.P("linea"))).Select(x => (JsonNode)Store.Public(x.ser)).ToArray()),
        });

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
                ConArticulo(o, Store.Str(l["profd_articulo"]), stock);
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

        /// <summary>The day-wages screens' config row: the closings (stored, else the starting ones),
        /// fortnightly cut on day 15 unless stored otherwise, 8 base hours, and
        /// whether a period is in progress (then its cut day).</summary>
        private Answer JorConfig(Req r, TaskDef d)
        {
            var o = InitObject(r, d);
            var cfg = (JsonObject)o[d.ConfigAs ?? "config"][0];
            var per = JorPeriodo();
            cfg["CIERRE_ROLMENSUAL"] = ConfigValue(r, "CIERRE_ROLMENSUAL") ?? "2000-01-01T00:00:00";
            // seeded with the other modules' starting closings; without it, the end of January 2000 (first fortnight 1 to 15 February)
            cfg["CIERRE_ROLJORNAL"] = ConfigValue(r, "CIERRE_ROLJORNAL") ?? "2000-01-31T00:00:00";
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
    
        // ---------------------------------------------------------------- inventory, continued

        /// <summary>The warehouses the user chose for the stock detail ("inv_bodegas_usuario"); all when none was chosen.</summary>
        private HashSet<int> BodegasUsuario(Req r) => st.Rows("inv_bodegas_usuario").OfType<JsonObject>()
            .Where(x => Store.Same(Store.Str(x["usuario"]), Store.Str(r.User["user_username"])) && Store.Num(x["bodxusr_select"]) == 1).Select(x => (int)Store.Num(x["bod_numero"])).ToHashSet();

        private Answer ExistDetInit(Req r, TaskDef d)
        {
            var o = InitObject(r, d);
            var sel = BodegasUsuario(r);
            o["inv_bodegas"] = new JsonArray(st.Rows("inv_bodegas").OfType<JsonObject>().Select(b => (JsonNode)new JsonObject
            {
                ["bod_numero"] = b["bod_numero"]?.DeepClone(), ["bod_nombre"] = Store.Str(b["bod_nombre"]), ["bodxusr_select"] = sel.Count == 0 || sel.Contains((int)Store.Num(b["bod_numero"])) ? 1 : 0,
            }).ToArray());
            return Answer.Json(o);
        }

        private Answer ExistDetAdd(Req r)
        {
            var rows = st.Rows("inv_bodegas_usuario");
            string user = Store.Str(r.User["user_username"]);
            foreach (var x in rows.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["usuario"]), user)).ToList()) rows.Remove(x);
            foreach (var b in (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                rows.Add(new JsonObject { ["usuario"] = user, ["bod_numero"] = (int)Store.Num(b["bod_numero"]), ["bodxusr_select"] = (int)Store.Num(b["bodxusr_select"]) });
            st.Save("inv_bodegas_usuario");
            return Answer.Text("1");
        }

        /// <summary>An inflow's references (kind, date, supplier, account, referenced document,
        /// remark) changed on the stored inflow; its lines and totals stay.</summary>
        private Answer IngRefsSave(Req r)
        {
            var h = r.Body?["inv_trnhead"] as JsonObject ?? throw new Refusal(400, "No se recibieron datos para grabar.");
            var doc = st.Rows("inv_transacciones").OfType<JsonObject>().FirstOrDefault(x => x["inv_trnhead"] is JsonObject o && new[] { "htrn_ie", "htrn_bodega", "htrn_num" }.All(k => Store.Same(Store.Str(o[k]), Store.Str(h[k]))))
                ?? throw new Refusal(404, "No se encontró el ingreso indicado.");
            foreach (string k in new[] { "htrn_tipo_ie", "htrn_fecha", "htrn_cli_prov", "htrn_clprv_nombre", "htrn_ref", "htrn_ref_tipo", "htrn_ref_suc", "htrn_ref_num", "htrn_concepto" })
                doc["inv_trnhead"][k] = h[k]?.DeepClone();
            st.Save("inv_transacciones");
            return Answer.Text("1");
        }

        /// <summary>The inflow lines of article "art" with their document's date, supplier and cost
        /// (newest first), matching "buscar" in the supplier or remark.</summary>
        private Answer CostosCompras(Req r)
        {
            string buscar = r.P("buscar").Trim();
            var rows = InvMovimientos().Where(m => Store.Str(m.head["htrn_ie"]) == "I" && Store.Same(Store.Str(m.line["dtrn_articulo"]).Trim(), r.P("art").Trim())
                    && (buscar == "" || (Store.Str(m.head["htrn_clprv_nombre"]) + " " + Store.Str(m.head["htrn_concepto"])).Contains(buscar, StringComparison.OrdinalIgnoreCase)))
                .OrderByDescending(m => Store.Date(Store.Str(m.head["htrn_fecha"])))
                .Select(m =>
                {
                    var o = Store.Public(m.line);
                    foreach (string f in new[] { "htrn_fecha", "htrn_bodega", "htrn_num", "htrn_tipo_ie", "htrn_cli_prov", "htrn_clprv_nombre", "htrn_concepto", "htrn_ref_tipo", "htrn_ref_num" }) o[f] = m.head[f]?.DeepClone();
                    return (JsonNode)o;
                });
            return Answer.Json(new JsonObject { ["inv_trndet"] = new JsonArray(rows.ToArray()) });
        }

        // ---------------------------------------------------------------- sales, continued

        /// <summary>One article ("id") for the price consultation: its data with its line's, brand's
        /// and supplier's names, and its stock in each warehouse.</summary>
        private Answer PreciosBod(Req r)
        {
            var a = Articulo(r.P("id")) ?? throw new Refusal(404, "No se encontró el artículo " + r.P("id") + ".");
            var o = Store.Public(a, new[] { "foto", "imagen" });
            o["linea_nombre"] = Store.Str(st.Rows("inv_lineas").OfType<JsonObject>().FirstOrDefault(l => Store.Num(l["linea_num"]) == Store.Num(a["art_linea"]))?["linea_nombre"]);
            o["marca_desc"] = Store.Str(st.Rows("inv_marcas").OfType<JsonObject>().FirstOrDefault(l => Store.Num(l["marca_num"]) == Store.Num(a["art_marca"]))?["marca_desc"]);
            o["prov_nombre"] = Store.Str(st.Rows("cxp_proveedores").OfType<JsonObject>().Select(x => x["cxp_proveedores"] as JsonObject ?? x).FirstOrDefault(p => Store.Num(p["prov_codigo"]) == Store.Num(a["art_proveedor"]) && Store.Num(a["art_proveedor"]) != 0)?["prov_nombre"]);
            foreach (string k in new[] { "art_linea", "art_marca", "art_proveedor", "art_artxunid", "art_has_foto", "art_has_pdf" }) o[k] ??= 0;
            o["art_unidad"] ??= "";
            var stock = InvMovimientos().Where(m => Store.Same(Store.Str(m.line["dtrn_articulo"]).Trim(), Store.Str(a["art_codigo"]).Trim())).GroupBy(m => m.bod).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));
            var bods = new JsonArray(st.Rows("inv_bodegas").OfType<JsonObject>().Select(b => (JsonNode)new JsonObject
            {
                ["stock_bodega"] = b["bod_numero"]?.DeepClone(), ["bod_numero"] = b["bod_numero"]?.DeepClone(), ["bod_nombre"] = Store.Str(b["bod_nombre"]), ["bod_tipo"] = Store.Str(b["bod_tipo"]),
                ["stock_cantidad"] = stock.GetValueOrDefault((int)Store.Num(b["bod_numero"])),
            }).ToArray());
            var cfg = ConfigRow(r, new[] { "ART_IMAGENES", "TRANSFERENCIAS" });
            cfg["ART_IMAGENES"] = (int)Store.Num(cfg["ART_IMAGENES"]);
            return Answer.Json(new JsonObject { ["config"] = new JsonArray(cfg), ["productos"] = new JsonArray(o), ["stock"] = bods });
        }

        /// <summary>The lines of the delivery certificates marked in the posted list, as invoice lines.</summary>
        private Answer ActasGet(Req r)
        {
            var marcadas = (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(a => Store.Num(a["seleccionado"]) == 1).ToList();
            var det = new JsonArray();
            foreach (var doc in st.Rows("fact_trans_actas").OfType<JsonObject>())
            {
                if (doc["fact_acta_head"] is not JsonObject h || !marcadas.Any(m => Store.Same(Store.Str(m["acth_sucursal"]), Store.Str(h["acth_sucursal"])) && Store.Same(Store.Str(m["acth_numero"]), Store.Str(h["acth_numero"])))) continue;
                foreach (var l in (doc["fact_acta_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    var a = Articulo(Store.Str(l["actd_articulo"]));
                    var o = new JsonObject();
                    foreach (string k in new[] { "articulo", "descripcion", "tipo_precio", "precio", "preciobase", "cantidad", "parcial", "cobra_iva", "iva_cod", "iva_prc", "linea", "numero", "sucursal", "tipo" })
                        o["factd_" + k] = l["actd_" + k]?.DeepClone();
                    o["factd_manej_stock"] = (int)Store.Num(a?["art_manstock"]);
                    o["factd_stock"] = StockEn((int)Store.Num(l["actd_bodega"])).GetValueOrDefault(Store.Str(l["actd_articulo"]).Trim().ToUpperInvariant());
                    det.Add(o);
                }
            }
            return Answer.Json(new JsonObject { ["detactas"] = det });
        }

        /// <summary>A stored invoice ("tipo", "suc", "num") to repeat for a subscription: its head and
        /// lines, each with its article's stock flag and its stock in warehouse "bod".</summary>
        private Answer SuscripGet(Req r)
        {
            var doc = st.Rows("fact_trans_factura").OfType<JsonObject>().FirstOrDefault(x => x["fact_fact_head"] is JsonObject h && Store.Same(Store.Str(h["facth_sucursal"]), r.P("suc"))
                && Store.Same(Store.Str(h["facth_numero"]), r.P("num")) && (r.P("tipo") == "" || Store.Same(Store.Str(h["facth_tipo"]), r.P("tipo")))) ?? throw new Refusal(404, "No se encontró la factura indicada.");
            var stock = StockEn((int)Store.Num(JsonValue.Create(r.P("bod"))));
            var det = new JsonArray();
            foreach (var l in (doc["fact_fact_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                var o = Store.Public(l);
                ConArticulo(o, Store.Str(l["factd_articulo"]), stock);
                det.Add(o);
            }
            return Answer.Json(new JsonObject { ["fact_fact_head"] = doc["fact_fact_head"].DeepClone(), ["fact_fact_det"] = det });
        }

        /// <summary>The stored invoices not voided between two days, of branch "suc", vendor "vend",
        /// sales group "grupo" and client segment/sector (each 0 = all), with their amount: the
        /// subtotal (else the total), or only the lines of articles of line "linea" when given.</summary>
        private IEnumerable<(JsonObject h, JsonObject cli, DateTime fecha, decimal valor)> Ventas(Req r, DateTime ini, DateTime fin)
        {
            decimal Q(string k) => Store.Num(JsonValue.Create(r.P(k)));
            var clientes = st.Rows("cxc_clientes").OfType<JsonObject>().Select(x => x["cxc_clientes"] as JsonObject).Where(x => x != null).ToList();
            var lineas = st.Rows("inv_articulos").OfType<JsonObject>().ToDictionary(a => Store.Str(a["art_codigo"]).Trim().ToUpperInvariant(), a => Store.Num(a["art_linea"]));
            foreach (var doc in st.Rows("fact_trans_factura").OfType<JsonObject>())
            {
                if (doc["fact_fact_head"] is not JsonObject h || Store.Num(h["facth_anulado"]) == 1) continue;
                var f = Store.Date(Store.Str(h["facth_fecha"]))?.Date;
                if (f == null || f < ini || f > fin) continue;
                if ((Q("suc") != 0 && Store.Num(h["facth_sucursal"]) != Q("suc")) || (Q("vend") != 0 && Store.Num(h["facth_vendedor"]) != Q("vend")) || (Q("grupo") != 0 && Store.Num(h["facth_grupo"]) != Q("grupo"))) continue;
                var cli = clientes.FirstOrDefault(c => Store.Num(c["cliente_num"]) == Store.Num(h["facth_cliente"]));
                if ((Q("segmento") != 0 && Store.Num(cli?["cliente_segmento"]) != Q("segmento")) || (Q("sector") != 0 && Store.Num(cli?["cliente_sector"]) != Q("sector"))) continue;
                decimal v = Q("linea") != 0
                    ? (doc["fact_fact_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(l => lineas.GetValueOrDefault(Store.Str(l["factd_articulo"]).Trim().ToUpperInvariant()) == Q("linea")).Sum(l => Store.Num(l["factd_parcial"]) - Store.Num(l["factd_descuento"]))
                    : Store.Num(h["facth_subtotal"]) != 0 ? Store.Num(h["facth_subtotal"]) : Store.Num(h["facth_totalfact"]);
                yield return (h, cli, f.Value, v);
            }
        }

        private static JsonObject Punto(double indice, string desc, decimal v1, decimal v2, decimal total) => new()
        {
            ["indice"] = indice, ["descripcion"] = desc, ["valor1"] = v1, ["valor2"] = v2, ["valortotal"] = total, ["validado"] = 1,
        };

        private static readonly string[] m_dias = { "LUNES", "MARTES", "MIERCOLES", "JUEVES", "VIERNES", "SABADO", "DOMINGO" };

        /// <summary>Sales statistics of the period "periodo" (today, the last N days, this or last
        /// year, the last N months or years) by day of the week, by month, or by channel (the client
        /// type: the total, what clients with a single invoice bought, and the final consumer's).</summary>
        private Answer Estadistica(Req r)
        {
            DateTime hoy = DateTime.Today, ini, fin = hoy;
            string p = r.P("periodo").Trim().ToUpperInvariant();
            int n = (int)Store.Num(JsonValue.Create(new string(p.TakeWhile(char.IsDigit).ToArray())));
            if (p == "AYER") ini = fin = hoy.AddDays(-1);
            else if (p == "2") ini = hoy.AddDays(-1);
            else if (p == "ESTE AÑO") ini = new DateTime(hoy.Year, 1, 1);
            else if (p == "AÑO PASADO") { ini = new DateTime(hoy.Year - 1, 1, 1); fin = new DateTime(hoy.Year - 1, 12, 31); }
            else if (p.EndsWith("MESES")) ini = new DateTime(hoy.Year, hoy.Month, 1).AddMonths(1 - n);
            else if (p.EndsWith("AÑOS")) ini = new DateTime(hoy.Year - n + 1, 1, 1);
            else ini = hoy.AddDays(1 - Math.Max(n, 1));
            var ventas = Ventas(r, ini, fin).ToList();
            var res = new JsonArray();
            if (r.Task.EndsWith("_dias"))
                for (int i = 0; i < 7; i++)
                {
                    decimal v = ventas.Where(x => ((int)x.fecha.DayOfWeek + 6) % 7 == i).Sum(x => x.valor);
                    res.Add(Punto(i + 1, m_dias[i], v, 0, v));
                }
            else if (r.Task.EndsWith("_meses"))
                for (DateTime m = new DateTime(ini.Year, ini.Month, 1); m <= fin; m = m.AddMonths(1))
                {
                    decimal v = ventas.Where(x => x.fecha.Year == m.Year && x.fecha.Month == m.Month).Sum(x => x.valor);
                    res.Add(Punto(res.Count + 1, m.ToString("MM/yyyy"), v, 0, v));
                }
            else
            {
                var tipos = st.Rows("cxc_tipclientes").OfType<JsonObject>().ToList();
                var unaFactura = ventas.GroupBy(x => Store.Str(x.h["facth_cliente"])).Where(g => g.Count() == 1).Select(g => g.Key).ToHashSet();
                foreach (var g in ventas.GroupBy(x => (int)Store.Num(x.cli?["cliente_tipo"] ?? x.h["facth_tipo_cliente"])).OrderBy(g => g.Key))
                {
                    string desc = Store.Str(tipos.FirstOrDefault(t => Store.Num(t["cxctp_num"]) == g.Key)?["cxctp_desc"]);
                    res.Add(Punto(res.Count + 1, desc == "" ? "SIN TIPO" : desc, g.Where(x => unaFactura.Contains(Store.Str(x.h["facth_cliente"]))).Sum(x => x.valor),
                        g.Where(x => Store.Str(x.cli?["cliente_tdoc"]) == "F").Sum(x => x.valor), g.Sum(x => x.valor)));
                }
            }
            return Answer.Json(new JsonObject { ["ventas"] = res, ["config"] = new JsonArray(new JsonObject { ["registros"] = ini.ToString("dd/MM/yyyy") + " - " + fin.ToString("dd/MM/yyyy") }) });
        }

        /// <summary>Sales of two periods side by side ("periodo", "periodo2": MM/yyyy by day, or yyyy
        /// by month) and each period's sales by branch, client segment and client sector.</summary>
        private Answer Dashboard(Req r)
        {
            bool mensual = r.P("tipoperiodo") != "ANUAL";
            var o = new JsonObject();
            foreach (var (per, k) in new[] { (r.P("periodo"), "1"), (r.P("periodo2"), "2") })
            {
                DateTime ini = mensual ? (DateTime.TryParseExact("01/" + per, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime m) ? m : DateTime.Today)
                    : new DateTime((int)Math.Max(1, Store.Num(JsonValue.Create(per))), 1, 1);
                DateTime fin = mensual ? ini.AddMonths(1).AddDays(-1) : ini.AddYears(1).AddDays(-1);
                var ventas = Ventas(r, ini, fin).ToList();
                var serie = new JsonArray();
                if (mensual) for (int d = 1; d <= fin.Day; d++) { decimal v = ventas.Where(x => x.fecha.Day == d).Sum(x => x.valor); serie.Add(Punto(d, d.ToString(), v, 0, v)); }
                else for (int mes = 1; mes <= 12; mes++) { decimal v = ventas.Where(x => x.fecha.Month == mes).Sum(x => x.valor); serie.Add(Punto(mes, mes.ToString("00"), v, 0, v)); }
                o["ventas" + k] = serie;
                JsonArray Por(Func<(JsonObject h, JsonObject cli, DateTime fecha, decimal valor), decimal> clave, string coll, string num, string desc) =>
                    new JsonArray(ventas.GroupBy(clave).OrderBy(g => g.Key).Select(g =>
                    {
                        string nombre = Store.Str(st.Rows(coll).OfType<JsonObject>().FirstOrDefault(x => Store.Num(x[num]) == g.Key)?[desc]);
                        return (JsonNode)Punto((double)g.Key, nombre == "" ? g.Key.ToString(CultureInfo.InvariantCulture) : nombre, g.Sum(x => x.valor), 0, g.Sum(x => x.valor));
                    }).ToArray());
                o["sucursales" + k] = Por(x => Store.Num(x.h["facth_sucursal"]), "mant_sucursales", "suc_numero", "suc_descripcion");
                o["segmentos" + k] = Por(x => Store.Num(x.cli?["cliente_segmento"]), "cxc_segmentos", "seg_numero", "seg_descripcion");
                o["sectores" + k] = Por(x => Store.Num(x.cli?["cliente_sector"]), "cxc_sectores", "sect_numero", "sect_descripcion");
            }
            return Answer.Json(o);
        }

        /// <summary>The daily sales closings of a branch's cash box ("fact_cierres"): a new one for
        /// "fecha", numbered over the branch, or the last one not voided.</summary>
        private Answer CierreDiario(Req r, bool crear)
        {
            var rows = st.Rows("fact_cierres");
            var mias = rows.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["cierre_sucursal"]), r.P("suc"))).ToList();
            var ult = mias.Where(x => Store.Same(Store.Str(x["cierre_caja"]), r.P("caja")) && Store.Num(x["cierre_anulado"]) != 1)
                .OrderBy(x => Store.Date(Store.Str(x["cierre_fechacierre"]))).ThenBy(x => Store.Num(x["cierre_numero"])).LastOrDefault();
            if (!crear)
                return Answer.Json(new JsonObject { ["config"] = new JsonArray(new JsonObject
                {
                    ["CIERRE_FOUND"] = ult == null ? 0 : 1, ["CIERRE_FECHA"] = ult?["cierre_fechacierre"]?.DeepClone(), ["CIERRE_NUMERO"] = ult == null ? 0 : Store.Num(ult["cierre_numero"]),
                }) });
            var fecha = Store.Date(r.P("fecha"))?.Date ?? throw new Refusal(400, "Debe indicar la fecha a cerrar.");
            if (ult != null && Store.Date(Store.Str(ult["cierre_fechacierre"]))?.Date >= fecha) throw new Refusal(400, "Las ventas de esa caja ya están cerradas hasta el " + Store.Date(Store.Str(ult["cierre_fechacierre"]))?.ToString("dd/MM/yyyy") + ".");
            var c = new JsonObject
            {
                ["cierre_sucursal"] = (int)Store.Num(JsonValue.Create(r.P("suc"))), ["cierre_numero"] = mias.Select(x => Store.Num(x["cierre_numero"])).DefaultIfEmpty(0).Max() + 1,
                ["cierre_caja"] = r.P("caja"), ["cierre_fechacierre"] = fecha.ToString("yyyy-MM-ddTHH:mm:ss"), ["cierre_fecha"] = Store.Now(), ["cierre_usuario"] = Store.Str(r.User["user_username"]), ["cierre_anulado"] = 0,
            };
            rows.Add(c);
            st.Save("fact_cierres");
            return Answer.Json(c.DeepClone());
        }

        /// <summary>Discounts of line "linea" and client "cliente" (0 = all) matching "buscar" that
        /// ended before "fecha" run again until "fecha"; answers how many.</summary>
        private Answer DescuentosReval(Req r)
        {
            var fecha = Store.Date(r.P("fecha"))?.Date ?? throw new Refusal(400, "Debe indicar la fecha final.");
            decimal linea = Store.Num(JsonValue.Create(r.P("linea"))), cliente = Store.Num(JsonValue.Create(r.P("cliente")));
            int n = 0;
            foreach (var x in st.Rows("fact_descuentos").OfType<JsonObject>())
            {
                var a = Articulo(Store.Str(x["desc_articulo"]));
                if ((linea != 0 && Store.Num(a?["art_linea"] ?? x["desc_linea"]) != linea) || (cliente != 0 && Store.Num(x["desc_cliente"]) != cliente)) continue;
                if (r.P("buscar") != "" && !(Store.Str(x["desc_articulo"]) + " " + Store.Str(a?["art_descripcion"])).Contains(r.P("buscar"), StringComparison.OrdinalIgnoreCase)) continue;
                if ((Store.Date(Store.Str(x["desc_ffin"])) ?? DateTime.MaxValue).Date >= fecha) continue;
                x["desc_ffin"] = fecha.ToString("yyyy-MM-ddTHH:mm:ss");
                n++;
            }
            st.Save("fact_descuentos");
            return Answer.Text(n.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>The clients' credit data at the month "fecha" as a text file (one client a line,
        /// tab separated), compressed as the client's UnCompressString reads it; "posicion=START" only prepares.</summary>
        private Answer DatosCreditExport(Req r)
        {
            if (r.P("posicion") != "END") return Answer.Text("1");
            var lines = new List<string>();
            foreach (var c in st.Rows("cxc_clientes").OfType<JsonObject>())
            {
                var cli = c["cxc_clientes"] as JsonObject;
                if (cli == null) continue;
                var cred = (c["cxc_datcred"] as JsonObject) ?? new JsonObject();
                lines.Add(string.Join("\t", new[] { Store.Str(cli["cliente_num"]), Store.Str(cli["cliente_tdoc"]), Store.Str(cli["cliente_doc"]), Store.Str(cli["cliente_nombre"]), Store.Str(cli["cliente_credito"]) }
                    .Concat(cred.Where(kv => kv.Value is JsonValue).Select(kv => Store.Str(kv.Value)))));
            }
            byte[] text = System.Text.Encoding.Unicode.GetBytes(string.Join("\r\n", lines));
            using var ms = new System.IO.MemoryStream();
            ms.Write(BitConverter.GetBytes(text.Length));
            using (var zip = new System.IO.Compression.GZipStream(ms, System.IO.Compression.CompressionLevel.Optimal, true)) zip.Write(text);
            string archivo = "DATOSCREDITO_" + (Store.Date(r.P("fecha")) ?? DateTime.Today).ToString("yyyyMM") + ".txt";
            return Answer.Json(new JsonObject { ["reporte"] = new JsonArray(new JsonObject { ["expstr"] = Convert.ToBase64String(ms.ToArray()), ["archivo"] = archivo }) });
        }

        // ---------------------------------------------------------------- cash and sign-in

        /// <summary>The squaring of cash box "caja" of branch "suc" between fecha1 and fecha2: its cash
        /// sales (invoices of the box), receipts and payments, the cash counts made, and the summary.</summary>
        private Answer CuadreCaja(Req r)
        {
            DateTime f1 = (Store.Date(r.P("fecha1")) ?? DateTime.Today).Date, f2 = (Store.Date(r.P("fecha2")) ?? f1).Date;
            bool EnDia(JsonNode n) => Store.Date(Store.Str(n))?.Date is DateTime f && f >= f1 && f <= f2;
            var rows = new JsonArray();
            decimal ventas = 0, ingresos = 0, egresos = 0;
            foreach (var doc in st.Rows("fact_trans_factura").OfType<JsonObject>())
                if (doc["fact_fact_head"] is JsonObject h && Store.Num(h["facth_anulado"]) != 1 && EnDia(h["facth_fecha"]) && Store.Same(Store.Str(h["facth_sucursal"]), r.P("suc")) && Store.Same(Store.Str(h["facth_caja"]), r.P("caja")))
                {
                    ventas += Store.Num(h["facth_totalfact"]);
                    rows.Add(Cuadre("01 VENTAS", h["facth_fecha"], Store.Str(h["facth_tipo"]) + "-" + Store.Str(h["facth_numero"]), Store.Str(h["facth_clientnombre"]), Store.Num(h["facth_totalfact"]), ""));
                }
            foreach (var (coll, mod, signo) in new[] { ("caj_trans_ingresos", "02 INGRESOS DE CAJA", 1), ("caj_trans_egresos", "03 EGRESOS DE CAJA", -1) })
                foreach (var doc in st.Rows(coll).OfType<JsonObject>())
                    if (doc["ban_banco_head"] is JsonObject h && Store.Num(h["banh_anulada"]) != 1 && EnDia(h["banh_fecha"]) && Store.Same(Store.Str(h["banh_cta_banco"]), r.P("caja")))
                    {
                        decimal v = Store.Num(h["banh_valor"]);
                        if (signo > 0) ingresos += v; else egresos += v;
                        rows.Add(Cuadre(mod, h["banh_fecha"], Store.Str(h["banh_tipo"]) + "-" + Store.Str(h["banh_numero"]), Store.Str(h["banh_beneficiario"]), signo * v, Store.Str(h["banh_concepto"])));
                    }
            var conteos = new JsonArray(st.Rows("caj_trans_conteos").OfType<JsonObject>().Select(x => x["caja_conteo"] as JsonObject)
                .Where(c => c != null && Store.Num(c["cajcont_anulado"]) != 1 && EnDia(c["cajcont_fecha"]) && Store.Same(Store.Str(c["cajcont_caja"]), r.P("caja")))
                .Select(c => (JsonNode)new JsonObject { ["tmpcont_desc"] = "CONTEO " + Store.Str(c["cajcont_numero"]), ["tmpcont_valor"] = Store.Num(c["cajcont_valortotal"]) }).ToArray());
            var res = new JsonObject
            {
                ["tmpcuadr_ventaspaga"] = ventas, ["tmpcuadr_ventascont"] = ventas, ["tmpcuadr_ventascred"] = 0, ["tmpcuadr_ncsdevcaja"] = 0, ["tmpcuadr_06_abonotrdocs"] = 0, ["tmpcuadr_13_anticrecib"] = 0,
                ["tmpcuadr_11_otrosingcaja"] = ingresos - egresos, ["tmpcuadr_23_conteovals"] = conteos.OfType<JsonObject>().Sum(c => Store.Num(c["tmpcont_valor"])), ["tmpcuadr_cajaant"] = 0,
                ["tmpcuadr_valrecibefedepch"] = 0, ["tmpcuadr_depconfirm"] = 0,
            };
            return Answer.Json(new JsonObject { ["caja_cuadre"] = rows, ["caja_resumen"] = new JsonArray(res), ["caja_conteos"] = conteos, ["caja_valrecibidos"] = new JsonArray() });
        }

        private static JsonObject Cuadre(string modulo, JsonNode fecha, string doc, string benef, decimal valor, string concepto) => new()
        {
            ["tmpcuad_id"] = doc, ["tmpcuad_modulo"] = modulo, ["tmpcuad_fecha"] = fecha?.DeepClone(), ["tmpcuad_samdoc"] = doc, ["tmpcuad_beneficiario"] = benef, ["tmpcuad_valor"] = valor, ["tmpcuad_concepto"] = concepto,
        };

        /// <summary>A point-of-sale authorization: the code typed is a supervisor's or administrator's
        /// password, sent as the sign-in sends credentials; answers the user who authorizes.</summary>
        private Answer AuthCodigo(Req r)
        {
            string code = Decrypt(Store.Str(r.Body?["credtoken"])) ?? "";
            var u = st.Rows("mant_usuarios").OfType<JsonObject>().FirstOrDefault(x => (Store.Num(x["user_supervisor"]) == 1 || Store.Num(x["user_admin"]) == 1)
                && Store.Num(x["user_activocia"]) == 1 && Store.Str(x["user_clavehash"]) == HashClave(code));
            return u == null ? throw new Refusal(401, "Código de autorización no válido.") : Answer.Text(Store.Str(u["user_username"]));
        }

        /// <summary>A process that the stand-in does when its result is read: its query is kept
        /// ("mant_procesos") under the number it answers, for the task that reads the result.</summary>
        private Answer ProcesoGuardar(Req r)
        {
            var rows = st.Rows("mant_procesos");
            long pid = (long)rows.OfType<JsonObject>().Select(x => Store.Num(x["proc_id"])).DefaultIfEmpty(0).Max() + 1;
            rows.Add(new JsonObject { ["proc_id"] = pid, ["proc_proceso"] = r.Task, ["proc_usuario"] = Store.Str(r.User["user_username"]), ["query"] = new JsonObject(r.QKeys.Select(k => KeyValuePair.Create(k, (JsonNode)JsonValue.Create(r.P(k))))) });
            st.Save("mant_procesos");
            return Answer.Text(pid.ToString(CultureInfo.InvariantCulture));
        }
    
        // ---------------------------------------------------------------- prices and purchases

        /// <summary>The automatic price change: the articles of lines "linea1" to "linea2" (or of
        /// descriptions "desc1" to "desc2") get prices 1 to 3 changed by "prc1" to "prc3" percent.</summary>
        private Answer PreciosAuto(Req r)
        {
            decimal Q(string k) => Store.Num(JsonValue.Create(r.P(k).Replace(',', '.')));
            bool porLinea = r.P("rango") == "LINEA";
            int n = 0;
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>())
            {
                string desc = Store.Str(a["art_descripcion"]).Trim().ToUpperInvariant();
                bool dentro = porLinea ? Store.Num(a["art_linea"]) >= Q("linea1") && Store.Num(a["art_linea"]) <= Q("linea2")
                    : string.CompareOrdinal(desc, r.P("desc1").Trim().ToUpperInvariant()) >= 0 && string.CompareOrdinal(desc, r.P("desc2").Trim().ToUpperInvariant() + "\uffff") <= 0;
                if (!dentro) continue;
                for (int i = 1; i <= 3; i++)
                    if (Q("prc" + i) != 0) a["art_precio" + i] = Math.Round(Store.Num(a["art_precio" + i]) * (1 + Q("prc" + i) / 100), 4);
                n++;
            }
            st.Save("inv_articulos");
            return Answer.Text(n.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>The lines marked for a rotation analysis ("id"), kept with it.</summary>
        private Answer AnalisisLineas(Req r)
        {
            var rows = st.Rows("comp_estad_analisisrot_lineas");
            foreach (var x in rows.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["id"]), r.P("id"))).ToList()) rows.Remove(x);
            foreach (var l in (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(l => Store.Num(l["marcado"]) == 1))
                rows.Add(new JsonObject { ["id"] = r.P("id"), ["linea_num"] = (int)Store.Num(l["linea_num"]) });
            st.Save("comp_estad_analisisrot_lineas");
            return Answer.Text("1");
        }

        /// <summary>The lines of the purchase orders not voided that still wait for article "producto".</summary>
        private Answer AnalisisOrdenes(Req r)
        {
            var res = new JsonArray();
            foreach (var o in st.Rows("comp_trans_ordenes").OfType<JsonObject>().Where(o => Store.Num(At(o, "comp_ordenhead.ordenh_anulado")) != 1))
                foreach (var l in (o["comp_ordendet"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                    if (Store.Same(Store.Str(l["ordend_articulo"]).Trim(), r.P("producto").Trim()) && Store.Num(l["ordend_cantidad"]) - Store.Num(l["ordend_cant_entreg"]) > 0 && Store.Num(l["ordend_anulado"]) != 1)
                    {
                        var x = Store.Public(l);
                        foreach (string f in new[] { "ordenh_numero", "ordenh_fecha", "ordenh_proveedor", "ordenh_prov_nombre" }) x[f] = At(o, "comp_ordenhead." + f)?.DeepClone();
                        x["ordend_pendiente"] = Store.Num(l["ordend_cantidad"]) - Store.Num(l["ordend_cant_entreg"]);
                        res.Add(x);
                    }
            return Answer.Json(new JsonObject { ["comp_ordendet"] = res });
        }
    }
}
