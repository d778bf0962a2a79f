// Part of the stand-in for the ERP's REST server: what the sales maintenance screens need beyond
// the table (tasks.salesmaint.json): the warranty rules listed with the description the list
// shows, the names of their line, brand and article joined by " / "; the users of a branch with the
// cash register and invoice series assigned to each (fact_cajaxusuario, one record per branch and user);
// the prices by branch laid out as the branch price screen reads them: general prices (branch 0, else
// the article's) and a block of columns for each branch selected for the screen (fact_sucinfo); the
// sales targets of each salesperson (fact_liq_metas, one record per tier) with his name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>The warranty rules matching the query, each with "garant_descripcion" built from
        /// the stored line, brand and article names (those not set are left out).</summary>
        private Answer GarantiasLista(Req r, TaskDef d)
        {
            string Name(string coll, string key, JsonNode val, string field) => Store.IsBlank(val) || Store.Str(val) == "0" ? "" :
                Store.Str(st.Rows(coll).OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x[key]), Store.Str(val)))?[field]);
            var res = new JsonArray();
            foreach (var g in st.Rows(d.Coll).OfType<JsonObject>().Where(g => Matches(r, d, g)))
            {
                var o = Store.Public(g);
                o["garant_descripcion"] = string.Join(" / ", new[] { Name("inv_lineas", "linea_num", g["garant_linea"], "linea_nombre"),
                    Name("inv_marcas", "marca_num", g["garant_marca"], "marca_desc"), Name("inv_articulos", "art_codigo", g["garant_articulo"], "art_descripcion") }.Where(x => x != ""));
                res.Add(o);
            }
            return Answer.Json(new JsonObject { ["fact_garantias"] = res, ["config"] = new JsonArray(new JsonObject { ["registros"] = res.Count }) });
        }

        private static readonly string[] m_cxutext = { "cxu_caja", "cxu_auth", "cxu_doc", "cxu_auth2", "cxu_doc2", "cxu_authnc", "cxu_docnc" };
        private static readonly string[] m_cxunum = { "cxu_estab", "cxu_local", "cxu_estab2", "cxu_local2", "cxu_estabnc", "cxu_localnc" };

        private JsonObject CajaxUsuario(string suc, string user, bool crear)
        {
            var rows = st.Rows("fact_cajaxusuario");
            var rec = rows.OfType<JsonObject>().FirstOrDefault(x => Store.Same(Store.Str(x["cxu_sucursal"]), suc) && Store.Same(Store.Str(x["cxu_usuario"]), user));
            if (rec == null && crear)
            {
                if (UserByName(user) == null) throw new Refusal(404, "Usuario no encontrado.");
                rec = new JsonObject { ["cxu_sucursal"] = (int)Store.Num(JsonValue.Create(suc)), ["cxu_usuario"] = user };
                rows.Add(rec);
            }
            return rec;
        }

        /// <summary>Each user matching "buscar" with what is assigned to him in branch "suc"; the
        /// cash register's description is read from caja_cuentas.</summary>
        private Answer CajaxUsuarioLista(Req r)
        {
            string suc = r.P("suc"), buscar = r.P("buscar").Trim();
            var res = new JsonArray();
            foreach (var u in st.Rows("mant_usuarios").OfType<JsonObject>().Where(u => buscar == "" ||
                (Store.Str(u["user_username"]) + " " + Store.Str(u["user_nombre"])).Contains(buscar, System.StringComparison.OrdinalIgnoreCase)))
            {
                string user = Store.Str(u["user_username"]);
                var a = CajaxUsuario(suc, user, false);
                var o = new JsonObject { ["cxu_sucursal"] = (int)Store.Num(JsonValue.Create(suc)), ["user_username"] = user };
                foreach (string f in m_cxutext) o[f] = Store.Str(a?[f]);
                foreach (string f in m_cxunum) o[f] = (int)Store.Num(a?[f]);
                o["caja_descripcion"] = o["cxu_caja"].ToString() == "" ? "" :
                    Store.Str(st.Rows("caja_cuentas").OfType<JsonObject>().FirstOrDefault(c => Store.Same(Store.Str(c["caja_cuenta"]), o["cxu_caja"].ToString()))?["caja_descripcion"]);
                res.Add(o);
            }
            return Answer.Json(new JsonObject { ["fact_cajaxusuario"] = res });
        }

        /// <summary>Assigns to user "user" of branch "suc" a cash register (caja), or an invoice
        /// series (auth, doc, estb, loc) under the suffix "sufijo" ("", "2", "nc"); "borrar" takes
        /// the cash register away.</summary>
        private Answer CajaxUsuarioSave(Req r, string sufijo, bool borrar = false)
        {
            var rec = CajaxUsuario(r.P("suc"), r.P("user"), true);
            if (borrar) rec["cxu_caja"] = "";
            else if (sufijo == null) rec["cxu_caja"] = r.P("caja");
            else
            {
                rec["cxu_auth" + sufijo] = r.P("auth");
                rec["cxu_doc" + sufijo] = r.P("doc");
                rec["cxu_estab" + sufijo] = (int)Store.Num(JsonValue.Create(r.P("estb")));
                rec["cxu_local" + sufijo] = (int)Store.Num(JsonValue.Create(r.P("loc")));
            }
            st.Save("fact_cajaxusuario");
            return Answer.Text("1");
        }

        /// <summary>The branches, each with whether it is selected for the branch price screen.</summary>
        private List<(int suc, string desc, int sel)> PrecSucursales() => st.Rows("mant_sucursales").OfType<JsonObject>().Select(x =>
        {
            int n = (int)Store.Num(x["suc_numero"]);
            var s = st.Rows("fact_sucinfo").OfType<JsonObject>().FirstOrDefault(i => Store.Num(i["sucinfo_sucursal"]) == n);
            return (n, Store.Str(x["suc_descripcion"]), (int)Store.Num(s?["sucinfo_select"]));
        }).ToList();

        private JsonArray SucInfo(Req r) => new JsonArray(PrecSucursales().Select(x => (JsonNode)new JsonObject
        {
            ["sucinfo_sucursal"] = x.suc, ["sucinfo_sucdesc"] = x.desc, ["sucinfo_select"] = x.sel, ["sucinfo_conjcant1"] = Store.Num(ConfigValue(r, "ART_CONJCANT1")),
            ["sucinfo_conjcant2"] = Store.Num(ConfigValue(r, "ART_CONJCANT2")), ["sucinfo_conjcant3"] = Store.Num(ConfigValue(r, "ART_CONJCANT3")),
        }).ToArray());

        /// <summary>The branch price screen's init: its config row, the branches with their selection
        /// (sucxusr_select) and the selected branches' info.</summary>
        private Answer PrecSucsInit(Req r, TaskDef d) => Answer.Json(new JsonObject
        {
            ["mant_sucursales"] = new JsonArray(PrecSucursales().Select(x => (JsonNode)new JsonObject { ["suc_numero"] = x.suc, ["suc_descripcion"] = x.desc, ["sucxusr_select"] = x.sel }).ToArray()),
            ["fact_sucinfo"] = SucInfo(r), ["config"] = new JsonArray(ConfigRow(r, d.Config ?? new string[0])),
        });

        /// <summary>Stores which branches the screen shows (the posted suc_numero / sucxusr_select).</summary>
        private Answer PrecSucsSeleccion(Req r)
        {
            var rows = st.Rows("fact_sucinfo");
            rows.Clear();
            foreach (var x in (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                rows.Add(new JsonObject { ["sucinfo_sucursal"] = (int)Store.Num(x["suc_numero"]), ["sucinfo_select"] = (int)Store.Num(x["sucxusr_select"]) });
            st.Save("fact_sucinfo");
            return Answer.Text("1");
        }

        /// <summary>The articles matching linea/buscar, one row each with its columns in the order the
        /// screen names them: description, code, modified flag, general prices, then each selected
        /// branch's prices (bundle prices too when PRECIOS_CONJUNTO is 1).</summary>
        private Answer PrecSucsLista(Req r)
        {
            bool conj = Store.Num(ConfigValue(r, "PRECIOS_CONJUNTO")) == 1;
            string buscar = r.P("buscar").Trim(), linea = r.P("linea");
            var precios = st.Rows("fact_preciossucs").OfType<JsonObject>().ToList();
            var sucs = new[] { 0 }.Concat(PrecSucursales().Where(x => x.sel == 1).Select(x => x.suc)).ToList();
            var res = new JsonArray();
            foreach (var a in st.Rows("inv_articulos").OfType<JsonObject>().Where(a => (buscar == "" ||
                (Store.Str(a["art_codigo"]) + " " + Store.Str(a["art_descripcion"])).Contains(buscar, StringComparison.OrdinalIgnoreCase))
                && (linea == "" || linea == "0" || Store.Same(Store.Str(a["art_linea"]), linea))))
            {
                string art = Store.Str(a["art_codigo"]);
                var o = new JsonObject { ["presuc_descripcion"] = Store.Str(a["art_descripcion"]), ["presuc_codigo"] = art, ["presuc_modificado"] = 0 };
                foreach (int suc in sucs)
                {
                    var p = precios.FirstOrDefault(x => Store.Num(x["presuc_sucursal"]) == suc && Store.Same(Store.Str(x["presuc_articulo"]), art));
                    string col = suc == 0 ? "presuc_general" : "presuc_suc" + suc.ToString("00");
                    // prices go out with a decimal point (0.0), so that the screen's table takes the columns as decimal
                    for (int i = 1; i <= 3; i++) o[col + "_p" + i] = Store.Num(p != null ? p["presuc_precio" + i] : suc == 0 ? a["art_precio" + i] : null) + 0.0m;
                    if (conj) for (int i = 1; i <= 3; i++) o[col + "_conj" + i] = Store.Num(p?["presuc_conjunt_p" + i]) + 0.0m;
                }
                res.Add(o);
            }
            return Answer.Json(new JsonObject { ["fact_preciossucs"] = res, ["fact_sucinfo"] = SucInfo(r),
                ["mant_sucursales"] = new JsonArray(PrecSucursales().Select(x => (JsonNode)new JsonObject { ["suc_numero"] = x.suc, ["suc_descripcion"] = x.desc }).ToArray()),
                ["config"] = new JsonArray(new JsonObject { ["registros"] = res.Count }) });
        }

        /// <summary>Sales targets: with id 0 one row per salesperson (his first tier), else the tiers
        /// of salesperson "id"; each with the salesperson's name from rol_empleados.</summary>
        private Answer MetasLista(Req r, TaskDef d)
        {
            decimal id = Store.Num(JsonValue.Create(r.P("id")));
            var tiers = st.Rows(d.Coll).OfType<JsonObject>().Where(m => id == 0 ? Matches(r, d, m) : Store.Num(m["meta_vendedor"]) == id)
                .OrderBy(m => Store.Num(m["meta_vendedor"])).ThenBy(m => Store.Num(m["meta_id"]));
            var res = new JsonArray();
            foreach (var m in id == 0 ? tiers.GroupBy(m => Store.Num(m["meta_vendedor"])).Select(g => g.First()) : tiers)
            {
                var o = Store.Public(m);
                o["empl_nombre_comp"] = Store.Str(st.Rows("rol_empleados").OfType<JsonObject>().FirstOrDefault(e => Store.Num(e["empl_numero"]) == Store.Num(m["meta_vendedor"]))?["empl_nombre_comp"]);
                res.Add(o);
            }
            return Answer.Json(new JsonObject { ["fact_liq_metas"] = res, ["config"] = new JsonArray(new JsonObject { ["registros"] = res.Count }) });
        }

        /// <summary>The posted tiers become all the tiers of their salesperson; a new table for a
        /// salesperson who has one is refused.</summary>
        private Answer MetasSave(Req r, TaskDef d)
        {
            var posted = (r.Body as JsonArray ?? new JsonArray()).OfType<JsonObject>().ToList();
            if (posted.Count == 0) throw new Refusal(400, "No se recibieron datos para grabar.");
            decimal vend = Store.Num(posted[0]["meta_vendedor"]);
            var rows = st.Rows(d.Coll);
            var old = rows.OfType<JsonObject>().Where(m => Store.Num(m["meta_vendedor"]) == vend).ToList();
            if (old.Count > 0 && r.P("esnuevo") == "1") throw new Refusal(400, "El registro ya existe: " + vend);
            foreach (var m in old) rows.Remove(m);
            foreach (var m in posted) rows.Add(m.DeepClone());
            st.Save(d.Coll);
            return Answer.Text("1");
        }
    }
}
