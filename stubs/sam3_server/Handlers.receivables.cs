// Part of the stand-in for the ERP's REST server: what the receivables screens need beyond the table
// (tasks.receivables.json): cheque banks (CHE) and card issuers (TCR) share one collection, each kind
// numbered on its own; and the receivables ledger (CxcCartera), the one routine from which the lists
// of debts, advances, returns, post-dated cheques and card vouchers, the client's statement, balances
// and payments, the balances at a cut-off date and the portfolio report data are answered (CxcAnswer).
// A document's balance is its value less what the stored documents that are not void applied to it:
// debts (CXC) are sales invoices and debit notes (less what was paid at the till) and receivables
// debit notes; advances (ANT) are the unapplied rest of receipts and of bank deposits marked as
// advances; returns (N/C) are sales credit notes (less what was refunded at the till) and the
// unapplied rest of receivables credit notes; post-dated cheques (CHE) and card vouchers (TCR) are
// the payment lines of that kind. Receipts and credit notes apply their document lines, crossings
// (payment lines ANT/DEV) use advances and returns, card batches settle vouchers, bank deposits pay
// debts and cheques, and client advance refunds (bank payments of type 6) use advances. The sales
// screens' client search adds the credit left (the POS screens' finds a client by number or document),
// and the cash flow (FlujoCaja) the debts of both
// ledgers by the month they fall due.
using System;
using System.Collections.Generic;
using System.Globalization;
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

        /// <summary>A document of a ledger (receivables or payables): its kind, key, party, dates and
        /// value, and the amounts that stored documents applied to it.</summary>
        private class CarteraDoc
        {
            public string Kind, Tipo, Ref = "", Concepto = "", Nombre = "";
            public int Suc, Linea;
            public long Num, Tercero, Vendedor;
            public DateTime Fecha, Vence;
            public decimal Valor;
            public JsonObject Extra = new();
            public List<CarteraAbono> Abonos = new();
            /// <summary>Advances and credit notes are in the party's favour.</summary>
            public bool Credito => Kind is "ANT" or "N/C";
            public decimal Abonado(DateTime corte, Func<CarteraAbono, bool> fuera) => Abonos.Where(a => a.Fecha.Date <= corte.Date && !fuera(a)).Sum(a => a.Valor);
            public decimal Saldo(DateTime corte, Func<CarteraAbono, bool> fuera) => Valor - Abonado(corte, fuera);
        }

        /// <summary>An amount applied to a ledger document by a stored document (its source).</summary>
        private class CarteraAbono
        {
            public int Suc;
            public string Tipo, Concepto = "";
            public long Num;
            public DateTime Fecha;
            public decimal Valor;
        }

        /// <summary>Where an amount goes: a document of a kind (null: any kind) by its key (branch null: any).</summary>
        private record Destino(string Kind, int? Suc, string Tipo, long Num, int Linea, CarteraAbono Abono);

        private static DateTime Fecha(JsonNode n) => Store.Date(Store.Str(n)) ?? DateTime.MinValue;

        private static CarteraAbono AbonoDe(CarteraDoc src, decimal valor) =>
            new() { Suc = src.Suc, Tipo = src.Tipo, Num = src.Num, Fecha = src.Fecha, Valor = valor, Concepto = src.Concepto };

        /// <summary>Puts each amount on the document it names; amounts naming no stored document are left out.</summary>
        private static List<CarteraDoc> Aplicar(List<CarteraDoc> docs, List<Destino> destinos)
        {
            var porClave = docs.ToLookup(x => (x.Tipo.ToUpperInvariant(), x.Num, x.Linea));
            foreach (var a in destinos)
                porClave[(a.Tipo.Trim().ToUpperInvariant(), a.Num, a.Linea)].FirstOrDefault(x => (a.Kind == null || x.Kind == a.Kind) && (a.Suc == null || x.Suc == a.Suc))?.Abonos.Add(a.Abono);
            return docs;
        }

        /// <summary>The receivables ledger: every client document of the stored records that is not void.</summary>
        private List<CarteraDoc> CxcCartera()
        {
            var docs = new List<CarteraDoc>();
            var destinos = new List<Destino>();
            var bancos = st.Rows("cxc_bancos").OfType<JsonObject>().ToList();
            // The payment lines of a document: card vouchers and post-dated cheques are owed by their
            // issuer until settled; crossings use an advance (ANT) or a return (DEV).
            void Pagos(JsonNode lineas, CarteraDoc src)
            {
                foreach (var p in (lineas as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(p => Store.Num(p["pag_anulado"]) != 1))
                {
                    string t = Store.Str(p["pag_tippago"]).Trim().ToUpperInvariant();
                    decimal valor = Store.Num(p["pag_valor"]);
                    var banco = bancos.FirstOrDefault(b => Store.Same(Store.Str(b["ban_tipo"]), t) && Store.Num(b["ban_numero"]) == Store.Num(p["pag_banco"]));
                    if (t == "TCR" || (t == "CHE" && Store.Num(p["pag_posfecha"]) == 1))
                        docs.Add(new CarteraDoc
                        {
                            Kind = t, Suc = src.Suc, Tipo = src.Tipo, Num = src.Num, Linea = (int)Store.Num(p["pag_linea"]), Tercero = src.Tercero, Nombre = src.Nombre,
                            Fecha = src.Fecha, Vence = t == "CHE" ? Fecha(p["pag_fdeposito"]) : src.Fecha, Valor = valor, Concepto = src.Concepto,
                            Ref = (t == "CHE" ? "CH " : "VOUCHER ") + Store.Str(p["pag_num_chdev"]),
                            Extra = new JsonObject
                            {
                                ["ban_descripcion"] = Store.Str(banco?["ban_descripcion"]), ["ban_comision"] = Dec(Store.Num(banco?["ban_comision"])),
                                ["carttmp_lote"] = (long)Store.Num(p["pag_num_chdev"]), ["carttmp_cuenta"] = Store.Str(p["pag_cuenta"])
                            }
                        });
                    else if (t is "ANT" or "DEV")
                        destinos.Add(new Destino(t == "ANT" ? "ANT" : "N/C", (int)Store.Num(p["pag_num_suc"]), Store.Str(p["pag_num_tipo"]), (long)Store.Num(p["pag_num_chdev"]), (int)Store.Num(p["pag_num_linea"]), AbonoDe(src, valor)));
                }
            }
            // Sales invoices and debit notes are debts, sales credit notes returns; what was paid or
            // refunded at the till is not owed.
            foreach (var (coll, kind) in new[] { ("fact_trans_factura", "CXC"), ("fact_trans_nds", "CXC"), ("fact_trans_ncs", "N/C") })
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["fact_fact_head"] is not JsonObject h || Store.Num(h["facth_anulado"]) == 1) continue;
                    var doc = new CarteraDoc
                    {
                        Kind = kind, Suc = (int)Store.Num(h["facth_sucursal"]), Tipo = Store.Str(h["facth_tipo"]).Trim(), Num = (long)Store.Num(h["facth_numero"]), Linea = kind == "CXC" ? 1 : 0,
                        Tercero = (long)Store.Num(h["facth_cliente"]), Nombre = Store.Str(h["facth_clientnombre"]), Fecha = Fecha(h["facth_fecha"]), Vendedor = (long)Store.Num(h["facth_vendedor"]),
                        Valor = Store.Num(h["facth_totalfact"]) - Store.Num(h["facth_pago_caja"]), Concepto = Store.Str(rec["fact_fact_obs"]?["fthobs_concepto"])
                    };
                    doc.Vence = Fecha(h["facth_vencimiento"]) is var v && v > doc.Fecha ? v : doc.Fecha;
                    doc.Ref = Store.Num(h["facth_talonario"]) > 0 ? $"{doc.Tipo} {Store.Num(h["facth_tal_estab"]):000}-{Store.Num(h["facth_tal_local"]):000}-{Store.Num(h["facth_talonario"]):000000000}" : doc.Tipo + " " + doc.Num;
                    if (doc.Concepto == "") doc.Concepto = doc.Ref;
                    if (doc.Valor > 0) docs.Add(doc);
                    // A credit note's payment lines are what it refunded.
                    if (kind == "CXC") Pagos(rec["cxc_pagos"], doc);
                }
            // Receivables notes: debit notes are debts; what a receipt or credit note does not apply
            // to documents is an advance or a return.
            foreach (var (coll, kind) in new[] { ("cxc_trans_nds", "CXC"), ("cxc_trans_cobros", "ANT"), ("cxc_trans_ncs", "N/C") })
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["cxc_notas"] is not JsonObject n || Store.Num(n["not_anulado"]) == 1) continue;
                    var doc = new CarteraDoc
                    {
                        Kind = kind, Suc = (int)Store.Num(n["not_sucursal"]), Tipo = Store.Str(n["not_tipo"]).Trim(), Num = (long)Store.Num(n["not_numero"]), Linea = kind == "CXC" ? 1 : 0,
                        Tercero = (long)Store.Num(n["not_cliente"]), Nombre = Store.Str(n["not_cliente_nombre"]), Fecha = Fecha(n["not_fecha"]), Concepto = Store.Str(n["not_concepto"])
                    };
                    doc.Vence = doc.Fecha;
                    doc.Ref = kind == "ANT" ? "ANTICIPO" : doc.Tipo + " " + doc.Num;
                    decimal aplicado = 0;
                    foreach (var det in (rec["cxc_notas_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                    {
                        string td = Store.Str(det["notd_tipodoc"]).Trim().ToUpperInvariant();
                        if (Store.Num(det["notd_anulado"]) == 1 || Store.Num(det["notd_cr_doc_num"]) == 0 || (td != "D" && td != "C")) continue;
                        decimal v = Store.Num(det["notd_cr_aplicar"]);
                        aplicado += v;
                        destinos.Add(new Destino(td == "C" ? "CHE" : "CXC", (int)Store.Num(det["notd_cr_doc_suc"]), Store.Str(det["notd_cr_doc_tipo"]), (long)Store.Num(det["notd_cr_doc_num"]), (int)Store.Num(det["notd_cr_doc_linea"]), AbonoDe(doc, v)));
                    }
                    doc.Valor = Store.Num(n["not_pagos"]) - (kind == "CXC" ? 0 : aplicado);
                    if (doc.Valor > 0) docs.Add(doc);
                    if (kind != "CXC") Pagos(rec["cxc_pagos"], doc);
                }
            // Card batches settle the vouchers they list.
            foreach (var rec in st.Rows("cxc_trans_lotes").OfType<JsonObject>())
            {
                if (rec["cxc_notas"] is not JsonObject n || Store.Num(n["not_anulado"]) == 1) continue;
                var src = new CarteraDoc { Suc = (int)Store.Num(n["not_sucursal"]), Tipo = Store.Str(n["not_tipo"]).Trim(), Num = (long)Store.Num(n["not_numero"]), Fecha = Fecha(n["not_fecha"]), Concepto = Store.Str(n["not_concepto"]) };
                foreach (var l in (rec["cxc_lotes"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(l => Store.Num(l["lote_anulado"]) != 1))
                    destinos.Add(new Destino("TCR", (int)Store.Num(l["lote_cr_doc_suc"]), Store.Str(l["lote_cr_doc_tipo"]), (long)Store.Num(l["lote_cr_doc_num"]), (int)Store.Num(l["lote_cr_doc_linea"]), AbonoDe(src, Store.Num(l["lote_doc_valor"]))));
            }
            // Bank deposits: client lines pay a debt (C) or a cheque (V) or are an advance (A); bank
            // and cash payments of type 6 give a client back an advance.
            foreach (var coll in new[] { "ban_trans_ingresos", "ban_trans_egresos", "caj_trans_egresos" })
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["ban_banco_head"] is not JsonObject h || Store.Num(h["banh_anulada"]) == 1) continue;
                    var src = new CarteraDoc { Suc = (int)Store.Num(h["banh_sucursal"]), Tipo = Store.Str(h["banh_tipo"]).Trim(), Num = (long)Store.Num(h["banh_numero"]), Fecha = Fecha(h["banh_fecha"]), Concepto = Store.Str(h["banh_concepto"]) };
                    if (coll != "ban_trans_ingresos")
                    {
                        if (Store.Str(h["banh_tipopago"]).Trim() == "6")
                            foreach (var p in (rec["ban_transpagos"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                                destinos.Add(new Destino(null, null, Store.Str(p["doc_tipo"]), (long)Store.Num(p["doc_num"]), (int)Store.Num(p["doc_linea"]), AbonoDe(src, Store.Num(p["abono"]))));
                        continue;
                    }
                    foreach (var l in (rec["ban_banco_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                    {
                        string cru = Store.Str(l["band_mov_cru"]).Trim().ToUpperInvariant();
                        decimal v = Store.Num(l["band_credito"]);
                        if (cru == "A" && v > 0)
                        {
                            long cli = (long)Store.Num(l["band_anex_num"]);
                            docs.Add(new CarteraDoc
                            {
                                Kind = "ANT", Suc = src.Suc, Tipo = src.Tipo, Num = src.Num, Linea = (int)Store.Num(l["band_linea"]), Tercero = cli, Fecha = src.Fecha, Vence = src.Fecha, Valor = v,
                                Concepto = src.Concepto, Ref = "ANTICIPO", Nombre = Store.Str(ClienteRec(cli)?["cliente_nombre"])
                            });
                        }
                        else if ((cru == "C" || cru == "V") && Store.Num(l["band_mov_numero"]) > 0)
                            destinos.Add(new Destino(cru == "V" ? "CHE" : "CXC", (int)Store.Num(l["band_mov_suc"]), Store.Str(l["band_mov_tdoc"]), (long)Store.Num(l["band_mov_numero"]), (int)Store.Num(l["band_mov_linea"]), AbonoDe(src, v)));
                    }
                }
            return Aplicar(docs, destinos);
        }

        /// <summary>The client as the sales screens search it (cxc_search_clientes_venta), with its credit
        /// left (its limit less what it owes: debts and post-dated cheques, less its advances and
        /// returns) and what it owes past due.</summary>
        private Answer ClienteVenta(Req r, TaskDef d)
        {
            var a = OpGet(r, d, "No se encontró el registro indicado.");
            if (JsonNode.Parse(a.Body) is not JsonObject o) return a;
            var mios = CxcCartera().Where(x => x.Tercero == (long)Store.Num(o["cliente_num"]) && x.Kind != "TCR").ToList();
            decimal debe = mios.Sum(x => (x.Credito ? -1 : 1) * x.Saldo(DateTime.MaxValue, Ninguno));
            o["cliente_credito_saldo"] = Dec(Store.Num(o["cliente_credito"]) - debe);
            o["cliente_credito_vencidas"] = Dec(mios.Where(x => x.Kind == "CXC" && x.Vence.Date < DateTime.Today).Sum(x => x.Saldo(DateTime.MaxValue, Ninguno)));
            return Answer.Json(o);
        }

        /// <summary>The client the POS screens look for (cxc_search_clientes_pos): by its document ("doc")
        /// when "bydoc" is 1, else by its number ("id"); one not stored answers encontrado 0, and the
        /// screen goes on to create it.</summary>
        private Answer ClientePos(Req r, TaskDef d)
        {
            string doc = r.P("doc").Trim();
            var c = st.Rows(d.Coll).OfType<JsonObject>().FirstOrDefault(x => r.P("bydoc") == "1"
                ? doc != "" && Store.Same(Store.Str(At(x, "cxc_clientes.cliente_doc")), doc)
                : Store.Num(At(x, "cxc_clientes.cliente_num")) == Store.Num(JsonValue.Create(r.P("id"))));
            return c == null ? Answer.Json(new JsonObject { ["encontrado"] = 0 }) : Out(Template(d.Answer, c, d, r));
        }

        private JsonObject ClienteRec(long num) => st.Rows("cxc_clientes").OfType<JsonObject>().Select(x => x["cxc_clientes"] as JsonObject).FirstOrDefault(c => c != null && Store.Num(c["cliente_num"]) == num);

        // ---------------------------------------------------------------- answers of the ledger

        private static string FechaTxt(DateTime d) => d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>The first of the query's dates given, else today (a cut-off date).</summary>
        private static DateTime Corte(Req r, params string[] nombres) =>
            nombres.Select(n => Store.Date(r.P(n))).FirstOrDefault(x => x != null) ?? DateTime.Today;

        /// <summary>Amounts of the document being modified (mod_suc, mod_tip, mod_num) do not count:
        /// what it applied is open again while it is edited.</summary>
        private static Func<CarteraAbono, bool> Fuera(Req r) =>
            a => r.P("mod_tip").Trim() != "" && Store.Same(a.Tipo, r.P("mod_tip")) && a.Num == (long)Store.Num(JsonValue.Create(r.P("mod_num")))
                 && (Store.IsBlank(JsonValue.Create(r.P("mod_suc"))) || a.Suc == (int)Store.Num(JsonValue.Create(r.P("mod_suc"))));

        private static readonly Func<CarteraAbono, bool> Ninguno = a => false;

        /// <summary>The kind a screen names: its own code, or the portfolio's name (CARTERA, VOUCHERS, ...).</summary>
        private static string Kind(string s)
        {
            s = (s ?? "").Trim().ToUpperInvariant();
            return s.StartsWith("CAR") || s == "CXC" ? "CXC" : s.StartsWith("CXP") ? "CXP" : s.StartsWith("ANT") ? "ANT" : s.StartsWith("VOU") || s == "TCR" ? "TCR"
                : s.StartsWith("CHE") || s.StartsWith("VAL") ? "CHE" : s.StartsWith("N/C") || s.StartsWith("NC") || s.StartsWith("DEV") ? "N/C" : s;
        }

        /// <summary>A ledger document as the portfolio tables (tmp_cxc_cartera) have it.</summary>
        private static JsonObject Carttmp(CarteraDoc x, DateTime corte, Func<CarteraAbono, bool> fuera)
        {
            decimal abono = x.Abonado(corte, fuera);
            var o = new JsonObject
            {
                ["carttmp_suc"] = x.Suc, ["carttmp_tipo"] = x.Tipo, ["carttmp_doc"] = x.Num, ["carttmp_linea"] = x.Linea, ["carttmp_ref"] = x.Ref, ["carttmp_ref2"] = x.Kind,
                ["carttmp_cliente"] = x.Tercero, ["carttmp_client_nom"] = x.Nombre, ["carttmp_fecha"] = FechaTxt(x.Fecha), ["carttmp_vence"] = FechaTxt(x.Vence),
                ["carttmp_dias"] = Math.Max(0, ((corte > DateTime.Today ? DateTime.Today : corte) - x.Vence.Date).Days), ["carttmp_valor"] = Dec(x.Valor), ["carttmp_abono"] = Dec(abono), ["carttmp_saldo"] = Dec(x.Valor - abono),
                ["carttmp_concepto"] = x.Concepto, ["carttmp_vendedor"] = x.Vendedor
            };
            foreach (var kv in x.Extra) o[kv.Key] = kv.Value?.DeepClone();
            return o;
        }

        /// <summary>Documents of the query's party (cliente/proveedor, 0 all) and branch (suc, 0 all)
        /// with a balance at the cut-off date, oldest first.</summary>
        private static IEnumerable<CarteraDoc> Abiertos(IEnumerable<CarteraDoc> docs, Req r, DateTime corte, Func<CarteraAbono, bool> fuera, string tercero)
        {
            long t = (long)Store.Num(JsonValue.Create(r.P(tercero)));
            int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
            return docs.Where(x => (t == 0 || x.Tercero == t) && (suc == 0 || x.Suc == suc) && x.Fecha.Date <= corte.Date && x.Saldo(corte, fuera) != 0)
                .OrderBy(x => x.Fecha).ThenBy(x => x.Tipo).ThenBy(x => x.Num).ThenBy(x => x.Linea);
        }

        private static Answer Tabla(string nombre, IEnumerable<JsonObject> rows, JsonObject cfg = null)
        {
            var a = new JsonArray(rows.Select(x => (JsonNode)x).ToArray());
            cfg ??= new JsonObject();
            cfg["registros"] = a.Count;
            return Answer.Json(new JsonObject { [nombre] = a, ["config"] = new JsonArray(cfg) });
        }

        /// <summary>Movements of ledger documents: each document when it was issued and each amount
        /// applied to it, with the running balance. Debts are debits, amounts applied to them credits;
        /// advances and credit notes the other way round, and a statement of those alone shows their
        /// balance in the party's favour.</summary>
        private static (JsonArray rows, decimal anterior, decimal debe, decimal haber, decimal saldo) Estado(IEnumerable<CarteraDoc> docs, DateTime desde, DateTime hasta, bool pagar = false)
        {
            var movs = new List<(DateTime fecha, CarteraDoc doc, CarteraAbono a, decimal debe, decimal haber)>();
            // What is owed to a supplier is a credit and what is paid to it a debit.
            int signo = (docs.Any() && docs.All(x => x.Credito) ? -1 : 1) * (pagar ? -1 : 1);
            foreach (var x in docs)
            {
                bool cargo = x.Credito == pagar;
                movs.Add((x.Fecha, x, null, cargo ? x.Valor : 0, cargo ? 0 : x.Valor));
                foreach (var a in x.Abonos) movs.Add((a.Fecha, x, a, cargo ? 0 : a.Valor, cargo ? a.Valor : 0));
            }
            movs = movs.OrderBy(m => m.fecha).ThenBy(m => m.a == null ? 0 : 1).ThenBy(m => m.doc.Num).ToList();
            decimal saldo = signo * movs.Where(m => m.fecha.Date < desde.Date).Sum(m => m.debe - m.haber), anterior = saldo, debe = 0, haber = 0;
            var rows = new JsonArray();
            foreach (var m in movs.Where(m => m.fecha.Date >= desde.Date && m.fecha.Date <= hasta.Date))
            {
                saldo += signo * (m.debe - m.haber);
                debe += m.debe;
                haber += m.haber;
                rows.Add(new JsonObject
                {
                    ["esttmp_fecha"] = FechaTxt(m.fecha), ["esttmp_tipo"] = m.a?.Tipo ?? m.doc.Tipo, ["esttmp_suc"] = m.a?.Suc ?? m.doc.Suc, ["esttmp_doc"] = m.a?.Num ?? m.doc.Num,
                    ["esttmp_concepto"] = m.a?.Concepto ?? m.doc.Concepto, ["esttmp_ref"] = m.doc.Ref, ["esttmp_debe"] = Dec(m.debe), ["esttmp_haber"] = Dec(m.haber), ["esttmp_saldo"] = Dec(saldo),
                    ["esttmp_pagado"] = m.doc.Saldo(DateTime.MaxValue, Ninguno) == 0 ? 1 : 0, ["esttmp_tercero"] = m.doc.Tercero, ["esttmp_nombre"] = m.doc.Nombre,
                    ["carttmp_tipo"] = m.doc.Tipo, ["carttmp_suc"] = m.doc.Suc, ["carttmp_doc"] = m.doc.Num, ["carttmp_linea"] = m.doc.Linea, ["carttmp_ref2"] = m.doc.Kind
                });
            }
            return (rows, anterior, debe, haber, saldo);
        }

        /// <summary>The amounts applied to one document (cxc_kardex) and the document itself (cxc_kardex_deb).</summary>
        private static Answer Abonos(List<CarteraDoc> docs, Req r, string prefijo, bool conSuc)
        {
            string kind = Kind(r.P("cartera"));
            int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
            var mismos = docs.Where(d => Store.Same(d.Tipo, r.P("tipo")) && d.Num == (long)Store.Num(JsonValue.Create(r.P("num"))) && d.Linea == (int)Store.Num(JsonValue.Create(r.P("linea")))
                && (!conSuc || suc == 0 || d.Suc == suc)).ToList();
            var x = mismos.FirstOrDefault(d => d.Kind == kind) ?? mismos.FirstOrDefault() ?? throw new Refusal(404, "Documento no encontrado.");
            // The receivables screen reads kard_doc_*, the payables one cxpkard_*.
            var rows = new JsonArray(x.Abonos.OrderBy(a => a.Fecha).Select(a => (JsonNode)(prefijo == "cxc"
                ? new JsonObject { ["kard_doc_tipo"] = a.Tipo, ["kard_doc_suc"] = a.Suc, ["kard_doc_num"] = a.Num, ["kard_fecha"] = FechaTxt(a.Fecha), ["kard_concepto"] = a.Concepto, ["kard_abonos"] = Dec(a.Valor) }
                : new JsonObject { ["cxpkard_tipo"] = a.Tipo, ["cxpkard_numero"] = a.Num, ["cxpkard_fecha"] = FechaTxt(a.Fecha), ["cxpkard_concepto"] = a.Concepto, ["cxpkard_valor_abono"] = Dec(a.Valor) })).ToArray());
            decimal abonos = x.Abonado(DateTime.MaxValue, Ninguno);
            var deb = new JsonObject { ["ref"] = x.Ref, ["fecha"] = FechaTxt(x.Fecha), ["valor"] = Dec(x.Valor), ["abonos"] = Dec(abonos), ["saldo"] = Dec(x.Valor - abonos) };
            return Answer.Json(new JsonObject { [prefijo + "_kardex"] = rows, [prefijo + "_kardex_deb"] = new JsonArray(deb) });
        }

        /// <summary>The last processed closing of a ledger (its closings collection and date field).</summary>
        private string FechaCierre(string coll, string campo) =>
            st.Rows(coll).OfType<JsonObject>().Select(x => Store.Date(Store.Str(x[campo]))).Where(x => x != null).Select(x => x.Value).DefaultIfEmpty(new DateTime(2000, 1, 1)).Max().ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        /// <summary>The receivables tasks answered from the ledger, by the task's name.</summary>
        private Answer CxcAnswer(Req r)
        {
            var docs = CxcCartera();
            DateTime corte = Corte(r, "fecha2", "hasta");
            long cliente = (long)Store.Num(JsonValue.Create(r.P("cliente")));
            switch (r.Task)
            {
                case "cxc_list_deudas": return Tabla("tmp_cxc_cartera", Lista(docs, r, "CXC"));
                case "cxc_list_anticipos": return Tabla("tmp_cxc_cartera", Lista(docs, r, "ANT"));
                case "cxc_list_devoluciones": return Tabla("tmp_cxc_cartera", Lista(docs, r, "N/C"));
                case "cxc_list_chequesafecha": return Tabla("tmp_cxc_cartera", Lista(docs, r, "CHE"));
                case "cxc_list_vouchers": return Tabla("tmp_cxc_cartera", Lista(docs, r, "TCR"));
                case "cxc_cons_clientes_abonos": return Abonos(docs, r, "cxc", true);
                case "cxc_cons_clientes_saldos":
                {
                    string kind = Kind(r.P("tiposaldo"));
                    DateTime desde = Corte(r, "desde", "fecha1");
                    var rows = Abiertos(docs.Where(x => kind == "" || x.Kind == kind), r, corte, Ninguno, "cliente").Where(x => x.Fecha.Date >= desde.Date).ToList();
                    decimal Suma(Func<CarteraDoc, decimal> f) => rows.Sum(x => kind == "" && x.Credito ? -f(x) : f(x));
                    var c = ClienteRec(cliente);
                    var cfg = new JsonObject
                    {
                        ["cliente_nombre"] = Store.Str(c?["cliente_nombre"]), ["cliente_credito"] = Dec(Store.Num(c?["cliente_credito"])), ["fechacierre"] = FechaCierre("cxc_cierres", "cxccierr_fecha"),
                        ["tcartera_valor"] = Dec(Suma(x => x.Valor)), ["tcartera_abonos"] = Dec(Suma(x => x.Abonado(corte, Ninguno))), ["tcartera_saldo"] = Dec(Suma(x => x.Saldo(corte, Ninguno)))
                    };
                    var o = new JsonObject { ["tmp_cxc_cartera"] = new JsonArray(rows.Select(x => (JsonNode)Carttmp(x, corte, Ninguno)).ToArray()), ["config"] = new JsonArray(cfg) };
                    if (r.P("getsucs") == "1") o["mant_sucursales"] = UserBranches(r);
                    return Answer.Json(o);
                }
                case "cxc_cons_clientes_estadocta":
                case "cxc_reps_estadocta_det":
                case "cxc_reps_estadocta_res":
                {
                    string kind = Kind(r.P("cartera"));
                    int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
                    DateTime desde = Corte(r, "desde", "fecha1");
                    var mios = docs.Where(x => (kind == "" || x.Kind == kind) && (suc == 0 || x.Suc == suc) && (cliente == 0 || x.Tercero == cliente)).ToList();
                    if (r.Task == "cxc_reps_estadocta_res")
                        return Tabla("tmp_cxc_estadocta", mios.GroupBy(x => x.Tercero).Select(g => Resumen(g.Key, g.First().Nombre, Estado(g, desde, corte))).Where(x => x != null));
                    var (rows, anterior, debe, haber, saldo) = Estado(mios, desde, corte);
                    var cfg = new JsonObject
                    {
                        ["cliente_nombre"] = Store.Str(ClienteRec(cliente)?["cliente_nombre"]), ["fechacierre"] = FechaCierre("cxc_cierres", "cxccierr_fecha"),
                        ["total_anterior"] = Dec(anterior), ["total_debitos"] = Dec(debe), ["total_creditos"] = Dec(haber), ["total_saldo"] = Dec(saldo)
                    };
                    var o = new JsonObject { ["tmp_cxc_estadocta"] = rows, ["config"] = new JsonArray(cfg) };
                    if (r.P("getsucs") == "1") o["mant_sucursales"] = UserBranches(r);
                    return Answer.Json(o);
                }
                case "cxc_cons_saldoscorte_proc": return Answer.Text("1");
                case "cxc_cons_saldoscorte_lista":
                {
                    // Each client's net balance today; nothing is mailed here, so none is notified.
                    string estado = r.P("estado").Trim().ToUpperInvariant(), buscar = r.P("buscar").Trim();
                    var rows = new List<JsonObject>();
                    foreach (var c in st.Rows("cxc_clientes").OfType<JsonObject>().Select(x => x["cxc_clientes"] as JsonObject).Where(c => c != null))
                    {
                        long num = (long)Store.Num(c["cliente_num"]);
                        var mios = docs.Where(x => x.Tercero == num).ToList();
                        if (mios.Count == 0 || (buscar != "" && !Store.Str(c["cliente_nombre"]).Contains(buscar, StringComparison.OrdinalIgnoreCase))) continue;
                        decimal saldo = mios.Sum(x => (x.Credito ? -1 : 1) * x.Saldo(DateTime.Today, Ninguno));
                        if (estado == "E" || (estado == "P" && saldo <= 0) || (estado == "N" && saldo > 0)) continue;
                        rows.Add(new JsonObject
                        {
                            ["corte_cliente"] = num, ["corte_nombre"] = Store.Str(c["cliente_nombre"]), ["corte_saldo"] = Dec(saldo), ["corte_notificado"] = 0, ["corte_mensaje"] = "",
                            ["estado"] = saldo > 0 ? "PEND" : "N/A", ["cliente_num"] = num, ["cliente_inactivo"] = (int)Store.Num(c["cliente_inactivo"]), ["cliente_cobranzas_correo"] = Store.Str(c["cliente_cobranzas_correo"])
                        });
                    }
                    return Tabla("cxc_saldoscorte", rows);
                }
                case "cxc_cons_saldoscorte_print":
                {
                    var mios = Abiertos(docs, r, DateTime.Today, Ninguno, "cliente").ToList();
                    var c = ClienteRec(cliente);
                    var resumen = new JsonObject
                    {
                        ["cliente_num"] = cliente, ["cliente_nombre"] = Store.Str(c?["cliente_nombre"]), ["fecha"] = FechaTxt(DateTime.Today),
                        ["cartera"] = Dec(mios.Where(x => x.Kind == "CXC").Sum(x => x.Saldo(DateTime.Today, Ninguno))), ["cheques"] = Dec(mios.Where(x => x.Kind == "CHE").Sum(x => x.Saldo(DateTime.Today, Ninguno))),
                        ["saldo"] = Dec(mios.Sum(x => (x.Credito ? -1 : 1) * x.Saldo(DateTime.Today, Ninguno)))
                    };
                    JsonArray Filas(string k) => new(mios.Where(x => x.Kind == k).Select(x => (JsonNode)Carttmp(x, DateTime.Today, Ninguno)).ToArray());
                    return Answer.Json(new JsonObject { ["cxc_resumen"] = new JsonArray(resumen), ["cxc_cartera"] = Filas("CXC"), ["cxc_cheque"] = Filas("CHE") });
                }
                case "cxc_cons_valoresxdep_lista": return Tabla("tmp_cxc_cartera", Abiertos(docs.Where(x => x.Kind == "CHE"), r, corte, Ninguno, "cliente").Select(x => Carttmp(x, corte, Ninguno)));
                case "cxc_reps_cartera_anticipos": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "ANT"));
                case "cxc_reps_cartera_devol": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "N/C"));
                case "cxc_reps_cartera_indiv": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "CXC"));
                case "cxc_reps_cartera_valores": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "CHE"));
                case "cxc_reps_cartera_vouchers": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, "TCR"));
                case "cxc_reps_cartera_unif": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, null));
                case "cxc_reps_rescartera_unif": return Tabla("tmp_cxc_cartera", Reporte(docs, r, corte, null).GroupBy(x => (long)x["carttmp_cliente"]).Select(g => PorTercero(g, "carttmp_cliente")));
                case "cxc_reps_cartera_vend_det":
                case "cxc_reps_cartera_vend_res":
                {
                    long vend = (long)Store.Num(JsonValue.Create(r.P("vend")));
                    var rows = Reporte(docs.Where(x => vend == 0 || x.Vendedor == vend), r, corte, null);
                    return Tabla("tmp_cxc_cartera", r.Task.EndsWith("_det") ? rows : rows.GroupBy(x => ((long)x["carttmp_vendedor"], (long)x["carttmp_cliente"])).Select(g => PorTercero(g, "carttmp_cliente")));
                }
                case "cxc_reps_listado_vouchers":
                {
                    string rep = r.P("rep").Trim().ToUpperInvariant();
                    DateTime desde = Corte(r, "fecha1");
                    int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
                    var rows = docs.Where(x => x.Kind == "TCR" && (cliente == 0 || x.Tercero == cliente) && (suc == 0 || x.Suc == suc) && x.Fecha.Date >= desde.Date && x.Fecha.Date <= corte.Date)
                        .Where(x => rep == "" || (rep == "P") == (x.Saldo(DateTime.MaxValue, Ninguno) == 0)).OrderBy(x => x.Fecha);
                    return Tabla("tmp_cxc_cartera", rows.Select(x => Carttmp(x, DateTime.MaxValue, Ninguno)));
                }
                case "cxc_reps_ingresosxcobranza":
                case "cxc_reps_ingresotarjetas":
                case "cxc_reps_retencionesrecib":
                    return Tabla("cxc_pagos", PagosCobro(r));
                case "cxc_reps_transacciones_res":
                {
                    string coll = Store.Same(r.P("tipo"), "CRE") ? "cxc_trans_ncs" : Store.Same(r.P("tipo"), "DEB") ? "cxc_trans_nds" : "cxc_trans_cobros";
                    string tcd = r.P("tipocrdb").Trim();
                    int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
                    DateTime desde = Corte(r, "fecha1");
                    var rows = st.Rows(coll).OfType<JsonObject>().Where(x => x["cxc_notas"] is JsonObject n && Store.Num(n["not_anulado"]) != 1
                            && (cliente == 0 || Store.Num(n["not_cliente"]) == cliente) && (suc == 0 || Store.Num(n["not_sucursal"]) == suc) && Fecha(n["not_fecha"]).Date >= desde.Date && Fecha(n["not_fecha"]).Date <= corte.Date
                            && (tcd == "" || (x["cxc_pagos"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Any(p => Store.Same(Store.Str(p["pag_tippago"]), tcd))))
                        .Select(x => Store.Public((JsonObject)x["cxc_notas"])).OrderBy(n => Store.Str(n["not_fecha"]));
                    return Tabla("cxc_notas", rows);
                }
                default: return Comparativo(r, docs, "cliente", "cxc");
            }
        }

        /// <summary>Documents of a kind (all: null) listed for a client: the lists the documents are picked from.</summary>
        private static IEnumerable<JsonObject> Lista(List<CarteraDoc> docs, Req r, string kind)
        {
            var fuera = Fuera(r);
            return Abiertos(docs.Where(x => x.Kind == kind), r, DateTime.MaxValue, fuera, "cliente").Where(x => x.Saldo(DateTime.MaxValue, fuera) > 0).Select(x => Carttmp(x, DateTime.MaxValue, fuera));
        }

        /// <summary>Report data of the portfolio at the cut-off date (fecha2): its documents of a kind
        /// (all: null) with a balance; tiporep VENCIDAS or POR VENCER keeps those due before the date or not.</summary>
        private static List<JsonObject> Reporte(IEnumerable<CarteraDoc> docs, Req r, DateTime corte, string kind)
        {
            string rep = r.P("tiporep").Trim().ToUpperInvariant();
            return Abiertos(docs.Where(x => kind == null || x.Kind == kind), r, corte, Ninguno, r.Q.ContainsKey("proveedor") ? "proveedor" : "cliente")
                .Where(x => rep != "VENCIDAS" && rep != "POR VENCER" || (x.Vence.Date < corte.Date) == (rep == "VENCIDAS"))
                .Select(x => Carttmp(x, corte, Ninguno)).ToList();
        }

        /// <summary>One row per party summing the portfolio rows (credits in the party's favour subtract).</summary>
        private static JsonObject PorTercero(IEnumerable<JsonObject> rows, string campo)
        {
            var l = rows.ToList();
            var o = (JsonObject)l[0].DeepClone();
            decimal Suma(string f) => l.Sum(x => (Store.Str(x["carttmp_ref2"]) is "ANT" or "N/C" ? -1 : 1) * Store.Num(x[f]));
            foreach (string f in new[] { "carttmp_valor", "carttmp_abono", "carttmp_saldo" }) o[f] = Dec(Suma(f));
            o["carttmp_documentos"] = l.Count;
            return o;
        }

        private static JsonObject Resumen(long tercero, string nombre, (JsonArray rows, decimal anterior, decimal debe, decimal haber, decimal saldo) e) =>
            e.rows.Count == 0 && e.anterior == 0 ? null : new JsonObject
            {
                ["esttmp_tercero"] = tercero, ["esttmp_nombre"] = nombre, ["esttmp_anterior"] = Dec(e.anterior), ["esttmp_debe"] = Dec(e.debe), ["esttmp_haber"] = Dec(e.haber), ["esttmp_saldo"] = Dec(e.saldo)
            };

        /// <summary>The payment lines of the receipts between fecha1 and fecha2 (branch, client, cash
        /// box, payment type): card vouchers only for the card report, withholdings only for the
        /// withholdings report (tiporet R income tax, I VAT) and only when asked for in the collections report.</summary>
        private IEnumerable<JsonObject> PagosCobro(Req r)
        {
            DateTime desde = Corte(r, "fecha1"), hasta = Corte(r, "fecha2");
            long cliente = (long)Store.Num(JsonValue.Create(r.P("cliente")));
            int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
            string caja = r.P("caja").Trim(), tipo = r.P("tipopag").Trim(), ret = r.P("tiporet").Trim().ToUpperInvariant();
            foreach (var rec in st.Rows("cxc_trans_cobros").OfType<JsonObject>())
            {
                if (rec["cxc_notas"] is not JsonObject n || Store.Num(n["not_anulado"]) == 1 || (cliente != 0 && Store.Num(n["not_cliente"]) != cliente) || (suc != 0 && Store.Num(n["not_sucursal"]) != suc)
                    || Fecha(n["not_fecha"]).Date < desde.Date || Fecha(n["not_fecha"]).Date > hasta.Date) continue;
                foreach (var p in (rec["cxc_pagos"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(p => Store.Num(p["pag_anulado"]) != 1))
                {
                    string rt = Store.Str(p["pag_num_tipo"]).Trim().ToUpperInvariant();
                    bool esret = rt is "RNT" or "IVA";
                    bool sirve = r.Task switch
                    {
                        "cxc_reps_ingresotarjetas" => Store.Same(Store.Str(p["pag_tippago"]), "TCR"),
                        "cxc_reps_retencionesrecib" => esret && (ret == "" || (ret == "R") == (rt == "RNT")),
                        _ => (caja == "" || Store.Same(Store.Str(p["pag_cta_caja"]), caja)) && (tipo == "" || Store.Same(Store.Str(p["pag_tippago"]), tipo)) && (!esret || r.P("incluyerets") == "1")
                    };
                    if (!sirve) continue;
                    var o = Store.Public(p);
                    o["not_cliente_nombre"] = Store.Str(n["not_cliente_nombre"]);
                    o["not_concepto"] = Store.Str(n["not_concepto"]);
                    foreach (string f in new[] { "pag_valor", "pag_abonos", "pag_ret_base", "pag_ret_prc" }) o[f] = Dec(Store.Num(p[f]));
                    yield return o;
                }
            }
        }

        /// <summary>The comparatives of a ledger with the party's statement or with accounting, by
        /// party between fecha1 and fecha2 (client: the party's movements, *_movs). The accounting
        /// side is the lines of the stored journal entries that name the party as annex.</summary>
        private Answer Comparativo(Req r, List<CarteraDoc> docs, string tercero, string mod)
        {
            string t = r.Task;
            string kind = t.Contains("anticipos") ? "ANT" : t.Contains("voucher") ? (mod == "cxp" ? "N/C" : "TCR") : t.Contains("ncs") ? "N/C" : mod == "cxp" ? "CXP" : "CXC";
            if (!t.Contains("rescomp")) throw new Refusal(501, "La tarea '" + r.Ctl + "/" + t + "' no está disponible en este servidor.");
            DateTime desde = Corte(r, "fecha1"), hasta = Corte(r, "fecha2");
            int suc = (int)Store.Num(JsonValue.Create(r.P("suc")));
            var mios = docs.Where(x => x.Kind == kind && (suc == 0 || x.Suc == suc)).ToList();
            var diario = st.Rows("cont_trans_diarios").OfType<JsonObject>().Where(x => Store.Num(x["cont_diario_head"]?["diarh_anulada"]) != 1 && Store.Num(x["cont_diario_head"]?["diarh_anulado"]) != 1)
                .SelectMany(x => (x["cont_diario_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()).Where(l => Store.Num(l["diard_anulada"]) != 1 && Store.Num(l["diard_anx_num"]) != 0).ToList();
            if (t.EndsWith("_movs"))
            {
                long uno = (long)Store.Num(JsonValue.Create(r.P("client")));
                var rows = Estado(mios.Where(x => x.Tercero == uno), desde, hasta, mod == "cxp").rows;
                foreach (var l in diario.Where(l => Store.Num(l["diard_anx_num"]) == uno && Fecha(l["diard_fecha"]).Date >= desde.Date && Fecha(l["diard_fecha"]).Date <= hasta.Date))
                    rows.Add(new JsonObject { ["esttmp_fecha"] = FechaTxt(Fecha(l["diard_fecha"])), ["esttmp_concepto"] = Store.Str(l["diard_concepto"]), ["esttmp_cont_debe"] = Dec(Store.Num(l["diard_debito"])), ["esttmp_cont_haber"] = Dec(Store.Num(l["diard_credito"])) });
                foreach (var row in rows.OfType<JsonObject>())
                    foreach (string f in new[] { "esttmp_debe", "esttmp_haber", "esttmp_cont_debe", "esttmp_cont_haber" }) row[f] ??= Dec(0);
                return Answer.Json(new JsonObject { ["movimientos"] = new JsonArray(rows.OfType<JsonObject>().OrderBy(x => Store.Str(x["esttmp_fecha"])).Select(x => (JsonNode)x.DeepClone()).ToArray()) });
            }
            var res = new List<JsonObject>();
            decimal tc = 0, te = 0, tcar = 0, tab = 0, tdebe = 0, thaber = 0;
            foreach (var g in mios.GroupBy(x => x.Tercero).OrderBy(g => g.First().Nombre))
            {
                var (_, _, debe, haber, estado) = Estado(g, desde, hasta, mod == "cxp");
                decimal cartera = g.Sum(x => x.Saldo(hasta, Ninguno));
                var lineas = diario.Where(l => Store.Num(l["diard_anx_num"]) == g.Key && Fecha(l["diard_fecha"]).Date >= desde.Date && Fecha(l["diard_fecha"]).Date <= hasta.Date).ToList();
                decimal cd = lineas.Sum(l => Store.Num(l["diard_debito"])), ch = lineas.Sum(l => Store.Num(l["diard_credito"]));
                res.Add(new JsonObject
                {
                    [tercero] = g.Key, ["nombre"] = g.First().Nombre, ["cartera"] = Dec(cartera), ["saldo"] = Dec(estado), ["estadocuenta"] = Dec(estado), ["diferencia"] = Dec(cartera - estado),
                    ["esttmp_saldo"] = Dec(estado), ["esttmp_cont_saldo"] = Dec(cd - ch), ["cargos"] = Dec(debe), ["abonos"] = Dec(haber), ["debe"] = Dec(cd), ["haber"] = Dec(ch),
                    ["dif_debe"] = Dec(debe - cd), ["dif_haber"] = Dec(haber - ch)
                });
                tc += cartera; te += estado; tab += haber; tcar += debe; tdebe += cd; thaber += ch;
            }
            var cfg = new JsonObject
            {
                ["cartera"] = Dec(tc), ["estadocuenta"] = Dec(te), ["saldo"] = Dec(te), ["diferencia"] = Dec(tc - te), ["cargos"] = Dec(tcar), ["abonos"] = Dec(tab),
                ["debe"] = Dec(tdebe), ["haber"] = Dec(thaber), ["dif_debe"] = Dec(tcar - tdebe), ["dif_haber"] = Dec(tab - thaber)
            };
            return Answer.Json(new JsonObject { ["comparativo"] = new JsonArray(res.Select(x => (JsonNode)x).ToArray()), ["config"] = new JsonArray(cfg) });
        }

        /// <summary>The cash flow of a year (ban_cons_flojocaja_saldos), month by month: the bank
        /// (modulo B) and cash (C) documents filed under each flow item (banh_categoria), by movement
        /// type and classification, with their totals and the net flow; then what the ledgers expect,
        /// today's balances of the receivables and payables debts by the month they fall due.</summary>
        private Answer FlujoCaja(Req r)
        {
            int anio = (int)Store.Num(JsonValue.Create(r.P("anio")));
            if (anio == 0) anio = DateTime.Today.Year;
            string mod = r.P("modulo").Trim().ToUpperInvariant();
            var movs = (mod == "C" ? new string[0] : m_ban_docs).Concat(mod == "B" ? new string[0] : m_caj_docs).SelectMany(c => st.Rows(c).OfType<JsonObject>())
                .Select(x => x["ban_banco_head"] as JsonObject).Where(h => h != null && Store.Num(h["banh_anulada"]) != 1 && Fecha(h["banh_fecha"]).Year == anio).ToList();
            var rows = new List<JsonObject>();
            decimal[] Vacio() => new decimal[12];
            void Fila(string desc, string estilo, decimal[] m)
            {
                var o = new JsonObject { ["flujtmp_descripcion"] = desc, ["flujtmp_estilo"] = estilo };
                for (int i = 0; i < 12; i++) o["flujtmp_saldo_" + (i + 1).ToString("00")] = Dec(m[i]);
                rows.Add(o);
            }
            var neto = Vacio();
            foreach (var tm in st.Rows("ban_flujotipomovs").OfType<JsonObject>().OrderBy(x => Store.Num(x["ftipmov_id"])))
            {
                decimal id = Store.Num(tm["ftipmov_id"]), signo = Store.Same(Store.Str(tm["ftipmov_ie"]), "E") ? -1 : 1;
                var total = Vacio();
                Fila(Store.Str(tm["ftipmov_descripcion"]), "TI", Vacio());
                foreach (var cl in st.Rows("ban_flujoclasifics").OfType<JsonObject>().Where(x => Store.Num(x["fclasif_tipomov"]) == id).OrderBy(x => Store.Num(x["fclasif_id"])))
                {
                    var items = st.Rows("ban_flujoitems").OfType<JsonObject>().Where(x => Store.Num(x["fitem_tipomov"]) == id && Store.Num(x["fitem_clasificacion"]) == Store.Num(cl["fclasif_id"]))
                        .OrderBy(x => Store.Num(x["fitem_orden"])).ToList();
                    if (items.Count == 0) continue;
                    Fila("  " + Store.Str(cl["fclasif_descripcion"]), "TI", Vacio());
                    foreach (var it in items)
                    {
                        var m = Vacio();
                        foreach (var h in movs.Where(h => Store.Num(h["banh_categoria"]) == Store.Num(it["fitem_id"]))) m[Fecha(h["banh_fecha"]).Month - 1] += Store.Num(h["banh_valor"]);
                        for (int i = 0; i < 12; i++) { total[i] += m[i]; neto[i] += signo * m[i]; }
                        Fila("    " + Store.Str(it["fitem_descripcion"]), "", m);
                    }
                }
                Fila("TOTAL " + Store.Str(tm["ftipmov_descripcion"]), "TI", total);
            }
            Fila("FLUJO NETO", "TI", neto);
            decimal[] Vencen(IEnumerable<CarteraDoc> docs)
            {
                var m = Vacio();
                foreach (var x in docs.Where(x => x.Vence.Year == anio)) m[x.Vence.Month - 1] += x.Saldo(DateTime.MaxValue, Ninguno);
                return m;
            }
            Fila("POR COBRAR (CARTERA DE CLIENTES)", "", Vencen(CxcCartera().Where(x => x.Kind == "CXC")));
            Fila("POR PAGAR (CARTERA DE PROVEEDORES)", "", Vencen(CxpCartera().Where(x => x.Kind == "CXP")));
            return Tabla("tmp_ban_flujocaja", rows);
        }
    }
}
