/*
 * Recalculates the invoice detail grid and the invoice totals, shows the balance or change, and
 * checks the invoice before it is saved. Detalle_SumatoriaLinea reprices every grid row, groups
 * the taxable bases by VAT rate, writes subtotal, discount, VAT and total into the form's boxes,
 * and then updates the balance and the financial code. VerificarAlGrabar reads those same total,
 * payment and client fields, so its results depend on the totals having been refreshed first. Both
 * work on shared form state: grid_detalle, the m_txt_subtotal_* fields and the totals text boxes.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : Form
    {
        /// <summary>
        /// Row 0 of grid_detalle is skipped throughout and data rows start at 1. When resetiva is
        /// true, each row's VAT code and percentage are reloaded from BuscarIVA using the row's
        /// pagaiva value. Otherwise the stored ivaprc is kept.
        /// </summary>
        private void Detalle_SumatoriaLinea(int row, bool resetiva)
        {
            if (row > 0)
            {
                grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), m_config_deccalculo);
                grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / new decimal(100)), m_config_deccalculo);
            }

            // The second column of the selected combo_iva_paga item decides whether VAT is
            // charged. Only the exact value "S" enables the VAT branches below.
            string ivaPaga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
            bool totalCambio = false;
            // The two m_txt_subtotal_* fields are reset here and rebuilt by the loop. Values from
            // an earlier call are not carried over.
            decimal subtotal = default;
            m_txt_subtotal_iva = default;
            m_txt_subtotal_0 = default;
            decimal iva = default;
            decimal descuento = default;
            // Maps each VAT percentage to the summed net base of the rows charged at that rate.
            // VAT is then computed once per rate instead of once per line.
            Hashtable ivaBases = new Hashtable();

            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                decimal ivaPrc = default;

                if (resetiva == true)
                {
                    int pagaIva = Mycls.toint(grid_detalle[i, "pagaiva"]);
                    var ivaInfo = BuscarIVA(pagaIva);
                    grid_detalle[i, "ivacod"] = ivaInfo.iva_codigo;
                    grid_detalle[i, "ivaprc"] = ivaInfo.iva_valor;
                    ivaPrc = ivaInfo.iva_valor;
                }
                else
                {
                    ivaPrc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                }

                var prcDesc = Mycls.todec(grid_detalle[i, "prcdesc"]);
                var precioBase = Mycls.todec(grid_detalle[i, "preciobase"]);
                // precio starts as the stored base price. It stays that way when neither branch
                // below applies, for example when the rate is zero.
                var precio = Mycls.todec(grid_detalle[i, "preciobase"]);
                var tipoPrecio = Mycls.toint(grid_detalle[i, "tipoprecio"]);

                // When VAT is charged and desgloce is configured as 1, preciobase is treated as
                // VAT-inclusive and the VAT is taken out. For example, 112 at 12% gives 100.
                if ((ivaPaga == "S") && (m_config_desglocevta == 1) && (ivaPrc > decimal.Zero))
                {
                    precio = Detalle_EjecutaDesgloce(precioBase, ivaPrc);
                }
                else if ((ivaPaga != "S") && (m_config_desglocevta == 0) && (ivaPrc > decimal.Zero) && (tipoPrecio > 0))
                {
                    precio = Mycls.round(precioBase + precioBase * (ivaPrc / new decimal(100)), m_config_decprecio);
                }

                // Amounts are rounded to m_config_deccalculo places. For example, quantity 3 at
                // price 10 with a 5% discount gives a parcial of 30 and a discount of 1.5.
                var parcial = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]) * precio, m_config_deccalculo);
                var descuentoLinea = Mycls.round(parcial * (prcDesc / new decimal(100)), m_config_deccalculo);

                grid_detalle[i, "precio"] = precio;
                grid_detalle[i, "parcial"] = parcial;
                grid_detalle[i, "descuento"] = descuentoLinea;

                subtotal += parcial;
                descuento += descuentoLinea;

                // Only rows with a positive rate on a VAT-charging invoice add their net amount
                // (parcial minus discount) to the taxable subtotal and to the rate's group. Every
                // other row goes to the zero-rate subtotal.
                if ((ivaPrc > decimal.Zero) && (ivaPaga == "S"))
                {
                    m_txt_subtotal_iva += (parcial - descuentoLinea);
                    // The first row at a rate creates that rate's entry, and later rows at the
                    // same rate add to it.
                    if (ivaBases.ContainsKey(ivaPrc) == false)
                    {
                        ivaBases.Add(ivaPrc, parcial - descuentoLinea);
                    }
                    else
                    {
                        var acumulado = (decimal)ivaBases[ivaPrc];
                        acumulado += parcial - descuentoLinea;
                        ivaBases[ivaPrc] = acumulado;
                    }
                }
                else
                {
                    m_txt_subtotal_0 += (parcial - descuentoLinea);
                }
            }

            if (ivaPaga == "S")
            {
                foreach (DictionaryEntry item in ivaBases)
                {
                    var porcentaje = (decimal)item.Key;
                    var baseIva = (decimal)item.Value;
                    // Each rate's base is rounded to m_config_deccalculo, multiplied by the rate
                    // and rounded to 2 places. For example, a base of 250 at 12% adds 30.
                    iva += Mycls.round(Mycls.round(baseIva, m_config_deccalculo) * (porcentaje / new decimal(100)), 2);
                }
            }

            // The new total must be compared before the total box is overwritten below. This flag
            // tells CodFinancieroRecalcular whether the invoice amount actually changed.
            if ((Mycls.round(subtotal, 2) - Mycls.round(descuento, 2) + Mycls.round(iva, 2)) != Mycls.todec(txt_total_factura.Value))
            {
                totalCambio = true;
            }

            txt_subtotal.Value = Mycls.round(subtotal, 2);
            txt_descuento.Value = Mycls.round(descuento, 2);
            txt_iva.Value = Mycls.round(iva, 2);
            // The total is built from the already rounded parts, so subtotal minus discount plus
            // VAT, as displayed, adds up exactly.
            txt_total_factura.Value = Mycls.round(subtotal, 2) - Mycls.round(descuento, 2) + Mycls.round(iva, 2);

            // Must run after the total box is updated, because the balance is derived from it.
            SumatoriaSaldos();
            CodFinancieroRecalcular(totalCambio);
        }

        /// <summary>
        /// A positive difference between total and payments is shown in pink as the balance still
        /// owed. A zero or negative difference is shown in light yellow as change, so exact payment
        /// displays a change of 0. The method returns true on every path.
        /// </summary>
        private bool SumatoriaSaldos()
        {
            if ((Mycls.todec(txt_total_factura.Value) - Mycls.todec(txt_pagos_total.Value)) > decimal.Zero)
            {
                txt_saldo.Value = Mycls.todec(txt_total_factura.Value) - Mycls.todec(txt_pagos_total.Value);
                txt_saldo.BackColor = Color.Pink;
                label_saldo.Text = "Saldo factura:";
            }
            else
            {
                txt_saldo.Value = Mycls.todec(txt_pagos_total.Value) - Mycls.todec(txt_total_factura.Value);
                txt_saldo.BackColor = Color.LightYellow;
                label_saldo.Text = "Cambio:";
            }

            return true;
        }

        /// <summary>
        /// Removes VAT from a VAT-inclusive amount by dividing by one plus the rate. The result is
        /// rounded to m_config_decprecio places.
        /// </summary>
        private decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)
        {
            return Mycls.round(Mycls.todec(valor) / (decimal.One + ivaprc / new decimal(100)), m_config_decprecio);
        }

        /// <summary>
        /// The quantity cell turns pink only when the item tracks stock (manejastock 1) and the
        /// quantity exceeds the stock column. Otherwise it is reset to white.
        /// </summary>
        private void Detalle_SetStockColor(int row)
        {
            if ((Mycls.todec(grid_detalle[row, "cantidad"]) > Mycls.todec(grid_detalle[row, "stock"])) && (Mycls.toint(grid_detalle[row, "manejastock"]) == 1))
            { grid_detalle.SetCellStyle(row, "cantidad", StylePink); }
            else
            { grid_detalle.SetCellStyle(row, "cantidad", StyleWhite); }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure. Each failure shows an error
        /// message, often moves focus to the related field, and returns false. True means every
        /// check passed.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            // A missing document type, a client code of 0 or a blank client name all block saving.
            if ((string)m_txt_cliente_tdoc == "" || Mycls.toint(txt_cliente.Value) == 0 || txt_cliente_nombre.Text.Trim() == "")
            {
                clscom.msgerror("Error en cliente seleccionado...", "");
                txt_cliente.Focus();
                return false;
            }

            // Document type "F" is accepted only for client code 1 with the exact document string
            // compared here.
            if (m_txt_cliente_tdoc == "F")
            {
                if ((Mycls.toint(txt_cliente.Value) != 1) || ((string)m_txt_cliente_doc != "9999999999999"))
                {
                    clscom.msgerror("Error en cliente consumidor final...", "");
                    txt_cliente.Focus();
                    return false;
                }
            }

            // The validator is chosen by the document type. Any type other than P, C or R leaves
            // documentoValido false, so it is rejected.
            if (m_txt_cliente_tdoc != "F")
            {
                var documentoValido = false;
                if (m_txt_cliente_tdoc == "P") { documentoValido = clscom.Valida_Pasaporte(m_txt_cliente_doc); }
                if (m_txt_cliente_tdoc == "C") { documentoValido = clscom.Valida_Cedula(m_txt_cliente_doc); }
                if (m_txt_cliente_tdoc == "R") { documentoValido = clscom.Valida_RUC_Final(m_txt_cliente_doc); }

                if (documentoValido == false)
                {
                    clscom.msgerror("Error en el documento del cliente.", "");
                    txt_cliente.Focus();
                    return false;
                }
            }

            // Client code 1 is limited to payment forms 1 and 2.
            if (Mycls.tolng(txt_cliente.Value) == 1)
            {
                if (Mycls.toint(txt_formapago.Value) > 2)
                {
                    clscom.msgerror("No es permitido vender a crédito a consumidor final.", "");
                    txt_cliente.Focus();
                    return false;
                }
            }

            var formaPago = Mycls.toint(txt_formapago.Value);
            if (Mycls.tolng(txt_cliente.Value) == 1)
            {
                // For client code 1, the invoice total may not exceed m_config_limiteconsumidor.
                if (Mycls.todec(txt_total_factura.Value) > m_config_limiteconsumidor)
                {
                    clscom.msgerror("Consumidor final sobrepasa el monto máximo de venta...", "");
                    txt_cliente.Focus();
                    return false;
                }
            }

            // When guide authorization is enforced and a guide other than the first combo entry is
            // selected, the authorization field must not be blank.
            if (m_config_fact_guiaforceauth == 1 && combo_guia.SelectedIndex > 0 && txt_guia_auth.Text.Trim() == "")
            {
                clscom.msgerror("Debe seleccionar una autorizacion de guía para la emisión.", "");
                txt_guia_auth.Focus();
                return false;
            }

            // With payment form 1, the registered payments must cover the total, and each payment
            // row is then checked by its tipopago.
            if (formaPago == 1)
            {
                if (Mycls.todec(txt_total_factura.Value) > Mycls.todec(txt_pagos_total.Value))
                {
                    clscom.msgerror("Monto del pago en caja no es suficiente.", "");
                    txt_formapago.Focus();
                    return false;
                }

                if (dt_pagos.Rows.Count > 0)
                {
                    decimal totalEfectivo = default;
                    decimal totalAbonoFuturo = default;
                    decimal totalAnticipo = default;

                    foreach (DataRow row in dt_pagos.Rows)
                    {
                        if (row["tipopago"].ToString() == "ANT")
                        {
                            totalAnticipo += Mycls.todec(row["valor"]);

                            // An advance must be positive and no larger than its baseret value. In
                            // the message, sucursal is padded to two digits, so 1 shows as 01.
                            if ((Mycls.todec(row["valor"]) <= decimal.Zero) || (Mycls.todec(row["valor"]) > Mycls.todec(row["baseret"])))
                            {
                                clscom.msgerror("Error anticipo " + row["tipodoc"].ToString() + "-" + Mycls.toint(row["sucursal"]).ToString("00") + "-" + Mycls.tolng(row["documento"]).ToString() + " tiene un valor erróneo de abono", "");
                                return false;
                            }
                            continue;
                        }

                        if (row["tipopago"].ToString() == "AFU")
                        {
                            totalAbonoFuturo += Mycls.todec(row["valor"]);

                            if (Mycls.tolng(txt_cliente.Value) == 1)
                            {
                                clscom.msgerror("Forma de pago no aplica a consumidor final", "");
                                return false;
                            }

                            // A future-credit payment is valid only as a negative value, so zero
                            // or positive values are rejected.
                            if (Mycls.todec(row["valor"]) >= decimal.Zero)
                            {
                                clscom.msgerror("Valor de abono a futuro no válido", "");
                                return false;
                            }
                            continue;
                        }


                        if (row["tipopago"].ToString() == "TCR")
                        {
                            // A card payment needs a nonzero documento, which the message calls
                            // the batch number.
                            if (Mycls.tolng(row["documento"]) == 0)
                            {
                                clscom.msgerror("Tarjeta de crédito no tiene # lote", "");
                                return false;
                            }
                            continue;
                        }

                        if (row["tipopago"].ToString() == "EFE")
                        {
                            totalEfectivo += Mycls.todec(row["valor"]);
                            continue;
                        }

                    }

                    // Advances and future credits cannot be mixed in one payment set. If both
                    // totals are nonzero, the save is rejected.
                    if ((totalAbonoFuturo != decimal.Zero) && (totalAnticipo != decimal.Zero))
                    {
                        clscom.msgerror("No puede utilizar un anticipo para abonar a futuro, revise los pagos registrados.", "");
                        return false;
                    }

                }
            }

            // Change may not exceed the cash received. For example, with a total of 90, payments
            // of 100 and cash of 5, the change of 10 is rejected.
            if ((Mycls.todec(txt_pagos_total.Value) > Mycls.todec(txt_total_factura.Value)) && ((Mycls.todec(txt_pagos_total.Value) - Mycls.todec(txt_total_factura.Value)) > Mycls.todec(txt_pagos_efectivo.Value)))
            {
                clscom.msgerror("Valor de cambio excede al efectivo recibido...", "");
                return false;
            }

            //Documento electronico
            if (m_txt_doc_subirxml == 1)
            {
                // For an imported XML, the total must match the imported total exactly, and the
                // establishment, emission point and sequence number must match too.
                if ((string)txt_prof_tipo.Text == "XML")
                {
                    if (Mycls.todec(txt_total_factura.Value) != _import_importetotal)
                    {
                        clscom.msgerror("Valor total de la factura no councide con el documento electrónico importado.", "");
                        return false;
                    }

                    if (Mycls.toint(txt_doc_estab.Value) != _import_estab || Mycls.toint(txt_doc_ptoemi.Value) != _import_ptoemi || Mycls.tolng(txt_doc_secuencial.Value) != _import_secuencial)
                    {
                        txt_doc_secuencial.Focus();
                        clscom.msgerror("Número de factura no councide con el documento electrónico importado.", "");
                        return false;
                    }
                }

                // This authorization type always requires a sequence number, whether or not the
                // invoice was imported.
                if (Mycls.tolng(txt_doc_secuencial.Value) == 0)
                {
                    txt_doc_secuencial.Focus();
                    clscom.msgerror("Autorización seleccionada es para ingreso manual de documentos y/o importación de XMLs, debe especificar el secuencial del documento.", "");
                    return false;
                }
            }

            //Numeros de series de productos
            for (int linea = 1; linea <= grid_detalle.Rows.Count - 1; linea++)
            {
                // Serial IDs are checked only for real articles (not "-") that track stock and
                // have idventas set to 1.
                if (grid_detalle[linea, "articulo"].ToString().Trim() != "-")
                {
                    if (Mycls.toint(grid_detalle[linea, "manejastock"]) == 1)
                    {
                        if (Mycls.toint(grid_detalle[linea, "idventas"]) == 1)
                        {
                            var totalIds = 0L;

                            List<SamServer.mod_fact_tmp_trans_ids> lista;
                            // m_series is keyed by the row's lineaid. A missing list counts as
                            // zero IDs, so any nonzero quantity on that row fails the check.
                            lista = (List<SamServer.mod_fact_tmp_trans_ids>)m_series[Mycls.toint(grid_detalle[linea, "lineaid"])];

                            if (lista != null)
                            {
                                foreach (SamServer.mod_fact_tmp_trans_ids item in lista)
                                {
                                    totalIds += item.cantidad;
                                }
                            }

                            if (totalIds != Mycls.tolng(grid_detalle[linea, "cantidad"]))
                            {
                                clscom.msgerror("El producto " + grid_detalle[linea, "descripcion"].ToString() + " no contiene la cantidad de IDs especificado en la factura.", "");
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }
    }
}
