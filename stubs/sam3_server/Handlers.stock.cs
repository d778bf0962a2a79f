// Part of the stand-in for the ERP's REST server: the stock that sales and purchase documents move.
// A document whose task row names "stock" (the direction of its movement: "E" out of its warehouse,
// "I" into it) gets, when saved, one inventory transaction (inv_transacciones) of its stock lines that
// refers to it; the stock list, the kardex, the stock on sales lines and the egress views read the
// transactions, so they follow. The transaction is replaced when the document is saved again and
// voided with it; its number stands on the document where the screens read it (an invoice's
// facth_no_ing_egr, a purchase's comph_num_trnie).
using System.Linq;
using System.Text.Json.Nodes;

namespace sam3_server
{
    public partial class Server
    {
        /// <summary>The inventory transaction of a stored sales document ({fact_fact_head, fact_fact_det})
        /// or purchase document ({comp_compra_head, comp_compra_det}), made, replaced or voided as the
        /// document stands.</summary>
        private void MueveStock(TaskDef d, JsonObject doc)
        {
            bool venta = doc["fact_fact_head"] is JsonObject;
            if ((venta ? doc["fact_fact_head"] : doc["comp_compra_head"]) is not JsonObject h) return;
            string p = venta ? "facth_" : "comph_", l = venta ? "factd_" : "compd_", ie = Store.Str(d.Raw["stock"]);
            JsonNode tipo = h[p + "tipo"]?.DeepClone(), suc = h[p + "sucursal"]?.DeepClone(), num = h[p + "numero"]?.DeepClone();
            var rows = st.Rows("inv_transacciones");
            // the transaction made for this document (the collection tells an invoice from a credit note of the same number)
            var trn = rows.OfType<JsonObject>().FirstOrDefault(x => x["inv_trnhead"] is JsonObject t && Store.Str(t["htrn_documento"]) == d.Coll
                && Store.Same(Store.Str(t["htrn_ref_tipo"]), Store.Str(tipo)) && Store.Same(Store.Str(t["htrn_ref_suc"]), Store.Str(suc)) && Store.Same(Store.Str(t["htrn_ref_num"]), Store.Str(num)));
            if (Store.Num(h[p + "anulado"]) == 1)
            {
                if (trn != null) trn["inv_trnhead"]["htrn_anulado"] = 1;
                st.Save("inv_transacciones");
                return;
            }
            // A sales document moves stock only when it dispatches itself (tipo_egreso "A"; "N" waits for an
            // egress note), and only the articles that keep stock; a purchase moves its merchandise ("M", not services).
            var lineas = (doc[venta ? "fact_fact_det" : "comp_compra_det"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                .Where(x => (venta ? Store.Str(h["tipo_egreso"]) == "A" && Store.Num(x["factd_manej_stock"]) == 1 : Store.Str(x["compd_tip_art"]) == "M")
                    && Store.Str(x[l + "articulo"]).Trim() is string a && a != "" && a != "-" && Store.Num(x[l + "cantidad"]) > 0).ToList();
            long n = trn != null ? (long)Store.Num(At(trn, "inv_trnhead.htrn_num")) : (long)rows.OfType<JsonObject>().Select(x => Store.Num(At(x, "inv_trnhead.htrn_num"))).DefaultIfEmpty(0).Max() + 1;
            if (trn != null) rows.Remove(trn);
            if (lineas.Count == 0) n = 0;
            else
            {
                JsonNode bod = h[p + "bodega"]?.DeepClone(), fecha = h[venta ? "facth_fecha" : "comph_fechareg"]?.DeepClone();
                rows.Add(new JsonObject
                {
                    ["inv_trnhead"] = new JsonObject
                    {
                        ["htrn_ie"] = ie, ["htrn_bodega"] = bod, ["htrn_num"] = n, ["htrn_tipo_ie"] = 0, ["htrn_fecha"] = fecha, ["htrn_hora"] = h[p + "hora"]?.DeepClone(),
                        ["htrn_cli_prov"] = h[venta ? "facth_cliente" : "comph_proveedor"]?.DeepClone(), ["htrn_clprv_nombre"] = h[venta ? "facth_clientnombre" : "comph_prov_nom"]?.DeepClone(),
                        ["htrn_clprv_ruc"] = h[venta ? "facth_clientid" : "comph_prov_id"]?.DeepClone(),
                        ["htrn_ref_tipo"] = tipo, ["htrn_ref_suc"] = suc, ["htrn_ref_num"] = num, ["htrn_concepto"] = (Store.Str(tipo) + " " + Store.Str(suc) + "-" + Store.Str(num) + " " + Store.Str(h[venta ? "facth_clientnombre" : "comph_prov_nom"])).Trim(),
                        ["htrn_tcantidad"] = lineas.Sum(x => Store.Num(x[l + "cantidad"])), ["htrn_anulado"] = 0, ["htrn_documento"] = d.Coll,
                    },
                    // each line keeps its document's line number, by which the document's screens ask for its series
                    ["inv_trndet"] = new JsonArray(lineas.Select(x => (JsonNode)new JsonObject
                    {
                        ["dtrn_ie"] = ie, ["dtrn_bodega"] = bod?.DeepClone(), ["dtrn_num"] = n, ["dtrn_linea"] = x[l + "linea"]?.DeepClone(), ["dtrn_articulo"] = Store.Str(x[l + "articulo"]).Trim(),
                        ["dtrn_fecha"] = fecha?.DeepClone(), ["dtrn_cantidad"] = Store.Num(x[l + "cantidad"]), ["dtrn_costo"] = Store.Num(x["compd_costo_unit"]), ["inv_trnd_series"] = x["inv_trnd_series"]?.DeepClone(),
                    }).ToArray()),
                });
            }
            h[venta ? "facth_no_ing_egr" : "comph_num_trnie"] = n;
            st.Save("inv_transacciones");
        }
    }
}
