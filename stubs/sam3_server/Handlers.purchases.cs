// Part of the stand-in for the ERP's REST server: what the purchases and payables screens need beyond
// the table (tasks.purchases.json): the supplier search by number or by document, the note view that
// reads either kind of payables note, a saved purchase opened to modify with its lines' articles or
// accounts, what was applied to a purchase checked before it is modified or voided, the settings that the accounting links hold, the purchase lines of the orders a purchase settles, the annex
// fields of a saved purchase, the stored settings of the rotation analyses and the analyses themselves
// (AnalisisRot: stock, sales, purchases and orders of the marked lines' articles at the analysis' date); and the payables ledger
// (CxpCartera), from which the debts to pay, the supplier's balances, statement, payments, advances
// and returns, the portfolio report data and the comparatives are answered (CxpAnswer). Debts (CXP)
// are what purchases and settlements left on credit and payables debit notes; advances (ANT) are bank
// and cash payments of type 3; credit notes (N/C) are purchase returns and payables credit notes.
// Bank and cash payments of type 2 pay the debts they list, and a purchase's crossings use advances
// and credit notes. The document types and shapes of a balance are those of Handlers.receivables.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>A supplier by its number (id) or, with id 0, by its document (doc), with how many of
        /// its advances have a balance (the purchase screen then offers them).</summary>
        private Answer ProveedorBuscar(Req r, TaskDef d)
        {
            decimal id = Store.Num(JsonValue.Create(r.P("id")));
            string doc = r.P("doc").Trim();
            var p = st.Rows(d.Coll).OfType<JsonObject>().FirstOrDefault(x => id > 0 ? Store.Num(x["prov_num"]) == id : doc != "" && Store.Same(Store.Str(x["prov_ruc"]), doc))
                ?? throw new Refusal(404, "Proveedor no encontrado.");
            var o = Store.Public(p);
            o["anticipos"] = CxpCartera().Count(x => x.Kind == "ANT" && x.Tercero == (long)Store.Num(p["prov_num"]) && x.Saldo(DateTime.MaxValue, Ninguno) > 0);
            return Answer.Json(o);
        }

        /// <summary>A payables note of either kind: credit notes (CRE) in cxp_trans_ncs, debit notes in cxp_trans_nds.</summary>
        private Answer NotaVer(Req r, TaskDef d)
        {
            d.Coll = Store.Same(r.P("tipo"), "CRE") ? "cxp_trans_ncs" : "cxp_trans_nds";
            return OpGet(r, d, "Nota no encontrada.");
        }

        private static readonly string[] m_anexo = { "comph_sustento", "comph_autorizacion", "comph_dev_iva", "comph_doc_estb", "comph_doc_loc", "comph_doc_fact",
            "comph_mod_comp", "comph_mod_autoriz", "comph_mod_establ", "comph_mod_punto", "comph_mod_numero", "comph_concepto" };

        /// <summary>The annex screen posts a purchase head holding only the fields it edits (support,
        /// document, modified document, concept and the comph_ats_* data); those are written into the
        /// stored purchase, the rest of it stays.</summary>
        private Answer AnexoSave(Req r, TaskDef d)
        {
            var h = r.Body as JsonObject ?? throw new Refusal(400, "No se recibieron datos para grabar.");
            var rec = st.Rows(d.Coll).OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(At(x, "comp_compra_head.comph_tipo")), Store.Str(h["comph_tipo"]))
                && Store.Same(Store.Str(At(x, "comp_compra_head.comph_numero")), Store.Str(h["comph_numero"]))) ?? throw new Refusal(404, "Compra no encontrada.");
            var head = (JsonObject)rec["comp_compra_head"];
            foreach (var kv in h.ToList())
                if (kv.Key.StartsWith("comph_ats_") || m_anexo.Contains(kv.Key)) head[kv.Key] = kv.Value?.DeepClone();
            st.Save(d.Coll);
            return Answer.Text("1");
        }

        /// <summary>The stored settings of the rotation analyses (comp_cons_estad_analisisrot_crear), newest
        /// id first, as the bare list the screen reads: "id" picks one, "limit" caps how many.</summary>
        private Answer AnalisisIds(Req r, TaskDef d)
        {
            string id = r.P("id").Trim();
            int limit = (int)Store.Num(JsonValue.Create(r.P("limit")));
            var rows = st.Rows(d.Coll).OfType<JsonObject>().Where(x => id == "" || Store.Same(Store.Str(x["id"]), id))
                .OrderByDescending(x => Store.Str(x["id"])).Take(limit > 0 ? limit : int.MaxValue).Select(x => (JsonNode)Store.Public(x));
            return Answer.Json(new JsonArray(rows.ToArray()));
        }

        /// <summary>The lines of articles (inv_lineas: linea_num, linea_nombre, marcado) with those marked
        /// for analysis "id" (comp_estad_analisisrot_lineas, by its add dialog); "solomarc" 1 only those.</summary>
        private Answer AnalisisLineasLista(Req r)
        {
            var marcadas = AnalisisMarcadas(r.P("id"));
            var rows = st.Rows("inv_lineas").OfType<JsonObject>().Where(l => r.P("solomarc") != "1" || marcadas.Contains((int)Store.Num(l["linea_num"])))
                .Select(l => (JsonNode)new JsonObject { ["linea_num"] = (int)Store.Num(l["linea_num"]), ["linea_nombre"] = Store.Str(l["linea_nombre"]), ["marcado"] = marcadas.Contains((int)Store.Num(l["linea_num"])) ? 1 : 0 });
            return Answer.Json(new JsonObject { ["inv_lineas"] = new JsonArray(rows.ToArray()) });
        }

        private List<int> AnalisisMarcadas(string id) => st.Rows("comp_estad_analisisrot_lineas").OfType<JsonObject>()
            .Where(x => Store.Same(Store.Str(x["id"]), id)).Select(x => (int)Store.Num(x["linea_num"])).ToList();

        /// <summary>Rotation analysis "id" at its date (the id's first ten characters), from the stored
        /// records: one row per article of its marked lines, its fields in the order of the screen's
        /// columns: code, description, line, weight, stock (tonnes, units, then each warehouse of the
        /// analysis, its "bodegas" or else all) from the movements up to the date; the monthly average
        /// of the units sold in the months averaged before it (invoices less credit notes, not void),
        /// in tonnes, the minimum (its % of it), the maximum (its factor times it), the safety stock (its
        /// %); the growth edited (saveedit), the estimated sale (average grown plus safety stock), the
        /// coverage in months of the stock and what is ordered; the last purchase (units, tonnes, date);
        /// what the orders not void still wait for; the reorder edited and its new coverage. Filters:
        /// "linea", "buscar", "estado" (BAJA: coverage at or below the maximum factor with sales, as the
        /// screen marks it; EXCESO the others) and, for the export, "completo" 0: the rows to reorder.</summary>
        private Answer AnalisisRot(Req r)
        {
            var conf = st.Rows("comp_estad_analisisrot_conf").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["id"]), r.P("id")))
                ?? throw new Refusal(404, "No se encontró el análisis " + r.P("id") + ".");
            string id = Store.Str(conf["id"]), buscar = r.P("buscar").Trim(), estado = r.P("estado").Trim().ToUpperInvariant();
            DateTime Dia(JsonNode n) => (Store.Date(Store.Str(n)) ?? DateTime.MinValue).Date;
            string Art(JsonNode n) => Store.Str(n).Trim().ToUpperInvariant();
            DateTime fecha = Dia(JsonValue.Create(id.Length > 10 ? id.Substring(0, 10) : id));
            int meses = Math.Max(1, (int)Store.Num(conf["mesespromedio"])), linea = (int)Store.Num(JsonValue.Create(r.P("linea")));
            decimal maximo = Store.Num(conf["maximofactor"]);
            var nums = System.Text.RegularExpressions.Regex.Matches(Store.Str(conf["bodegas"]), @"\d+").Select(m => int.Parse(m.Value)).ToList();
            var bods = st.Rows("inv_bodegas").OfType<JsonObject>().Where(b => nums.Count == 0 || nums.Contains((int)Store.Num(b["bod_numero"]))).ToList();
            var stock = InvMovimientos().Where(m => Dia(m.head["htrn_fecha"]) <= fecha).GroupBy(m => (Art(m.line["dtrn_articulo"]), m.bod)).ToDictionary(g => g.Key, g => g.Sum(m => m.cant));
            var ventas = new[] { ("fact_trans_factura", 1), ("fact_trans_ncs", -1) }.SelectMany(c => st.Rows(c.Item1).OfType<JsonObject>()
                    .Where(x => x["fact_fact_head"] is JsonObject h && Store.Num(h["facth_anulado"]) != 1 && Dia(h["facth_fecha"]) <= fecha && Dia(h["facth_fecha"]) > fecha.AddMonths(-meses))
                    .SelectMany(x => (x["fact_fact_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(l => (art: Art(l["factd_articulo"]), cant: c.Item2 * Store.Num(l["factd_cantidad"])))))
                .GroupBy(x => x.art).ToDictionary(g => g.Key, g => g.Sum(x => x.cant));
            var compras = st.Rows("comp_trans_compras").OfType<JsonObject>().Where(x => x["comp_compra_head"] is JsonObject h && Store.Num(h["comph_anulado"]) != 1 && Dia(h["comph_fechareg"]) <= fecha)
                .SelectMany(x => (x["comp_compra_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Select(l => (art: Art(l["compd_articulo"]), cant: Store.Num(l["compd_cantidad"]), fecha: Dia(x["comp_compra_head"]["comph_fechareg"]))))
                .GroupBy(x => x.art).ToDictionary(g => g.Key, g => g.OrderBy(x => x.fecha).Last());
            var ordenes = st.Rows("comp_trans_ordenes").OfType<JsonObject>().Where(o => Store.Num(At(o, "comp_ordenhead.ordenh_anulado")) != 1)
                .SelectMany(o => (o["comp_ordendet"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()).Where(l => Store.Num(l["ordend_anulado"]) != 1)
                .GroupBy(l => Art(l["ordend_articulo"])).ToDictionary(g => g.Key, g => g.Sum(l => Math.Max(0, Store.Num(l["ordend_cantidad"]) - Store.Num(l["ordend_cant_entreg"]))));
            var edits = st.Rows("comp_estad_analisisrot_edit").OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["id"]), id)).ToList();
            var marcadas = AnalisisMarcadas(id);
            var rows = new JsonArray();
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>().Where(a => marcadas.Contains((int)Store.Num(a["art_linea"])) && (linea == 0 || Store.Num(a["art_linea"]) == linea))
                .OrderBy(a => Store.Str(a["art_descripcion"])))
            {
                string cod = Store.Str(a["art_codigo"]).Trim(), k = cod.ToUpperInvariant();
                if (buscar != "" && !(cod + " " + Store.Str(a["art_descripcion"])).Contains(buscar, StringComparison.OrdinalIgnoreCase)) continue;
                decimal peso = Store.Num(a["art_artpeso"]);
                JsonNode Tm(decimal u) => Dec(Math.Round(u * peso / 1000, 2));
                var porbod = bods.Select(b => stock.GetValueOrDefault((k, (int)Store.Num(b["bod_numero"])))).ToList();
                var ed = edits.FirstOrDefault(x => Store.Same(Store.Str(x["producto"]), cod));
                decimal total = porbod.Sum(), prom = Math.Round(ventas.GetValueOrDefault(k) / meses, 2), orden = ordenes.GetValueOrDefault(k), crec = Store.Num(ed?["crecimiento"]);
                decimal segur = Math.Round(prom * Store.Num(conf["inventsegur"]) / 100, 0), estimada = Math.Round(prom + prom * crec / 100 + segur, 0);
                decimal cobert = estimada > 0 ? Math.Round((total + orden) / estimada, 2) : 0, repo = Store.Num(ed?["repo_cant"]);
                bool baja = cobert <= maximo && prom > 0;
                if ((estado == "BAJA" && !baja) || (estado == "EXCESO" && baja) || (r.P("completo") == "0" && repo <= 0)) continue;
                var ult = compras.TryGetValue(k, out var c) ? c : (art: k, cant: 0m, fecha: DateTime.MinValue);
                var o = new JsonObject
                {
                    ["anrot_producto"] = cod, ["anrot_descripcion"] = Store.Str(a["art_descripcion"]),
                    ["anrot_linea"] = Store.Str(st.Rows("inv_lineas").OfType<JsonObject>().FirstOrDefault(l => Store.Num(l["linea_num"]) == Store.Num(a["art_linea"]))?["linea_nombre"]),
                    ["anrot_peso"] = Dec(peso), ["anrot_stock_tm"] = Tm(total), ["anrot_stock"] = Dec(total),
                };
                for (int i = 0; i < bods.Count; i++) o["anrot_stock_bod" + Store.Num(bods[i]["bod_numero"])] = Dec(porbod[i]);
                o["anrot_ventaprom"] = Dec(prom); o["anrot_ventaprom_tm"] = Tm(prom);
                o["anrot_minimo"] = Dec(Math.Round(prom * Store.Num(conf["minimoprc"]) / 100, 0)); o["anrot_maximo"] = Dec(Math.Round(prom * maximo, 0));
                o["anrot_stockseguridad"] = Dec(segur); o["anrot_crecimiento"] = Dec(crec); o["anrot_ventaestimada"] = Dec(estimada); o["anrot_ventaestimada_tm"] = Tm(estimada);
                o["anrot_cobertura"] = Dec(cobert); o["anrot_ultcompra"] = Dec(ult.cant); o["anrot_ultcompra_tm"] = Tm(ult.cant);
                o["anrot_ultcompra_fecha"] = ult.cant == 0 ? null : ult.fecha.ToString("yyyy-MM-ddT00:00:00");
                o["anrot_ordenado"] = Dec(orden); o["anrot_ordenado_tm"] = Tm(orden);
                o["anrot_repo_unidad"] = Store.Str(ed?["repo_unidad"]); o["anrot_repo_cant"] = Dec(repo); o["anrot_cobert_new"] = Dec(ed == null ? cobert : Store.Num(ed["cobert_new"]));
                rows.Add(o);
            }
            return Answer.Json(new JsonObject
            {
                ["comp_estad_analisrot"] = rows,
                ["comp_estad_analisrot_conf"] = new JsonArray(new JsonObject
                {
                    ["anrotconf_id"] = id, ["anrotconf_mesprom"] = meses, ["anrotconf_minimoprc"] = Dec(Store.Num(conf["minimoprc"])),
                    ["anrotconf_maximofact"] = Dec(maximo), ["anrotconf_inventsegur"] = Dec(Store.Num(conf["inventsegur"])),
                }),
                ["inv_bodegas"] = new JsonArray(bods.Select(b => (JsonNode)new JsonObject { ["bod_numero"] = (int)Store.Num(b["bod_numero"]), ["bod_nombre"] = Store.Str(b["bod_nombre"]) }).ToArray()),
                ["config"] = new JsonArray(new JsonObject { ["registros"] = rows.Count }),
            });
        }

        /// <summary>A saved purchase opened to modify: the stored document in the purchase screen's init
        /// answer, its head with its branch's name, each line with what the screen reads of its article
        /// (description, series, its line's series columns) or, on a service line, of its account (name,
        /// type); a line whose article or account is not stored keeps its own description.</summary>
        private Answer CompraMod(Req r, TaskDef d)
        {
            var o = (JsonObject)JsonNode.Parse(OpGet(r, d, "Compra no encontrada.").Body);
            if ((o["comp_compra_head"] as JsonArray)?.FirstOrDefault() is JsonObject h)
                h["suc_descripcion"] = Store.Str(st.Rows("mant_sucursales").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["suc_numero"]), Store.Str(h["comph_sucursal"])))?["suc_descripcion"]);
            foreach (var l in (o["comp_compra_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                string cod = Store.Str(l["compd_articulo"]);
                bool serv = Store.Str(l["compd_tip_art"]) == "S";
                var a = serv ? null : Articulo(cod);
                var cta = serv ? st.Rows("cont_cuentas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["cta_codigo"]), cod)) : null;
                var lin = a == null ? null : st.Rows("inv_lineas").OfType<JsonObject>().FirstOrDefault(x => Store.Num(x["linea_num"]) == Store.Num(a["art_linea"]));
                l["art_descripcion"] = Store.Str((serv ? cta?["cta_nombre"] : a?["art_descripcion"]) ?? l["compd_descart"]);
                l["art_series"] = (int)Store.Num(a?["art_series"]);
                l["art_tiposerie"] = Store.Str(a?["art_tiposerie"]);
                foreach (string k in new[] { "linea_seriecol2", "linea_seriefelab", "linea_seriefexpir" }) l[k] = (int)Store.Num(lin?[k]);
                l["cta_tipo"] = Store.Str(cta?["cta_tipo"]);
            }
            return Answer.Json(o);
        }

        /// <summary>A purchase or credit note checked before it is modified or voided, as its row answers it, with
        /// what the stored payments, crossings and notes not void applied to it (comph_abonos, from CxpCartera).</summary>
        private Answer CompraVerifica(Req r, TaskDef d)
        {
            var a = OpGet(r, d, "Compra no encontrada.");
            if (a.Status != 200 || JsonNode.Parse(a.Body) is not JsonObject o) return a;
            string kind = d.Coll == "comp_trans_ncs" ? "N/C" : "CXP";
            o["comph_abonos"] = CxpCartera().Where(x => x.Kind == kind && Store.Same(x.Tipo, r.P("tipo").Trim()) && Store.Same(x.Num.ToString(), r.P("num")))
                .Sum(x => x.Abonado(DateTime.MaxValue, Ninguno));
            return Answer.Json(o);
        }

        /// <summary>The settings that the payment and purchase screens read as accounts, held by the accounting
        /// links that Sistema → Enlaces contables stores (mant_enlaces, its record enl_indice 1).</summary>
        private static readonly Dictionary<string, string> m_enlaces_config = new()
        {
            ["CTA_CXP_PROVEEDOR"] = "enl_cxp_proveedores", ["CTA_CXP_ANTICIPO"] = "enl_cxp_anticipos", ["ENLACE_CXP_ANTICIPO"] = "enl_cxp_anticipos",
            ["CTA_ROL_SUELDOXPAG"] = "enl_rol_sueldosxpag",
        };

        /// <summary>A setting held by an accounting link: the link's account, with "_DESC" the account's name in
        /// the chart; null when no link holds it or the link is blank.</summary>
        private JsonNode EnlaceConfig(string u)
        {
            bool desc = u.EndsWith("_DESC");
            if (!m_enlaces_config.TryGetValue(desc ? u[..^5] : u, out string campo)) return null;
            string cta = Store.Str(st.Rows("mant_enlaces").OfType<JsonObject>().FirstOrDefault(x => Store.Num(x["enl_indice"]) == 1)?[campo]).Trim();
            if (cta == "") return null;
            return desc ? Store.Str(st.Rows("cont_cuentas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["cta_codigo"]), cta))?["cta_nombre"]) : cta;
        }

        /// <summary>The lines still to receive of the orders posted (tipo, bodega, numero, ...), as
        /// purchase lines that point back at their order.</summary>
        private Answer OrdenesLineas(Req r)
        {
            var res = new JsonArray();
            int linea = 0;
            foreach (var o in (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>())
            {
                var rec = st.Rows("comp_trans_ordenes").OfType<JsonObject>().FirstOrDefault(x => Store.Num(At(x, "comp_ordenhead.ordenh_numero")) == Store.Num(o["numero"]));
                foreach (var l in (rec?["comp_ordendet"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    decimal cant = Store.Num(l["ordend_cantidad"]) - Store.Num(l["ordend_cant_entreg"]);
                    if (cant <= 0 || Store.Num(l["ordend_anulado"]) == 1) continue;
                    string tip = Store.Str(l["ordend_tipart"]) == "S" ? "S" : "M";
                    res.Add(new JsonObject
                    {
                        ["compd_linea"] = ++linea, ["compd_orden_tipo"] = "ORD", ["compd_orden"] = Store.Num(At(rec, "comp_ordenhead.ordenh_numero")),
                        ["compd_orden_linea"] = Store.Num(l["ordend_linea"]), ["compd_bodega"] = Store.Num(l["ordend_bodegadest"]), ["compd_tip_art"] = tip,
                        ["compd_articulo"] = Store.Str(l["ordend_articulo"]), ["compd_descart"] = Store.Str(l["ordend_desc_art"]),
                        ["art_descripcion"] = Store.Str(l["ordend_desc_art"]), ["compd_categoria"] = tip == "S" ? "S" : "B", ["compd_sucursal"] = Store.Num(l["ordend_sucursal"]),
                        ["compd_anexo"] = Store.Num(l["ordend_anexo"]), ["compd_cantidad"] = cant, ["compd_costo_unit"] = Store.Num(l["ordend_valor_unit"]),
                        ["compd_desc_prc"] = Store.Num(l["ordend_desc_prc"]), ["compd_descuento"] = Store.Num(l["ordend_descuento"]),
                        ["compd_parcial"] = cant * Store.Num(l["ordend_valor_unit"]) - Store.Num(l["ordend_descuento"]), ["compd_code_iva"] = Store.Num(l["ordend_code_iva"]),
                        ["compd_prc_iva"] = Store.Num(l["ordend_prc_iva"]), ["compd_ret_cod"] = "", ["compd_ret_prc"] = 0, ["art_series"] = Store.Num(l["art_series"]),
                        ["art_tiposerie"] = Store.Str(l["art_tiposerie"])
                    });
                }
            }
            return Answer.Json(res);
        }

        /// <summary>The payables ledger: every supplier document of the stored records that is not void.</summary>
        private List<CarteraDoc> CxpCartera()
        {
            var docs = new List<CarteraDoc>();
            var destinos = new List<Destino>();
            foreach (var (coll, kind) in new[] { ("comp_trans_compras", "CXP"), ("comp_trans_ncs", "N/C") })
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["comp_compra_head"] is not JsonObject h || Store.Num(h["comph_anulado"]) == 1) continue;
                    var doc = new CarteraDoc
                    {
                        Kind = kind, Suc = (int)Store.Num(h["comph_sucursal"]), Tipo = Store.Str(h["comph_tipo"]).Trim(), Num = (long)Store.Num(h["comph_numero"]), Tercero = (long)Store.Num(h["comph_proveedor"]),
                        Nombre = Store.Str(h["comph_prov_nom"]), Fecha = Fecha(h["comph_fechareg"]), Valor = Store.Num(h["comph_valorcxp"]), Concepto = Store.Str(h["comph_concepto"])
                    };
                    doc.Vence = Fecha(h["comph_fvence"]) is var v && v > doc.Fecha ? v : doc.Fecha;
                    doc.Ref = Store.Num(h["comph_doc_estb"]) > 0 ? $"{Store.Num(h["comph_doc_estb"]):000}-{Store.Num(h["comph_doc_loc"]):000}-{Store.Str(h["comph_doc_fact"])}" : Store.Str(h["comph_doc_fact"]);
                    if (doc.Valor > 0) docs.Add(doc);
                    // What a purchase crossed was taken off its value on credit already; it uses the advance or credit note named.
                    foreach (var c in (rec["comp_compra_cruc"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(c => Store.Num(c["cruc_anulado"]) != 1 && Store.Num(c["cruc_doc_num"]) != 0))
                        destinos.Add(new Destino(Store.Same(Store.Str(c["cruc_tipo_cruce"]), "ANT") ? "ANT" : null, null, Store.Str(c["cruc_doc_tipo"]), (long)Store.Num(c["cruc_doc_num"]), (int)Store.Num(c["cruc_doc_linea"]), AbonoDe(doc, Store.Num(c["cruc_valor"]))));
                }
            foreach (var (coll, kind) in new[] { ("cxp_trans_nds", "CXP"), ("cxp_trans_ncs", "N/C") })
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["cxp_notas"] is not JsonObject n || Store.Num(n["not_anulada"]) == 1) continue;
                    var doc = new CarteraDoc
                    {
                        Kind = kind, Tipo = Store.Str(n["not_tipo"]).Trim(), Num = (long)Store.Num(n["not_numero"]), Tercero = (long)Store.Num(n["not_proveedor"]), Nombre = Store.Str(n["not_prov_nombre"]),
                        Fecha = Fecha(n["not_fecha"]), Valor = Store.Num(n["not_valor"]), Concepto = Store.Str(n["not_concepto"])
                    };
                    doc.Vence = doc.Fecha;
                    doc.Ref = doc.Tipo + " " + doc.Num;
                    if (doc.Valor > 0) docs.Add(doc);
                }
            foreach (var coll in new[] { "ban_trans_egresos", "caj_trans_egresos" })
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["ban_banco_head"] is not JsonObject h || Store.Num(h["banh_anulada"]) == 1) continue;
                    string tp = Store.Str(h["banh_tipopago"]).Trim();
                    var doc = new CarteraDoc
                    {
                        Kind = "ANT", Suc = (int)Store.Num(h["banh_sucursal"]), Tipo = Store.Str(h["banh_tipo"]).Trim(), Num = (long)Store.Num(h["banh_numero"]), Tercero = (long)Store.Num(h["banh_proveedor"]),
                        Nombre = Store.Str(h["banh_beneficiario"]), Fecha = Fecha(h["banh_fecha"]), Valor = Store.Num(h["banh_valor"]), Concepto = Store.Str(h["banh_concepto"]), Ref = "ANTICIPO"
                    };
                    doc.Vence = doc.Fecha;
                    if (tp == "3" && doc.Valor > 0) docs.Add(doc);
                    if (tp == "2")
                        foreach (var p in (rec["ban_transpagos"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                            destinos.Add(new Destino("CXP", null, Store.Str(p["doc_tipo"]), (long)Store.Num(p["doc_num"]), (int)Store.Num(p["doc_linea"]), AbonoDe(doc, Store.Num(p["abono"]))));
                }
            return Aplicar(docs, destinos);
        }

        /// <summary>A ledger document as the payables lists read a purchase (comph_*, the balance in
        /// comph_valorcxp), with its portfolio fields beside.</summary>
        private static JsonObject Comph(CarteraDoc x, DateTime corte, Func<CarteraAbono, bool> fuera, int signo = 1)
        {
            var o = Carttmp(x, corte, fuera);
            decimal abono = x.Abonado(corte, fuera);
            o["comph_tipo"] = x.Tipo; o["comph_numero"] = x.Num; o["comph_linea"] = x.Linea; o["comph_sucursal"] = x.Suc; o["comph_fechareg"] = FechaTxt(x.Fecha); o["comph_fvence"] = FechaTxt(x.Vence);
            o["comph_doc_fact"] = x.Ref; o["comph_concepto"] = x.Concepto; o["comph_proveedor"] = x.Tercero; o["comph_prov_nom"] = x.Nombre; o["comph_anulado"] = 0;
            o["comph_total_compra"] = Dec(x.Valor); o["comph_abonos"] = Dec(abono); o["comph_valorcxp"] = Dec(signo * (x.Valor - abono));
            return o;
        }

        /// <summary>The payables tasks answered from the ledger, by the task's name. A supplier type
        /// (tipoprov L, E, O) keeps the suppliers of that type.</summary>
        private Answer CxpAnswer(Req r)
        {
            var provs = st.Rows("cxp_proveedores").OfType<JsonObject>().ToList();
            string tprov = r.P("tipoprov").Trim();
            var docs = CxpCartera().Where(x => tprov == "" || provs.Any(p => Store.Num(p["prov_num"]) == x.Tercero && Store.Same(Store.Str(p["prov_tipo"]), tprov))).ToList();
            DateTime corte = Corte(r, "fecha2", "hasta");
            long prov = (long)Store.Num(JsonValue.Create(r.P("proveedor")));
            switch (r.Task)
            {
                case "cxp_list_deudas":
                case "cxp_cons_proveedores_saldos":
                {
                    string kind = r.Task == "cxp_list_deudas" ? "CXP" : Kind(r.P("tiposaldo"));
                    DateTime desde = Corte(r, "fecha1", "desde");
                    if (r.P("fecha1") == "") desde = DateTime.MinValue;
                    var rows = Abiertos(docs.Where(x => kind == "" || x.Kind == kind), r, corte, Ninguno, "proveedor").Where(x => x.Fecha.Date >= desde.Date)
                        .Select(x => Comph(x, corte, Ninguno, kind == "" && x.Credito ? -1 : 1));
                    return Tabla("cxp_saldos", rows);
                }
                case "cxp_list_anticipos":
                case "cxp_list_devoluciones":
                {
                    var fuera = Fuera(r);
                    var rows = Abiertos(docs.Where(x => x.Kind == (r.Task == "cxp_list_anticipos" ? "ANT" : "N/C")), r, DateTime.MaxValue, fuera, "proveedor").Select(x => Carttmp(x, DateTime.MaxValue, fuera));
                    var cfg = ConfigRow(r, new[] { "ANTICIPOS_SPOKENALERT", "ANTICIPOS_HARDALERT" });
                    return Tabla("tmp_cxc_cartera", rows, cfg);
                }
                case "cxp_cons_proveedores_abonos": return Abonos(docs, r, "cxp", false);
                case "cxp_cons_proveedores_estadocta":
                case "cxp_reps_estadocta_det":
                case "cxp_reps_estadocta_res":
                {
                    string kind = Kind(r.P("tiposaldo"));
                    DateTime desde = Corte(r, "desde", "fecha1");
                    var mios = docs.Where(x => (kind == "" || x.Kind == kind) && (prov == 0 || x.Tercero == prov)).ToList();
                    if (r.Task == "cxp_reps_estadocta_res")
                        return Tabla("tmp_cxc_estadocta", mios.GroupBy(x => x.Tercero).Select(g => Resumen(g.Key, g.First().Nombre, Estado(g, desde, corte, true))).Where(x => x != null));
                    var (rows, anterior, debe, haber, saldo) = Estado(mios, desde, corte, true);
                    var cfg = new JsonObject
                    {
                        ["proveedor_nombre"] = Store.Str(provs.FirstOrDefault(p => Store.Num(p["prov_num"]) == prov)?["prov_nombre"]), ["fechacierre"] = FechaCierre("cxp_cierres", "cxpcier_fecha"),
                        ["total_anterior"] = Dec(anterior), ["total_debitos"] = Dec(debe), ["total_creditos"] = Dec(haber), ["total_saldo"] = Dec(saldo)
                    };
                    return Answer.Json(new JsonObject { ["tmp_cxc_estadocta"] = rows, ["config"] = new JsonArray(cfg) });
                }
                case "cxp_reps_cartera_unif":
                case "cxp_reps_cartera_vencunif": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, null));
                case "cxp_reps_cartera_indiv": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "CXP"));
                case "cxp_reps_cartera_anticipos": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "ANT"));
                case "cxp_reps_cartera_devol": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "N/C"));
                case "cxp_rep_transacciones":
                {
                    DateTime desde = Corte(r, "fecha1");
                    var rows = new[] { "cxp_trans_ncs", "cxp_trans_nds" }.SelectMany(c => st.Rows(c).OfType<JsonObject>()).Select(x => x["cxp_notas"] as JsonObject)
                        .Where(n => n != null && Store.Num(n["not_anulada"]) != 1 && Fecha(n["not_fecha"]).Date >= desde.Date && Fecha(n["not_fecha"]).Date <= corte.Date)
                        .Select(n => { var o = Store.Public(n); o["not_valor"] = Dec(Store.Num(n["not_valor"])); return o; }).OrderBy(n => Store.Str(n["not_fecha"]));
                    return Tabla("cxp_notas", rows);
                }
                default: return Comparativo(r, docs, "proveedor", "cxp");
            }
        }
    }
}
