/*
 * Builds one employee's monthly or half-month payroll entry on this form. The income and deduction
 * dialogs rebuild the shared lists rol_mens_ing and rol_mens_desc from their grids. The Validated
 * and RowChange handlers react to edits of days, percentages and amounts. Every path ends in
 * CalcularSueldo, which reads the text boxes and the m_ form fields and writes pay, IESS,
 * provisions and totals back to the text boxes. CalcularSueldo may call OtrosIngresosAdd, which
 * inserts or updates computed income rows in rol_mens_ing, so that list is both input to and
 * output of the calculation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SamServer;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using sam3_resources;

namespace sam3_api
{
    public partial class rol_trans_rolmensual_data : Form
    {
        // TRANSACCIONES

        private void cmd_veringresos_Click(object sender, EventArgs e)
        {
            // The dialog is built with the current income list, so it can show the rows already
            // entered.
            rol_trans_rolmensual_data_ing f = new rol_trans_rolmensual_data_ing(this.rol_mens_ing);
            if (f.ShowDialog() == DialogResult.OK)
            {
                decimal m_otros = 0;
                // The list is emptied only after the dialog returns OK, so a cancelled dialog
                // leaves the existing income rows untouched.
                rol_mens_ing.Clear();
                // Reads rows 1 through Rows.Count - 1 inclusive, which skips row 0.
                for (int i = 1; i <= f.grid_ingresos.Rows.Count - 1; i++)
                {
                    if (f.grid_ingresos[i, "ing_tipo"].ToString() != "")
                    {
                        // INGRESOS
                        SamServer.mod_rol_mens_ing x = new SamServer.mod_rol_mens_ing();
                        // Every income row built on this form, here and in OtrosIngresosAdd, is
                        // marked "M".
                        x.ing_tiporol = "M";
                        x.ing_sucursal = Mycls.toint(this.txt_sucursal.Value);
                        x.ing_rol_numero = Mycls.tolng(this.txt_numero.Value);
                        x.ing_rol_linea = i;

                        // Period values come from the form's m_anio, m_mes, m_quincena and m_fecha
                        // fields, which CalcularSueldo and OtrosIngresosAdd also use.
                        x.ing_anio = m_anio;
                        x.ing_mes = m_mes;
                        x.ing_quincena = m_quincena;
                        x.ing_empleado = Mycls.tolng(this.txt_empleado.Value);
                        x.ing_fecha = m_fecha;
                        x.ing_tipo = f.grid_ingresos[i, "ing_tipo"].ToString();
                        x.roltnot_descripcion = f.grid_ingresos[i, "roltnot_descripcion"].ToString();
                        x.ing_ref_num = Mycls.tolng(f.grid_ingresos[i, "ing_ref_num"]);
                        x.ing_ref_linea = Mycls.toint(f.grid_ingresos[i, "ing_ref_linea"]);
                        x.ing_valor = Mycls.todec(f.grid_ingresos[i, "ing_valor"]);
                        x.ing_comentarios = f.grid_ingresos[i, "ing_comentarios"].ToString();
                        x.ing_is_quincena = Mycls.toint(f.grid_ingresos[i, "ing_is_quincena"]);
                        // CalcularSueldo reads these two flags. A value of 1 in roltnot_beneficios
                        // adds the row to the base for the 13R and vacation provisions. A value of
                        // 1 in roltnot_iess adds it to the IESS, employer and FON bases.
                        x.roltnot_beneficios = Mycls.toint(f.grid_ingresos[i, "roltnot_beneficios"]);
                        x.roltnot_iess = Mycls.toint(f.grid_ingresos[i, "roltnot_iess"]);
                        x.ing_anulado = 0;
                        rol_mens_ing.Add(x);
                        m_otros = m_otros + x.ing_valor;
                    }

                }
                // CalcularSueldo rebuilds txt_ing_otros from the same list, so this sum is
                // overwritten with the same total or, when computed rows are added, a larger one.
                this.txt_ing_otros.Value = m_otros;
                CalcularSueldo();
            }
            f.Dispose();
        }

        private void cmd_veregresos_Click(object sender, EventArgs e)
        {
            // The deduction dialog also receives the employee number alongside the current
            // deduction list.
            rol_trans_rolmensual_data_egr f = new rol_trans_rolmensual_data_egr(Mycls.tolng(this.txt_empleado.Value), this.rol_mens_desc);
            if (f.ShowDialog() == DialogResult.OK)
            {
                decimal m_otros = 0;
                // As with income, the list is replaced only when the dialog returns OK.
                rol_mens_desc.Clear();
                for (int i = 1; i <= f.grid_detalle.Rows.Count - 1; i++)
                {
                    // A row is kept only when all three hold: a non-zero desc_deb_num, valido
                    // equal to 1, and a positive desc_abono. A row with valido 1 but abono 0 is
                    // dropped.
                    if (Mycls.tolng(f.grid_detalle[i, "desc_deb_num"]) != 0 && Mycls.toint(f.grid_detalle[i, "valido"]) == 1 && Mycls.todec(f.grid_detalle[i, "desc_abono"])>0)
                    {
                        // EGRESOS
                        SamServer.mod_rol_mens_desc x = new SamServer.mod_rol_mens_desc();
                        x.desc_tiporol = "M";
                        x.desc_sucursal = Mycls.toint(this.txt_sucursal.Value);
                        x.desc_rol_numero = Mycls.tolng(this.txt_numero.Value);
                        // The line number is the grid row index, so dropped rows leave gaps in
                        // desc_rol_linea.
                        x.desc_rol_linea = i;

                        x.desc_anio = m_anio;
                        x.desc_mes = m_mes;
                        x.desc_quincena = m_quincena;
                        x.desc_empleado = Mycls.tolng(this.txt_empleado.Value);
                        x.desc_fecha = m_fecha;
                        x.desc_tipo = f.grid_detalle[i, "desc_tipo"].ToString();
                        x.roltnot_descripcion = f.grid_detalle[i, "roltnot_descripcion"].ToString();
                        x.desc_deb_suc = Mycls.toint(f.grid_detalle[i, "desc_deb_suc"]);
                        x.desc_deb_tipo = f.grid_detalle[i, "desc_deb_tipo"].ToString();
                        x.desc_deb_num = Mycls.tolng(f.grid_detalle[i, "desc_deb_num"]);
                        x.desc_deb_linea = Mycls.toint(f.grid_detalle[i, "desc_deb_linea"]);
                        x.desc_doc_valor = Mycls.todec(f.grid_detalle[i, "desc_doc_valor"]);
                        x.desc_doc_saldo = Mycls.todec(f.grid_detalle[i, "desc_doc_saldo"]);
                        // The document date is assigned only when the cell holds non-empty
                        // content. Otherwise desc_doc_fecha keeps whatever value the new object
                        // was constructed with.
                        if (f.grid_detalle[i, "desc_doc_fecha"] != null && f.grid_detalle[i, "desc_doc_fecha"].ToString() != "")
                        {
                            x.desc_doc_fecha = Mycls.todate(f.grid_detalle[i, "desc_doc_fecha"]);
                        }
                        x.desc_abono = Mycls.todec(f.grid_detalle[i, "desc_abono"]);
                        x.desc_comentarios = f.grid_detalle[i, "desc_comentarios"].ToString();
                        x.desc_is_quincena = Mycls.toint(f.grid_detalle[i, "desc_is_quincena"]);
                        x.desc_anulado = 0;
                        rol_mens_desc.Add(x);
                        // The total adds desc_abono, the amount applied in this payroll, not the
                        // document value or balance.
                        m_otros = m_otros + Mycls.todec(f.grid_detalle[i, "desc_abono"]);
                    }

                }
                // This handler is the only writer of txt_egr_otros shown here. CalcularSueldo adds
                // the box as it stands rather than re-summing rol_mens_desc.
                this.txt_egr_otros.Value = m_otros;
                CalcularSueldo();
            }
            f.Dispose();
        }

        // METODOS DE VALIDACION

        private void txt_dias_faltados_Validated(object sender, EventArgs e)
        {
            // Tag holds the last value already processed, so recalculation runs only when the
            // number actually changes, not each time focus leaves the field.
            if (Mycls.todec(this.txt_dias_faltados.Value) != Mycls.todec(this.txt_dias_faltados.Tag))
            {
                this.txt_dias_faltados.Tag = Mycls.todec(this.txt_dias_faltados.Value);
                // Available days are half the period in the first half-month, else the whole
                // period, minus missed days. For example, period 30, m_quincena 1 and 2 missed
                // days gives 15 - 2 = 13 laborados.
                txt_dias_laborados.Value = Mycls.round((m_quincena == 1 ? (Mycls.todec(this.txt_dias_periodo.Value) / 2) : (Mycls.todec(this.txt_dias_periodo.Value))) - Mycls.todec(this.txt_dias_faltados.Value), 2);
                CalcularSueldo();
            }
        }

        private void txt_dias_enfermedad_Validated(object sender, EventArgs e)
        {
            // Same Tag-as-last-value check as for missed days, but worked days are not adjusted.
            // Sick days only enter the calculation through CalcularSueldo.
            if (Mycls.todec(this.txt_dias_enfermedad.Tag) != Mycls.todec(this.txt_dias_enfermedad.Value))
            {
                this.txt_dias_enfermedad.Tag = Mycls.todec(this.txt_dias_enfermedad.Value);
                CalcularSueldo();
            }

        }

        private void txt_dias_vacaciones_Validated(object sender, EventArgs e)
        {
            if (Mycls.todec(this.txt_dias_vacaciones.Tag) != Mycls.todec(this.txt_dias_vacaciones.Value))
            {
                this.txt_dias_vacaciones.Tag = Mycls.todec(this.txt_dias_vacaciones.Value);
                CalcularSueldo();
            }

        }

        /// <summary>
        /// Correction days replace vacation days in the 14T provision whenever they are greater
        /// than zero.
        /// </summary>
        private void txt_dias_correccion_Validated(object sender, EventArgs e)
        {
            if (Mycls.todec(this.txt_dias_correccion.Tag) != Mycls.todec(this.txt_dias_correccion.Value))
            {
                this.txt_dias_correccion.Tag = Mycls.todec(this.txt_dias_correccion.Value);
                CalcularSueldo();
            }
        }

        private void combo_ing_enfermedad_RowChange(object sender, EventArgs e)
        {
            // Recalculates on every row change with no Tag check. CalcularSueldo reads the
            // sick-pay percentage from column 1 of the selected row.
            CalcularSueldo();
        }

        private void txt_ing_horasext_Validated(object sender, EventArgs e)
        {
            // Overtime is entered as an amount, not hours. CalcularSueldo adds it directly to pay
            // and to the IESS, provision and FON bases.
            if (Mycls.todec(this.txt_ing_horasext.Tag) != Mycls.todec(this.txt_ing_horasext.Value))
            {
                this.txt_ing_horasext.Tag = Mycls.todec(this.txt_ing_horasext.Value);
                CalcularSueldo();
            }
        }

        private void combo_egr_reduccemerg_RowChange(object sender, EventArgs e)
        {
            // Recalculates unconditionally on any row change of this combo.
            CalcularSueldo();
        }

        private void txt_egr_renta_Validated(object sender, EventArgs e)
        {
            // The income-tax amount is read straight from this box into the deduction total at the
            // end of CalcularSueldo.
            if (Mycls.todec(this.txt_egr_renta.Tag) != Mycls.todec(this.txt_egr_renta.Value))
            {
                this.txt_egr_renta.Tag = Mycls.todec(this.txt_egr_renta.Value);
                CalcularSueldo();
            }
        }

        // CALCULOS

        private void CalcularSueldo()
        {

            // Ingreso
            decimal m_i_sueldolab = 0;
            // m_i_incsitanterior holds full-rate pay for sick days. Only a percentage of it is
            // paid as m_i_enfermedad, but the full amount enters the IESS, provision and FON
            // bases.
            decimal m_i_incsitanterior = 0;
            decimal m_i_enfermedad = 0;
            // Overtime is the only income amount taken directly from its text box at the start.
            decimal m_i_horasext = Mycls.todec(txt_ing_horasext.Value);
            decimal m_i_otros = 0;
            // Egreso
            decimal m_e_reduccemerg = 0;
            decimal m_e_iess = 0;
            decimal m_e_cobertconyuge = 0;
            // Variables
            decimal m_localsueldoant = 0;
            decimal m_ingbeneficios = 0;
            decimal m_ingiess = 0;
            // Days of seniority beyond the first 364 since the benefits start date. For example, a
            // 380-day gap gives 16. The FON block uses it to prorate the first month.
            int m_antiguedad_diasrol = Mycls.datediff("D", m_empl_fecha_benef, m_fecha) - 364;


            // A period of zero or less skips the salary step, which prevents division by zero, and
            // leaves all salary amounts at 0.
            decimal m_dias_periodo = Mycls.todec(this.txt_dias_periodo.Value);
            decimal m_sueldoempleado = Mycls.todec(this.txt_sueldo_empleado.Value);
            decimal m_dias_laborados = Mycls.todec(this.txt_dias_laborados.Value);
            decimal m_dias_enfermedad = Mycls.todec(this.txt_dias_enfermedad.Value);
            decimal m_dias_vacacion = Mycls.todec(this.txt_dias_vacaciones.Value);
            decimal m_dias_vac_exped = Mycls.todec(this.txt_dias_correccion.Value);

            // PASO 1: CALCULO DE SUELDO
            if (m_dias_periodo > 0)
            {
                // The sick-pay percentage is read from column 1 of the currently selected combo
                // row.
                decimal m_enfermedad_prc = Mycls.todec(combo_ing_enfermedad.Columns[1].CellValue(combo_ing_enfermedad.SelectedIndex));
                if (m_quincena == 1)
                {
                    // In the first half-month the daily rate uses half the period and applies
                    // m_empl_antic_prc. The rate is rounded to 4 places before multiplying by days
                    // and rounded to 2 after. For example, 600 salary, 0 geo, 40% advance and
                    // period 30 gives 600*0.4/15 = 16.0000 per day; 13 worked plus 2 vacation days
                    // gives 240.00.
                    m_localsueldoant = Mycls.round(Mycls.round((m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) * (m_empl_antic_prc / 100) / (m_dias_periodo / 2)), 4) * (m_dias_laborados + m_dias_vacacion), 2);
                    // The displayed worked-day pay excludes vacation days, while m_localsueldoant
                    // includes them and is the amount used in every base below.
                    m_i_sueldolab = Mycls.round(Mycls.round((m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) * (m_empl_antic_prc / 100) / (m_dias_periodo / 2)), 4) * m_dias_laborados, 2);
                    m_i_incsitanterior = Mycls.round(Mycls.round((m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) * (m_empl_antic_prc / 100) / (m_dias_periodo / 2)), 4) * m_dias_enfermedad, 2);
                    // For example, sick-day pay 100 at a 60% combo value pays 60.00.
                    m_i_enfermedad = Mycls.round(m_i_incsitanterior * (m_enfermedad_prc / 100), 2);
                }
                else
                {
                    // Monthly rate over the whole period with no advance percentage. For example,
                    // 600 salary and period 30 gives 20.0000 per day; 28 worked plus 2 vacation
                    // days gives 600.00, of which sueldolab shows 560.00.
                    m_localsueldoant = Mycls.round(Mycls.round((m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) / m_dias_periodo), 4) * (m_dias_laborados + m_dias_vacacion), 2);
                    m_i_sueldolab = Mycls.round(Mycls.round((m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) / m_dias_periodo), 4) * m_dias_laborados, 2);
                    m_i_incsitanterior = Mycls.round(Mycls.round((m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) / m_dias_periodo), 4) * m_dias_enfermedad, 2);
                    m_i_enfermedad = Mycls.round(m_i_incsitanterior * (m_enfermedad_prc / 100), 2);
                }
            }

            // EGRESOS Y PROVISIONES
            if (m_quincena == 1)
            {
                //---Reducción Mensual (Emergente)
                m_e_reduccemerg = (m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) * (m_empl_antic_prc / 100) * (m_empl_reducemergprc / 100));
            }
            else
            {
                    //---Reducción Mensual (Emergente)
                    m_e_reduccemerg = (m_sueldoempleado * (1 + (m_empl_incsitgeo / 100)) * (m_empl_reducemergprc / 100));
            }


            // The emergency reduction computed above is not rounded before display or before it is
            // subtracted from the IESS bases.
            this.txt_ing_sueldolab.Value = m_i_sueldolab;
            this.txt_ing_enfermedad.Value = m_i_enfermedad;
            this.txt_egr_reduccemerg.Value = m_e_reduccemerg;

            // ValidarENTRADAS

            if (this.rol_mens_ing != null)
            {
                // Three sums are taken in one pass: all other income, income flagged for benefits,
                // and income flagged for IESS.
                foreach (SamServer.mod_rol_mens_ing x in rol_mens_ing)
                {
                    m_i_otros = m_i_otros + x.ing_valor;
                    if (x.roltnot_beneficios == 1) { m_ingbeneficios = m_ingbeneficios + x.ing_valor; }
                    if (x.roltnot_iess == 1) { m_ingiess = m_ingiess + x.ing_valor; }
                }
            }
            // This is set before any 13R, 14T or FON rows are added further down. Those additions
            // are folded in by the recomputation near the end of the block.
            this.txt_ing_otros.Value = m_i_otros;

            // CALCULO DEL IESS
            if (m_empl_fecha_benef <= m_fecha && m_mesrol_beneficios == 1)
            {
                // Employee IESS applies only once benefits have started and the month is flagged.
                // In the first half-month it also needs m_config_anticipiess equal to 1.
                if (m_config_anticipiess == 1 || m_quincena == 2)
                {
                    // Base is pay including vacation, sick pay at full rate, overtime and
                    // IESS-flagged income, minus the reduction. For example, a base of 600 at 10%
                    // gives 60.00.
                    m_e_iess = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingiess - m_e_reduccemerg) * (m_config_aporteempleado / 100), 2);
                }
            }
            if (m_empl_fecha_benef <= m_fecha && m_mesrol_beneficios == 1 && m_quincena == 2 && m_empl_cobertconyuge == 1)
            {
                // The spouse-coverage deduction uses the same base but only in the second
                // half-month and only when the employee's flag is 1.
                m_e_cobertconyuge = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingiess - m_e_reduccemerg) * (m_config_aporteconyuge / 100), 2);
            }
            this.txt_egr_iess.Value = m_e_iess;
            this.txt_egr_cobertconyuge.Value = m_e_cobertconyuge;

            // MES Y CALCUCLOS DE BENEFICIOS
            this.txt_prov_decterc.Value = 0;
            // All provisions are zeroed on every call, so they show 0 outside the second
            // half-month of a flagged month.
            this.txt_prov_deccuart.Value = 0;
            this.txt_prov_patronal.Value = 0;
            this.txt_prov_vacaciones.Value = 0;
            this.txt_prov_fondreserva.Value = 0;
            if (m_quincena == 2 && m_mesrol_beneficios == 1)
            {
                //---Decimo Tercer Aporte Patronal  
                if (m_empl_fecha_benef <= m_fecha)
                {
                    // For example, a base of 600 plus 0 benefit income gives 600/12 = 50.00.
                    decimal aporte13 = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingbeneficios) / 12, 2);
                    // When the employee is paid this benefit directly, it becomes a 13R income row
                    // instead of a provision. The same choice is made for 14T and FON below.
                    if (m_empl_paga13ro == 0)
                    {
                        this.txt_prov_decterc.Value = aporte13;
                    }
                    else
                    {
                        OtrosIngresosAdd("13R", "DECIMO TERCERO", "PAGO CALCULADO DE 13RO", aporte13);
                    }
                }

                //---Decimo Cuarto Aporte Patronal  
                if (m_empl_fecha_benef <= m_fecha)
                {
                    decimal aporte14 = 0;
                    // Guards the division by m_dias_periodo on the next lines.
                    if (m_dias_periodo <= 0)
                    {
                        aporte14 = 0;
                    }
                    else if (m_dias_vac_exped > 0)
                    {
                        // Uses the basic wage m_sueldobasico, not the employee salary. When
                        // correction days are positive they replace vacation days. For example,
                        // 450 basic, 0 geo, period 30 and 30 days gives 450/30*30/12 = 37.50.
                        aporte14 = Mycls.round((m_sueldobasico * (1 + (m_empl_incsitgeo / 100)) / m_dias_periodo * (m_dias_laborados + m_dias_enfermedad + m_dias_vac_exped) / 12), 2);
                    }
                    else
                    {
                        aporte14 = Mycls.round((m_sueldobasico * (1 + (m_empl_incsitgeo / 100)) / m_dias_periodo * (m_dias_laborados + m_dias_enfermedad + m_dias_vacacion) / 12), 2);
                    }
                    if (m_empl_paga14to == 0)
                    {
                        this.txt_prov_deccuart.Value = aporte14;
                    }
                    else
                    {
                        OtrosIngresosAdd("14T", "DECIMO CUARTO", "PAGO CALCULADO DE 14TO", aporte14);
                    }
                }

                //---Aporte Patronal
                if (m_empl_fecha_benef <= m_fecha)
                {
                    // The employer contribution uses the same base as the employee IESS deduction
                    // with m_config_aportepatronal. It is subject to the start-date check but not
                    // to m_config_anticipiess.
                    this.txt_prov_patronal.Value = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingiess - m_e_reduccemerg) * (m_config_aportepatronal / 100), 2);
                }

                //---Vacación
                this.txt_prov_vacaciones.Value = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingbeneficios) / 24, 2);

                //---Fondos de Reserva  
                if (Mycls.datediff("D", m_empl_fecha_benef, m_fecha) > 365)
                {
                    decimal fondoreserva = 0;
                    // For the first month past 394 days the full amount is paid. Earlier it is
                    // prorated per day. For example, 16 days pays 16/30 of the full amount.
                    if (m_antiguedad_diasrol >= 30)
                    {
                        fondoreserva = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingiess) * (m_config_fondoreserva / 100), 2);
                    }
                    else
                    {
                        fondoreserva = Mycls.round((m_localsueldoant + m_i_incsitanterior + m_i_horasext + m_ingiess) * (m_config_fondoreserva / 100) / 30 * m_antiguedad_diasrol, 2);
                    }
                    if (m_empl_pagafondo == 0)
                    {
                        this.txt_prov_fondreserva.Value = fondoreserva;
                    }
                    else
                    {
                        OtrosIngresosAdd("FON", "FONDO DE RESERVA", "PAGO CALCULADO DE FONDO RESERVA", fondoreserva);
                    }

                }

                // Acumular otros ingresos
                if ((m_empl_pagafondo == 1) || (m_empl_paga13ro == 1) || (m_empl_paga14to == 1))
                {
                    // Rows added by OtrosIngresosAdd are not yet in txt_ing_otros, so the list is
                    // summed again after the additions.
                    decimal acum_ingresos = 0;
                    if (this.rol_mens_ing != null)
                    {
                        foreach (SamServer.mod_rol_mens_ing x in rol_mens_ing)
                        {
                            acum_ingresos += x.ing_valor;
                        }
                    }
                    this.txt_ing_otros.Value = acum_ingresos;
                }
            }

            // SUMARIZAR

            this.txt_ing_total.Value = Mycls.round(Mycls.todec(this.txt_ing_sueldolab.Value) +
                        Mycls.todec(this.txt_ing_enfermedad.Value) +
                        Mycls.todec(this.txt_ing_horasext.Value) +
                        Mycls.todec(this.txt_ing_otros.Value), 2);

            // The deduction total mixes text boxes written elsewhere (txt_egr_antquinc,
            // txt_egr_renta, txt_egr_otros) with the IESS and spouse values computed in this call.
            this.txt_egr_total.Value = Mycls.round(Mycls.todec(this.txt_egr_antquinc.Value) +
                        Mycls.todec(this.txt_egr_reduccemerg.Value) +
                        m_e_iess +
                        m_e_cobertconyuge +
                        Mycls.todec(this.txt_egr_renta.Value) +
                        Mycls.todec(this.txt_egr_otros.Value), 2);

            // Net pay is income total minus deduction total, rounded to 2 places, and can be
            // negative.
            this.txt_total_arecibir.Value = Mycls.round(Mycls.todec(this.txt_ing_total.Value) -
                        Mycls.todec(this.txt_egr_total.Value), 2);

            // The provision total is a plain sum without rounding.
            this.txt_prov_total.Value = Mycls.todec(this.txt_prov_decterc.Value) +
                        Mycls.todec(this.txt_prov_deccuart.Value) +
                        Mycls.todec(this.txt_prov_patronal.Value) +
                        Mycls.todec(this.txt_prov_fondreserva.Value) +
                        Mycls.todec(this.txt_prov_vacaciones.Value);
        }


        private void OtrosIngresosAdd(string tipo, string descripcion, string comentario, decimal valor)
        {
            // Updates the computed row for a benefit if one exists, otherwise appends it. Repeated
            // CalcularSueldo calls therefore do not duplicate 13R, 14T or FON rows.
            bool isAdded = false;
            if (this.rol_mens_ing != null)
            {
                // A computed row is recognised by its type and by having ing_ref_num equal to 0.
                // Rows tied to a reference number are never overwritten.
                List<SamServer.mod_rol_mens_ing> x = rol_mens_ing.FindAll(y => y.ing_tipo == tipo && y.ing_ref_num == 0);
                if (x.Count>=1)
                {
                    // Only the first match is updated if several exist.
                    x[0].ing_valor = valor;
                    isAdded = true;
                }
            }
            if (isAdded == false)
            {
                int rol_linea = 0;
                // OTROS INGRESOS PARA AUMENTAR EN CASO DE OPCIONES SELECCIONADAS DE TIPO 13R|14T|FON
                if (this.rol_mens_ing != null)
                {
                    foreach (SamServer.mod_rol_mens_ing x in rol_mens_ing)
                    {
                        if (x.ing_rol_linea > rol_linea) { rol_linea = x.ing_rol_linea; }
                    }
                }
                SamServer.mod_rol_mens_ing x1= new SamServer.mod_rol_mens_ing();
                x1.ing_tiporol = "M";
                x1.ing_sucursal = Mycls.toint(this.txt_sucursal.Value);
                x1.ing_rol_numero = Mycls.tolng(this.txt_numero.Value);
                x1.ing_rol_linea = rol_linea+1;
                x1.ing_anio = m_anio;
                x1.ing_mes = m_mes;
                x1.ing_quincena = m_quincena;
                x1.ing_empleado = Mycls.tolng(this.txt_empleado.Value);
                x1.ing_fecha = m_fecha;
                x1.ing_tipo = tipo;
                x1.roltnot_descripcion = descripcion;
                x1.ing_ref_num = 0;
                x1.ing_ref_linea = 0;
                x1.ing_valor = valor;
                // Computed rows are marked as not belonging to the half-month and carry no
                // reference.
                x1.ing_is_quincena = 0;
                x1.ing_comentarios = comentario;
                rol_mens_ing.Add(x1);
            }
        }

        // HORAS EXTRAS Y JORNAL DIARIO
        private void cmd_jornalver_Click(object sender, EventArgs e)
        {
            // The employee number is read before the detail form is located.
            long empleado = Mycls.tolng(this.txt_empleado.Value);

            // Reuses an already open detail form if sam3_core returns one, otherwise creates a new
            // one in the same MDI parent as this form.
            rol_cons_jornales_det f = (rol_cons_jornales_det)sam3_core.FormaGetObj("rol_cons_jornales_det");
            if (f == null)
            {
                f = new rol_cons_jornales_det();
                f.MdiParent = this.MdiParent;
            }
            // The query runs before Show, so the form opens with this employee's data up to
            // m_jornal_fechafin.
            f.Transacc_Consultar(empleado, this.m_jornal_fechafin);
            f.Show();
            f.Focus();


        }

        private void cmd_jornalborrar_Click(object sender, EventArgs e)
        {
            // Continues only when the user confirms. The message says the jornal becomes editable
            // again and must be reselected by processing with F9.
            if (clscom.msgyesno("Eliminar el valor de H.Extras?\n" +
                "Al eliminar este valor:\n" +
                "- El jornal podrá ser editado\n" +
                "- Para poder seleccionar nuevamente el valor de jornal deberá procesar este rol con [F9].", "") == true)
            {
                try
                {

                    // Clearing m_jornalesexist records that no jornal is linked to this payroll
                    // any more.
                    m_jornalesexist = 0;
                    this.txt_ing_horasext.Value = 0;

                    // In the second half-month, overtime falls back to m_jornal1raquinc instead of
                    // 0.
                    if (m_quincena == 2)
                    {
                        this.txt_ing_horasext.Value = m_jornal1raquinc;
                    }
                    this.label_jornal.Text = "-";
                    // Recalculates with the new overtime value. The field's Tag is not updated, so
                    // a later validation of the box will see a change and recalculate again.
                    CalcularSueldo();

                    // Both jornal buttons stay disabled until something else on the form enables
                    // them again.
                    this.cmd_jornalborrar.Enabled = false;
                    this.cmd_jornalver.Enabled = false;

                } catch (Exception ex)
                {
                    // Any exception in the reset steps is shown through clscom and does not
                    // propagate.
                    clscom.msgerror_ex(ex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container only when disposing from code, then lets
            // the base Form dispose its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
