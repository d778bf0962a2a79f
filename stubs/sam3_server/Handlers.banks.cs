// Part of the stand-in for the ERP's REST server: the balances of the bank accounts and cash boxes
// (tasks.banks.json: ban_saldos, ban_saldo, caj_saldos, caj_saldo), added up from the stored bank
// and cash documents that are not void. A document moves its account by its value: deposits (DP)
// and credit notes (NC) add to the bank, cheques (CH) and debit notes (ND) take from it; cash
// receipts (IN) add to the box, cash payments (EG) take from it, and a transfer (TC) takes from its
// box and adds to the box of its first line.
// A bank reconciliation (ban_conciliacion) lists the account's stored movements up to the statement
// date that no closed reconciliation marked yet, from the previous statement's balance; it is saved
// as posted with the marks (reconciled movements) and its balances computed from them; a closed one
// must agree with the bank's balance. One saved but not closed is taken up again when the account is
// reconciled next.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        private static readonly string[] m_ban_docs = { "ban_trans_egresos", "ban_trans_ingresos", "ban_trans_ncs", "ban_trans_nds" };
        private static readonly string[] m_caj_docs = { "caj_trans_egresos", "caj_trans_ingresos", "caj_trans_transfers" };

        /// <summary>Movements of one account: (head, date, debit, credit), oldest first.</summary>
        private List<(JsonObject head, DateTime fecha, decimal debe, decimal haber)> Movimientos(string[] colls, string cuenta, bool caja)
        {
            var res = new List<(JsonObject, DateTime, decimal, decimal)>();
            foreach (string coll in colls)
                foreach (var rec in st.Rows(coll).OfType<JsonObject>())
                {
                    if (rec["ban_banco_head"] is not JsonObject h || Store.Num(h["banh_anulada"]) == 1) continue;
                    string tipo = Store.Str(h["banh_tipo"]).Trim().ToUpperInvariant();
                    decimal valor = Store.Num(h["banh_valor"]);
                    DateTime fecha = Store.Date(Store.Str(h["banh_fecha"])) ?? DateTime.MinValue;
                    bool propia = Store.Same(Store.Str(h["banh_cta_banco"]), cuenta);
                    if (caja && tipo == "TC")
                    {
                        string destino = (rec["ban_banco_det"] as JsonArray)?.OfType<JsonObject>().Select(x => Store.Str(x["band_cuenta"])).FirstOrDefault() ?? "";
                        if (propia) res.Add((h, fecha, 0, valor));
                        if (Store.Same(destino, cuenta)) res.Add((h, fecha, valor, 0));
                    }
                    else if (propia)
                    {
                        bool entra = tipo is "DP" or "NC" or "IN";
                        res.Add((h, fecha, entra ? valor : 0, entra ? 0 : valor));
                    }
                }
            return res.OrderBy(x => x.Item2).ThenBy(x => Store.Num(x.Item1["banh_numero"])).ToList();
        }

        /// <summary>Accounts (or boxes) with their current balance, and the totals.</summary>
        private Answer Saldos(Req r, string coll, string campo, string inicial, string actual, string[] docs, bool caja)
        {
            var rows = new JsonArray();
            decimal total = 0, chxcobrar = 0;
            string buscar = r.P("buscar").Trim();
            foreach (var c in st.Rows(coll).OfType<JsonObject>())
            {
                if (buscar != "" && !c.Any(p => Store.Str(p.Value).Contains(buscar, StringComparison.OrdinalIgnoreCase))) continue;
                var movs = Movimientos(docs, Store.Str(c[campo]), caja);
                decimal saldo = Store.Num(c[inicial]) + movs.Sum(m => m.debe - m.haber);
                var o = Store.Public(c);
                o[actual] = saldo;
                if (!caja)
                {
                    // Cheques dated after today are issued but not yet payable.
                    decimal nocob = movs.Where(m => Store.Str(m.head["banh_tipo"]).Trim() == "CH" && (Store.Date(Store.Str(m.head["banh_fech_cobro"])) ?? m.fecha) > DateTime.Today).Sum(m => m.haber);
                    o["bancta_ch_no_ent"] = nocob;
                    o["bancta_saldo_financiero"] = saldo + nocob;
                    chxcobrar += nocob;
                }
                total += saldo;
                rows.Add(o);
            }
            return Answer.Json(new JsonObject { [coll] = rows, ["totales"] = new JsonArray(new JsonObject { ["total_saldo"] = total, ["total_chxcobrar"] = chxcobrar }), ["config"] = new JsonArray(new JsonObject { ["registros"] = rows.Count }) });
        }

        /// <summary>Movements of one account between two dates, with the balance before them and
        /// after each one.</summary>
        private Answer Saldo(Req r, string coll, string campo, string param, string nombre, string inicial, string tabla, string[] docs, bool caja)
        {
            var c = st.Rows(coll).OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x[campo]), r.P(param))) ?? throw new Refusal(404, "Cuenta no encontrada.");
            DateTime desde = Store.Date(r.P("desde")) ?? DateTime.MinValue, hasta = Store.Date(r.P("hasta")) ?? DateTime.MaxValue;
            var movs = Movimientos(docs, Store.Str(c[campo]), caja);
            decimal saldo = Store.Num(c[inicial]) + movs.Where(m => m.fecha.Date < desde.Date).Sum(m => m.debe - m.haber), anterior = saldo, debe = 0, haber = 0;
            var rows = new JsonArray();
            foreach (var m in movs.Where(m => m.fecha.Date >= desde.Date && m.fecha.Date <= hasta.Date))
            {
                saldo += m.debe - m.haber;
                debe += m.debe;
                haber += m.haber;
                rows.Add(new JsonObject
                {
                    ["band_tipo"] = Store.Str(m.head["banh_tipo"]), ["band_numero"] = (long)Store.Num(m.head["banh_numero"]),
                    ["band_fecha"] = Store.Str(m.head["banh_fecha"]), ["band_cheque"] = Store.Str(m.head["banh_cheque"]),
                    ["band_beneficiario"] = Store.Str(m.head["banh_beneficiario"]), ["band_concepto"] = Store.Str(m.head["banh_concepto"]),
                    ["band_debito"] = m.debe, ["band_credito"] = m.haber, ["band_saldo"] = saldo
                });
            }
            var cfg = new JsonObject
            {
                ["nombre"] = Store.Str(c[nombre]), ["fechacierre"] = caja ? Store.Str(c["caja_ultcierre"]) : Store.Str(Conciliaciones(Store.Str(c[campo]), true).LastOrDefault()?["bancon_cierre"] ?? c["bancta_ult_conciliacion"]),
                ["total_anterior"] = anterior, ["total_debitos"] = debe, ["total_creditos"] = haber, ["total_saldo"] = saldo
            };
            if (cfg["fechacierre"].ToString() == "") cfg["fechacierre"] = "2000-01-01T00:00:00";
            return Answer.Json(new JsonObject { [tabla] = rows, ["config"] = new JsonArray(cfg) });
        }

        private Answer BanSaldos(Req r) => Saldos(r, "ban_bancoctas", "bancta_cuenta", "bancta_saldo_anterior", "bancta_saldo_actual", m_ban_docs, false);
        private Answer CajSaldos(Req r) => Saldos(r, "caja_cuentas", "caja_cuenta", "caja_saldoant", "caja_saldoact", m_caj_docs, true);
        private Answer BanSaldo(Req r) => Saldo(r, "ban_bancoctas", "bancta_cuenta", "banco", "bancta_descripcion", "bancta_saldo_anterior", "ban_banco_det", m_ban_docs, false);
        private Answer CajSaldo(Req r) => Saldo(r, "caja_cuentas", "caja_cuenta", "caja", "caja_descripcion", "caja_saldoant", "caja_trans", m_caj_docs, true);

        // ---------------------------------------------------------------- reconciliation

        /// <summary>The stored reconciliations' heads of an account (only the closed ones when asked), oldest first.</summary>
        private List<JsonObject> Conciliaciones(string cuenta, bool cerradas) =>
            st.Rows("ban_conciliaciones").OfType<JsonObject>().Select(x => x["ban_conciliaciones"] as JsonObject)
                .Where(h => h != null && Store.Same(Store.Str(h["bancon_cuenta"]), cuenta) && (!cerradas || Store.Num(h["bancon_finalizado"]) == 1))
                .OrderBy(h => Store.Date(Store.Str(h["bancon_cierre"]))).ToList();

        private JsonObject Conciliacion(string cuenta, DateTime? cierre) =>
            st.Rows("ban_conciliaciones").OfType<JsonObject>().FirstOrDefault(x => x["ban_conciliaciones"] is JsonObject h && Store.Same(Store.Str(h["bancon_cuenta"]), cuenta)
                && Store.Date(Store.Str(h["bancon_cierre"]))?.Date == cierre?.Date);

        private JsonObject BanCuenta(string cuenta) =>
            st.Rows("ban_bancoctas").OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["bancta_cuenta"]), cuenta)) ?? throw new Refusal(404, "Cuenta bancaria no encontrada.");

        /// <summary>The previous statement of an account: the last closed reconciliation's date and bank
        /// balance, else the account's start (its last reconciliation date and opening balance).</summary>
        private (string fecha, decimal saldo) ConcAnterior(JsonObject cta)
        {
            var ult = Conciliaciones(Store.Str(cta["bancta_cuenta"]), true).LastOrDefault();
            if (ult != null) return (Store.Str(ult["bancon_cierre"]), Store.Num(ult["bancon_saldo_banco"]));
            string f = Store.Str(cta["bancta_ult_conciliacion"]);
            return (Store.Date(f) == null ? "2000-01-01T00:00:00" : f, Store.Num(cta["bancta_saldo_anterior"]));
        }

        private Answer ConcLista(Req r) => Answer.Json(new JsonObject
        {
            ["ban_conciliaciones"] = new JsonArray(st.Rows("ban_bancoctas").OfType<JsonObject>().Select(c => (JsonNode)new JsonObject
            {
                ["bancon_cuenta"] = Store.Str(c["bancta_cuenta"]), ["bancta_descripcion"] = Store.Str(c["bancta_descripcion"]),
                ["bancon_cierre"] = ConcAnterior(c).fecha, ["bancon_saldo_banco"] = ConcAnterior(c).saldo
            }).ToArray())
        });

        /// <summary>The head of a new reconciliation (ban_proc_conciliacion_get): the previous statement,
        /// and the date and bank balance of one saved but not closed.</summary>
        private Answer ConcGet(Req r)
        {
            var cta = BanCuenta(r.P("cuenta"));
            var (fecha, saldo) = ConcAnterior(cta);
            var abierta = Conciliaciones(r.P("cuenta"), false).LastOrDefault(h => Store.Num(h["bancon_finalizado"]) != 1);
            var cfg = ConfigRow(r, null);
            cfg["nombre"] = Store.Str(cta["bancta_descripcion"]); cfg["fechaant"] = fecha; cfg["saldoant"] = saldo;
            cfg["fechaconc"] = abierta == null ? Dia(DateTime.Today) : Store.Str(abierta["bancon_cierre"]);
            cfg["saldobanc"] = abierta == null ? 0 : Store.Num(abierta["bancon_saldo_banco"]);
            return Answer.Json(new JsonObject { ["config"] = new JsonArray(cfg) });
        }

        /// <summary>The movements to reconcile (ban_proc_conciliacion_crear): the account's documents up to
        /// the statement date that no closed reconciliation marked, with the marks of one saved but not
        /// closed, and the book balance after each from the previous statement's balance.</summary>
        private Answer ConcCrear(Req r)
        {
            string cuenta = Store.Str(BanCuenta(r.P("cuenta"))["bancta_cuenta"]);
            DateTime cierre = Store.Date(r.P("fechaconc"))?.Date ?? throw new Refusal(400, "Indique la fecha de la conciliación.");
            var cerradas = Conciliaciones(cuenta, true);
            if (cerradas.Any(h => Store.Date(Store.Str(h["bancon_cierre"]))?.Date >= cierre)) throw new Refusal(400, "Fecha debe ser mayor a la última conciliación.");
            string Clave(JsonNode tipo, JsonNode num) => Store.Str(tipo).Trim().ToUpperInvariant() + "/" + Store.Num(num).ToString(CultureInfo.InvariantCulture);
            var hechas = st.Rows("ban_conciliaciones").OfType<JsonObject>().Where(x => cerradas.Contains(x["ban_conciliaciones"] as JsonObject))
                .SelectMany(x => (x["ban_conciliacionesd"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()).Where(l => Store.Num(l["bancond_marcado"]) == 1)
                .Select(l => Clave(l["bancond_tipomov"], l["bancond_numcomp"])).ToHashSet();
            var abierta = st.Rows("ban_conciliaciones").OfType<JsonObject>().LastOrDefault(x => x["ban_conciliaciones"] is JsonObject h && Store.Same(Store.Str(h["bancon_cuenta"]), cuenta) && Store.Num(h["bancon_finalizado"]) != 1);
            var marcas = (abierta?["ban_conciliacionesd"] as JsonArray ?? new JsonArray()).OfType<JsonObject>().Where(l => Store.Num(l["bancond_marcado"]) == 1)
                .Select(l => Clave(l["bancond_tipomov"], l["bancond_numcomp"])).ToHashSet();
            decimal saldo = Store.Num(JsonValue.Create(r.P("saldoant")));
            var rows = new JsonArray();
            foreach (var m in Movimientos(m_ban_docs, cuenta, false).Where(m => m.fecha.Date <= cierre && !hechas.Contains(Clave(m.head["banh_tipo"], m.head["banh_numero"]))))
            {
                saldo += m.debe - m.haber;
                string doc = Store.Str(m.head["banh_cheque"]).Trim();
                rows.Add(new JsonObject
                {
                    ["bancond_cuenta"] = cuenta, ["bancond_cierre"] = cierre.ToString("yyyy-MM-ddT00:00:00", CultureInfo.InvariantCulture),
                    ["bancond_tipomov"] = Store.Str(m.head["banh_tipo"]).Trim(), ["bancond_numcomp"] = (long)Store.Num(m.head["banh_numero"]), ["bancond_linea"] = 1,
                    ["bancond_documento"] = doc != "" ? doc : Store.Str(m.head["banh_concepto"]), ["bancond_fecha"] = Store.Str(m.head["banh_fecha"]), ["bancond_counter"] = rows.Count + 1,
                    ["bancond_debe"] = D(m.debe), ["bancond_haber"] = D(m.haber), ["bancond_saldo"] = D(saldo),
                    ["bancond_marcado"] = marcas.Contains(Clave(m.head["banh_tipo"], m.head["banh_numero"])) ? 1 : 0, ["bancond_status"] = "", ["bancond_anulada"] = ""
                });
            }
            return Answer.Json(new JsonObject { ["ban_conciliacionesd"] = rows });
        }

        /// <summary>Saves a reconciliation as posted (actual: not closed; save: closed when its head says
        /// so), its balances computed from its lines and marks; a closed one replaces the account's open one.</summary>
        private Answer ConcSave(Req r)
        {
            var h = (r.Body as JsonObject)?["ban_conciliaciones"] as JsonObject ?? throw new Refusal(400, "No se recibieron datos para grabar.");
            var det = ((JsonObject)r.Body)["ban_conciliacionesd"] as JsonArray ?? new JsonArray();
            string cuenta = Store.Str(BanCuenta(Store.Str(h["bancon_cuenta"]))["bancta_cuenta"]);
            DateTime cierre = Store.Date(Store.Str(h["bancon_cierre"]))?.Date ?? throw new Refusal(400, "Indique la fecha de la conciliación.");
            if (Conciliaciones(cuenta, true).Any(x => Store.Date(Store.Str(x["bancon_cierre"]))?.Date >= cierre)) throw new Refusal(400, "Ya existe una conciliación cerrada de la cuenta a esa fecha o después.");
            var lineas = det.OfType<JsonObject>().ToList();
            decimal Pend(string tipo, string campo) => lineas.Where(l => Store.Num(l["bancond_marcado"]) != 1 && Store.Str(l["bancond_tipomov"]).Trim() == tipo).Sum(l => Store.Num(l[campo]));
            decimal libros = Store.Num(h["bancon_saldo_ant"]) + lineas.Sum(l => Store.Num(l["bancond_debe"]) - Store.Num(l["bancond_haber"]));
            h["bancon_sald_chequera"] = D(libros);
            h["bancon_ch_gir_n_cob"] = D(lineas.Where(l => Store.Str(l["bancond_tipomov"]).Trim() == "CH").Sum(l => Store.Num(l["bancond_haber"])));
            h["bancon_ch_n_cob"] = D(Pend("CH", "bancond_haber")); h["bancon_dp_n_reg"] = D(Pend("DP", "bancond_debe"));
            h["bancon_nd_n_reg"] = D(Pend("ND", "bancond_haber")); h["bancon_nc_n_reg"] = D(Pend("NC", "bancond_debe"));
            h["bancon_sald_conc"] = D(libros + Pend("CH", "bancond_haber") - Pend("DP", "bancond_debe") + Pend("ND", "bancond_haber") - Pend("NC", "bancond_debe"));
            bool cerrar = r.Task.EndsWith("_save") && Store.Num(h["bancon_finalizado"]) == 1;
            if (cerrar && Store.Num(h["bancon_sald_conc"]) != Store.Num(h["bancon_saldo_banco"]))
                throw new Refusal(400, "La cuenta bancaria aún no está conciliada: saldo conciliado " + Store.Num(h["bancon_sald_conc"]).ToString("0.00", CultureInfo.InvariantCulture) + ", saldo del banco " + Store.Num(h["bancon_saldo_banco"]).ToString("0.00", CultureInfo.InvariantCulture) + ".");
            h["bancon_finalizado"] = cerrar ? 1 : 0;
            h["bancon_usuario"] = Store.Str(r.User["user_username"]);
            var rows = st.Rows("ban_conciliaciones");
            foreach (var x in rows.OfType<JsonObject>().Where(x => x["ban_conciliaciones"] is JsonObject o && Store.Same(Store.Str(o["bancon_cuenta"]), cuenta) && Store.Num(o["bancon_finalizado"]) != 1).ToList()) rows.Remove(x);
            rows.Add(new JsonObject { ["ban_conciliaciones"] = h.DeepClone(), ["ban_conciliacionesd"] = det.DeepClone() });
            st.Save("ban_conciliaciones");
            return Answer.Text("1");
        }

        /// <summary>Removes a reconciliation, only the account's last one.</summary>
        private Answer ConcDel(Req r)
        {
            var rec = Conciliacion(r.P("cuenta"), Store.Date(r.P("cierre"))) ?? throw new Refusal(404, "No existe una conciliación de la cuenta a esa fecha.");
            if (Conciliaciones(r.P("cuenta"), false).Last() != rec["ban_conciliaciones"]) throw new Refusal(400, "Solo puede eliminarse la última conciliación de la cuenta.");
            st.Rows("ban_conciliaciones").Remove(rec);
            st.Save("ban_conciliaciones");
            return Answer.Text("1");
        }

        /// <summary>A saved reconciliation as the consultation shows it (ver) or the report prints it
        /// (print: the reconciled lines with partconc=1, the pending ones with 0; memprint: one kept
        /// for printing under its report session by memset).</summary>
        private Answer ConcVer(Req r)
        {
            if (r.Task.EndsWith("_memset"))
            {
                var mem = st.Rows("ban_conciliaciones_mem");
                foreach (var x in mem.OfType<JsonObject>().Where(x => Store.Same(Store.Str(x["sesion"]), r.P("sesion"))).ToList()) mem.Remove(x);
                var copia = (JsonObject)r.Body.DeepClone();
                copia["sesion"] = r.P("sesion");
                mem.Add(copia);
                st.Save("ban_conciliaciones_mem");
                return Answer.Text("1");
            }
            var rec = r.Task.EndsWith("_memprint") ? st.Rows("ban_conciliaciones_mem").OfType<JsonObject>().LastOrDefault(x => Store.Same(Store.Str(x["sesion"]), r.P("sesion")))
                : Conciliacion(r.P("cuenta"), Store.Date(r.P("cierre")));
            if (rec == null) throw new Refusal(404, "No existe una conciliación de la cuenta a esa fecha.");
            var h = Store.Public((JsonObject)rec["ban_conciliaciones"]);
            var cta = BanCuenta(Store.Str(h["bancon_cuenta"]));
            h["bancta_descripcion"] = Store.Str(cta["bancta_descripcion"]);
            var det = (rec["ban_conciliacionesd"] as JsonArray ?? new JsonArray()).OfType<JsonObject>();
            if (!r.Task.EndsWith("_ver")) det = det.Where(l => (Store.Num(l["bancond_marcado"]) == 1) == (r.P("partconc") == "1"));
            var cfg = ConfigRow(r, null);
            cfg["nombre"] = Store.Str(cta["bancta_descripcion"]); cfg["fechaant"] = Store.Str(h["bancon_fecha_ant"]); cfg["saldoant"] = Store.Num(h["bancon_saldo_ant"]);
            cfg["saldobanc"] = Store.Num(h["bancon_saldo_banco"]); cfg["finalizado"] = (int)Store.Num(h["bancon_finalizado"]);
            return Answer.Json(new JsonObject { ["ban_conciliaciones"] = new JsonArray(h), ["ban_conciliacionesd"] = new JsonArray(det.Select(l => l.DeepClone()).ToArray()), ["config"] = new JsonArray(cfg) });
        }
    }
}
