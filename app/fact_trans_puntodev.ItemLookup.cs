/*
 * Manages the line items of a sales detail grid: it decides which cells may be edited, adds and
 * blanks lines, fills a line from a server lookup of its article code, and recomputes the prices,
 * partial totals and discounts of every line. EncontrarArticulo writes the article's base prices,
 * combo prices, tax data, series flags and valido=1 into hidden columns of the row, and takes a
 * new lineaid from the form-wide counter last_lineaid. GridIsColModifiable reads those same
 * columns, together with the permission fields, to allow or block edits.
 * Detalle_ObtenerPrecioProducto later reads the stored base prices back, sums quantities per
 * article across rows and picks a price tier. Detalle_ResetLinea puts a row back into the state
 * where only the article cell can be edited.
 */
using Newtonsoft.Json;
using SamServer;
using System;
using System.Collections;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_puntodev : Form
    {
        /// <summary>
        /// Returns true only for visible columns. The article cell is checked first and does not
        /// depend on valido, so a blank or reset row can still take a code. Every other editable
        /// case needs valido == 1, which only EncontrarArticulo sets. Any column or condition not
        /// matched below falls through to false.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible == true)
            {

                // The article code can be changed only while the row has zero quantity and no lot;
                // once a quantity or lot is entered the code is locked. For example, cantidad 0
                // with lote_id1 "" gives true, while cantidad 2 falls through to the valido
                // checks, and those never open this column.
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    if (Mycls.todec(grid_detalle[row, "cantidad"]) == 0 && grid_detalle[row, "lote_id1"].ToString() == "")
                    {
                        return true;
                    }
                }

                // series and preciovariable are read as integers and tiposeries as text, because
                // that is how EncontrarArticulo stores them for a found article.
                if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                {
                    int m_serie = Mycls.toint(grid_detalle[row, "series"]);
                    string m_tiposeries = grid_detalle[row, "tiposeries"].ToString();
                    int m_preciovariable = Mycls.toint(grid_detalle[row, "preciovariable"]);

                    // Rows with the "-" code are filled without a server lookup, so their
                    // description is the one cell the user may type into.
                    if (grid_detalle.Cols[col].Name == "descripcion")
                    {
                        if (grid_detalle[row, "articulo"].ToString() == "-")
                        {
                            return true;
                        }
                    }

                    // For "-" rows every other column stays locked, because all the checks below
                    // sit inside this branch.
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        if (grid_detalle.Cols[col].Name == "lote_id1")
                        {
                            // The lot cell opens only for serialized articles (series 1) whose
                            // tiposeries is anything other than "A".
                            if (m_serie == 1 && m_tiposeries != "A")
                            {
                                return true;
                            }
                        }

                        // A non-empty proforma_tipo locks the price type, price and discount
                        // cells, whatever permissions are set.
                        string m_proforma_tipo = grid_detalle[row, "proforma_tipo"].ToString().Trim();

                        if (grid_detalle.Cols[col].Name == "tipoprecio")
                        {
                            if (m_permiso_tipoprecio)
                            {
                                if (m_proforma_tipo == "")
                                {
                                    return true;
                                }
                            }
                        }

                        if (grid_detalle.Cols[col].Name == "precio")
                        {
                            // The price is editable either through the form-level permission or
                            // because the article itself is flagged preciovariable = 1.
                            if (m_permiso_precio || m_preciovariable == 1)
                            {
                                if (m_proforma_tipo == "")
                                {
                                    return true;
                                }
                            }
                        }

                        // With series 0 the quantity is always editable. With series 1 it opens
                        // only after a lot has been entered in lote_id1. Any other series value
                        // keeps it locked.
                        if (grid_detalle.Cols[col].Name == "cantidad")
                        {
                            if (m_serie == 0)
                            {
                                return true;
                            }
                            else if (m_serie == 1 && grid_detalle[row, "lote_id1"].ToString() != "")
                            {
                                return true;
                            }
                        }

                        if (grid_detalle.Cols[col].Name == "prcdesc")
                        {
                            if (m_permiso_descuento)
                            {
                                if (m_proforma_tipo == "")
                                {
                                    return true;
                                }
                            }
                        }
                    }

                }
            }
            return false;
        }
        /// <summary>
        /// Passing row 0 appends a new line at the end of the grid; any other value inserts the new
        /// line at that index and pushes later lines down. Exceptions are swallowed, so a bad index
        /// leaves the grid unchanged with no message.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    // The defaults must be written before selecting the cell so that
                    // GridIsColModifiable sees valido 0 and an empty lot, and therefore only the
                    // article cell is editable.
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                    grid_detalle.Col = 0;

                    // The cursor lands on the article column of the new row so the user can type a
                    // code right away.
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
                }
                else
                {
                    grid_detalle.AddItem("", row);

                    // Detalle_ResetLinea does not touch the article column, so the inserted row's
                    // code is cleared here.
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                    grid_detalle.Row = row;
                    grid_detalle.Col = 0;

                    grid_detalle.Select(row, grid_detalle.Cols["articulo"].Index);
                }
            }
            catch { }
        }
        /// <summary>
        /// Every column except articulo is set to a default: empty text for descriptive fields and
        /// zero for numbers and flags. valido 0 blocks edits to everything except the article cell.
        /// lineaid 0 makes the next successful lookup assign a fresh id. modoprecio "A" puts the
        /// row into automatic tier pricing in Detalle_ObtenerPrecioProducto.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "modoprecio"] = "A";
            grid_detalle[row, "tipoprecio"] = 0;
            grid_detalle[row, "precio"] = 0;
            grid_detalle[row, "lote_id1"] = "";
            grid_detalle[row, "lote_id2"] = "";
            grid_detalle[row, "unidad"] = "";
            grid_detalle[row, "cantidad"] = 0;
            grid_detalle[row, "prcdesc"] = 0;
            grid_detalle[row, "parcial"] = 0;

            grid_detalle[row, "manejastock"] = 0;
            grid_detalle[row, "preciovariable"] = 0;
            grid_detalle[row, "pagaiva"] = 0;
            grid_detalle[row, "ivaprc"] = 0;
            grid_detalle[row, "ivacod"] = 0;
            grid_detalle[row, "series"] = 0;
            grid_detalle[row, "idventas"] = 0;
            grid_detalle[row, "tiposeries"] = 0;
            grid_detalle[row, "linea_seriecol2"] = 0;
            grid_detalle[row, "linea_seriefelab"] = 0;
            grid_detalle[row, "linea_seriefexpir"] = 0;
            grid_detalle[row, "descuento"] = 0;

            grid_detalle[row, "lineaid"] = 0;
            grid_detalle[row, "preciobase"] = 0;
            grid_detalle[row, "preciobase1"] = 0;
            grid_detalle[row, "preciobase2"] = 0;
            grid_detalle[row, "preciobase3"] = 0;
            grid_detalle[row, "preciobase4"] = 0;
            grid_detalle[row, "precioconj1"] = 0;
            grid_detalle[row, "precioconj2"] = 0;
            grid_detalle[row, "precioconj3"] = 0;
            grid_detalle[row, "lineaart"] = 0;
            grid_detalle[row, "prcdescauto"] = 0;
            grid_detalle[row, "hasdescauto"] = 0;

            grid_detalle[row, "valido"] = 0;
            grid_detalle[row, "proforma_tipo"] = "";
        }
        /// <summary>
        /// Returns true when the row was filled, either from a found article or as a "-" line. It
        /// returns false for an empty code, an unmatched code, an invalid API response or an
        /// exception, and in those cases the grid column moves back to articulo. The row's quantity
        /// is set to 0 on success, so a new lookup on an existing row drops the quantity already
        /// entered.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;

            string p_tipoautorizacion = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        mod_fact_search_productstock m_data;


                        // Builds the query from the row code and the form's branch and warehouse.
                        // For example, code ABC, sucursal 1 and bodega 2 give
                        // "art=ABC&suc=1&bod=2".
                        string m_para1 = "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + m_sucursal.ToString() + "&bod=" + m_bodega.ToString();
                        mod_apiresp m_ret = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock_pos", m_para1, showerror, e_servidor.central);
                        // When the API reports an invalid result, nothing is deserialized and
                        // m_data is null, so the row is left as it was and ret stays false.
                        m_data = m_ret.valido == true ? JsonConvert.DeserializeObject<mod_fact_search_productstock>(m_ret.content) : null;
                        // An empty article code in the response means no article matched.
                        if (m_data != null && m_data.art_codigo != "")
                        {
                            grid_detalle[row, "descripcion"] = m_data.art_descripcion;
                            grid_detalle[row, "tipoprecio"] = "1";
                            grid_detalle[row, "lineaart"] = m_data.art_linea;
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "prcdesc"] = m_data.art_desc1;
                            grid_detalle[row, "prcdescauto"] = m_data.art_desc1;
                            grid_detalle[row, "manejastock"] = m_data.art_manstock;
                            grid_detalle[row, "preciovariable"] = m_data.art_preciovariable;
                            grid_detalle[row, "pagaiva"] = m_data.art_cobra_iva;

                            // The article's tax flag is mapped to a tax record whose code and
                            // percentage are stored on the row and used for the price calculations
                            // below.
                            mod_fact_iva m_iva = BuscarIVA(m_data.art_cobra_iva);


                            grid_detalle[row, "ivacod"] = m_iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = m_iva.iva_valor;

                            grid_detalle[row, "series"] = m_data.art_series;
                            grid_detalle[row, "tiposeries"] = m_data.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = m_data.linea_seriecol2;
                            grid_detalle[row, "idventas"] = m_data.art_idventas;
                            grid_detalle[row, "lote_id1"] = "";
                            grid_detalle[row, "lote_id2"] = "";
                            grid_detalle[row, "unidad"] = "UNID";
                            // preciobase and preciobase1 both hold price 1. The recalculation
                            // reads preciobase1 for price types 0 and 1.
                            grid_detalle[row, "preciobase"] = m_data.art_precio1;
                            grid_detalle[row, "preciobase1"] = m_data.art_precio1;
                            grid_detalle[row, "preciobase2"] = m_data.art_precio2;
                            grid_detalle[row, "preciobase4"] = m_data.art_precio4;
                            grid_detalle[row, "preciobase3"] = m_data.art_precio3;

                            // Combo prices are kept only when m_precios_conjunto is 1. Storing
                            // zeros otherwise turns off tiers 5 to 7 in
                            // Detalle_ObtenerPrecioProducto, because each tier there requires a
                            // price above 0.
                            if (m_precios_conjunto == 1)
                            {
                                grid_detalle[row, "precioconj1"] = m_data.art_conjunt_prec1;
                                grid_detalle[row, "precioconj2"] = m_data.art_conjunt_prec2;
                                grid_detalle[row, "precioconj3"] = m_data.art_conjunt_prec3;
                            }
                            else
                            {
                                grid_detalle[row, "precioconj1"] = 0;
                                grid_detalle[row, "precioconj2"] = 0;
                                grid_detalle[row, "precioconj3"] = 0;
                            }

                            int pagaiva = Mycls.toint(grid_detalle[row, "pagaiva"]);


                            // The shown price depends on the txt_iva_paga text and the desglose
                            // setting. With "SI" and m_config_desglocevta 1, a taxed article's
                            // price 1 is passed through Detalle_EjecutaDesgloce. With any other
                            // text and setting 0, tax is added on top. Every other combination
                            // shows price 1 unchanged.
                            if (txt_iva_paga.Text == "SI")
                            {
                                if (m_config_desglocevta == 1 && pagaiva == 1)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(m_data.art_precio1, m_iva.iva_valor);
                                }
                                else
                                {
                                    grid_detalle[row, "precio"] = m_data.art_precio1;
                                }
                            }
                            else
                            {
                                if (m_config_desglocevta == 0 && pagaiva == 1)
                                {
                                    // Worked example: price 1 of 10.00 with iva_valor 12 gives
                                    // 10.00 + 10.00 × 0.12 = 11.20, passed to Mycls.round with 4
                                    // decimals. The recalculation uses m_config_deccalculo instead
                                    // of 4.
                                    grid_detalle[row, "precio"] = Mycls.round(m_data.art_precio1 +
                                                            (pagaiva == 1 ? m_data.art_precio1 * (m_iva.iva_valor / 100) : 0), 4);
                                }
                                else
                                {
                                    grid_detalle[row, "precio"] = m_data.art_precio1;

                                }
                            }

                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            grid_detalle[row, "hasdescauto"] = m_data.tienedescauto;

                            // Marking the row valid is what opens the price, quantity, discount
                            // and lot cells in GridIsColModifiable.
                            grid_detalle[row, "valido"] = 1;
                            // A row keeps its existing lineaid when it is looked up again. Only a
                            // row with id 0 takes the next number: with last_lineaid 5 the row
                            // gets 6 and the counter becomes 6.
                            if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                            {
                                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                                last_lineaid++;
                            }
                            ret = true;

                        }

                    }
                    else
                    {
                        // The "-" code clears all article data but still marks the row valid and
                        // gives it a line id, so it counts as a filled line whose description can
                        // be typed.
                        grid_detalle[row, "descripcion"] = "";

                        grid_detalle[row, "lineaart"] = 0;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "prcdesc"] = 0;
                        grid_detalle[row, "prcdescauto"] = 0;
                        grid_detalle[row, "manejastock"] = 0;
                        grid_detalle[row, "preciovariable"] = 0;
                        grid_detalle[row, "pagaiva"] = 0;
                        grid_detalle[row, "ivacod"] = 0;
                        grid_detalle[row, "ivaprc"] = 0;
                        grid_detalle[row, "series"] = 0;
                        grid_detalle[row, "tiposeries"] = "";
                        grid_detalle[row, "idventas"] = 0;
                        grid_detalle[row, "lote_id1"] = "";
                        grid_detalle[row, "lote_id2"] = "";
                        grid_detalle[row, "unidad"] = "";
                        grid_detalle[row, "precio"] = 0;
                        grid_detalle[row, "preciobase"] = 0;
                        grid_detalle[row, "preciobase1"] = 0;
                        grid_detalle[row, "preciobase2"] = 0;
                        grid_detalle[row, "preciobase3"] = 0;
                        grid_detalle[row, "preciobase4"] = 0;
                        grid_detalle[row, "precioconj1"] = 0;
                        grid_detalle[row, "precioconj2"] = 0;
                        grid_detalle[row, "precioconj3"] = 0;
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "descuento"] = 0;
                        grid_detalle[row, "hasdescauto"] = 0;

                        grid_detalle[row, "valido"] = 1;

                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            grid_detalle[row, "lineaid"] = last_lineaid + 1;
                            last_lineaid++;
                        }

                        ret = true;
                    }
                }
                else
                {
                    // An empty code resets the row to defaults and leaves ret false, so the cursor
                    // goes back to the article column.
                    Detalle_ResetLinea(row);
                }

                if (!ret)
                {
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Any exception is reported through clscom.msgerror_ex, and the row counts as not
                // found.
                clscom.msgerror_ex(ex, "", "");
                return false;
            }

        }
        /// <summary>
        /// Works in two passes over all data rows. The first pass totals the quantity of each
        /// article code over the rows in mode "A". The second pass sets each row's price type,
        /// price, automatic discount, partial total and discount amount. Any exception ends the
        /// pass silently, and rows already handled keep their new values.
        /// </summary>
        private void Detalle_ObtenerPrecioProducto()
        {
            try
            {
                // The customer group comes from column 1 of the group combo; quantity tiers are
                // applied only when it equals 2.
                int m_grupo_cliente = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                Hashtable tmp_cantart = new Hashtable();
                // Row 0 is skipped here and in the second loop, so data rows start at index 1.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "articulo"].ToString() != "")
                    {
                        string p_art = grid_detalle[i, "articulo"].ToString();
                        if (grid_detalle[i, "modoprecio"].ToString() == "A")
                        {
                            decimal p_cant = Mycls.todec(grid_detalle[i, "cantidad"]);
                            // Quantities of the same article on separate lines are added together.
                            // For example, two lines of code ABC with 3 and 4 give a total of 7
                            // for both lines.
                            if (!tmp_cantart.ContainsKey(p_art))
                            {
                                tmp_cantart.Add(p_art, p_cant);
                            }
                            else
                            {
                                tmp_cantart[p_art] = Mycls.todec(tmp_cantart[p_art]) + p_cant;
                            }
                        }

                    }

                }

                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    string m_articulo = grid_detalle[i, "articulo"].ToString();
                    string m_modop = grid_detalle[i, "modoprecio"].ToString();
                    decimal m_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                    // The Hashtable indexer returns null for codes not summed in the first pass.
                    // The total is only compared in the tier block, which is limited to mode "A"
                    // rows, and those rows were summed.
                    decimal m_totalprod = Mycls.todec(tmp_cantart[m_articulo]);

                    int m_pagaiva = Mycls.toint(grid_detalle[i, "pagaiva"]);
                    int m_ivacod = Mycls.toint(grid_detalle[i, "ivacod"]);
                    decimal m_ivaprc = Mycls.todec(grid_detalle[i, "ivaprc"]);

                    int m_tipoprecio = 0;
                    // Rows in mode "A" always start from price type 1; other modes keep the price
                    // type stored on the row.
                    if (m_modop != "A")
                    {
                        m_tipoprecio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                    }
                    else
                    {
                        m_tipoprecio = 1;
                    }

                    decimal m_prec1 = Mycls.todec(grid_detalle[i, "preciobase1"]);
                    decimal m_prec = Mycls.todec(grid_detalle[i, "preciobase1"]);
                    decimal m_prec2 = Mycls.todec(grid_detalle[i, "preciobase2"]);
                    decimal m_prec3 = Mycls.todec(grid_detalle[i, "preciobase3"]);
                    decimal m_prec4 = Mycls.todec(grid_detalle[i, "preciobase4"]);
                    decimal m_prec5 = Mycls.todec(grid_detalle[i, "precioconj1"]);
                    decimal m_prec6 = Mycls.todec(grid_detalle[i, "precioconj2"]);
                    decimal m_prec7 = Mycls.todec(grid_detalle[i, "precioconj3"]);

                    int m_hasdescauto = Mycls.toint(grid_detalle[i, "hasdescauto"]);
                    decimal m_descuentoauto = Mycls.todec(grid_detalle[i, "prcdescauto"]);

                    decimal m_newprecio = m_prec1;

                    // Tiers are tried from the highest threshold down, against form-level
                    // thresholds that apply to every article. With thresholds 6, 12 and 24, a
                    // total of 7 and precioconj1 of 9.50, the row gets type 5 at 9.50. If no tier
                    // matches, type 1 is written back.
                    if (m_modop == "A" && m_grupo_cliente == 2)
                    {
                        if (m_art_conjcant3 > 0 && m_totalprod >= m_art_conjcant3 && m_prec7 > 0)
                        {
                            m_tipoprecio = 7;
                            m_newprecio = m_prec7;
                        }
                        else if (m_art_conjcant2 > 0 && m_totalprod >= m_art_conjcant2 && m_prec6 > 0)
                        {
                            m_tipoprecio = 6;
                            m_newprecio = m_prec6;
                        }
                        else if (m_art_conjcant1 > 0 && m_totalprod >= m_art_conjcant1 && m_prec5 > 0)
                        {
                            m_tipoprecio = 5;
                            m_newprecio = m_prec5;
                        }

                        grid_detalle[i, "tipoprecio"] = m_tipoprecio;
                    }

                    // Maps the price type to its stored base price. Types 0 and 1 both use
                    // preciobase1, and any value outside 0 to 7 keeps the preciobase1 value set
                    // above.
                    if (m_tipoprecio == 0)
                    {
                        m_newprecio = m_prec1;
                    }
                    if (m_tipoprecio == 1)
                    {
                        m_newprecio = m_prec;
                    }
                    if (m_tipoprecio == 2)
                    {
                        m_newprecio = m_prec2;
                    }
                    if (m_tipoprecio == 3)
                    {
                        m_newprecio = m_prec3;
                    }
                    if (m_tipoprecio == 4)
                    {
                        m_newprecio = m_prec4;
                    }
                    if (m_tipoprecio == 5)
                    {
                        m_newprecio = m_prec5;
                    }
                    if (m_tipoprecio == 6)
                    {
                        m_newprecio = m_prec6;
                    }
                    if (m_tipoprecio == 7)
                    {
                        m_newprecio = m_prec7;
                    }


                    // Rows without the automatic-discount flag keep whatever prcdesc they already
                    // have. Flagged rows get prcdescauto on types 1, 2, 5 and 6, and 0 on every
                    // other type.
                    if (m_hasdescauto == 1)
                    {
                        if (m_tipoprecio == 1 || m_tipoprecio == 2)
                        {
                            grid_detalle[i, "prcdesc"] = m_descuentoauto;
                        }
                        else if (m_tipoprecio == 5 || m_tipoprecio == 6)
                        {
                            grid_detalle[i, "prcdesc"] = m_descuentoauto;
                        }
                        else
                        {
                            grid_detalle[i, "prcdesc"] = 0;
                        }
                    }

                    // Tax follows the same rule as in EncontrarArticulo, but is applied to the
                    // chosen tier price and uses m_config_deccalculo decimals.
                    if (txt_iva_paga.Text == "SI")
                    {
                        if (m_config_desglocevta == 1 && m_pagaiva == 1)
                        {
                            m_newprecio = Detalle_EjecutaDesgloce(m_newprecio, m_ivaprc);
                        }
                    }
                    else
                    {
                        if (m_config_desglocevta == 0 && m_pagaiva == 1)
                        {
                            m_newprecio = Mycls.round(m_newprecio +
                                                    (m_pagaiva == 1 ? m_newprecio * (m_ivaprc / 100) : 0), m_config_deccalculo);
                        }

                    }



                    // The partial total is quantity times the final price. For example, 7 × 11.20
                    // = 78.40, and with prcdesc 5 the discount is 78.40 × 0.05 = 3.92, each passed
                    // to Mycls.round with m_config_deccalculo.
                    decimal m_parcial = Mycls.round(m_cantidad * m_newprecio, m_config_deccalculo);
                    // prcdesc is read after the automatic-discount step, so a discount written
                    // above is already included here.
                    decimal m_descgrid = Mycls.todec(grid_detalle[i, "prcdesc"]);
                    grid_detalle[i, "precio"] = m_newprecio;
                    grid_detalle[i, "parcial"] = m_parcial;
                    grid_detalle[i, "descuento"] = Mycls.round(m_parcial * (m_descgrid / 100), m_config_deccalculo);

                }
            }
            catch { }
        }
    }
}
