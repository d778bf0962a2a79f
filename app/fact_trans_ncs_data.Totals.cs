/*
 * Reprices the N/C detail grid, totals it with VAT grouped by rate, and checks the form before
 * saving. Detalle_SumatoriaLinea rebuilds line prices and amounts and writes subtotal, discount,
 * VAT and total into the input boxes. It then calls SumatoriaSaldos to set the balance against the
 * refund total. VerificarAlGrabar runs checks in a fixed order and stops at the first failure. The
 * fields m_txt_subtotal_iva and m_txt_subtotal_0 are cleared and rebuilt on every recalculation.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using tormerix;
using brilevia;
using SamServer;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_ncs_data : Form
    {
        /// <summary>
        /// When row is above 0, that row's parcial and descuento are first recomputed from the
        /// grid's current cantidad and precio; row 0 is the header. Every row is then summed, and
        /// editable rows are repriced.
        /// </summary>
        private void Detalle_SumatoriaLinea(int row, bool resetiva)
        {
            //en caso de que no sea encabezado
            if (row > 0)
            {
                // Example: cantidad 3 and precio 2.50 give parcial 7.50; with prcdesc 10 the
                // descuento is 0.75, both rounded to m_config_deccalculo.
                grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), m_config_deccalculo);
                grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100), m_config_deccalculo);
            }

            // The second column of the selected VAT option yields "S" when VAT is charged on this
            // document; every later VAT decision compares against it.
            string iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
            decimal tmp_subtotal = 0M;
            // Reset here so the two fields hold only this pass's net amounts: taxed lines and
            // untaxed lines.
            m_txt_subtotal_iva = 0M;
            m_txt_subtotal_0 = 0M;
            decimal tmp_iva = 0M;
            decimal tmp_descuento = 0M;
            // Keys are VAT percentages and values are summed net amounts (parcial minus
            // descuento), so VAT is rounded once per rate instead of once per line.
            Hashtable tmp_array = new Hashtable();
            for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
            {
                decimal tmp_MM_calc_iva = 0;
                long tmp_proforma = Mycls.tolng(grid_detalle[x, "proforma"]);
                string tmp_proforma_tipo = grid_detalle[x, "proforma_tipo"].ToString();
                decimal tmp_parcial = 0;
                decimal tmp_monto = 0;
                // Only rows with no proforma number and an empty proforma type are repriced; the
                // other rows keep the values already stored in the grid.
                if (tmp_proforma == 0 && tmp_proforma_tipo == "")
                {
                    // With resetiva, the VAT rate is looked up again from the row's pagaiva code
                    // and written back as ivacod and ivaprc; otherwise the stored ivaprc is used.
                    if (resetiva)
                    {
                        int code_iva = Mycls.toint(grid_detalle[x, "pagaiva"]);
                        mod_fact_iva rrr = BuscarIVA(code_iva);
                        grid_detalle[x, "ivacod"] = rrr.iva_codigo;
                        grid_detalle[x, "ivaprc"] = rrr.iva_valor;
                        tmp_MM_calc_iva = rrr.iva_valor;
                    }
                    else
                    {
                        tmp_MM_calc_iva = Mycls.todec(grid_detalle[x, "ivaprc"]);
                    }
                    decimal prc_desc = Mycls.todec(grid_detalle[x, "prcdesc"]);
                    decimal tmp_preciobase = Mycls.todec(grid_detalle[x, "preciobase"]);
                    // The price stays equal to the base price unless one of the two branches below
                    // changes it.
                    decimal tmp_precio = Mycls.todec(grid_detalle[x, "preciobase"]);
                    int det_tipo_precio = Mycls.toint(grid_detalle[x, "tipoprecio"]);
                    // VAT charged and configuration value 1 mean the base price already includes
                    // VAT, so VAT is taken out. Example: 11.20 at 12 gives 11.20 / 1.12 = 10.00.
                    if (iva_paga == "S" && m_config_desglocevta == 1 && tmp_MM_calc_iva > 0)
                    {
                        tmp_precio = Detalle_EjecutaDesgloce(tmp_preciobase, tmp_MM_calc_iva);
                    }
                    else if (iva_paga != "S" && m_config_desglocevta == 0 && tmp_MM_calc_iva > 0 && det_tipo_precio > 0)
                    {
                        tmp_precio = Mycls.round(tmp_preciobase + (tmp_preciobase * (tmp_MM_calc_iva / 100)), m_config_decprecio);
                    }
                    tmp_parcial = Mycls.round(Mycls.todec(grid_detalle[x, "cantidad"]) * tmp_precio, m_config_deccalculo);
                    tmp_monto = Mycls.round(tmp_parcial * (prc_desc / 100), m_config_deccalculo);

                    // The repriced values are written back so the grid shows the same numbers that
                    // are summed.
                    grid_detalle[x, "precio"] = tmp_precio;
                    grid_detalle[x, "parcial"] = tmp_parcial;
                    grid_detalle[x, "descuento"] = tmp_monto;
                }
                else
                {
                    tmp_MM_calc_iva = Mycls.todec(grid_detalle[x, "ivaprc"]);
                    tmp_parcial = Mycls.todec(grid_detalle[x, "parcial"]);
                    tmp_monto = Mycls.todec(grid_detalle[x, "descuento"]);
                }
                tmp_subtotal = tmp_subtotal + tmp_parcial;
                tmp_descuento = tmp_descuento + tmp_monto;
                // A line's net amount goes to the taxed bucket only when its rate is positive and
                // VAT is charged; in every other case it goes to the zero-rate bucket.
                if (tmp_MM_calc_iva > 0 && iva_paga == "S")
                {
                    m_txt_subtotal_iva = m_txt_subtotal_iva + (tmp_parcial - tmp_monto);
                    //SUMATORIA POR IVAPRC
                    if (tmp_array.ContainsKey(tmp_MM_calc_iva) == false)
                    {
                        tmp_array.Add(tmp_MM_calc_iva, tmp_parcial - tmp_monto);
                    }
                    else
                    {
                        // The stored value is unboxed as decimal because every value added to the
                        // table is decimal.
                        decimal x2 = (decimal)tmp_array[tmp_MM_calc_iva];
                        x2 += tmp_parcial - tmp_monto;
                        tmp_array[tmp_MM_calc_iva] = x2;
                    }
                }
                else
                {
                    m_txt_subtotal_0 = m_txt_subtotal_0 + (tmp_parcial - tmp_monto);
                }

            }
            // VAT stays 0 when the document does not charge VAT, because the rate table is filled
            // only in that case.
            if (iva_paga == "S")
            {
                foreach (DictionaryEntry x in tmp_array)
                {
                    decimal query = (decimal)x.Key; //IVA %
                    decimal query2 = (decimal)x.Value;  //VALOR TRANSACCION

                    // Each rate's net total is rounded to calculation decimals, multiplied by the
                    // rate and rounded to 2. Example: 100.00 at 12 gives 12.00 and 50.00 at 15
                    // gives 7.50, so VAT is 19.50.
                    tmp_iva = tmp_iva + Mycls.round(Mycls.round(query2, m_config_deccalculo) * (query / 100), 2);
                }
            }

            txt_subtotal.Value = Mycls.round(tmp_subtotal, 2);
            txt_descuento.Value = Mycls.round(tmp_descuento, 2);
            txt_iva.Value = Mycls.round(tmp_iva, 2);
            // The total is built from the rounded parts, so it equals the displayed subtotal minus
            // discount plus VAT. Example: 150.00 - 0 + 19.50 = 169.50.
            txt_total_nc.Value = Mycls.round(tmp_subtotal, 2) - Mycls.round(tmp_descuento, 2)
                + Mycls.round(tmp_iva, 2);

            // The balance depends on the total just written, so it must be refreshed after it.
            SumatoriaSaldos();
        }
        /// <summary>
        /// The balance is the N/C total minus the refund total, and the field turns pink when the
        /// refund is larger. Example: 169.50 - 200.00 = -30.50, shown in pink. Returns true in
        /// every case.
        /// </summary>
        private bool SumatoriaSaldos()
        {
            txt_saldo.Value = Mycls.todec(txt_total_nc.Value) - Mycls.todec(txt_devolucion_total.Value);

            if (Mycls.todec(txt_devolucion_total.Value) > Mycls.todec(txt_total_nc.Value))
            {
                txt_saldo.BackColor = Color.Pink;
            }
            else
            {
                // The near-white colour restores the field's normal look once the refund no longer
                // exceeds the total.
                txt_saldo.BackColor = Color.FromArgb(255, 255, 254);
            }
            return true;
        }


        /// <summary>
        /// Removes VAT from a VAT-inclusive price by dividing by 1 + rate/100, rounded to price
        /// decimals.
        /// </summary>
        private decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)
        {
            return Mycls.round(Mycls.todec(valor) / (1 + (ivaprc / 100)), m_config_decprecio);
        }

        /// <summary>
        /// Checks run in order: client, client document, refund against total, imported XML
        /// numbers, invoice number, authorization, reason and serials. The first failure shows a
        /// message and returns false.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            if (m_txt_cliente_tdoc.ToString() == "" || Mycls.toint(txt_cliente.Value) == 0 ||
               txt_cliente_nombre.Text.Trim() == "")
            {
                clscom.msgerror("Error en cliente seleccionado.", "");
                txt_cliente.Focus();
                return false;
            }
            // A client id of 1 or a document type "F" is rejected.
            if (Mycls.tolng(txt_cliente.Value) == 1 || m_txt_cliente_tdoc == "F")
            {
                clscom.msgerror("No pruede generar una N/C a consumidor final.", "");
                txt_cliente.Focus();
                return false;
            }
            // Document types other than P, C and R leave tmp_ok false, so the next check rejects
            // those clients.
            bool tmp_ok = false;
            if (m_txt_cliente_tdoc == "P") { tmp_ok = clscom.Valida_Pasaporte(m_txt_cliente_doc); }
            if (m_txt_cliente_tdoc == "C") { tmp_ok = clscom.Valida_Cedula(m_txt_cliente_doc); }
            if (m_txt_cliente_tdoc == "R") { tmp_ok = clscom.Valida_RUC_Final(m_txt_cliente_doc); }
            if (tmp_ok == false)
            {
                clscom.msgerror("Error en el documento del cliente.", "");
                txt_cliente.Focus();
                return false;
            }

            if (Mycls.todec(txt_devolucion_total.Value) > Mycls.todec(txt_total_nc.Value))
            {
                clscom.msgerror("Valor de devolución no puede ser mayor al valor de N/C.", "");
                return false;
            }
            // For manual or XML-import authorizations: if the contact starts with "[XML]" and XML
            // was imported, establishment, emission point and sequence must match the imported
            // values. A zero sequence is then rejected in every case.
            if (m_txt_doc_subirxml == 1)
            {
                //SE CONFIGURA DOC PARA XML
                if (txt_contacto.Text.ToString().StartsWith("[XML]", StringComparison.Ordinal) && _import_xml != "")
                {
                    if (Mycls.toint(txt_doc_estab.Value) != _import_estab ||
                        Mycls.toint(txt_doc_ptoemi.Value) != _import_ptoemi ||
                        Mycls.tolng(txt_doc_secuencial.Value) != _import_secuencial)
                    {
                        txt_doc_secuencial.Focus();
                        clscom.msgerror("Número de N/C no councide con el documento electrónico importado.", "");
                        return false;
                    }
                }
                if (Mycls.tolng(txt_doc_secuencial.Value) == 0)
                {
                    txt_doc_secuencial.Focus();
                    clscom.msgerror("Autorización seleccionada es para ingreso manual de documentos y/o importación de XMLs, debe especificar el secuencial del documento.", "");
                    return false;
                }
            }

            if (Mycls.toint(txt_fact_estab.Value) == 0 || Mycls.toint(txt_fact_ptoemi.Value) == 0 
                || Mycls.tolng(txt_fact_secuencial.Value)==0)
            {
                clscom.msgerror("Documento de la factura no especificada o no es correcto.","");
                txt_fact_estab.Focus();
                return false;
            }

            if (txt_autorizacion.Text.Trim()=="")
            {
                clscom.msgerror("Autorización de N/C no especificada.", "");
                txt_autorizacion.Focus();
                return false;
            }

            // The reason check uses the first column of the selected reason entry, which must not
            // be empty.
            if (combo_motivo.Columns[0].CellValue(combo_motivo.SelectedIndex).ToString()=="")
            {
                clscom.msgerror("Debe especificar un motivo para la N/C.", "");
                combo_motivo.Focus();
                return false;
            }

            //VALIDACION DE SI ES QUE DEBE INGRESAR LOS NUMEROS DE SERIES
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                // Rows whose article is "-" are skipped.
                if (grid_detalle[i, "articulo"].ToString().Trim() != "-")
                {
                    if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1 && Mycls.toint(grid_detalle[i, "series"]) == 1)
                    {
                        decimal tot_serie = 0;
                        // Serials are kept per line id. When no table exists the counted total
                        // stays 0, so a row that needs serials fails unless its quantity is 0.
                        DataTable x = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                        if (x != null)
                        {
                            foreach (DataRow q in x.Rows)
                            {
                                tot_serie=tot_serie + Mycls.todec(q["cantidad"]);
                            }
                        }

                        //VERIFICA QUE SEAN IGUALES
                        if (tot_serie != Mycls.tolng(grid_detalle[i, "cantidad"]))
                        {
                            // Reached when the summed serial quantities differ from the row's
                            // quantity; saving stops at the first such article.
                            clscom.msgerror("El artículo " + grid_detalle[i, "descripcion"].ToString() + " no contiene la cantidad de series especificadas en la factura.", "");
                            return false;
                        }
                    }
                }
            }

            return true;
        }
    }
}
