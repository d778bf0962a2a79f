/*
 * Handles inline editing of the daily shift rows shown in grid_lista, plus the form's keyboard
 * shortcuts and command buttons. RowEditStart copies a row's hour-in, hour-out, fine and comment
 * cells into the shared m_rowedit_jornal snapshot. RowEditNeedSave and RowEditSave compare the
 * live cells against that snapshot, and RowEditSave posts the row to the srv_rol service only when
 * something differs. A jor_indice of 0 in the snapshot means no row is being edited, so
 * RowEditStart must run before a save can send anything. The button handlers send the
 * monthly-close, daily-close and end-date values to the service as a query string, then reload the
 * shown data.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using SamServer;
using tormerix;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_trans_jornales : Form
    {
        /// <summary>
        /// Saves the row being edited only if its editable cells differ from the snapshot.
        /// Afterwards it clears the snapshot, so a second call does nothing until RowEditStart runs
        /// again.
        /// </summary>
        private async Task RowEditSave()
        {
            // The isBusy flag keeps a second call from starting while a save is still waiting on
            // the server; that call simply returns.
            if (isBusy == false)
            {
                isBusy = true;

                try
                {
                    // The employee comes from the txt_empleado box, not from the grid. Date, turn,
                    // hours, fine and comments come from the snapshot's row index.
                    mod_rol_jornales oRow = new mod_rol_jornales();
                    oRow.jor_empleado = Mycls.tolng(txt_empleado.Value);
                    oRow.jor_fecha = Mycls.todate(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_fecha"]);
                    oRow.jor_turno = Mycls.toint(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_turno"]);
                    oRow.jor_hora_in = Mycls.totimespan(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_in"]);
                    oRow.jor_hora_out = Mycls.totimespan(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_out"]);
                    oRow.jor_multa = Mycls.todec(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_multa"]);
                    oRow.jor_comentarios = this.grid_lista[m_rowedit_jornal.jor_indice, "jor_comentarios"]?.ToString() ?? "";

                    // The hours are also read as raw cell text, because the snapshot stores them
                    // as strings. Comparing the text avoids differences that only come from
                    // TimeSpan parsing.
                    string set_jor_hora_in = this.grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_in"]?.ToString();
                    string set_jor_hora_out = this.grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_out"]?.ToString();

                    // Comments treat a null cell as "", matching how RowEditStart stored them.
                    // Without that, an empty cell would always look changed. The fine is compared
                    // as a decimal, so 5 and 5.00 count as equal.
                    if (m_rowedit_jornal.jor_comentarios != oRow.jor_comentarios || m_rowedit_jornal.jor_multa != oRow.jor_multa ||
                        m_rowedit_jornal.jor_hora_in != set_jor_hora_in || m_rowedit_jornal.jor_hora_out != set_jor_hora_out)
                    {
                        loadcircle.Start();

                        var fecha1 = Mycls.todate(this.txt_fecha1.Value).ToString("yyyy-MM-dd");
                        var fecha2 = Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");

                        // Example query string:
                        // cierrerol=2024-01-31&cierrejornal=2024-01-15&fechafinal=2024-01-31.
                        // Every date uses yyyy-MM-dd.
                        string getvars = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd");
                        getvars += "&cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd");
                        getvars += "&fechafinal=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");

                        var result = await clscom.Api_Post(oRow, "srv_rol", "rol_trans_jornales_saverow", getvars, true, e_servidor.local);

                        // If the server rejects the row, the employee's shift view is reset
                        // through JornalEmpleadoLimpiar. That way the grid does not keep showing
                        // values that were never stored.
                        if (result.valido == false)
                        {
                            JornalEmpleadoLimpiar();
                        }

                        // The snapshot is cleared whether the post succeeded or failed, so a
                        // rejected edit is not retried on its own.
                        RowEditClear();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // These run after the try/catch, so a thrown exception still stops the spinner and
                // releases isBusy.
                loadcircle.Stop();
                isBusy = false;
            }
        }

        /// <summary>
        /// Records which row is being edited and copies its current editable values as the baseline
        /// for later change checks.
        /// </summary>
        private void RowEditStart(int row)
        {
            try
            {
                m_rowedit_jornal.jor_indice = row;

                // A row index of 0 or below leaves nothing to compare against, so the snapshot is
                // reset. RowEditClear also sets jor_indice back to 0, overriding the assignment
                // above.
                if (row > 0)
                {
                    m_rowedit_jornal.jor_hora_in = this.grid_lista[row, "jor_hora_in"]?.ToString();
                    m_rowedit_jornal.jor_hora_out = this.grid_lista[row, "jor_hora_out"]?.ToString();
                    m_rowedit_jornal.jor_multa = Mycls.todec(this.grid_lista[row, "jor_multa"]);
                    m_rowedit_jornal.jor_comentarios = this.grid_lista[row, "jor_comentarios"]?.ToString() ?? "";
                }
                else
                {
                    RowEditClear();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Resets the snapshot to its "no row being edited" state: index 0, empty hour strings and
        /// comments, and a zero fine.
        /// </summary>
        private void RowEditClear()
        {
            m_rowedit_jornal.jor_indice = 0;
            m_rowedit_jornal.jor_hora_in = "";
            m_rowedit_jornal.jor_hora_out = "";
            m_rowedit_jornal.jor_multa = 0M;
            m_rowedit_jornal.jor_comentarios = "";
        }

        /// <summary>
        /// Uses the same comparison as RowEditSave, but without posting, so callers can ask whether
        /// unsaved edits exist.
        /// </summary>
        private bool RowEditNeedSave()
        {
            if (m_rowedit_jornal.jor_indice > 0)
            {
                // A grid with one row or fewer is treated as having no data rows to compare.
                if (this.grid_lista.Rows.Count > 1)
                {
                    mod_rol_jornales oRow = new mod_rol_jornales();
                    oRow.jor_fecha = Mycls.todate(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_fecha"]);
                    oRow.jor_turno = Mycls.toint(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_turno"]);
                    oRow.jor_multa = Mycls.todec(this.grid_lista[m_rowedit_jornal.jor_indice, "jor_multa"]);
                    oRow.jor_comentarios = this.grid_lista[m_rowedit_jornal.jor_indice, "jor_comentarios"]?.ToString() ?? "";

                    string set_jor_hora_in = this.grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_in"]?.ToString();
                    string set_jor_hora_out = this.grid_lista[m_rowedit_jornal.jor_indice, "jor_hora_out"]?.ToString();

                    if (m_rowedit_jornal.jor_comentarios != oRow.jor_comentarios || m_rowedit_jornal.jor_multa != oRow.jor_multa ||
                        m_rowedit_jornal.jor_hora_in != set_jor_hora_in || m_rowedit_jornal.jor_hora_out != set_jor_hora_out)
                    {
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// A plain F5, with no Ctrl, Alt or Shift, opens the punch-viewer dialog through
        /// cmd_vermarcas. This happens only while that button is enabled.
        /// </summary>
        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.F5) && e.Control == false && e.Alt == false && e.Shift == false)
            {
                if (this.cmd_vermarcas.Enabled)
                {
                    // The key is marked as handled so the grid does not also act on F5.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    this.cmd_vermarcas.PerformClick();
                }
            }
        }

        /// <summary>
        /// Moves the selection in the row to a selectable column. The search starts at col itself
        /// (inclusive) and goes right, then wraps to the leftmost selectable column. Example: if
        /// col is the last column, the first loop is skipped and the wrap search picks the first of
        /// the four editable visible columns.
        /// </summary>
        private void GridSelectNextCol(int row, int col)
        {
            int setcol = -1;

            // The rightward search runs only when col is not the last column.
            if (col < this.grid_lista.Cols.Count - 1)
            {
                for (int i = col; i <= this.grid_lista.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        setcol = i;

                        break;
                    }
                }
            }


            if (setcol > 0)
            {
                this.grid_lista.Select(row, setcol);
            }
            else
            {
                // No editable column was found at or after col, so the search restarts from column
                // 0.
                for (int i = 0; i <= this.grid_lista.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        setcol = i;

                        break;
                    }
                }
            }

            // setcol stays -1 only when no column in the row passes GridIsColSelectable; in that
            // case the selection is left unchanged.
            if (setcol >= 0)
            {
                this.grid_lista.Select(row, setcol);
            }
        }

        /// <summary>
        /// Looks for a selectable column at or to the left of col. If none is found, or col is the
        /// last column, it falls back to the leftmost selectable column rather than wrapping to the
        /// right end.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int setcol = -1;

            if (col < this.grid_lista.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        setcol = i;

                        break;
                    }
                }
            }

            // The first selection here is limited to row indexes from 1 up to the last row.
            if (setcol >= 0)
            {
                if (row > 0 && row <= this.grid_lista.Rows.Count - 1)
                {
                    this.grid_lista.Select(row, setcol);
                }
            }
            else
            {
                for (int i = 0; i <= this.grid_lista.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        setcol = i;

                        break;
                    }
                }
            }

            if (setcol >= 0)
            {
                this.grid_lista.Select(row, setcol);
            }
        }

        /// <summary>
        /// A column can take the cursor only if it is visible and is one of the four editable
        /// columns: hour in, hour out, fine or comments. The row argument does not affect the
        /// result.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (this.grid_lista.Cols[col].Visible)
            {
                if (this.grid_lista.Cols[col].Name == "jor_hora_in")
                {
                    return true;
                }

                if (this.grid_lista.Cols[col].Name == "jor_hora_out")
                {
                    return true;
                }

                if (this.grid_lista.Cols[col].Name == "jor_multa")
                {
                    return true;
                }

                if (this.grid_lista.Cols[col].Name == "jor_comentarios")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same rule as GridIsColSelectable: only the four visible editable columns may be
        /// changed.
        /// </summary>
        private bool GridDetalle_IsColModifiable(int row, int col)
        {
            if (this.grid_lista.Cols[col].Visible)
            {
                if (this.grid_lista.Cols[col].Name == "jor_hora_in")
                {
                    return true;
                }

                if (this.grid_lista.Cols[col].Name == "jor_hora_out")
                {
                    return true;
                }

                if (this.grid_lista.Cols[col].Name == "jor_multa")
                {
                    return true;
                }

                if (this.grid_lista.Cols[col].Name == "jor_comentarios")
                {
                    return true;
                }
            }


            return false;
        }


        /// <summary>
        /// Passes the key event, with a true flag, to sam3_core.KeysProcessEvent. The controls that
        /// share this handler then get the same key handling.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        private void cmd_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// After the user confirms, asks the server to register and close the shifts up to the end
        /// date. On success, JornalInit reloads the form's state.
        /// </summary>
        private async void cmd_grabarjornal_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Este proceso registra y cierra los jornales para proceder con la emisión del sueldo, desea continuar?"))
                {
                    string getvars = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd") + "&";
                    getvars += "cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd") + "&";
                    getvars += "fechafinal=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");

                    // An empty body is sent; the server works only from the three query-string
                    // dates.
                    var result = await clscom.Api_Post("", "srv_rol", "rol_trans_jornales_cerrar", getvars, true, e_servidor.local);
                    if (result.valido)
                    {
                        await JornalInit();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }



        /// <summary>
        /// Opens the punch-import dialog modally with the closing dates and the selected date
        /// range, then disposes it once the dialog closes.
        /// </summary>
        private void cmd_importmarcs_Click(object sender, EventArgs e)
        {
            rol_trans_jornales_impmarcs frm = new rol_trans_jornales_impmarcs(m_cierrerolmensual, m_cierreroljornal,
                Mycls.todate(txt_fecha1.Value), Mycls.todate(txt_fecha2.Value));
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Shows the punches for the employee, date and turn of the current grid row.
        /// </summary>
        private void cmd_vermarcas_Click(object sender, EventArgs e)
        {
            // A row index below 1 means no data row is selected, so the form only beeps.
            if (this.grid_lista.Row >= 1)
            {
                Int64 jor_empleado = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "jor_empleado"]);
                DateTime jor_fecha = Mycls.todate(this.grid_lista[this.grid_lista.Row, "jor_fecha"]);
                int jor_turno = Mycls.toint(this.grid_lista[this.grid_lista.Row, "jor_turno"]);

                rol_trans_jornales_vermarcs frm = new rol_trans_jornales_vermarcs(jor_empleado, jor_fecha, jor_turno);
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Opens the holiday dialog for the selected date range. On OK it asks the server to update
        /// shifts for holidays, then reloads the employee's shifts.
        /// </summary>
        private async void cmd_feriados_Click(object sender, EventArgs e)
        {
            // A pending row edit is saved first and awaited, so it reaches the server before the
            // holiday update and the reload.
            if (m_rowedit_jornal.jor_indice > 0)
            {
                await RowEditSave();
            }

            try
            {
                DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);
                int diaslab_base = Mycls.toint(this.txt_empl_diasbase.Value);
                decimal empl_horasbase = Mycls.todec(this.txt_empl_horasbase.Value);
                bool empl_calchoras = this.switch_empl_calhorasext.Checked;

                rol_trans_jornales_feriados frm = new rol_trans_jornales_feriados(fecha1, fecha2);

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string getvars = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd");
                    getvars += "&cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd");
                    getvars += "&fechafinal=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");

                    var result = await clscom.Api_Post("", "srv_rol", "rol_trans_jornales_jornalupdfer", getvars, true, e_servidor.local);

                    // The reload runs whether or not the holiday update was accepted, so the grid
                    // reflects whatever the server now holds.
                    await JornalEmpleadoCargar(false);
                }

                frm.Dispose();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private async void cmd_actualizar_Click(object sender, EventArgs e)
        {
            await JornalEmpleadoCargar(false);
        }

        /// <summary>
        /// Disposes the designer's component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
