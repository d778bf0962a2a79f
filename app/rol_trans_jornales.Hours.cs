/*
 * Loads one employee's daily attendance rows for a pay period from the srv_rol API into
 * grid_lista, lets the user edit entry and exit times, and recomputes hours and pay. Loading first
 * saves any pending row edit. It then rebuilds the grid with isLoading raised, so the row-change
 * and leave handlers do not save while rows are replaced. After a time cell is edited, AfterEdit
 * normalizes the text and CalculaHoras splits the shift into base, 1.25, 1.5 and 2 hour buckets.
 * TotalizaValidaHoras then sums the grid and prices the sums. Per-row edits are tracked in
 * m_rowedit_jornal, started in StartEdit and saved through RowEditSave when the row changes or the
 * grid loses focus.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using SamServer;
using tormerix;

namespace sam3_api
{
    public partial class rol_trans_jornales : Form
    {
        /// <summary>
        /// Reloads the grid for the employee in txt_empleado; recordarrow asks to restore the
        /// previous scroll position and current row.
        /// </summary>
        private async System.Threading.Tasks.Task JornalEmpleadoCargar(bool recordarrow)
        {
            // A positive jor_indice means a row edit is open, so it is saved before the rows it
            // refers to are discarded.
            if (m_rowedit_jornal.jor_indice > 0)
            {
                await RowEditSave();
            }

            // Raised for the whole reload so AfterRowColChange and Leave skip saving while rows
            // are cleared and re-added.
            isLoading = true;
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            // Keeps only the header row (row 0), so data rows always start at index 1.
            grid_lista.Rows.Count = 1;
            RowEditClear();
            txt_valorhora.Value = 0;
            long empleado = Mycls.tolng(txt_empleado.Value);
            if (empleado > 0)
            {
                loadcircle.Start();
                cmd_jornalconfigurar.Enabled = false;
                cmd_actualizar.Enabled = false;
                cmd_feriados.Enabled = false;
                try
                {
                    // The query sends the employee id, both closing dates and the period end date,
                    // all dates as yyyy-MM-dd.
                    string parametros = "empleado=" + empleado.ToString();
                    parametros = parametros + "&cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd");
                    parametros = parametros + "&cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd");
                    parametros = parametros + "&fechafinal=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                    mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_jornales_getjornal", parametros, true);
                    if (resp.valido == true)
                    {
                        rol_jornales_empl = JsonConvert.DeserializeObject<grpmem_rol_jornales>(resp.content);
                        if (rol_jornales_empl.jornales != null)
                        {
                            foreach (var one in rol_jornales_empl.jornales)
                            {
                                grid_lista.AddItem(one.jor_empleado.ToString());
                                grid_lista[grid_lista.Rows.Count - 1, "jor_fecha"] = one.jor_fecha;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_turno"] = one.jor_turno;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_feriado"] = one.jor_feriado;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_tipodia"] = one.jor_tipodia;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_cantidad"] = one.jor_cantidad;
                                // A "00:00" clock mark is left as an empty cell, so only real
                                // marks are shown.
                                if (one.jor_hora_mar_in != "00:00")
                                {
                                    grid_lista[grid_lista.Rows.Count - 1, "jor_hora_mar_in"] = one.jor_hora_mar_in;
                                }
                                if (one.jor_hora_marc_out != "00:00")
                                {
                                    grid_lista[grid_lista.Rows.Count - 1, "jor_hora_marc_out"] = one.jor_hora_marc_out;
                                }
                                // Entry and exit are written as a pair when either is non-zero, so
                                // a row never shows just one of them.
                                if (one.jor_hora_in != "00:00" || one.jor_hora_out != "00:00")
                                {
                                    grid_lista[grid_lista.Rows.Count - 1, "jor_hora_in"] = one.jor_hora_in;
                                    grid_lista[grid_lista.Rows.Count - 1, "jor_hora_out"] = one.jor_hora_out;
                                }
                                grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x1"] = one.jor_horas_x1;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x1_25"] = one.jor_horas_x1_25;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x1_5"] = one.jor_horas_x1_5;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_horas_x2"] = one.jor_horas_x2;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_multa"] = one.jor_multa;
                                grid_lista[grid_lista.Rows.Count - 1, "jor_comentarios"] = one.jor_comentarios;
                                // Saturday, Sunday and holiday rows get their own style on the
                                // date and day-type cells only.
                                if (one.jor_tipodia == "SAB")
                                {
                                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_fecha", NewStyleSab);
                                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_tipodia", NewStyleSab);
                                }
                                if (one.jor_tipodia == "DOM")
                                {
                                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_fecha", NewStyleDom);
                                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_tipodia", NewStyleDom);
                                }
                                if (one.jor_tipodia == "FER")
                                {
                                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_fecha", NewStyleFer);
                                    grid_lista.SetCellStyle(grid_lista.Rows.Count - 1, "jor_tipodia", NewStyleFer);
                                }
                            }
                        }
                        // Positions are restored only when they still fall inside the new row
                        // count and are past row 1.
                        if (recordarrow == true)
                        {
                            if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            {
                                grid_lista.TopRow = lasttoprow;
                            }
                            if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                            {
                                grid_lista.Row = lastrow;
                            }
                        }
                        // Whenever data rows exist, the cursor is placed on row 1 in the
                        // jor_hora_in column, the first editable time.
                        if (grid_lista.Rows.Count > 1)
                        {
                            grid_lista.Row = 1;
                            grid_lista.Col = grid_lista.Cols["jor_hora_in"].Index;
                        }
                        // Clock-mark columns are grey, and the editable in/out columns use the
                        // inventory background colour.
                        grid_lista.Cols["jor_hora_mar_in"].StyleNew.BackColor = System.Drawing.Color.LightGray;
                        grid_lista.Cols["jor_hora_marc_out"].StyleNew.BackColor = System.Drawing.Color.LightGray;
                        grid_lista.Cols["jor_hora_in"].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
                        grid_lista.Cols["jor_hora_out"].StyleNew.BackColor = sam3_styles.ColorBackInventarios1;
                        // Header values from the response fill the pay inputs that
                        // TotalizaValidaHoras reads later.
                        txt_valorhora.Value = rol_jornales_empl.jornales_head.jhead_valor_xhora;
                        txt_empl_sueldo.Value = rol_jornales_empl.jornales_head.jhead_sueldo;
                        txt_empl_anticprc.Value = rol_jornales_empl.jornales_head.jhead_anticprc;
                        switch_empl_calhorasext.Checked = (rol_jornales_empl.jornales_head.jhead_sobretiempo == 1);
                        txt_empl_diasbase.Value = rol_jornales_empl.jornales_head.jhead_dias;
                        txt_empl_horasbase.Value = rol_jornales_empl.jornales_head.jhead_horasbase;
                        cmd_jornalconfigurar.Enabled = true;
                        cmd_vermarcas.Enabled = true;
                    }
                    else
                    {
                        JornalEmpleadoLimpiar();
                    }
                }
                catch (Exception ex)
                {
                    // Errors are reported and swallowed, so the code below still re-enables the
                    // buttons and stops the spinner.
                    clscom.msgerror_ex(ex, "", "");
                }
                cmd_jornalconfigurar.Enabled = true;
                cmd_actualizar.Enabled = true;
                cmd_feriados.Enabled = true;
                grid_lista.Focus();
                loadcircle.Stop();
            }
            // Runs even when no employee is set, so the totals are recalculated from whatever rows
            // remain.
            TotalizaValidaHoras();
            isLoading = false;
        }
        /// <summary>
        /// Sums the four hour columns over all data rows and shows them as the real hours. It then
        /// tops up base hours from the 1.5 and 2 buckets, shows those as the valid hours, and
        /// prices them from the salary and the hourly rate.
        /// </summary>
        private void TotalizaValidaHoras()
        {
            long empleado = Mycls.tolng(txt_empleado.Value);
            decimal horasbase = Mycls.todec(txt_empl_horasbase.Value);
            bool sobretiempo = switch_empl_calhorasext.Checked;
            int diasbase = Mycls.toint(txt_empl_diasbase.Value);
            decimal total_horas_x1 = 0;
            decimal total_horas_x1_25 = 0;
            decimal total_horas_x1_5 = 0;
            decimal total_horas_x2 = 0;
            // Loop starts at 1 to skip the header row.
            for (int i = 1; i <= grid_lista.Rows.Count - 1; i++)
            {
                decimal det_horas_x1 = Mycls.todec(grid_lista[i, "jor_horas_x1"]);
                decimal det_horas_x1_25 = Mycls.todec(grid_lista[i, "jor_horas_x1_25"]);
                decimal det_horas_x1_5 = Mycls.todec(grid_lista[i, "jor_horas_x1_5"]);
                decimal det_horas_x2 = Mycls.todec(grid_lista[i, "jor_horas_x2"]);
                total_horas_x1 += det_horas_x1;
                total_horas_x1_25 += det_horas_x1_25;
                total_horas_x1_5 += det_horas_x1_5;
                total_horas_x2 += det_horas_x2;
            }
            txt_horas_real_100.Value = Mycls.round(total_horas_x1, 2);
            txt_horas_real_125.Value = Mycls.round(total_horas_x1_25, 2);
            txt_horas_real_150.Value = Mycls.round(total_horas_x1_5, 2);
            txt_horas_real_200.Value = Mycls.round(total_horas_x2, 2);

            decimal cambio = 0;
            decimal valorhora = Mycls.round(Mycls.todec(txt_valorhora.Value), 4);
            decimal h100 = Mycls.round(total_horas_x1, 2);
            decimal h125 = Mycls.round(total_horas_x1_25, 2);
            decimal h150 = Mycls.round(total_horas_x1_5, 2);
            decimal h200 = Mycls.round(total_horas_x2, 2);
            // The base target is diasbase × horasbase. Any shortfall is first taken from 1.5
            // hours, capped at what is there. Example: target 15 × 8 = 120, h100 110, h150 6, h200
            // 10 gives h100 116 and h150 0.
            if (h100 < diasbase * horasbase)
            {   // quitar horas de 1.5 de los 8 horas del 100
                cambio = ((diasbase * horasbase) - h100);
                if (h150 > 0)
                {
                    if (h150 >= cambio)
                    {
                        cambio = cambio;
                    }
                    if (cambio > h150)
                    {
                        cambio = h150;
                    }
                    h100 += cambio;
                    h150 -= cambio;
                }
            }
            // A remaining shortfall is then taken from 2 hours. Continuing the example, 4 more
            // hours move over, giving h100 120 and h200 6; h125 is never moved.
            if (h100 < diasbase * horasbase)
            {   // quitar horas de 2 de los 8 horas del 100
                cambio = ((diasbase * horasbase) - h100);
                if (h200 > 0)
                {
                    if (h200 >= cambio)
                    {
                        cambio = cambio;
                    }
                    if (cambio > h200)
                    {
                        cambio = h200;
                    }
                    h100 += cambio;
                    h200 -= cambio;
                }
            }
            txt_horas_valid_100.Value = h100;
            txt_horas_valid_125.Value = h125;
            txt_horas_valid_150.Value = h150;
            txt_horas_valid_200.Value = h200;
            
            int quincena = 0;
            DateTime fechafinal = Mycls.todate(txt_fecha2.Value);
            // Days 2 to 15 count as the first half of the month; day 1 and days 16 onward count as
            // the second.
            if (fechafinal.Day <= 15 && fechafinal.Day > 1)
            {
                quincena = 1;
            }
            else
            {
                quincena = 2;
            }
            decimal sueldo = Mycls.todec(txt_empl_sueldo.Value);
            decimal anticprc = Mycls.todec(txt_empl_anticprc.Value);
            decimal basemensual = Mycls.round(Mycls.todec(txt_empl_diasbase.Value) * Mycls.todec(txt_empl_horasbase.Value), 2);
            // The first half pays the advance percentage of the salary and the second half the
            // rest. Example: salary 600 and anticprc 40 give 240 and 360.
            if (quincena == 1)
            {
                sueldo = Mycls.round(sueldo * (anticprc / 100), 2);
            }
            else
            {
                sueldo = Mycls.round(sueldo * ((100 - anticprc) / 100), 2);
            }
            decimal valor100 = 0;
            if (basemensual != 0)
            {
                // Base pay is the half-month salary divided by the base hours (rounded to 4
                // places) times valid base hours. Example: 240 / 120 = 2.0000, times 120 = 240;
                // the division is skipped when the base is zero.
                valor100 = Mycls.round(Mycls.round(sueldo / basemensual, 4) * h100, 2);
            }
            // Only a 0.25 factor applies here, because CalculaHoras counts these after-18:00 hours
            // in the base bucket too. The 1.5 and 2 buckets are paid at their full factor of
            // valorhora.
            decimal valor125 = Mycls.round(h125 * (valorhora * (decimal)0.25), 2);
            decimal valor150 = Mycls.round(h150 * (valorhora * (decimal)1.5), 2);
            decimal valor200 = Mycls.round(h200 * (valorhora * (decimal)2), 2);
            decimal totalmensual = Mycls.round(valor100 + valor125 + valor150 + valor200, 2);
            txt_valor_100.Value = valor100;
            txt_valor_125.Value = valor125;
            txt_valor_150.Value = valor150;
            txt_valor_200.Value = valor200;
            txt_total_sueldobase.Value = valor100;
            txt_total_horasextras.Value = (valor125 + valor150 + valor200);
        }
        /// <summary>
        /// Resets the employee inputs and empties the grid. It expects rol_jornales_empl and its
        /// jornales list to exist, since the list is cleared in place.
        /// </summary>
        private void JornalEmpleadoLimpiar()
        {
            txt_empleado.Value = 0;
            txt_empleado_nombre.Text = "";
            txt_empl_sueldo.Value = 0;
            txt_empl_anticprc.Value = 0;
            grid_lista.Rows.Count = 1;
            switch_empl_calhorasext.Checked = false;
            txt_empl_diasbase.Value = 0;
            txt_empl_horasbase.Value = 0;
            cmd_jornalconfigurar.Enabled = false;
            cmd_vermarcas.Enabled = false;
            rol_jornales_empl.jornales.Clear();
            rol_jornales_empl.jornales_head = new mod_rol_jornales_head();
            txt_empleado.Focus();
        }
        private void GridLista_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Makes typed comments upper case by setting the casing on the grid's text editor.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Cols[e.Col].Name == "jor_comentarios")
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// Saves the open row edit when the cursor moves to another row and RowEditNeedSave reports
        /// changes.
        /// </summary>
        private async void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (isLoading == false)
            {
                // jor_indice holds the grid row under edit, so it is compared directly with the
                // new row index.
                if (m_rowedit_jornal.jor_indice != e.NewRange.r1)
                {
                    if (RowEditNeedSave() == true)
                    {
                        await RowEditSave();
                    }
                }
            }
        }
        /// <summary>
        /// Leaving the grid also saves, so edits on the last row touched are not left pending.
        /// </summary>
        private async void grid_lista_Leave(object sender, EventArgs e)
        {
            if (isLoading == false)
            {
                if (RowEditNeedSave() == true)
                {
                    await RowEditSave();
                }
            }
        }
        /// <summary>
        /// Stops the selection from landing on non-selectable data cells and moves it on in the
        /// direction the user was going.
        /// </summary>
        private void grid_lista_BeforeSelChange(object sender, RangeEventArgs e)
        {
            if (e.NewRange.r1 > 0)
            {
                if (GridIsColSelectable(e.NewRange.r1, e.NewRange.c1) == false)
                {
                    e.Cancel = true;
                    // Moving right skips forward to the next selectable column; otherwise it skips
                    // back to the previous one.
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
        }
        /// <summary>
        /// Editing is allowed only in modifiable columns. The first edit in a row starts tracking
        /// it, and later edits in the same row keep the same session.
        /// </summary>
        private void grid_lista_StartEdit(object sender, RowColEventArgs e)
        {
            if (GridDetalle_IsColModifiable(e.Row, e.Col))
            {
                if (m_rowedit_jornal.jor_indice != e.Row)
                {
                    RowEditStart(e.Row);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// After a time edit, both cells are normalized, kept as an empty pair or a filled pair,
        /// and the row and totals are recomputed.
        /// </summary>
        private void grid_lista_AfterEdit(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_lista.Cols["jor_hora_in"].Index)
            {
                grid_lista[e.Row, "jor_hora_in"] = ValidaHoraIngresada(grid_lista[e.Row, "jor_hora_in"]?.ToString());
            }
            if (e.Col == grid_lista.Cols["jor_hora_out"].Index)
            {
                grid_lista[e.Row, "jor_hora_out"] = ValidaHoraIngresada(grid_lista[e.Row, "jor_hora_out"]?.ToString());
            }
            if (e.Col == grid_lista.Cols["jor_hora_in"].Index || e.Col == grid_lista.Cols["jor_hora_out"].Index)
            {
                // ValidaHoraIngresada turns empty input into "00:00", so a row whose two times are
                // both zero is blanked back to empty cells.
                if (Mycls.totimespan(grid_lista[e.Row, "jor_hora_in"]) == System.TimeSpan.Zero && Mycls.totimespan(grid_lista[e.Row, "jor_hora_out"]) == System.TimeSpan.Zero)
                {
                    grid_lista[e.Row, "jor_hora_in"] = "";
                    grid_lista[e.Row, "jor_hora_out"] = "";
                }
                // If only one side has a time, the empty side becomes "00:00" so CalculaHoras gets
                // a full pair.
                if (Mycls.totimespan(grid_lista[e.Row, "jor_hora_in"]) > System.TimeSpan.Zero || Mycls.totimespan(grid_lista[e.Row, "jor_hora_out"]) > System.TimeSpan.Zero)
                {
                    if (grid_lista[e.Row, "jor_hora_in"]?.ToString() == "")
                    {
                        grid_lista[e.Row, "jor_hora_in"] = "00:00";
                    }
                    if (grid_lista[e.Row, "jor_hora_out"]?.ToString() == "")
                    {
                        grid_lista[e.Row, "jor_hora_out"] = "00:00";
                    }
                }
                // Order matters: the row's buckets must be updated before the totals read them.
                CalculaHoras(e.Row);
                TotalizaValidaHoras();
            }
        }
        /// <summary>
        /// Normalizes a masked HH:MM entry where unfilled digits are spaces. Input must be at least
        /// five characters, because fixed positions are read.
        /// </summary>
        private string ValidaHoraIngresada(string tiempo)
        {
            if (Mycls.isstrnullempty(tiempo))
            {
                return "00:00";
            }
            // A single-digit hour such as "8 :30" becomes "08:30".
            if (tiempo.Substring(1, 1) == " ")
            {
                tiempo = "0" + tiempo.Substring(0, 1) + ":" + tiempo.Substring(3, 2);
            }
            // A single-digit minute in the last place, such as "08: 5", becomes "08:05".
            if (tiempo.Substring(3, 1) == " ")
            {
                tiempo = tiempo.Substring(0, 2) + ":0" + tiempo.Substring(4, 1);
            }
            // A single minute digit in the tens place, such as "08:5 ", becomes "08:50".
            if (tiempo.Substring(4, 1) == " ")
            {
                tiempo = tiempo.Substring(0, 2) + ":" + tiempo.Substring(3, 1) + "0";
            }
            // Out-of-range hours (24 or more) or minutes (60 or more) reset the whole value to
            // "00:00".
            if (Mycls.toint(tiempo.Substring(0, 2)) >= 24)
            {
                tiempo = "00:00";
            }
            if (Mycls.toint(tiempo.Substring(3, 2)) >= 60)
            {
                tiempo = "00:00";
            }
            return tiempo;
        }
        /// <summary>
        /// Fills the four hour columns of one row by walking minute by minute from entry to exit.
        /// If exit is not after entry, no minutes are counted.
        /// </summary>
        private void CalculaHoras(int row)
        {
            long empleado = Mycls.tolng(txt_empleado.Value);
            decimal horasbase = Mycls.todec(txt_empl_horasbase.Value);
            bool sobretiempo = switch_empl_calhorasext.Checked;
            int diasbase = Mycls.toint(txt_empl_diasbase.Value);

            // About one sixtieth of an hour; each minute adds this and rounds to 6 places. Sixty
            // minutes give 1.0000002, shown as 1.00.
            decimal horamin = 0.01666667m;
            DateTime fecha = Mycls.todate(grid_lista[row, "jor_fecha"]);
            int turno = Mycls.toint(grid_lista[row, "jor_turno"]);
            bool feriado = Mycls.toint(grid_lista[row, "jor_feriado"]) == 1;
            TimeSpan hora_in = Mycls.totimespan(grid_lista[row, "jor_hora_in"]);
            TimeSpan hora_out = Mycls.totimespan(grid_lista[row, "jor_hora_out"]);
            decimal det_100 = 0;
            decimal det_125 = 0;
            decimal det_150 = 0;
            decimal det_200 = 0;
            decimal acum_jor_x1_5 = 0;
            // Weekend is decided by the row's date, not by its jor_tipodia text.
            bool esfindesemana = (fecha.DayOfWeek == DayOfWeek.Saturday || fecha.DayOfWeek == DayOfWeek.Sunday);
            if (hora_in != System.TimeSpan.Zero || hora_out != System.TimeSpan.Zero)
            {
                // For a second shift, the previous grid row's base hours count toward the daily
                // base, so base hours are filled only up to the remainder.
                if (turno == 2)
                {
                    if (row - 1 > 0)
                    {
                        acum_jor_x1_5 = Mycls.todec(grid_lista[row - 1, "jor_horas_x1"]);
                    }
                }
                // Each minute adds to one or two buckets, so the result depends on the exact in
                // and out minutes.
                for (TimeSpan i = hora_in; i < hora_out; i += System.TimeSpan.FromMinutes(1))
                {
                    if (sobretiempo == true)
                    {   // calcula con horas extras de la empresa, recargo despues de las 18h00
                        // In overtime mode, every minute on a weekend or holiday goes to the 2
                        // bucket.
                        if (esfindesemana == true || feriado == true)
                        {
                            det_200 = Mycls.round(det_200 + horamin, 6);
                        }
                        else
                        {
                            // On weekdays, minutes fill base hours until horasbase is reached,
                            // then go to 1.5. Example: horasbase 8, first shift 6 h, second shift
                            // 15:00–19:00 gives 2 base and 2 at 1.5.
                            if (det_100 + acum_jor_x1_5 < horasbase)
                            {
                                det_100 = Mycls.round(det_100 + horamin, 6);
                                // Base minutes strictly after 18:00 also count in the 1.25 bucket.
                                // The minute starting at 18:00 itself is not included.
                                if (i > TimeSpan.Parse("18:00:00"))
                                {
                                    det_125 = Mycls.round(det_125 + horamin, 6);
                                }
                            }
                            else
                            {
                                det_150 = Mycls.round(det_150 + horamin, 6);
                            }
                        }
                    }
                    else
                    {   // calcula solo horas desde hora entrada a hora salida en horas perfectas
                        // Without overtime mode, all worked minutes are plain base hours.
                        det_100 = Mycls.round(det_100 + horamin, 6);
                    }
                }
                grid_lista[row, "jor_horas_x1"] = Mycls.round(det_100, 2);
                grid_lista[row, "jor_horas_x1_25"] = Mycls.round(det_125, 2);
                grid_lista[row, "jor_horas_x1_5"] = Mycls.round(det_150, 2);
                grid_lista[row, "jor_horas_x2"] = Mycls.round(det_200, 2);
                // actualiza horas extras inmediatas en segundo turno
                if (turno == 1 && row + 1 <= grid_lista.Rows.Count - 1)
                {
                    // A first shift followed by a same-date second-shift row recalculates that
                    // next row, since its base remainder comes from this row's jor_horas_x1. This
                    // recursion goes only one row deep.
                    DateTime fecha2 = Mycls.todate(grid_lista[row + 1, "jor_fecha"]);
                    int turno2 = Mycls.toint(grid_lista[row + 1, "jor_turno"]);
                    if (fecha2 == fecha)
                    {
                        if (turno2 == 2)
                        {
                            CalculaHoras(row + 1);
                        }
                    }
                }
            }
        }
    }
}
