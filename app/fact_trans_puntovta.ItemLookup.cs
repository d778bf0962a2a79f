/*
 * Keeps the sale detail grid consistent while an item is typed, looked up and priced.
 * GridIsColSelectable and GridIsColModifiable use each row's flags and the user permissions to
 * decide which cells can be entered or edited. Detalle_AgregarLinea and Detalle_ResetLinea create
 * blank rows. EncontrarArticulo fills a row from the server's product, price and stock data and
 * marks it valid, and Detalle_ObtenerPrecioProducto then reprices every row from the stored base
 * prices, applying quantity tiers, automatic discounts and IVA. The valido flag set during lookup
 * is what opens the other columns, and the loops treat row 0 as outside the detail lines.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using System.Data;
using Newtonsoft.Json;
using Syncfusion.WinForms.DataGrid.Events;
namespace sam3_api
{
    partial class fact_trans_puntovta
    {
        /// <summary>
        /// Decides whether the cursor may land on a cell. When visible, the articulo column is
        /// always reachable; every other column needs a data row (row 1 or later) already marked
        /// valido = 1. A row whose code is "-" opens only descripcion. A row with a real code opens
        /// lote_id1 for series items, tipoprecio and precio under the permissions below, and
        /// cantidad and prcdesc without conditions.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                    return true;
                if (row >= 1)
                {
                    // valido becomes 1 only after EncontrarArticulo has handled the code (a found
                    // product or "-"), and Detalle_ResetLinea sets it back to 0.
                    if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                    {
                        int series = Mycls.toint(grid_detalle[row, "series"]);
                        string tiposeries = grid_detalle[row, "tiposeries"].ToString();
                        int preciovariable = Mycls.toint(grid_detalle[row, "preciovariable"]);

                        if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[row, "articulo"].ToString() == "-")
                            return true;
                        if (grid_detalle[row, "articulo"].ToString() != "-")
                        {
                            if (grid_detalle.Cols[col].Name == "lote_id1" && series == 1)
                                return true;
                            if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio)
                                return true;
                            if (grid_detalle.Cols[col].Name == "precio")
                            {
                                // precio opens either for users with price permission or when the
                                // item itself allows a variable price.
                                if (m_permiso_precio || preciovariable == 1)
                                    return true;
                            }
                            if (grid_detalle.Cols[col].Name == "cantidad")
                                return true;
                            if (grid_detalle.Cols[col].Name == "prcdesc")
                                return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Stricter counterpart used for editing. The item code can change only while the row has
        /// zero quantity and an empty lote_id1, so a row that already carries quantity or a lot
        /// keeps its code.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[row, "cantidad"]) == 0 && grid_detalle[row, "lote_id1"].ToString() == "")
                    return true;
                if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                {
                    int series = Mycls.toint(grid_detalle[row, "series"]);
                    string tiposeries = grid_detalle[row, "tiposeries"].ToString();
                    int preciovariable = Mycls.toint(grid_detalle[row, "preciovariable"]);
                    if (grid_detalle.Cols[col].Name == "descripcion" && grid_detalle[row, "articulo"].ToString() == "-")
                        return true;
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        // Lots are typed here only for series items whose tiposeries is not "A".
                        if (grid_detalle.Cols[col].Name == "lote_id1" && series == 1 && tiposeries != "A")
                            return true;
                        if (grid_detalle.Cols[col].Name == "tipoprecio" && m_permiso_tipoprecio)
                            return true;
                        if (grid_detalle.Cols[col].Name == "precio")
                        {
                            if (m_permiso_precio || preciovariable == 1)
                                return true;
                        }
                        // cantidad is editable for items without series, or for series items of
                        // type "A" once lote_id1 holds a non-blank value.
                        if (grid_detalle.Cols[col].Name == "cantidad" && series == 0)
                            return true;
                        if (grid_detalle.Cols[col].Name == "cantidad" && series == 1 && tiposeries == "A" && grid_detalle[row, "lote_id1"].ToString().Trim() != "")
                            return true;
                        // Unlike in GridIsColSelectable, the discount percent here needs
                        // m_permiso_descuento.
                        if (grid_detalle.Cols[col].Name == "prcdesc" && m_permiso_descuento)
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// A row value of 0 means append at the end, and any other value inserts a new row at that
        /// index. Either way the new row is reset and the cursor is placed on its articulo cell.
        /// </summary>
        private void Detalle_AgregarLinea( int row)
        {
            try
            {
                if (row == 0)//se agrega al final
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                    grid_detalle.Col = 0;
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
                }
                else//se inserta
                {
                    grid_detalle.AddItem("", row);
                    // Detalle_ResetLinea leaves articulo untouched, so the inserted row blanks
                    // that cell here.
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
        /// Puts every computed column of a row back to its empty defaults, with modoprecio "A" and
        /// valido 0, so only articulo stays selectable until a lookup succeeds. The articulo cell
        /// itself is not cleared.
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
            grid_detalle[row, "stock"] = 0;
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
        }
        /// <summary>
        /// Looks up the code in the row's articulo cell and fills the row. It returns true when a
        /// product is found, and also for the code "-", whose fields are cleared but which is still
        /// marked valido. It returns false for an empty code (the row is reset), an invalid API
        /// response, a response with an empty art_codigo, or an exception, and on false it moves
        /// the grid column back to articulo.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            string tipodcto = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();



            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {

                        SamServer.mod_fact_search_productstock x;
                        //se carga informacion de producto
                        string argumentos = "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + m_sucursal.ToString() + "&bod=" + m_bodega.ToString();

                        // The query carries the code, m_sucursal and m_bodega; showerror is passed
                        // through, so callers can run lookups without error messages.
                        mod_apiresp p = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock_pos", argumentos, showerror, e_servidor.local);
                        x = p.valido ? JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(p.content) : null;
                        // An empty article code in the response means no article matched.
                        if (x != null && x.art_codigo != "")
                        {

                            grid_detalle[row, "descripcion"] = x.art_descripcion;
                            // A newly found item starts at price type 1 with quantity 0, and both
                            // its discount and its automatic discount start from art_desc1.
                            grid_detalle[row, "tipoprecio"] = "1";
                            grid_detalle[row, "lineaart"] = x.art_linea;
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "prcdesc"] = x.art_desc1;
                            grid_detalle[row, "prcdescauto"] = x.art_desc1;
                            grid_detalle[row, "manejastock"] = x.art_manstock;
                            grid_detalle[row, "preciovariable"] = x.art_preciovariable;
                            grid_detalle[row, "pagaiva"] = x.art_cobra_iva;
                            // The IVA code and percent come from BuscarIVA, keyed by the product's
                            // art_cobra_iva.
                            SamServer.mod_fact_iva xiva = BuscarIVA(x.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = xiva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = xiva.iva_valor;
                            grid_detalle[row, "series"] = x.art_series;
                            grid_detalle[row, "tiposeries"] = x.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = x.linea_seriecol2;
                            grid_detalle[row, "idventas"] = x.art_idventas;
                            // Stock is filled only for stock-managed items without series; all
                            // others get 0.
                            if (x.art_manstock == 1 && x.art_series == 0)
                            {
                                grid_detalle[row, "stock"] = x.stock_cantidad;
                            }
                            else
                            {
                                grid_detalle[row, "stock"] = 0;
                            }
                            grid_detalle[row, "lote_id1"] = "";
                            grid_detalle[row, "lote_id2"] = "";
                            grid_detalle[row, "unidad"] = "UNID";
                            // preciobase and preciobase1 both hold art_precio1. These base columns
                            // are what Detalle_ObtenerPrecioProducto reprices from later.
                            grid_detalle[row, "preciobase"] = x.art_precio1;
                            grid_detalle[row, "preciobase1"] = x.art_precio1;
                            grid_detalle[row, "preciobase2"] = x.art_precio2;
                            grid_detalle[row, "preciobase4"] = x.art_precio4;
                            grid_detalle[row, "preciobase3"] = x.art_precio3;

                            // Set prices are copied only when m_precios_conjunto is 1 and are
                            // zeroed otherwise. A zero blocks the quantity tiers in
                            // Detalle_ObtenerPrecioProducto, because each tier needs a set price
                            // above 0.
                            if (m_precios_conjunto == 1)
                            {
                                grid_detalle[row, "precioconj1"] = x.art_conjunt_prec1;
                                grid_detalle[row, "precioconj2"] = x.art_conjunt_prec2;
                                grid_detalle[row, "precioconj3"] = x.art_conjunt_prec3;
                            }
                            else
                            {
                                grid_detalle[row, "precioconj1"] = 0;
                                grid_detalle[row, "precioconj2"] = 0;
                                grid_detalle[row, "precioconj3"] = 0;
                            }


                            int pand = Mycls.toint(grid_detalle[row, "pagaiva"]);



                            // The shown price depends on txt_iva_paga and m_config_desglocevta.
                            // With "SI", config 1 and an IVA-paying item, the list price goes
                            // through Detalle_EjecutaDesgloce. Without "SI", config 0 and an
                            // IVA-paying item, IVA is added: 10 at 12 % gives 10 + 10 × 0.12 =
                            // 11.2. Every other case keeps art_precio1 as is.
                            if (txt_iva_paga.Text == "SI")
                            {
                                if (m_config_desglocevta == 1 && pand == 1)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(x.art_precio1, xiva.iva_valor);
                                }
                                else
                                {
                                    grid_detalle[row, "precio"] = x.art_precio1;
                                }
                            }
                            else
                            {
                                if (m_config_desglocevta == 0 && pand == 1)
                                {
                                    // The result is passed to Mycls.round with 4 places, while the
                                    // repricing pass uses m_config_deccalculo.
                                    grid_detalle[row, "precio"] = Mycls.round(x.art_precio1 + ((pand == 1) ? x.art_precio1 * (xiva.iva_valor / 100) : 0), 4);
                                }
                                else
                                {
                                    grid_detalle[row, "precio"] = x.art_precio1;
                                }
                            }
                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            grid_detalle[row, "hasdescauto"] = x.tienedescauto;
                            grid_detalle[row, "valido"] = 1;
                            // A row gets a line id only once, from the form-wide last_lineaid
                            // counter; rows looked up again keep their existing id.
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
                        //se reinicia valores del producto seleccionado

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
                        grid_detalle[row, "stock"] = 0;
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
                        // The "-" row is still marked valido, which lets GridIsColSelectable open
                        // its descripcion cell for free text.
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
                    // An empty code resets the row, and ret stays false, so the cursor returns to
                    // articulo.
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
                // Errors are shown through clscom.msgerror_ex and reported to the caller as not
                // found.
                clscom.msgerror_ex(ex, "", "");
                return false;
            }
        }
        /// <summary>
        /// Reprices every detail row from its stored base prices. The first pass sums cantidad per
        /// article code over rows with modoprecio "A", so tiers see an item's total across lines:
        /// two rows of the same code with 4 and 3 units give 7 to both. The second pass picks a
        /// price type per row, applies the automatic discount and IVA, computes the partial and
        /// discount amounts, and writes everything back.
        /// </summary>
        private void Detalle_ObtenerPrecioProducto()
        {
            try
            {
                // Column 1 of the selected group is compared below with m_precios_conjuntogrp to
                // decide whether set prices can apply.
                int tmp_grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                System.Collections.Hashtable tbl_cantarticulo = new System.Collections.Hashtable();

                for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    if (grid_detalle[x, "articulo"].ToString() != "")
                    {
                        string tmp_id = grid_detalle[x, "articulo"].ToString();
                        // Only modoprecio "A" rows count toward the accumulated quantity.
                        if (grid_detalle[x, "modoprecio"].ToString() == "A")
                        {
                            decimal tmp_cantidad = Mycls.todec(grid_detalle[x, "cantidad"]);
                            if (!tbl_cantarticulo.ContainsKey(tmp_id))
                            {
                                tbl_cantarticulo.Add(tmp_id, tmp_cantidad);
                            }
                            else
                            {
                                tbl_cantarticulo[tmp_id] = Mycls.todec(tbl_cantarticulo[tmp_id]) + tmp_cantidad;
                            }
                        }
                    }
                }

                for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    string tmp_artid = grid_detalle[x, "articulo"].ToString();
                    string tmp_modo = grid_detalle[x, "modoprecio"].ToString();
                    decimal tmp_cantidad = Mycls.todec(grid_detalle[x, "cantidad"]);
                    decimal tmp_cantacumulado = Mycls.todec(tbl_cantarticulo[tmp_artid]);
                    int tmp_pconiva = Mycls.toint(grid_detalle[x, "pagaiva"]);
                    int tmp_pivacod = Mycls.toint(grid_detalle[x, "ivacod"]);
                    decimal tmp_pivaprc = Mycls.todec(grid_detalle[x, "ivaprc"]);
                    // Rows in modoprecio "A" are always recomputed starting from type 1, while
                    // other rows keep the tipoprecio already stored.
                    int tmp_tipoprc_select = 0;
                    if (tmp_modo != "A")
                    {
                        tmp_tipoprc_select = Mycls.toint(grid_detalle[x, "tipoprecio"]);
                    }
                    else
                    {
                        tmp_tipoprc_select = 1;
                    }

                    // Types 0 and 1 both read preciobase1.
                    decimal tmp_precio0 = Mycls.todec(grid_detalle[x, "preciobase1"]);
                    decimal tmp_precio1 = Mycls.todec(grid_detalle[x, "preciobase1"]);
                    decimal tmp_precio2 = Mycls.todec(grid_detalle[x, "preciobase2"]);
                    decimal tmp_precio3 = Mycls.todec(grid_detalle[x, "preciobase3"]);
                    decimal tmp_precio4 = Mycls.todec(grid_detalle[x, "preciobase4"]);
                    decimal tmp_precioconj1 = Mycls.todec(grid_detalle[x, "precioconj1"]);
                    decimal tmp_precioconj2 = Mycls.todec(grid_detalle[x, "precioconj2"]);
                    decimal tmp_precioconj3 = Mycls.todec(grid_detalle[x, "precioconj3"]);
                    int tmp_tienedescauto = Mycls.toint(grid_detalle[x, "hasdescauto"]);
                    decimal tmp_descauto = Mycls.todec(grid_detalle[x, "prcdescauto"]);

                    decimal tmp_precioselect = tmp_precio1;

                    // Tiers are tried from the largest. A tier applies when its threshold is above
                    // 0, the accumulated quantity reaches it and its set price is above 0. For
                    // example, with thresholds 3, 6 and 12, 7 units choose type 6 and precioconj2,
                    // while 2 units reach no tier and keep type 1.
                    if (tmp_modo == "A" && tmp_grupo == m_precios_conjuntogrp)
                    {
                        if (m_art_conjcant3 > 0 && tmp_cantacumulado >= m_art_conjcant3 && tmp_precioconj3 > 0)
                        {
                            tmp_tipoprc_select = 7;
                            tmp_precioselect = tmp_precioconj3;
                        }
                        else if (m_art_conjcant2 > 0 && tmp_cantacumulado >= m_art_conjcant2 && tmp_precioconj2 > 0)
                        {
                            tmp_tipoprc_select = 6;
                            tmp_precioselect = tmp_precioconj2;
                        }
                        else if (m_art_conjcant1 > 0 && tmp_cantacumulado >= m_art_conjcant1 && tmp_precioconj1 > 0)
                        {
                            tmp_tipoprc_select = 5;
                            tmp_precioselect = tmp_precioconj1;
                        }
                    }

                    // Maps the final type to its price; for types 5 to 7 this repeats the tier
                    // choice above.
                    if (tmp_tipoprc_select == 0)
                        tmp_precioselect = tmp_precio0;
                    if (tmp_tipoprc_select == 1)
                        tmp_precioselect = tmp_precio1;
                    if (tmp_tipoprc_select == 2)
                        tmp_precioselect = tmp_precio2;
                    if (tmp_tipoprc_select == 3)
                        tmp_precioselect = tmp_precio3;
                    if (tmp_tipoprc_select == 4)
                        tmp_precioselect = tmp_precio4;
                    if (tmp_tipoprc_select == 5)
                        tmp_precioselect = tmp_precioconj1;
                    if (tmp_tipoprc_select == 6)
                        tmp_precioselect = tmp_precioconj2;
                    if (tmp_tipoprc_select == 7)
                        tmp_precioselect = tmp_precioconj3;

                    // Items with an automatic discount get prcdescauto on types 1, 2, 5 and 6 and
                    // 0 on any other type. Without it, the row's prcdesc is left as it is.
                    if (tmp_tienedescauto == 1)
                    {
                        if (tmp_tipoprc_select == 1 || tmp_tipoprc_select == 2)
                        {
                            grid_detalle[x, "prcdesc"] = tmp_descauto;
                        }
                        else if (tmp_tipoprc_select == 5 || tmp_tipoprc_select == 6)
                        {
                            grid_detalle[x, "prcdesc"] = tmp_descauto;
                        }
                        else
                        {
                            grid_detalle[x, "prcdesc"] = 0;  //descuento no es aplicable en este precio
                        }
                    }
                    // Same IVA rule as in EncontrarArticulo, but it always starts from the stored
                    // base price, so repeated calls do not add IVA twice; rounding uses
                    // m_config_deccalculo.
                    if (txt_iva_paga.Text == "SI")
                    {

                        if (m_config_desglocevta == 1 && tmp_pconiva == 1)
                        {
                            tmp_precioselect = Detalle_EjecutaDesgloce(tmp_precioselect, tmp_pivaprc);
                        }

                    }
                    else
                    {
                        if (m_config_desglocevta == 0 && tmp_pconiva == 1)
                        {
                            tmp_precioselect = Mycls.round(tmp_precioselect + ((tmp_pconiva == 1) ? tmp_precioselect * (tmp_pivaprc / 100) : 0), m_config_deccalculo);
                        }
                    }
                    // The partial is quantity × price, and the discount is that partial × prcdesc
                    // / 100, both rounded to m_config_deccalculo. For example, 3 × 11.2 = 33.6,
                    // and at 10 % the discount is 3.36.
                    decimal tmp_parcial = Mycls.round(tmp_cantidad * tmp_precioselect, m_config_deccalculo);
                    decimal tmp_porcdescado = Mycls.todec(grid_detalle[x, "prcdesc"]);
                    // The chosen type is written back, so a reached tier shows in the row as type
                    // 5, 6 or 7.
                    grid_detalle[x, "tipoprecio"] = tmp_tipoprc_select;
                    grid_detalle[x, "precio"] = tmp_precioselect;
                    grid_detalle[x, "parcial"] = tmp_parcial;
                    grid_detalle[x, "descuento"] = Mycls.round(tmp_parcial * (tmp_porcdescado / 100), m_config_deccalculo);

                }
            }
            catch
            {

            }
        }
    }
}
