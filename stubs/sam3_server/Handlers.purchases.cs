// Part of the stand-in for the ERP's REST server: what the purchases and payables screens need beyond
// the table (tasks.purchases.json): the supplier search by number or by document, the note view that
// reads either kind of payables note, the purchase lines of the orders a purchase settles, the annex
// fields of a saved purchase, and the stored settings of the rotation analyses.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>A supplier by its number (id) or, with id 0, by its document (doc). Advances are
        /// not kept here, so "anticipos" is 0.</summary>
        private Answer ProveedorBuscar(Req r, TaskDef d)
        {
            decimal id = Store.Num(JsonValue.Create(r.P("id")));
            string doc = r.P("doc").Trim();
            var p = st.Rows(d.Coll).OfType<JsonObject>().FirstOrDefault(x => id > 0 ? Store.Num(x["prov_num"]) == id : doc != "" && Store.Same(Store.Str(x["prov_ruc"]), doc))
                ?? throw new Refusal(404, "Proveedor no encontrado.");
            var o = Store.Public(p);
            o["anticipos"] = 0;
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
    }
}
