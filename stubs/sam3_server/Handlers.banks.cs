// Part of the stand-in for the ERP's REST server: the balances of the bank accounts and cash boxes
// (tasks.banks.json: ban_saldos, ban_saldo, caj_saldos, caj_saldo), added up from the stored bank
// and cash documents that are not void. A document moves its account by its value: deposits (DP)
// and credit notes (NC) add to the bank, cheques (CH) and debit notes (ND) take from it; cash
// receipts (IN) add to the box, cash payments (EG) take from it, and a transfer (TC) takes from its
// box and adds to the box of its first line.
using System;
using System.Collections.Generic;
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
                ["nombre"] = Store.Str(c[nombre]), ["fechacierre"] = caja ? Store.Str(c["caja_ultcierre"]) : Store.Str(c["bancta_ult_conciliacion"]),
                ["total_anterior"] = anterior, ["total_debitos"] = debe, ["total_creditos"] = haber, ["total_saldo"] = saldo
            };
            if (cfg["fechacierre"].ToString() == "") cfg["fechacierre"] = "2000-01-01T00:00:00";
            return Answer.Json(new JsonObject { [tabla] = rows, ["config"] = new JsonArray(cfg) });
        }

        private Answer BanSaldos(Req r) => Saldos(r, "ban_bancoctas", "bancta_cuenta", "bancta_saldo_anterior", "bancta_saldo_actual", m_ban_docs, false);
        private Answer CajSaldos(Req r) => Saldos(r, "caja_cuentas", "caja_cuenta", "caja_saldoant", "caja_saldoact", m_caj_docs, true);
        private Answer BanSaldo(Req r) => Saldo(r, "ban_bancoctas", "bancta_cuenta", "banco", "bancta_descripcion", "bancta_saldo_anterior", "ban_banco_det", m_ban_docs, false);
        private Answer CajSaldo(Req r) => Saldo(r, "caja_cuentas", "caja_cuenta", "caja", "caja_descripcion", "caja_saldoant", "caja_trans", m_caj_docs, true);
    }
}
